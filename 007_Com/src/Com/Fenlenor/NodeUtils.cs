/*
 * Static .NET wrappers for three Java string helpers of com.fenlenor.NodeUtils, each taking a tree
 * node. Each wrapper calls CallString with its own static method-ID field. On first use CallString
 * looks up the Java static method by name, stores the ID through its ref parameter, and converts
 * the returned Java string.
 */
using System;
using Android.Runtime;
using Tellh.Com.Recyclertreeview_lib;

namespace Com.Fenlenor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']"
	[global::Android.Runtime.Register ("com/fenlenor/NodeUtils", DoNotGenerateAcw=true)]
	public partial class NodeUtils : global::Java.Lang.Object {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref, which receives it by ref so
		/// the looked-up class is kept here.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/fenlenor/NodeUtils", ref java_class_handle); }
		}

		protected NodeUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The ref parameter lets each wrapper keep its own ID field, so each lookup happens once
		/// per method. TransferLocalRef hands the returned reference to GetString to free.
		/// GC.KeepAlive keeps node's peer alive until the Java call has returned.
		/// </summary>
		static unsafe string CallString (ref IntPtr id, string name, TreeNode node)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetStaticMethodID (class_ref, name, "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (node);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (class_ref, id, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (node);
			return __ret;
		}

		static IntPtr id_getPath_Ltellh_com_recyclertreeview_lib_TreeNode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='NodeUtils']/method[@name='getPath' and count(parameter)=1 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[Register ("getPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetPath (TreeNode node)
		{
			return CallString (ref id_getPath_Ltellh_com_recyclertreeview_lib_TreeNode_, "getPath", node);
		}

		static IntPtr id_getNodeName_Ltellh_com_recyclertreeview_lib_TreeNode_;
		[Register ("getNodeName", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetNodeName (TreeNode node)
		{
			return CallString (ref id_getNodeName_Ltellh_com_recyclertreeview_lib_TreeNode_, "getNodeName", node);
		}

		static IntPtr id_getNodeDisplay_Ltellh_com_recyclertreeview_lib_TreeNode_;
		[Register ("getNodeDisplay", "(Ltellh/com/recyclertreeview_lib/TreeNode;)Ljava/lang/String;", "")]
		public static unsafe string GetNodeDisplay (TreeNode node)
		{
			return CallString (ref id_getNodeDisplay_Ltellh_com_recyclertreeview_lib_TreeNode_, "getNodeDisplay", node);
		}
	}
}
