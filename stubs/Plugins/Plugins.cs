// Stand-ins for Plugin.CurrentActivity, Plugin.Permissions, Plugin.Messaging and
// Xamarin.CommunityToolkit (none is served by a registry): the members the code calls, answered
// by the device. Permissions are asked of the device, which grants what the manifest declares;
// mail goes to the device's mail app, which shows it.
using Android.App;
using Android.Content;
using Plugin.Permissions.Abstractions;

namespace Plugin.CurrentActivity
{
    public sealed class CrossCurrentActivity
    {
        public static CrossCurrentActivity Current { get; } = new CrossCurrentActivity();

        /// <summary>
        /// Only a settable property here, so the activity is whatever the app last assigned,
        /// whereas the plugin's Init follows the activity lifecycle to keep it current.
        /// </summary>
        public Activity Activity { get; set; }
    }
}

namespace Plugin.Permissions.Abstractions
{
    public enum Permission
    {
        Calendar,
        Camera,
        Contacts,
        Location,
        Microphone,
        Phone,
        Sensors,
        Sms,
        Storage,
        Speech,
        MediaLibrary,
    }

    /// <summary>
    /// Two values only, where Plugin.Permissions also has Unknown, Disabled and Restricted.
    /// </summary>
    public enum PermissionStatus
    {
        Denied,
        Granted,
    }
}

namespace Plugin.Permissions
{
    public sealed class CrossPermissions
    {
        public static PermissionsImplementation Current => PermissionsImplementation.Current;
    }

    public sealed class PermissionsImplementation
    {
        const int RequestCode = 25;
        TaskCompletionSource<Dictionary<Permission, PermissionStatus>> pending;
        Permission[] pendingPermissions;

        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        // The Android permissions of each group.
        static string[] Names(Permission permission) => permission switch
        {
            Permission.Calendar => new[] { Android.Manifest.Permission.ReadCalendar, Android.Manifest.Permission.WriteCalendar },
            Permission.Camera => new[] { Android.Manifest.Permission.Camera },
            Permission.Contacts => new[] { Android.Manifest.Permission.ReadContacts, Android.Manifest.Permission.WriteContacts },
            Permission.Location => new[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation },
            Permission.MediaLibrary => new[] { Android.Manifest.Permission.MediaContentControl },
            Permission.Microphone or Permission.Speech => new[] { Android.Manifest.Permission.RecordAudio },
            Permission.Phone => new[] { Android.Manifest.Permission.CallPhone, Android.Manifest.Permission.ReadPhoneNumbers, Android.Manifest.Permission.AnswerPhoneCalls },
            Permission.Sensors => new[] { Android.Manifest.Permission.BodySensors },
            Permission.Sms => new[] { Android.Manifest.Permission.SendSms, Android.Manifest.Permission.ReceiveSms, Android.Manifest.Permission.ReadSms },
            Permission.Storage => new[] { Android.Manifest.Permission.ReadExternalStorage, Android.Manifest.Permission.WriteExternalStorage },
            _ => Array.Empty<string>(),
        };

        // Granted when every permission of the group that the manifest declares is granted.
        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission)
        {
            var context = Android.App.Application.Context;
            var declared = context.PackageManager.GetPackageInfo(context.PackageName, Android.Content.PM.PackageInfoFlags.Permissions).RequestedPermissions ?? new List<string>();
            var names = Names(permission).Where(declared.Contains).ToList();
            bool granted = names.Count > 0 && names.All(n => AndroidX.Core.Content.ContextCompat.CheckSelfPermission(context, n) == (int)Android.Content.PM.Permission.Granted);
            return Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        // Asks the current activity; the answer arrives through OnRequestPermissionsResult.
        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
        {
            pending = new TaskCompletionSource<Dictionary<Permission, PermissionStatus>>();
            pendingPermissions = permissions;
            // Every listed group is asked for, including ones already granted, whereas the plugin
            // first checks each status and asks only for the rest.
            var names = permissions.SelectMany(Names).Distinct().ToArray();
            var activity = CurrentActivity.CrossCurrentActivity.Current.Activity;
            activity.RunOnUiThread(() => activity.RequestPermissions(names, RequestCode));
            return pending.Task;
        }

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode != RequestCode || pending is null)
                return;
            var granted = permissions.Where((p, i) => grantResults[i] == Android.Content.PM.Permission.Granted).ToHashSet();
            pending.TrySetResult(pendingPermissions.ToDictionary(p => p,
                p => Names(p).Any(granted.Contains) ? PermissionStatus.Granted : PermissionStatus.Denied));
            pending = null;
        }
    }
}

namespace Plugin.Messaging
{
    public interface IEmailMessage
    {
        IList<string> Recipients { get; }
        string Subject { get; }
        string Message { get; }
    }

    public interface IEmailTask
    {
        bool CanSendEmail { get; }
        bool CanSendEmailBodyAsHtml { get; }
        bool CanSendEmailAttachments { get; }

        void SendEmail(IEmailMessage email);
    }

    public sealed class CrossMessaging
    {
        public static CrossMessaging Current { get; } = new CrossMessaging();

        public IEmailTask EmailMessenger { get; } = new EmailTask();

        // Hands the mail to the device's mail app.
        sealed class EmailTask : IEmailTask
        {
            /// <summary>
            /// Fixed true here, whereas Plugin.Messaging on Android checks whether an app can take
            /// the mail intent.
            /// </summary>
            public bool CanSendEmail => true;
            public bool CanSendEmailBodyAsHtml => true;
            public bool CanSendEmailAttachments => true;

            /// <summary>
            /// The body goes as a plain text extra, without the HTML conversion the plugin applies
            /// to HTML mail.
            /// </summary>
            public void SendEmail(IEmailMessage email) =>
                Android.App.Application.Context.StartActivity(new Intent(Intent.ActionSend)
                    .PutExtra(Intent.ExtraEmail, email.Recipients.ToArray())
                    .PutExtra(Intent.ExtraSubject, email.Subject)
                    .PutExtra(Intent.ExtraText, email.Message));
        }
    }

    public sealed class EmailMessageBuilder
    {
        readonly EmailMessage message = new EmailMessage();

        public EmailMessageBuilder To(string to)
        {
            if (!string.IsNullOrWhiteSpace(to))
                message.Recipients.Add(to);
            return this;
        }

        public EmailMessageBuilder To(IEnumerable<string> to)
        {
            foreach (var address in to)
                To(address);
            return this;
        }

        public EmailMessageBuilder Subject(string subject)
        {
            message.Subject = subject;
            return this;
        }

        public EmailMessageBuilder BodyAsHtml(string htmlBody)
        {
            message.Message = htmlBody;
            return this;
        }

        public IEmailMessage Build() => message;

        sealed class EmailMessage : IEmailMessage
        {
            public IList<string> Recipients { get; } = new List<string>();
            public string Subject { get; set; }
            public string Message { get; set; }
        }
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        // The toolkit needs no setting up on this device.
        public static void Init() { }
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    // Named by a using directive of MainActivity; nothing of it is called.
    public static class ViewExtensions { }
}
