/*
 * A read-only .NET peer for the Java TreeNode class. It exposes the node's content and parent by
 * calling the Java getters through JNI. Each getter's method ID is looked up on first use and
 * cached in a static field. NodeUtils passes instances of it to its Java helpers.
 */
using System;
using Android.Runtime;

namespace Tellh.Com.Recyclertreeview_lib {

	// Metadata.xml XPath class reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeNode']"
	[global::Android.Runtime.Register ("tellh/com/recyclertreeview_lib/TreeNode", DoNotGenerateAcw=true)]
	public partial class TreeNode : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("tellh/com/recyclertreeview_lib/TreeNode", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TreeNode); }
		}

		/// <summary>
		/// Used to wrap an existing Java TreeNode; no public constructor is bound, so .NET code
		/// only receives nodes from Java.
		/// </summary>
		protected TreeNode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getContent;
		public unsafe global::Java.Lang.Object Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeNode']/method[@name='getContent' and count(parameter)=0]"
			[Register ("getContent", "()Ljava/lang/Object;", "")]
			get {
				// A static cache shared by all instances. The ID comes from class_ref, the
				// TreeNode class, so it is also valid on instances of Java subclasses.
				if (id_getContent == IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/Object;");
				// The local reference Java returns is transferred to the new wrapper, which owns
				// it from then on; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getParent;
		public unsafe global::Tellh.Com.Recyclertreeview_lib.TreeNode Parent {
			// Metadata.xml XPath method reference: path="/api/package[@name='tellh.com.recyclertreeview_lib']/class[@name='TreeNode']/method[@name='getParent' and count(parameter)=0]"
			[Register ("getParent", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "")]
			get {
				if (id_getParent == IntPtr.Zero)
					id_getParent = JNIEnv.GetMethodID (class_ref, "getParent", "()Ltellh/com/recyclertreeview_lib/TreeNode;");
				// Same as Content: the returned local reference passes to the TreeNode wrapper.
				return global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (JNIEnv.CallObjectMethod (Handle, id_getParent), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
