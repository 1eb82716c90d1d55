/*
 * Wraps a Java object implementing tellh.com.recyclertreeview_lib.LayoutItemType so managed code
 * can read its layout id over JNI, and n_GetLayoutId lets Java calls reach a managed
 * implementation. The constructor checks the handle against the class looked up at type load, then
 * holds a global reference to the object's runtime class. LayoutId resolves getLayoutId from that
 * class, and Dispose releases the reference.
 */
using System;
using Android.Runtime;



namespace Tellh.Com.Recyclertreeview_lib {
	[global::Android.Runtime.Register ("tellh/com/recyclertreeview_lib/LayoutItemType", DoNotGenerateAcw=true)]
	internal class ILayoutItemTypeInvoker : global::Java.Lang.Object, ILayoutItemType {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILayoutItemTypeInvoker); }
		}


		public static new ILayoutItemType GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILayoutItemType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "tellh.com.recyclertreeview_lib.LayoutItemType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the reference is
			// never deleted twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILayoutItemTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid for the current JNI frame, so it is promoted to a
			// global one before the local is deleted.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getLayoutId;

		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutId);
			return cb_getLayoutId;
		}

		static int n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Tellh.Com.Recyclertreeview_lib.ILayoutItemType __this = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.ILayoutItemType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutId;
		}

		IntPtr id_getLayoutId;
		public unsafe int LayoutId {
			get {
				// The method ID is looked up once per instance and cached; "()I" is the JNI
				// signature for no arguments returning int.
				if (id_getLayoutId == IntPtr.Zero)
					id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
			}
		}

		/// <summary>
		/// This static initializer runs before any constructor, so Validate always has a class to
		/// test against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("tellh/com/recyclertreeview_lib/LayoutItemType");
	}
}
