// Stand-in for Android.OS of Mono.Android: the main thread's looper and handlers, the build
// version, StrictMode and the storage folders of the device.
using AndroidDevice;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }

    public interface IBinder { }

    public enum BuildVersionCodes
    {
        Kitkat = 19,
        O = 26,
        P = 28,
        Tiramisu = 33,
    }

    public static class Build
    {
        public static class VERSION
        {
            // The device runs Android 13.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;

        internal readonly MessageQueue Queue = new MessageQueue();

        public static Looper MainLooper { get; private set; }

        public static Looper MyLooper() => current;

        // Makes the calling thread the main thread and runs its queue until Quit.
        internal static void LoopMain(Looper looper, Action afterBatch, Action<Exception> crash)
        {
            current = looper;
            MainLooper = looper;
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(looper));
            looper.Queue.Loop(afterBatch, crash);
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper) { this.looper = looper; }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis) => looper.Queue.Enqueue(action, delayMillis);
    }

    public static class StrictMode
    {
        /// <summary>
        /// The policy is ignored here, unlike Android, which applies it to the process.
        /// </summary>
        public static void SetVmPolicy(VmPolicy policy) { }

        public sealed class VmPolicy : Java.Lang.Object
        {
            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build() => new VmPolicy();
            }
        }
    }

    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Device.Current.ExternalStorage);

        /// <summary>
        /// Creates the folder, unlike Android, which returns it even when it does not exist yet.
        /// </summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var path = Path.Combine(Device.Current.ExternalStorage, type);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
