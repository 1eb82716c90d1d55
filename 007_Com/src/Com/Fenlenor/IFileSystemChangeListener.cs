/*
 * Binds the Java callback interface com.fenlenor.FileSystemChangeListener to .NET, in both
 * directions. The invoker wraps a Java object that implements the interface. A .NET call to its
 * OnFileSystemChange passes the two strings and the int through JNI to the Java method. In the
 * other direction, Java calls onFileSystemChange on a .NET implementation through the handler
 * named in the Register attribute. That handler reaches n_OnFileSystemChange, which turns the JNI
 * handles back into strings and calls the .NET object. The implementor is a Java-visible object
 * that turns each callback into an EventHandler call, with FileSystemChangeEventArgs and the
 * sender it was built with.
 */
using System;
using Android.Runtime;

namespace Com.Fenlenor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='FileSystemChangeListener']"
	[Register ("com/fenlenor/FileSystemChangeListener", "", "Com.Fenlenor.IFileSystemChangeListenerInvoker")]
	public partial interface IFileSystemChangeListener : IJavaObject, IDisposable {

		/// <summary>
		/// The third Register argument names the static method and type that supply the native
		/// callback for when Java calls this method on a .NET implementation.
		/// </summary>
		[Register ("onFileSystemChange", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnFileSystemChange_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Fenlenor.IFileSystemChangeListenerInvoker, RecyclerTreeViewBindings")]
		void OnFileSystemChange (string oldPath, string newPath, int eventType);
	}

	[global::Android.Runtime.Register ("com/fenlenor/FileSystemChangeListener", DoNotGenerateAcw=true)]
	internal partial class IFileSystemChangeListenerInvoker : global::Java.Lang.Object, IFileSystemChangeListener {

		/// <summary>
		/// A global reference to the wrapped object's own runtime class, taken in the constructor;
		/// method IDs are looked up on it rather than on the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The class reported here is the one from the constructor, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileSystemChangeListenerInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base constructor call, before the handle is taken over. A Java
		/// object that does not implement the interface therefore fails with an
		/// InvalidCastException naming its class, instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenlenor.FileSystemChangeListener"));
			return handle;
		}

		public IFileSystemChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame.
			// It is promoted to a global reference before being stored, and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances: it is created on the first request and reused after that.
		/// </summary>
		static Delegate cb_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that the handler string in the interface method's Register
		/// attribute names. It wraps n_OnFileSystemChange so the runtime can bind it as the native
		/// side of the Java method.
		/// </summary>
		static Delegate GetOnFileSystemChange_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I);
			return cb_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java calls this entry point. Every handle is only borrowed (DoNotTransfer), so nothing
		/// is released here.
		/// </summary>
		static void n_OnFileSystemChange_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_oldPath, IntPtr native_newPath, int eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var oldPath = JNIEnv.GetString (native_oldPath, JniHandleOwnership.DoNotTransfer);
			var newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
			__this.OnFileSystemChange (oldPath, newPath, eventType);
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance cache of the method ID, still IntPtr.Zero until the first call looks it
		/// up.
		/// </summary>
		IntPtr id_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I;
		public unsafe void OnFileSystemChange (string oldPath, string newPath, int eventType)
		{
			if (id_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "onFileSystemChange", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Both strings become JNI local references; the finally block deletes them even if the
			// Java call throws.
			IntPtr native_oldPath = JNIEnv.NewString (oldPath);
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				// The arguments follow the order of the signature (String, String, int);
				// stackalloc keeps the array off the managed heap.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_oldPath);
				__args [1] = new JValue (native_newPath);
				__args [2] = new JValue (eventType);
				JNIEnv.CallVoidMethod (Handle, id_onFileSystemChange_Ljava_lang_String_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldPath);
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

		/// <summary>
		/// Resolved once when the type is initialized, and Validate checks every wrapped handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/fenlenor/FileSystemChangeListener");
	}

	// event args for com.fenlenor.FileSystemChangeListener.onFileSystemChange
	public partial class FileSystemChangeEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries one callback's arguments unchanged; eventType is the raw int from Java, and this
		/// code gives it no mapping.
		/// </summary>
		public FileSystemChangeEventArgs (string oldPath, string newPath, int eventType)
		{
			this.oldPath = oldPath;
			this.newPath = newPath;
			this.eventType = eventType;
		}

		string oldPath;
		public string OldPath {
			get { return oldPath; }
		}

		string newPath;
		public string NewPath {
			get { return newPath; }
		}

		int eventType;
		public int EventType {
			get { return eventType; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/fenlenor/FileSystemChangeListenerImplementor")]
	internal sealed partial class IFileSystemChangeListenerImplementor : global::Java.Lang.Object, IFileSystemChangeListener {

		/// <summary>
		/// Passed as the sender of every event this object raises.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance and FinishCreateInstance create the Java peer through its
		/// no-argument constructor. The base constructor takes over the local reference that the
		/// first call returns.
		/// </summary>
		public IFileSystemChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenlenor/FileSystemChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// A public field, not an event; while it is null, OnFileSystemChange does nothing.
		/// </summary>
		public EventHandler<FileSystemChangeEventArgs> Handler;
#pragma warning restore 0649

		public void OnFileSystemChange (string oldPath, string newPath, int eventType)
		{
			// Copied to a local first, so a handler removed on another thread between the check
			// and the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new FileSystemChangeEventArgs (oldPath, newPath, eventType));
		}

		/// <summary>
		/// value must not be null; the result is true only while no handler is set.
		/// </summary>
		internal static bool __IsEmpty (IFileSystemChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
