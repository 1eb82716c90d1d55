using Android.Widget;

namespace ApkTemplate_XamarinForms
{
    /// <summary>
    /// Shows a toast on the activity from any thread.
    /// </summary>
    public static class Toaster
    {
        public static void Show(string text, ToastLength length)
        {
            var activity = MainActivity.Instance;
            activity.RunOnUiThread(() => Toast.MakeText(activity, text, length).Show());
        }
    }
}
