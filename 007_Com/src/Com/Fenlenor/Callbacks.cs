/*
 * Managed bindings for two Java interfaces, MenuClickListener and StringCallbackRunnable, neither
 * of which declares a method here. Each Register attribute ties the C# interface to its Java name
 * and to an invoker class, which the runtime builds to wrap a Java object handle it must present
 * as that interface. Both invokers follow one pattern: the handle is checked against the
 * interface's class, then the object's own class is kept as a global reference that serves as
 * ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Fenlenor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='MenuClickListener']"
	[Register ("com/fenlenor/MenuClickListener", "", "Com.Fenlenor.IMenuClickListenerInvoker")]
	public partial interface IMenuClickListener : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/fenlenor/MenuClickListener", DoNotGenerateAcw=true)]
	internal partial class IMenuClickListenerInvoker : global::Java.Lang.Object, IMenuClickListener {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMenuClickListenerInvoker); }
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle of the wrong Java type
		/// throws InvalidCastException before the wrapper takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenlenor.MenuClickListener"));
			return handle;
		}

		public IMenuClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, valid only in the current JNI frame; a
			// global copy is kept and the local one deleted so it does not use up the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looked up once when the type's statics are initialized, which happens before Validate
		/// first reads it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/fenlenor/MenuClickListener");
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenlenor']/interface[@name='StringCallbackRunnable']"
	[Register ("com/fenlenor/StringCallbackRunnable", "", "Com.Fenlenor.IStringCallbackRunnableInvoker")]
	public partial interface IStringCallbackRunnable : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/fenlenor/StringCallbackRunnable", DoNotGenerateAcw=true)]
	internal partial class IStringCallbackRunnableInvoker : global::Java.Lang.Object, IStringCallbackRunnable {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IStringCallbackRunnableInvoker); }
		}

		/// <summary>
		/// Same check as the MenuClickListener invoker, against the StringCallbackRunnable class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenlenor.StringCallbackRunnable"));
			return handle;
		}

		public IStringCallbackRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/fenlenor/StringCallbackRunnable");
	}
}
