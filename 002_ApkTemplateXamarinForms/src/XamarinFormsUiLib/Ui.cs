using System;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;

namespace XamarinFormsUiLib
{
    /// <summary>
    /// The link between a user program and the app's activity: the program hands its
    /// Xamarin.Forms application here, sets the theme, status bar color and back-button handler,
    /// and hears of services, activity results and the activity finishing. The activity reaches
    /// the non-public members below by reflection, so their names must stay as they are.
    /// </summary>
    public static class Ui
    {
        static Assembly CallingAssembly;
        static Action _additional;
        static ManualResetEventSlim mreIniting;

        public static Activity Activity { get; set; }

        public static BaseTheme Theme { get; set; } = BaseTheme.Dark;

        public static Xamarin.Forms.Color? StatusBarColor { get; set; }

        public static Xamarin.Forms.Application CurrentApplication { get; private set; }

        public static Android.App.Service CurrentService { get; set; }

        /// <summary>
        /// When set, replaces the default back-button behavior of the activity.
        /// </summary>
        public static Action OnBackPressed { get; set; }

        public static event EventHandler<StartCommandArgs> ServiceStartCommand;

        public static event EventHandler ServiceDestroy;

        public static event Action<int, Result, Intent> OnActivityResult;

        public static event EventHandler ApplicationLoaded;

        public static event EventHandler OnActivityFinishing;

        /// <summary>
        /// Has the activity load: it runs additional, then loads CurrentApplication if there is
        /// one. Off the UI thread this waits until the loading is done.
        /// </summary>
        public static void Init(Action additional)
        {
            _additional = additional;
            mreIniting = new ManualResetEventSlim(false);
            if (Activity is null)
                return;
            Activity.RunOnUiThread(() => ((dynamic)Activity).Load());
            if (Looper.MyLooper() != Looper.MainLooper)
                mreIniting.Wait();
        }

        /// <summary>
        /// Shows the application in the activity, on the UI thread.
        /// </summary>
        public static void LoadApplication(Xamarin.Forms.Application application)
        {
            CurrentApplication = application;
            Activity.RunOnUiThread(() => ((dynamic)Activity).LoadApplication(application));
        }

        static void InvokeServiceStartCommand(Android.App.Service sender, StartCommandArgs e) => ServiceStartCommand?.Invoke(sender, e);

        static void InvokeServiceDestroy(Android.App.Service sender, EventArgs e) => ServiceDestroy?.Invoke(sender, e);

        static void RaiseOnActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult?.Invoke(requestCode, resultCode, data);

        static void InvokeApplicationLoaded() => ApplicationLoaded?.Invoke(null, EventArgs.Empty);

        static void InvokeActivityFinishing() => OnActivityFinishing?.Invoke(Activity, EventArgs.Empty);
    }
}
