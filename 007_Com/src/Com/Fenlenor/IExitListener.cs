/*
 * Bindings for the Java interface ExitListener, whose one method onExit takes an int. Calls go
 * both ways: IExitListenerInvoker wraps a Java implementation so C# can call OnExit through JNI,
 * and n_OnExit_I, supplied by GetOnExit_IHandler, is what Java reaches when it calls onExit on a
 * C# implementation. IExitListenerImplementor is a Java-side object whose onExit becomes a call to
 * its Handler, with the stored sender and an ExitEventArgs carrying the same int.
 */
using System;
using Android.Runtime;

namespace Com.Fenlenor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='ExitListener']"
	[Register ("com/fenlenor/ExitListener", "", "Com.Fenlenor.IExitListenerInvoker")]
	public partial interface IExitListener : IJavaObject, IDisposable {

		/// <summary>
		/// The third part names GetOnExit_IHandler in the invoker as the source of the native
		/// callback; (I)V means one int argument and no result.
		/// </summary>
		[Register ("onExit", "(I)V", "GetOnExit_IHandler:Com.Fenlenor.IExitListenerInvoker, RecyclerTreeViewBindings")]
		void OnExit (int result);
	}

	[global::Android.Runtime.Register ("com/fenlenor/ExitListener", DoNotGenerateAcw=true)]
	internal partial class IExitListenerInvoker : global::Java.Lang.Object, IExitListener {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IExitListenerInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenlenor.ExitListener"));
			return handle;
		}

		public IExitListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onExit_I;
#pragma warning disable 0169
		static Delegate GetOnExit_IHandler ()
		{
			// The delegate is made once and held in a static field, so it stays alive for as long
			// as Java may call it.
			if (cb_onExit_I == null)
				cb_onExit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnExit_I);
			return cb_onExit_I;
		}

		static void n_OnExit_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			// DoNotTransfer: the handle belongs to this JNI call, so the wrapper found or made for
			// it does not take ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnExit (result);
		}
#pragma warning restore 0169

		IntPtr id_onExit_I;
		public unsafe void OnExit (int result)
		{
			if (id_onExit_I == IntPtr.Zero)
				id_onExit_I = JNIEnv.GetMethodID (class_ref, "onExit", "(I)V");
			// Room for the single int argument on the stack, which lasts long enough since the
			// call is synchronous.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_onExit_I, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/fenlenor/ExitListener");
	}

	// event args for com.fenlenor.ExitListener.onExit
	public partial class ExitEventArgs : global::System.EventArgs {

		public ExitEventArgs (int result)
		{
			this.result = result;
		}

		int result;
		public int Result {
			get { return result; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/fenlenor/ExitListenerImplementor")]
	internal sealed partial class IExitListenerImplementor : global::Java.Lang.Object, IExitListener {

		object sender;

		public IExitListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenlenor/ExitListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The peer was allocated in the base call; this runs its no-argument Java constructor
			// now that the handle is bound to this object.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ExitEventArgs> Handler;
#pragma warning restore 0649

		public void OnExit (int result)
		{
			// Copied first so a handler removed between the null check and the call cannot leave a
			// null delegate to invoke.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ExitEventArgs (result));
		}

		internal static bool __IsEmpty (IExitListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
