using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Lang;
using Java.IO;
using Android.Widget;
using Tellh.Com.Recyclertreeview_lib;

namespace Com.Fenlenor {
	/// <summary>
    /// A file browser view abstraction that uses the RecyclerTreeView library
	/// </summary>
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {
#pragma warning disable 0169
		/// <summary>
		/// Java calls this when a managed subclass overrides AddEntriesToNode. It finds the managed
		/// peer of the Java object and forwards the call. Every handle here is borrowed from the
		/// caller, hence DoNotTransfer: the caller keeps ownership and nothing may be deleted here.
		/// </summary>
		static void n_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node, IntPtr native_path)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.AddEntriesToNode (node, path);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this method to its Java name and JNI signature. The third argument names
		/// the static method that supplies the callback delegate, which is how an override in a
		/// managed subclass becomes reachable from Java. The signature string must match the Java
		/// method exactly, or the lookup fails at run time.
		/// </summary>
		[global::Android.Runtime.Register ("addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEntriesToNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string path)
		{
			// The method ID is looked up once against class_ref and cached in a static field, so
			// later calls skip the lookup.
			if (id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == IntPtr.Zero)
				id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V");
			// NewString makes a JNI local reference. It is released in the finally block, so it is
			// freed even if the Java method throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_path);
				// When the runtime type is exactly the bound type, a normal virtual call is made.
				// For a managed subclass, the Java method is instead invoked non-virtually on
				// ThresholdClass. A virtual call there would come back through the n_ callback
				// into the subclass override, so an override that calls base would recurse without
				// end. The method ID in this branch is looked up on every call and not cached.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps the managed node alive until the Java call has returned, so its handle
				// cannot be finalized while Java still uses it.
				GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// The delegate is created once and held in a static field. That reference stops it from
		/// being collected while Java still holds the native entry point bound to it.
		/// </summary>
		static Delegate GetAddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler ()
		{
			if (cb_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == null)
				cb_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_);
			return cb_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
		}

		static void n_AddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddFileSystemChangeListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V", "GetAddFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler")]
		public virtual unsafe void AddFileSystemChangeListener (global::Com.Fenlenor.IFileSystemChangeListener listener)
		{
			if (id_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == IntPtr.Zero)
				id_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNIEnv.GetMethodID (class_ref, "addFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V"), __args);
			GC.KeepAlive (listener);
		}


		/// <summary>
		/// Registered with an empty connector and not virtual, so AddNode has no managed override
		/// hook and no ThresholdType branch. It always dispatches normally on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("addNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V", "")]
		public unsafe void AddNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode root, string childName, bool isFolder)
		{
			if (id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z == IntPtr.Zero)
				id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "addNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V");
			IntPtr native_childName = JNIEnv.NewString (childName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (root);
				__args [1] = new JValue (native_childName);
				__args [2] = new JValue (isFolder);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_childName);
				GC.KeepAlive (root);
			}
		}

		static Delegate GetAddOnSelectedListener_Lcom_fenlenor_ExitListener_Handler ()
		{
			if (cb_addOnSelectedListener_Lcom_fenlenor_ExitListener_ == null)
				cb_addOnSelectedListener_Lcom_fenlenor_ExitListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnSelectedListener_Lcom_fenlenor_ExitListener_);
			return cb_addOnSelectedListener_Lcom_fenlenor_ExitListener_;
		}

		static void n_AddOnSelectedListener_Lcom_fenlenor_ExitListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddOnSelectedListener (listener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V", "GetAddOnSelectedListener_Lcom_fenlenor_ExitListener_Handler")]
		public virtual unsafe void AddOnSelectedListener (global::Com.Fenlenor.IExitListener listener)
		{
			if (id_addOnSelectedListener_Lcom_fenlenor_ExitListener_ == IntPtr.Zero)
				id_addOnSelectedListener_Lcom_fenlenor_ExitListener_ = JNIEnv.GetMethodID (class_ref, "addOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addOnSelectedListener_Lcom_fenlenor_ExitListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V"), __args);
			GC.KeepAlive (listener);
		}

		static Delegate GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler ()
		{
			if (cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ == null)
				cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_);
			return cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_;
		}

		static bool n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java collection is wrapped without taking ownership of its handle.
			global::System.Collections.Generic.ICollection<string> items = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			string search = JNIEnv.GetString (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AnyEndsWith (items, search);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z", "GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler")]
		public virtual unsafe bool AnyEndsWith (global::System.Collections.Generic.ICollection<string> items, string search)
		{
			if (id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ == IntPtr.Zero)
				id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z");
			// ToLocalJniHandle makes a local reference for the collection. Both it and the string
			// reference are deleted in the finally block, whatever the call returns or throws.
			IntPtr native_items = global::Android.Runtime.JavaCollection<string>.ToLocalJniHandle (items);
			IntPtr native_search = JNIEnv.NewString (search);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_items);
				__args [1] = new JValue (native_search);
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				JNIEnv.DeleteLocalRef (native_search);
			}
			GC.KeepAlive (items);
			return __ret;
		}

		static Delegate GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static void n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.CollapseBrotherNode (node);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can call or override it. An override is still reached from
		/// Java through the registered handler.
		/// </summary>
		[global::Android.Runtime.Register ("collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void CollapseBrotherNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			// The node is passed as its raw handle, with IntPtr.Zero for a null node, so a null
			// argument reaches Java as null.
			__args [0] = new JValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			GC.KeepAlive (node);
		}

		static Delegate GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static void n_CollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.CollapseNode (node);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void CollapseNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			GC.KeepAlive (node);
		}

		static Delegate GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ == null)
				cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_);
			return cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_;
		}

		static bool n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] items = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_items, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsAny (items, search);
			// After the override runs, the managed array is copied back into the Java array, so
			// element changes made in managed code reach the Java caller. This is skipped when the
			// array is null.
			if (items != null)
				JNIEnv.CopyArray (items, native_items);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The array and collection overloads of containsAny share one Java name. Only the JNI
		/// signature tells them apart, both in Register and in GetMethodID.
		/// </summary>
		[global::Android.Runtime.Register ("containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z", "GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ContainsAny (global::Java.Lang.Object[] items, global::Java.Lang.Object search)
		{
			if (id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z");
			// NewArray builds a Java array from the managed elements. After the call its contents
			// are copied back, so elements replaced on the Java side show up in items.
			IntPtr native_items = JNIEnv.NewArray (items);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_items);
				__args [1] = new JValue (search);
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z"), __args);
			} finally {
				// The copy-back and the delete apply only to a non-null array.
				if (items != null) {
					JNIEnv.CopyArray (native_items, items);
					JNIEnv.DeleteLocalRef (native_items);
				}
			}
			GC.KeepAlive (items);
			GC.KeepAlive (search);
			return __ret;
		}

		static Delegate GetContainsAny_Ljava_util_Collection_Ljava_lang_Object_Handler ()
		{
			if (cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_ == null)
				cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_);
			return cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_;
		}

		static bool n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsAny (items, search);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("containsAny", "(Ljava/util/Collection;Ljava/lang/Object;)Z", "GetContainsAny_Ljava_util_Collection_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ContainsAny (global::System.Collections.ICollection items, global::Java.Lang.Object search)
		{
			if (id_containsAny_Ljava_util_Collection_Ljava_lang_Object_ == IntPtr.Zero)
				id_containsAny_Ljava_util_Collection_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "containsAny", "(Ljava/util/Collection;Ljava/lang/Object;)Z");
			IntPtr native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_items);
				__args [1] = new JValue (search);
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_containsAny_Ljava_util_Collection_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsAny", "(Ljava/util/Collection;Ljava/lang/Object;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
			}
			GC.KeepAlive (items);
			GC.KeepAlive (search);
			return __ret;
		}

		static Delegate GetContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_Handler ()
		{
			if (cb_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ == null)
				cb_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_);
			return cb_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_;
		}

		static bool n_ContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> items = global::Android.Runtime.JavaList<string>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			string search = JNIEnv.GetString (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsIgnoreCase (items, search);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z", "GetContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsIgnoreCase (global::System.Collections.Generic.IList<string> items, string search)
		{
			if (id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z");
			IntPtr native_items = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (items);
			IntPtr native_search = JNIEnv.NewString (search);
			bool __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_items);
				__args [1] = new JValue (native_search);
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
				JNIEnv.DeleteLocalRef (native_search);
			}
			GC.KeepAlive (items);
			return __ret;
		}

		static Delegate GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler ()
		{
			if (cb_convertFromFilesArrayToName_arrayLjava_io_File_ == null)
				cb_convertFromFilesArrayToName_arrayLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_io_File_);
			return cb_convertFromFilesArrayToName_arrayLjava_io_File_;
		}

		static IntPtr n_ConvertFromFilesArrayToName_arrayLjava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File[] files = (global::Java.IO.File[]) JNIEnv.GetArray (native_files, JniHandleOwnership.DoNotTransfer, typeof (global::Java.IO.File));
			// The result array is a new local reference returned to Java as the method result, so
			// the Java caller owns it from then on. The argument array is copied back afterwards,
			// so changes made by the override are visible to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.ConvertFromFilesArrayToName (files));
			if (files != null)
				JNIEnv.CopyArray (files, native_files);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler")]
		public virtual unsafe string[] ConvertFromFilesArrayToName (global::Java.IO.File[] files)
		{
			if (id_convertFromFilesArrayToName_arrayLjava_io_File_ == IntPtr.Zero)
				id_convertFromFilesArrayToName_arrayLjava_io_File_ = JNIEnv.GetMethodID (class_ref, "convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;");
			IntPtr native_files = JNIEnv.NewArray (files);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);
				if (((object) this).GetType () == ThresholdType)
					__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_convertFromFilesArrayToName_arrayLjava_io_File_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (files != null) {
					JNIEnv.CopyArray (native_files, files);
					JNIEnv.DeleteLocalRef (native_files);
				}
			}
			GC.KeepAlive (files);
			return __ret;
		}

		static Delegate GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler ()
		{
			if (cb_convertFromFilesArrayToName_arrayLjava_lang_String_ == null)
				cb_convertFromFilesArrayToName_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_lang_String_);
			return cb_convertFromFilesArrayToName_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java calls this for the overload that takes a String array. It forwards to the managed
		/// overload of the same name that takes string[].
		/// </summary>
		static IntPtr n_ConvertFromFilesArrayToName_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] files = (string[]) JNIEnv.GetArray (native_files, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.ConvertFromFilesArrayToName (files));
			if (files != null)
				JNIEnv.CopyArray (files, native_files);
			return __ret;
		}
#pragma warning restore 0169
	}
}
