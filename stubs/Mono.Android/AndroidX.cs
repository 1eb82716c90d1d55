// Stand-in for the AndroidX libraries the code calls: AppCompat's activity and edit text, and
// Core's notification builder and context helpers.
using Android.App;
using Android.Content;
using AndroidDevice;

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
        // Null while no toolbar is set as the action bar.
        public ActionBar SupportActionBar { get; private set; }
    }

    public class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatEditText : Android.Widget.EditText
    {
        public AppCompatEditText(Context context) : base(context) { }

        public AppCompatEditText(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

        public AppCompatEditText(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected AppCompatEditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.App
{
    public static class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            /// <summary>
            /// The channel id is ignored, and of the setters only SetTicker keeps its value on the
            /// notification; the AndroidX builder keeps them all.
            /// </summary>
            public Builder(Context context, string channelId) { }

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetTicker(string tickerText)
            {
                notification.Ticker = tickerText;
                return this;
            }

            public Builder SetPriority(int pri) => this;

            public Builder SetOngoing(bool ongoing) => this;

            public Builder SetCategory(string category) => this;

            public Builder SetContentIntent(PendingIntent intent) => this;

            public Notification Build() => notification;
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Java.IO.File GetDataDir(Context context) => new Java.IO.File(Device.Current.DataDir);

        public static int CheckSelfPermission(Context context, string permission) =>
            (int)(Device.Current.IsGranted(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied);
    }
}

namespace AndroidX.Core.Content.Res
{
    // Named by a using directive of MainActivity; nothing of it is called.
    public static class ResourcesCompat { }
}
