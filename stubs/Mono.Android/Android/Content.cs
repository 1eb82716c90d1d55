// Stand-in for Android.Content of Mono.Android: contexts over the installed app folder and the
// app's data folder, intents, the package manager and the clipboard.
using Android.Content.PM;
using AndroidDevice;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string ClipboardService = "clipboard";
        public const string NotificationService = "notification";

        internal abstract Device Device { get; }

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public string PackageName => Device.PackageName;

        public Res.AssetManager Assets => new Res.AssetManager(Device.AppFolder);

        public PackageManager PackageManager => new PackageManager(Device);

        public virtual Java.IO.File DataDir => new Java.IO.File(Device.DataDir);

        public Java.IO.File FilesDir => new Java.IO.File(Path.Combine(Device.DataDir, "files"));

        /// <summary>
        /// Does nothing in this stub, where Android sets the base theme of this context.
        /// </summary>
        public virtual void SetTheme(int resid) { }

        /// <summary>
        /// Only the clipboard, notification and layout inflater names give a service here. Any
        /// other name gives null, even one that Android provides a service for.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name switch
        {
            ClipboardService => new ClipboardManager(Device),
            NotificationService => new Android.App.NotificationManager(),
            LayoutInflaterService => new Android.Views.LayoutInflater(this),
            _ => null,
        };

        // Another app answers the intent: the device shows what was handed to it.
        public void StartActivity(Intent intent) => Device.Notice(intent.Describe());

        public ComponentName StartService(Intent service) => Services.Start(service);

        public ComponentName StartForegroundService(Intent service) => Services.Start(service);

        public bool StopService(Intent service) => Services.Stop(service);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper(Context baseContext) { BaseContext = baseContext; }

        public Context BaseContext { get; }

        internal override Device Device => BaseContext?.Device ?? Device.Current;
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// Holds no package or class name, unlike Android's ComponentName, so StartService returns
        /// an empty one where Android names the service it started.
        /// </summary>
        internal ComponentName() { }
    }

    // The app's services as the device runs them: one instance per class, on the main thread.
    static class Services
    {
        static readonly Dictionary<Type, Android.App.Service> running = new();
        static int startId;

        internal static ComponentName Start(Intent intent)
        {
            var type = intent.Component;
            Device.MainHandler.Post(() =>
            {
                if (!running.TryGetValue(type, out var service))
                {
                    service = (Android.App.Service)Activator.CreateInstance(type);
                    running[type] = service;
                    service.OnCreate();
                }
                service.OnStartCommand(intent, 0, ++startId);
            });
            return new ComponentName();
        }

        internal static bool Stop(Intent intent)
        {
            if (!running.Remove(intent.Component, out var service))
                return false;
            Device.MainHandler.Post(service.OnDestroy);
            return true;
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";

        readonly List<(string Name, string Value)> extras = new();

        /// <summary>
        /// The context is ignored here, while Android takes the component's package from it.
        /// </summary>
        public Intent(Context context, Type type) { Component = type; }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }

        public string Action { get; }

        public Android.Net.Uri Data { get; }

        internal Type Component { get; }

        public Intent PutExtra(string name, string value)
        {
            extras.Add((name, value));
            return this;
        }

        public Intent PutExtra(string name, string[] value) => PutExtra(name, string.Join(", ", value));

        internal string Describe()
        {
            var text = Action == ActionView ? "open " + Data : Action;
            foreach (var (name, value) in extras)
                text += "\n  " + name.Substring(name.LastIndexOf('.') + 1).ToLowerInvariant() + ": " + value;
            return text;
        }
    }

    public class ClipboardManager : Java.Lang.Object
    {
        readonly Device device;

        internal ClipboardManager(Device device) { this.device = device; }

        public ClipData PrimaryClip
        {
            get => device.ClipboardText is null ? null : ClipData.NewPlainText("text", device.ClipboardText);
            set
            {
                // As Android 13 does, the device shows what was copied.
                device.ClipboardText = value?.Text;
                device.Notice("copied: " + value?.Text);
            }
        }
    }

    public sealed class ClipData : Java.Lang.Object
    {
        ClipData(string text) { Text = text; }

        internal string Text { get; }

        /// <summary>
        /// The label is dropped in this stub, while Android keeps it in the clip's description.
        /// </summary>
        public static ClipData NewPlainText(string label, string text) => new ClipData(text);
    }
}

namespace Android.Content.Res
{
    public sealed class Configuration : Java.Lang.Object { }

    // The installed app's files: assets/ and the other entries of the app folder.
    public sealed class AssetManager : Java.Lang.Object
    {
        readonly string appFolder;

        internal AssetManager(string appFolder) { this.appFolder = appFolder; }

        public Stream Open(string fileName) => File.OpenRead(Path.Combine(appFolder, "assets", fileName));

        public AssetFileDescriptor OpenNonAssetFd(string fileName) => new AssetFileDescriptor(Path.Combine(appFolder, fileName));
    }

    public sealed class AssetFileDescriptor : Java.Lang.Object
    {
        readonly string path;

        internal AssetFileDescriptor(string path)
        {
            if (!File.Exists(path))
                throw new Java.IO.FileNotFoundException(path);
            this.path = path;
        }

        public Stream CreateInputStream() => File.OpenRead(path);
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024,
    }

    public enum LaunchMode
    {
        SingleTask = 2,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Permissions = 4096,
    }

    public sealed class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; internal set; }
        public IList<string> RequestedPermissions { get; internal set; }
    }

    // Answers from the installed app's AndroidManifest.xml.
    public sealed class PackageManager : Java.Lang.Object
    {
        readonly Device device;

        internal PackageManager(Device device) { this.device = device; }

        /// <summary>
        /// The package name is ignored, so the installed app's manifest answers for any name.
        /// Android instead throws NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo
        {
            VersionName = device.VersionName,
            // As on Android, null when the manifest requests no permission or none was asked for.
            RequestedPermissions = flags.HasFlag(PackageInfoFlags.Permissions) && device.RequestedPermissions.Count > 0
                ? device.RequestedPermissions.ToList()
                : null,
        };
    }
}

namespace Java.IO
{
    public class FileNotFoundException : System.IO.FileNotFoundException
    {
        public FileNotFoundException(string message) : base(message) { }
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}
