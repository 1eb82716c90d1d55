using Android.Views;

namespace AndroidSimpleViewTabs{

    /// <summary>
    /// One tab of a SimpleAndroidTabsBuilder: the content shown while it is selected, its title
    /// and an optional icon (a drawable resource id, or else an image file path).
    /// </summary>
    public class SimpleTab{
        public View Content { get; set; }
        public string Text { get; set; }
        public int IconRes { get; set; }
        public string IconPath { get; set; }

        /// <summary>
        /// Position of the tab in the builder's list, given by the builder when the tab is added.
        /// </summary>
        public int Index { get; internal set; }

        internal SimpleAndroidTabsBuilder builder;
        internal bool tabRendered;
    }
}
