using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace NativeUiLib
{
    /// <summary>
    /// Native-UI mode of the app: the layout shown as the activity's content, the options menu
    /// the activity builds from OptionsMenu, and the activity results passed back to the program.
    /// </summary>
    public static class NativeUi
    {
        /// <summary>
        /// The activity the layouts are created in; the activity sets it when native UI starts.
        /// </summary>
        public static Context Context { get; set; }

        /// <summary>
        /// The layout that replaces the activity's content; null keeps the current content.
        /// </summary>
        public static Android.Views.View ContentLayout { get; internal set; }

        public static event Action<int, Result, Intent> ActivityResult;

        /// <summary>
        /// Makes layout the activity's content with the given title (null keeps the title). The
        /// activity swaps it in on the UI thread and from then on builds its options menu from
        /// OptionsMenu and passes activity results here.
        /// </summary>
        public static void ShowLayout(Android.Views.View layout, string title = null)
        {
            ContentLayout = layout;
            ((dynamic)Context).StartNativeUi(title);
        }

        public static void RunOnUiThread(Action action) => ((Activity)Context).RunOnUiThread(action);

        public static void RaiseActivityResultEvent(int requestCode, Result resultCode, Intent data) => ActivityResult?.Invoke(requestCode, resultCode, data);

        public static class OptionsMenu
        {
            public static List<OptionsMenuItem> OptionsMenuItems { get; } = new List<OptionsMenuItem>();
        }
    }

    /// <summary>
    /// One entry of the native options menu; the activity fills RuntimeMenuItem when it builds the
    /// menu and runs Action on the UI thread when the entry is picked.
    /// </summary>
    public class OptionsMenuItem
    {
        public string Title { get; set; }

        public Android.Views.ShowAsAction ShowAsAction { get; set; }

        public string IconPath { get; set; }

        public Android.Views.IMenuItem RuntimeMenuItem { get; set; }

        public Action Action { get; set; }
    }
}
