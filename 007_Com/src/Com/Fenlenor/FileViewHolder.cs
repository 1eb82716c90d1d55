/*
 * Managed peers for the Java class FileViewHolder and its nested File, which implements the
 * tree-view library's ILayoutItemType. Both have only a protected handle constructor, so instances
 * come from wrapping Java objects rather than from new. Each finds its Java class lazily through
 * class_ref, and File reads its layout id by calling getLayoutId on the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder']"
	[global::Android.Runtime.Register ("com/fenlenor/FileViewHolder", DoNotGenerateAcw=true)]
	public partial class FileViewHolder : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder.File']"
		[global::Android.Runtime.Register ("com/fenlenor/FileViewHolder$File", DoNotGenerateAcw=true)]
		public partial class File : global::Java.Lang.Object, global::Tellh.Com.Recyclertreeview_lib.ILayoutItemType {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				// FindClass with a ref field looks the class up while java_class_handle is still
				// zero and stores it, so later reads reuse it.
				get { return JNIEnv.FindClass ("com/fenlenor/FileViewHolder$File", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (File); }
			}

			protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getLayoutId;
			public unsafe int LayoutId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileViewHolder.File']/method[@name='getLayoutId' and count(parameter)=0]"
				[Register ("getLayoutId", "()I", "")]
				get {
					if (id_getLayoutId == IntPtr.Zero)
						id_getLayoutId = JNIEnv.GetMethodID (class_ref, "getLayoutId", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getLayoutId);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/fenlenor/FileViewHolder", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileViewHolder); }
		}

		protected FileViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
