// Stand-in for Android.App of Mono.Android: activities with their lifecycle on the device (and the
// results other apps give them), the application context, services, dialogs and notifications.
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using AndroidDevice;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    public class Application : ContextWrapper
    {
        internal Application(Device device) : base(null) { Device = device; }

        // The application context of the running app.
        public static Context Context { get; internal set; }

        internal override Device Device { get; }

        public override Context ApplicationContext => this;
    }

    public class Activity : ContextThemeWrapper
    {
        readonly Android.Widget.FrameLayout contentFrame;
        Device device;
        string title = string.Empty;

        public Activity() : base(null)
        {
            contentFrame = new Android.Widget.FrameLayout(this) { Id = Android.Resource.Id.Content };
        }

        internal override Device Device => device;

        internal Android.Widget.FrameLayout ContentFrame => contentFrame;

        internal void Attach(Device device) => this.device = device;

        public override Context ApplicationContext => Android.App.Application.Context;

        public string Title
        {
            get => title;
            set => title = value ?? string.Empty;
        }

        public Window Window { get; } = new Window();

        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

        public bool IsFinishing { get; internal set; }

        public int ThemeResId { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }

        protected internal virtual void OnStart() { }

        protected internal virtual void OnResume() { }

        protected internal virtual void OnPause() { }

        protected internal virtual void OnStop() { }

        protected internal virtual void OnDestroy() { }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [Android.Runtime.GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // With nothing else to go back to, Back finishes the activity.
        public virtual void OnBackPressed() => Finish();

        public void Finish() => Device.ActivityFinished(this);

        /// <summary>
        /// Only ThemeResId records the resource id here, and nothing else changes; Android applies
        /// the theme to the activity.
        /// </summary>
        public override void SetTheme(int resid) => ThemeResId = resid;

        public void RunOnUiThread(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
                action();
            else
                Device.MainHandler.Post(action);
        }

        public void SetContentView(View view)
        {
            contentFrame.RemoveAllViews();
            contentFrame.AddView(view);
        }

        public View FindViewById(int id) => contentFrame.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        public void RequestPermissions(string[] permissions, int requestCode) => Device.RequestPermissions(this, permissions, requestCode);

        // Another app answers the intent: the device asks on the text screen for what it gives
        // back (an address), and the activity gets it as its result; Cancel or Back gives none.
        public async void StartActivityForResult(Intent intent, int requestCode)
        {
            var answer = await Device.AskAsync(intent.Describe(), "result");
            RunOnUiThread(() => OnActivityResult(requestCode, answer is null ? Result.Canceled : Result.Ok,
                answer is null ? null : new Intent(null, Android.Net.Uri.Parse(answer))));
        }
    }

    public class Service : ContextWrapper
    {
        public Service() : base(null) { }

        public Service(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(null) { }

        internal override Device Device => Device.Current;

        public virtual IBinder OnBind(Intent intent) => null;

        public virtual StartCommandResult OnStartCommand(Intent intent, [Android.Runtime.GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public virtual void OnCreate() { }

        public virtual void OnDestroy() { }

        // The ongoing notification of a foreground service shows in the status bar.
        public void StartForeground(int id, Notification notification) => Device.Notice("notification: " + notification.Ticker);
    }

    public enum StartCommandResult
    {
        /// <summary>
        /// Only Sticky is defined in this stub; the Mono.Android enum also has NotSticky,
        /// RedeliverIntent and StickyCompatibility.
        /// </summary>
        Sticky = 1,
    }

    /// <summary>
    /// No flags are defined in this stub, unlike Mono.Android, whose enum has Redelivery and Retry.
    /// </summary>
    [Flags]
    public enum StartCommandFlags
    {
    }

    public class Notification : Java.Lang.Object
    {
        internal string Ticker;
    }

    public enum NotificationImportance
    {
        Default = 3,
    }

    public class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// The id, name and importance are ignored in this stub and nothing keeps them; on Android
        /// they define the channel that the system registers.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance) { }
    }

    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>
        /// Does nothing in this stub; on Android it registers the channel with the system, and
        /// notifications can then be posted to it.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 134217728,
        Immutable = 67108864,
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent() { }

        /// <summary>
        /// All arguments are ignored and an empty object is returned, unlike Android, where the
        /// PendingIntent wraps the given intent and flags so it can be launched later.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent();
    }

    public class Dialog : Java.Lang.Object
    {
        public event EventHandler DismissEvent;

        internal bool Cancelable = true;

        public void Show()
        {
            var dialogs = Device.Current.Dialogs;
            if (!dialogs.Contains(this))
                dialogs.Add(this);
        }

        public void Dismiss()
        {
            if (Device.Current.Dialogs.Remove(this))
                DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void RenderScreen(ScreenWriter w) { }

        internal virtual bool ScreenTap(string target) => false;

        internal virtual bool ScreenType(string name, string text) => false;

        internal virtual bool ScreenItem(int number, string target) => false;

        internal virtual bool ScreenKeys(string keys) => false;

        internal virtual bool Back()
        {
            if (Cancelable)
                Dismiss();
            return true;
        }
    }

    public class AlertDialog : Dialog
    {
        string title, message;
        View view;
        readonly List<(string Text, EventHandler<DialogClickEventArgs> Handler, int Which)> buttons = new();

        internal override void RenderScreen(ScreenWriter w)
        {
            w.Line("[dialog] " + title);
            using (w.Indent())
            {
                if (!string.IsNullOrEmpty(message))
                    w.Line(message);
                view?.RenderScreen(w);
                if (buttons.Count > 0)
                    w.Line(string.Join(" ", buttons.Select(b => "(" + b.Text + ")")));
            }
        }

        internal override bool ScreenTap(string target)
        {
            foreach (var b in buttons)
                if (b.Text == target)
                {
                    b.Handler?.Invoke(this, new DialogClickEventArgs(b.Which));
                    Dismiss();
                    return true;
                }
            return view?.ScreenTap(target) == true;
        }

        internal override bool ScreenType(string name, string text) => view?.ScreenType(name, text) == true;

        internal override bool ScreenItem(int number, string target) => view?.ScreenItem(number, target) == true;

        internal override bool ScreenKeys(string keys) => view?.ScreenKeys(keys) == true;

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) { }

            public Builder SetTitle(string title)
            {
                dialog.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                dialog.message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                dialog.view = view;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler, -1);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler, -2);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, handler, -3);

            Builder Button(string text, EventHandler<DialogClickEventArgs> handler, int which)
            {
                dialog.buttons.Add((text, handler, which));
                return this;
            }

            /// <summary>
            /// Each call shows and returns the one dialog this builder fills, unlike Android, where
            /// show creates a new dialog each time; setters called after Show still change that
            /// shown dialog.
            /// </summary>
            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }
}

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}
