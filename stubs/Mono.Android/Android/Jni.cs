// Stand-in for the JNI runtime of Mono.Android (JNIEnv, JValue, the handles of Java.Lang.Object,
// JavaList, JavaCollection, CharSequence, JNINativeWrapper, TypeManager, RegisterAttribute) that a
// binding such as 007 calls. No JVM runs here: a Java object is an object on the "Java side" - a
// framework stand-in object itself, a string, an ArrayList (List<object>), an array, or an instance
// of a Java library stand-in class marked [JavaClass] (stubs/JavaLibraries, the jar a binding
// ships). Handles name those objects. A call through a method ID goes to the Java-side method of the
// same name whose parameters fit the JNI signature; a Java call on an object made in managed code (a
// listener implementor) goes to the handler that its [Register] connector names, as registered
// natives do.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace AndroidDevice
{
    // Marks a Java library stand-in class with its JNI name, e.g. "com/fenlenor/FileBrowserView".
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }

        public string Name { get; }
    }

    // The Java object made for a managed object that Java calls back (its callable wrapper).
    sealed class CallableWrapper
    {
        public Java.Lang.Object Peer;
    }

    // An object allocated by StartCreateInstance whose constructor has not run yet.
    sealed class Pending
    {
        public JavaClass Class;
    }

    sealed class JavaClass
    {
        public string Name;
        public Type Type;
    }

    sealed record JavaMember(JavaClass Class, string Name, string Signature);

    // The Java side: the objects behind handles, classes, member IDs and calls.
    public static class Jvm
    {
        static readonly object gate = new();
        static readonly Dictionary<IntPtr, object> refs = new();
        static readonly Dictionary<string, JavaClass> classes = new();
        static readonly Dictionary<IntPtr, JavaMember> members = new();
        static readonly Dictionary<JavaMember, IntPtr> memberIds = new();
        static readonly ConditionalWeakTable<object, Java.Lang.Object> peers = new();
        static long next = 0x10000;

        internal static IntPtr NewRef(object javaObject)
        {
            if (javaObject is null)
                return IntPtr.Zero;
            lock (gate)
            {
                var h = new IntPtr(next += 8);
                refs[h] = javaObject;
                return h;
            }
        }

        static readonly ConditionalWeakTable<object, object> selfRefs = new();

        // The one handle of an object that is its own Java object (a framework stand-in).
        internal static IntPtr SelfRef(object value) => (IntPtr)selfRefs.GetValue(value, v => NewRef(JavaObjectOf(v)));

        internal static object Deref(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return refs.TryGetValue(handle, out var o) ? o : throw new ArgumentException("JNI: invalid reference " + handle);
        }

        internal static void DeleteRef(IntPtr handle)
        {
            lock (gate)
                refs.Remove(handle);
        }

        internal static object Take(IntPtr handle, JniHandleOwnership transfer)
        {
            var o = Deref(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteRef(handle);
            return o;
        }

        // The Java object a managed object stands for.
        public static object JavaObjectOf(object value) => value switch
        {
            Java.Lang.String s => s.ToString(),
            Java.Lang.Object o when o.Handle != IntPtr.Zero => Deref(o.Handle),
            Java.Lang.ICharSequence cs => cs.ToString(),
            _ => value,
        };

        internal static void SetPeer(object javaObject, Java.Lang.Object peer)
        {
            if (javaObject is CallableWrapper w)
                w.Peer = peer;
            else if (javaObject is not null && javaObject != peer)
                peers.AddOrUpdate(javaObject, peer);
        }

        // The managed object for a Java object, of type t: an existing peer, or a new one of the
        // bound type registered for its Java class (an interface gets its invoker).
        internal static object ManagedOf(object javaObject, Type t)
        {
            switch (javaObject)
            {
                case null:
                    return null;
                case CallableWrapper w:
                    return w.Peer;
                case string s when !t.IsAssignableFrom(typeof(string)):
                    return new Java.Lang.String(s);
            }
            if (t.IsInstanceOfType(javaObject))
                return javaObject;
            if (peers.TryGetValue(javaObject, out var peer) && t.IsInstanceOfType(peer))
                return peer;
            var type = ClassNames(javaObject.GetType()).Select(BoundType)
                .FirstOrDefault(b => b is not null && !b.IsInterface && t.IsAssignableFrom(b));
            if (type is null && t.IsInterface)
                type = InvokerOf(t);
            type ??= t;
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { NewRef(javaObject), JniHandleOwnership.TransferLocalRef }, null);
        }

        static Type InvokerOf(Type iface)
        {
            var name = iface.GetCustomAttribute<RegisterAttribute>()?.Connector;
            return string.IsNullOrEmpty(name) ? null : iface.Assembly.GetType(name.Replace('/', '+'));
        }

        // The Java class names of a Java-side type: its own, its bases' and its interfaces'.
        static IEnumerable<string> ClassNames(Type type)
        {
            for (var t = type; t is not null; t = t.BaseType)
            {
                if (t.GetCustomAttribute<JavaClassAttribute>() is { } j)
                    yield return j.Name;
                if (t.GetCustomAttribute<RegisterAttribute>(false) is { } r)
                    yield return r.Name;
            }
            foreach (var i in type.GetInterfaces())
            {
                if (i.GetCustomAttribute<JavaClassAttribute>() is { } j)
                    yield return j.Name;
                if (i.GetCustomAttribute<RegisterAttribute>() is { } r)
                    yield return r.Name;
            }
        }

        static IEnumerable<string> ClassNamesOf(object javaObject) =>
            javaObject is CallableWrapper w ? ClassNames(w.Peer.GetType()) : ClassNames(javaObject.GetType());

        // The managed type registered under a Java class name in the loaded assemblies: a bound
        // type (DoNotGenerateAcw), or else a managed class Java can create (it is its own Java object).
        static Type BoundType(string name) => RegisteredType(name, true);

        static Type RegisteredType(string name, bool bound) =>
            AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == "Mono.Android"))
                .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t is not null).ToArray(); } })
                .FirstOrDefault(t => t.GetCustomAttribute<RegisterAttribute>(false) is { } r && r.Name == name && r.DoNotGenerateAcw == bound);

        // Java creates an object of a class named like "com/fenlenor/FileManagerTextView".
        public static object NewObject(string className, params object[] args)
        {
            var type = Class(className).Type ?? RegisteredType(className, false);
            return type is null ? null : Activator.CreateInstance(type, args);
        }

        internal static JavaClass Class(string name)
        {
            lock (gate)
            {
                if (classes.TryGetValue(name, out var c))
                    return c;
                // The app's Java classes ship with it, as classes.dex does in an APK.
                try { Assembly.Load("JavaLibraries"); } catch (FileNotFoundException) { }
                var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                    .FirstOrDefault(t => t.GetCustomAttribute<JavaClassAttribute>()?.Name == name);
                return classes[name] = new JavaClass { Name = name, Type = type };
            }
        }

        internal static JavaClass ClassOf(object javaObject) => Class(ClassNamesOf(javaObject).FirstOrDefault() ?? "java/lang/Object");

        internal static bool IsInstanceOf(object javaObject, JavaClass c) =>
            javaObject is not null && (c.Type?.IsInstanceOfType(javaObject) == true || ClassNamesOf(javaObject).Contains(c.Name));

        internal static IntPtr MemberId(JavaClass c, string name, string signature)
        {
            var m = new JavaMember(c, name, signature);
            lock (gate)
            {
                if (!memberIds.TryGetValue(m, out var id))
                {
                    id = NewRef(m);
                    memberIds[m] = id;
                    members[id] = m;
                }
                return id;
            }
        }

        internal static JavaMember Member(IntPtr id)
        {
            lock (gate)
                return members[id];
        }

        // The JNI types of a signature's parameters, e.g. "(ZLjava/lang/String;[I)V" gives Z,
        // Ljava/lang/String;, [I.
        internal static List<string> Parameters(string signature)
        {
            var list = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                list.Add(signature.Substring(start, i - start));
            }
            return list;
        }

        static bool Fits(Type p, string jni) => jni switch
        {
            "Z" => p == typeof(bool),
            "I" => p == typeof(int),
            "F" => p == typeof(float),
            "J" => p == typeof(long),
            "Ljava/lang/String;" => p == typeof(string) || p == typeof(object),
            "Ljava/lang/CharSequence;" => p == typeof(string) || p == typeof(object),
            _ when jni[0] == '[' => p.IsArray,
            _ => !p.IsPrimitive && !p.IsArray && p != typeof(string),
        };

        static object ConvertTo(object value, Type p)
        {
            if (value is null || p.IsInstanceOfType(value))
                return value;
            if (p.IsArray && value is Array a)
            {
                var copy = Array.CreateInstance(p.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                    copy.SetValue(ConvertTo(a.GetValue(i), p.GetElementType()), i);
                return copy;
            }
            if (p == typeof(string))
                return value.ToString();
            return value;
        }

        // Java calls method name (with the JNI signature) on a Java object, with Java-side values.
        public static object Call(object target, string name, string signature, params object[] args)
        {
            if (target is null)
                throw new NullReferenceException("JNI: " + name + " called on null");
            if (target is CallableWrapper w)
                return CallManaged(w.Peer, name, signature, args);
            return Invoke(target.GetType(), target, name, signature, args);
        }

        internal static object CallStatic(Type type, string name, string signature, object[] args) => Invoke(type, null, name, signature, args);

        static object Invoke(Type type, object target, string name, string signature, object[] args)
        {
            var types = Parameters(signature);
            var method = type.GetMethods(BindingFlags.Public | (target is null ? BindingFlags.Static : BindingFlags.Instance))
                .Where(m => m.Name == name && m.GetParameters().Length == types.Count)
                .FirstOrDefault(m => m.GetParameters().Select((p, i) => Fits(p.ParameterType, types[i])).All(x => x))
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + name + signature);
            var ps = method.GetParameters();
            try
            {
                return method.Invoke(target, args.Select((a, i) => ConvertTo(a, ps[i].ParameterType)).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // Java calls a managed object: the handler named by the [Register] of the method with
        // that name and signature gets the call, with handles for the objects.
        static object CallManaged(Java.Lang.Object peer, string name, string signature, object[] args)
        {
            var type = peer.GetType();
            var register = type.GetInterfaces().Append(type)
                .SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                .Select(m => m.GetCustomAttribute<RegisterAttribute>())
                .FirstOrDefault(r => r is not null && r.Name == name && r.Signature == signature)
                ?? throw new MissingMethodException("java.lang.AbstractMethodError: " + name + signature);
            var parts = register.Connector.Split(':', 2);
            var handlerType = Type.GetType(parts[1].Replace('/', '+'), true);
            var handler = (Delegate)handlerType.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            var types = Parameters(signature);
            var handles = new List<IntPtr>();
            IntPtr Ref(object o)
            {
                var h = NewRef(o);
                handles.Add(h);
                return h;
            }
            var values = new List<object> { IntPtr.Zero, Ref(new CallableWrapper { Peer = peer }) };
            values.AddRange(args.Select((a, i) => types[i].Length == 1 ? a : (object)Ref(JavaObjectOf(a))));
            try
            {
                var result = handler.DynamicInvoke(values.ToArray());
                return result is IntPtr h ? Take(h, JniHandleOwnership.TransferLocalRef) : result;
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                handles.ForEach(DeleteRef);
            }
        }

        // The constructor fitting the signature runs, and the new object takes the allocated
        // one's place behind every handle.
        internal static void Construct(Pending pending, object[] args, string signature)
        {
            var types = Parameters(signature);
            var ctor = pending.Class.Type.GetConstructors()
                .Where(c => c.GetParameters().Length == types.Count)
                .FirstOrDefault(c => c.GetParameters().Select((p, i) => Fits(p.ParameterType, types[i])).All(x => x))
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: <init>" + signature);
            var ps = ctor.GetParameters();
            object made;
            try
            {
                made = ctor.Invoke(args.Select((a, i) => ConvertTo(a, ps[i].ParameterType)).ToArray());
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            lock (gate)
                foreach (var h in refs.Where(r => r.Value == pending).Select(r => r.Key).ToList())
                    refs[h] = made;
            if (peers.TryGetValue(pending, out var peer))
                SetPeer(made, peer);
        }

        internal static object Field(object target, string name) => FieldInfo(target, name).GetValue(target);

        internal static void SetField(object target, string name, object value)
        {
            var f = FieldInfo(target, name);
            f.SetValue(target, ConvertTo(value, f.FieldType));
        }

        static FieldInfo FieldInfo(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            ?? throw new MissingFieldException("java.lang.NoSuchFieldError: " + name);
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor
        | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }

        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    // A JNI argument: a primitive or an object reference.
    public struct JValue
    {
        internal IntPtr l;
        internal long j;
        internal float f;

        public JValue(IntPtr handle) : this() { l = handle; }

        public JValue(IJavaObject value) : this() { l = value is null ? IntPtr.Zero : value.Handle != IntPtr.Zero ? value.Handle : AndroidDevice.Jvm.SelfRef(value); }

        public JValue(bool value) : this() { j = value ? 1 : 0; }

        public JValue(int value) : this() { j = value; }

        public JValue(float value) : this() { f = value; }

        internal object ToObject(string jni) => jni switch
        {
            "Z" => j != 0,
            "I" => (int)j,
            "J" => j,
            "F" => f,
            _ => AndroidDevice.Jvm.Deref(l),
        };
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, while Mono.Android wraps it so that a managed exception
        /// thrown by the handler is passed on to Java instead of crossing JNI.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        static AndroidDevice.JavaClass Cls(IntPtr handle) => (AndroidDevice.JavaClass)AndroidDevice.Jvm.Deref(handle);

        /// <summary>
        /// An unknown class name does not fail here: it gets a JavaClass with no Java-side type and
        /// a working handle. JNI FindClass raises NoClassDefFoundError for a class it cannot find.
        /// </summary>
        public static IntPtr FindClass(string classname) => AndroidDevice.Jvm.NewRef(AndroidDevice.Jvm.Class(classname));

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => AndroidDevice.Jvm.NewRef(AndroidDevice.Jvm.ClassOf(AndroidDevice.Jvm.Deref(jobject)));

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => AndroidDevice.Jvm.IsInstanceOf(AndroidDevice.Jvm.Deref(obj), Cls(clazz));

        public static string GetClassNameFromInstance(IntPtr jobject) => AndroidDevice.Jvm.ClassOf(AndroidDevice.Jvm.Deref(jobject)).Name.Replace('/', '.');

        public static IntPtr NewGlobalRef(IntPtr jobject) => AndroidDevice.Jvm.NewRef(AndroidDevice.Jvm.Deref(jobject));

        /// <summary>
        /// Global and local references share one table here, so DeleteGlobalRef and DeleteLocalRef
        /// each remove whatever handle they are given. JNI keeps the two kinds of reference apart.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject) => AndroidDevice.Jvm.DeleteRef(jobject);

        public static void DeleteLocalRef(IntPtr jobject) => AndroidDevice.Jvm.DeleteRef(jobject);

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            var c = Cls(kls);
            // As GetMethodID, the lookup fails at once for a method the class lacks.
            if (c.Type is not null && name != "<init>" && !c.Type.GetMethods().Any(m => m.Name == name && m.GetParameters().Length == AndroidDevice.Jvm.Parameters(signature).Count))
                throw new MissingMethodException("java.lang.NoSuchMethodError: " + c.Name + "." + name + signature);
            return AndroidDevice.Jvm.MemberId(c, name, signature);
        }

        /// <summary>
        /// No field is checked here, so a missing one fails only when it is read or written, with
        /// MissingFieldException from Jvm. JNI GetFieldID throws NoSuchFieldError at lookup.
        /// </summary>
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => AndroidDevice.Jvm.MemberId(Cls(jclass), name, sig);

        public static IntPtr NewString(string text) => AndroidDevice.Jvm.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => AndroidDevice.Jvm.Take(value, transfer)?.ToString();

        public static IntPtr ToLocalJniHandle(IJavaObject value) => AndroidDevice.Jvm.NewRef(AndroidDevice.Jvm.JavaObjectOf(value));

        // Java arrays: string[] for strings, object[] of Java objects otherwise.
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array is null)
                return IntPtr.Zero;
            return AndroidDevice.Jvm.NewRef(typeof(T) == typeof(string) ? array.Clone() : array.Select(e => AndroidDevice.Jvm.JavaObjectOf(e)).ToArray());
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (AndroidDevice.Jvm.Take(array_ptr, transfer) is not Array a)
                return null;
            var result = Array.CreateInstance(element_type, a.Length);
            for (int i = 0; i < a.Length; i++)
                result.SetValue(AndroidDevice.Jvm.ManagedOf(a.GetValue(i), element_type), i);
            return result;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            if (AndroidDevice.Jvm.Deref(src) is Array a)
                for (int i = 0; i < Math.Min(a.Length, dest.Length); i++)
                    dest[i] = (T)AndroidDevice.Jvm.ManagedOf(a.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            if (AndroidDevice.Jvm.Deref(dest) is Array a)
                for (int i = 0; i < Math.Min(a.Length, src.Length); i++)
                    a.SetValue(typeof(T) == typeof(string) ? src[i] : AndroidDevice.Jvm.JavaObjectOf(src[i]), i);
        }

        static object Get(IntPtr jobject, IntPtr jfieldID) =>
            AndroidDevice.Jvm.Field(AndroidDevice.Jvm.Deref(jobject), AndroidDevice.Jvm.Member(jfieldID).Name);

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => AndroidDevice.Jvm.NewRef(Get(jobject, jfieldID));

        public static bool GetBooleanField(IntPtr jobject, IntPtr jfieldID) => (bool)Get(jobject, jfieldID);

        public static int GetIntField(IntPtr jobject, IntPtr jfieldID) => (int)Get(jobject, jfieldID);

        static void Set(IntPtr jobject, IntPtr jfieldID, object value) =>
            AndroidDevice.Jvm.SetField(AndroidDevice.Jvm.Deref(jobject), AndroidDevice.Jvm.Member(jfieldID).Name, value);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) => Set(jobject, jfieldID, AndroidDevice.Jvm.Deref(val));

        public static void SetField(IntPtr jobject, IntPtr jfieldID, bool val) => Set(jobject, jfieldID, val);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, int val) => Set(jobject, jfieldID, val);

        static object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var m = AndroidDevice.Jvm.Member(jmethod);
            var types = AndroidDevice.Jvm.Parameters(m.Signature);
            var args = types.Select((t, i) => parms[i].ToObject(t)).ToArray();
            return AndroidDevice.Jvm.Call(AndroidDevice.Jvm.Deref(jobject), m.Name, m.Signature, args);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        /// <summary>
        /// Unlike GetMethodID above and unlike JNI, this makes no check that the class has the
        /// method, so a missing one fails only when CallStaticObjectMethod invokes it.
        /// </summary>
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => AndroidDevice.Jvm.MemberId(Cls(jclass), name, sig);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var m = AndroidDevice.Jvm.Member(jmethod);
            var args = AndroidDevice.Jvm.Parameters(m.Signature).Select((t, i) => parms[i].ToObject(t)).ToArray();
            return AndroidDevice.Jvm.NewRef(AndroidDevice.Jvm.CallStatic(Cls(jclass).Type, m.Name, m.Signature, args));
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => AndroidDevice.Jvm.NewRef(Call(jobject, jmethod, null));

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => AndroidDevice.Jvm.NewRef(Call(jobject, jmethod, parms));

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms);

        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (float)Call(jobject, jmethod, parms);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)Call(jobject, jmethod, null);

        // A Java-side class has no managed overrides between it and the bound class, so a
        // non-virtual call runs the same method.
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call(jobject, jmethod, null);

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => AndroidDevice.Jvm.NewRef(Call(jobject, jmethod, null));

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => AndroidDevice.Jvm.NewRef(Call(jobject, jmethod, parms));

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)Call(jobject, jmethod, parms);

        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (float)Call(jobject, jmethod, parms);

        // Creating an object is split as AllocObject and the constructor call.
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            AndroidDevice.Jvm.NewRef(Allocate(Cls(jclass)));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            // A managed subclass gets an object of the nearest bound Java class.
            var t = type;
            while (t.GetCustomAttribute<RegisterAttribute>(false) is not { DoNotGenerateAcw: true })
                t = t.BaseType;
            return AndroidDevice.Jvm.NewRef(Allocate(AndroidDevice.Jvm.Class(t.GetCustomAttribute<RegisterAttribute>(false).Name)));
        }

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature) =>
            AndroidDevice.Jvm.NewRef(Allocate(AndroidDevice.Jvm.Class(jniClassName)));

        static object Allocate(AndroidDevice.JavaClass c) =>
            c.Type is null ? new AndroidDevice.CallableWrapper() : new AndroidDevice.Pending { Class = c };

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) =>
            Construct(instance, AndroidDevice.Jvm.Member(constructorId).Signature, constructorParameters);

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) =>
            Construct(instance, jniCtorSignature, constructorParameters);

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) => Construct(instance, jniCtorSignature, null);

        // Runs the Java-side constructor that fits the signature for the allocated object.
        static void Construct(IntPtr instance, string signature, JValue* parms)
        {
            if (AndroidDevice.Jvm.Deref(instance) is not AndroidDevice.Pending pending)
                return;
            var types = AndroidDevice.Jvm.Parameters(signature);
            AndroidDevice.Jvm.Construct(pending, types.Select((t, i) => parms[i].ToObject(t)).ToArray(), signature);
        }
    }

    // Java lists: a List<object> on the Java side.
    public class JavaList : Java.Lang.Object, IList
    {
        internal readonly List<object> items;

        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            items = (List<object>)AndroidDevice.Jvm.Deref(Handle);
        }

        private protected static IntPtr FromManaged(IEnumerable e) => AndroidDevice.Jvm.NewRef(e.Cast<object>().Select(AndroidDevice.Jvm.JavaObjectOf).ToList());

        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaList(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList items) => items switch
        {
            null => IntPtr.Zero,
            JavaList j => AndroidDevice.Jvm.NewRef(j.items),
            _ => FromManaged(items),
        };

        private protected virtual object Managed(object o) => AndroidDevice.Jvm.ManagedOf(o, typeof(object));

        public object this[int index]
        {
            get => Managed(items[index]);
            set => items[index] = AndroidDevice.Jvm.JavaObjectOf(value);
        }

        public bool IsFixedSize => false;
        public bool IsReadOnly => false;
        public int Count => items.Count;
        public bool IsSynchronized => false;
        public object SyncRoot => items;

        public int Add(object value)
        {
            items.Add(AndroidDevice.Jvm.JavaObjectOf(value));
            return items.Count - 1;
        }

        public void Clear() => items.Clear();
        public bool Contains(object value) => items.Contains(AndroidDevice.Jvm.JavaObjectOf(value));
        public int IndexOf(object value) => items.IndexOf(AndroidDevice.Jvm.JavaObjectOf(value));
        public void Insert(int index, object value) => items.Insert(index, AndroidDevice.Jvm.JavaObjectOf(value));
        public void Remove(object value) => items.Remove(AndroidDevice.Jvm.JavaObjectOf(value));
        public void RemoveAt(int index) => items.RemoveAt(index);

        public void CopyTo(Array array, int index)
        {
            foreach (var o in this)
                array.SetValue(o, index++);
        }

        public IEnumerator GetEnumerator() => items.Select(Managed).ToList().GetEnumerator();
    }

    public class JavaList<T> : JavaList, IList<T>
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new JavaList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items) => items switch
        {
            null => IntPtr.Zero,
            JavaList j => AndroidDevice.Jvm.NewRef(j.items),
            _ => FromManaged(items),
        };

        private protected override object Managed(object o) => AndroidDevice.Jvm.ManagedOf(o, typeof(T));

        T IList<T>.this[int index]
        {
            get => (T)this[index];
            set => this[index] = value;
        }

        public void Add(T item) => base.Add(item);
        public bool Contains(T item) => base.Contains(item);
        public int IndexOf(T item) => base.IndexOf(item);
        public void Insert(int index, T item) => base.Insert(index, item);
        public bool Remove(T item) => items.Remove(AndroidDevice.Jvm.JavaObjectOf(item));
        public void CopyTo(T[] array, int arrayIndex) => base.CopyTo(array, arrayIndex);
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => this.Cast<T>().GetEnumerator();
    }

    // A java.util.Collection is a list on this Java side.
    public class JavaCollection : JavaList, ICollection
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaCollection(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection items) => items is null ? IntPtr.Zero : JavaList.ToLocalJniHandle(items.Cast<object>().ToList());
    }

    public class JavaCollection<T> : JavaList<T>
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new JavaCollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new JavaCollection<T>(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items is null ? IntPtr.Zero : JavaList<T>.ToLocalJniHandle(items.ToList());
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => AndroidDevice.Jvm.NewRef(value?.ToString());
    }

    public static class TypeManager
    {
        // Bound types are found by their [Register] names; a package list adds nothing here.
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(':')).FirstOrDefault(p => p[0] == javaType)?[1];
    }
}

namespace Java.Lang
{
    // The managed side of a Java object: a framework stand-in is its own Java object (no handle);
    // a bound object or a listener implementor holds a handle to its object on the Java side.
    public partial class Object : Android.Runtime.IJavaObject
    {
        IntPtr handle;

        /// <summary>
        /// No Java object is made, so Handle stays zero unless SetHandle is called later.
        /// Mono.Android's parameterless constructor creates the Java peer of the type at this
        /// point.
        /// </summary>
        public Object() { }

        public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return;
            var javaObject = AndroidDevice.Jvm.Take(value, transfer);
            handle = AndroidDevice.Jvm.NewRef(javaObject);
            AndroidDevice.Jvm.SetPeer(javaObject, this);
        }

        public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
            (T)AndroidDevice.Jvm.ManagedOf(AndroidDevice.Jvm.Take(handle, transfer), typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject =>
            GetObject<T>(handle, transfer);

        /// <summary>
        /// Only Dispose(true) runs, and the handle stays in the reference table. Mono.Android's
        /// Dispose also releases the JNI reference and leaves Handle at zero.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}

namespace Android.Widget
{
    // A binding's view class that extends LinearLayout wraps its Java object's handle.
    public partial class LinearLayout
    {
        protected LinearLayout(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Lang
{
    /// <summary>
    /// The connector is empty here, while Mono.Android names Java.Lang.IRunnableInvoker, so
    /// Jvm.InvokerOf finds no invoker type for IRunnable.
    /// </summary>
    [Android.Runtime.Register("java/lang/Runnable", "", "")]
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }
}
