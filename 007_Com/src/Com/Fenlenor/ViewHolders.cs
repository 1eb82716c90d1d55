/*
 * Declares two Java classes as .NET peer types with no callable members. Each resolves its Java
 * class lazily through class_ref and wraps an existing Java reference through its protected
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FolderViewHolder']"
	[global::Android.Runtime.Register ("com/fenlenor/FolderViewHolder", DoNotGenerateAcw=true)]
	public partial class FolderViewHolder : global::Java.Lang.Object {

		/// <summary>
		/// Passed by ref to FindClass, so the class found on the first class_ref read is kept here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/fenlenor/FolderViewHolder", ref java_class_handle); }
		}

		/// <summary>
		/// These two overrides identify the Java class and the .NET type this binding is for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FolderViewHolder); }
		}

		protected FolderViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='FileTreeAdapterWrapper']"
	[global::Android.Runtime.Register ("com/fenlenor/FileTreeAdapterWrapper", DoNotGenerateAcw=true)]
	public partial class FileTreeAdapterWrapper : global::Java.Lang.Object {

		/// <summary>
		/// Same pattern as FolderViewHolder, for the Java FileTreeAdapterWrapper class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/fenlenor/FileTreeAdapterWrapper", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileTreeAdapterWrapper); }
		}

		protected FileTreeAdapterWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
