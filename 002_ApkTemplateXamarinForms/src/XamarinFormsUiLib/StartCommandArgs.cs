using System;
using Android.App;
using Android.Content;

namespace XamarinFormsUiLib
{
    /// <summary>
    /// What the app's service was started with, and the result it returns.
    /// </summary>
    public class StartCommandArgs : EventArgs
    {
        public StartCommandFlags Flags { get; set; }

        public Intent Intent { get; set; }

        public int StartId { get; set; }

        public StartCommandResult StartResult { get; set; }
    }
}
