// Stand-in for the Java side of Mono.Android (java.lang, java.io and the Java.Interop helpers):
// only the members the code calls. No JVM runs here; Android/Jni.cs holds the Java side that a binding reaches.
namespace Java.Lang
{
    public interface ICharSequence : Android.Runtime.IJavaObject
    {
        int Length();
        string ToString();
    }

    public partial class Object
    {
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String() : this(string.Empty) { }

        public String(string value) { this.value = value ?? string.Empty; }

        public int Length() => value.Length;

        public override string ToString() => value;
    }

    public static class JavaSystem
    {
        // Ends the process, as System.exit ends the Java VM and the app with it; while the
        // process is already ending there is nothing left to end.
        public static void Exit(int status)
        {
            if (!AndroidDevice.Device.ProcessExiting)
                System.Environment.Exit(status);
        }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = System.IO.Path.GetFullPath(path); }

        public string AbsolutePath { get; }

        public override string ToString() => AbsolutePath;
    }
}

namespace Java.Interop
{
    // Keeps one listener object per event source, created on the first subscription and
    // unregistered when its last handler is removed.
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
