using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenlenor {
	[global::Android.Runtime.Register ("com/fenlenor/FileBrowserView", DoNotGenerateAcw=true)]
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='pathIsSelected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("pathIsSelected", "(Ljava/lang/String;)Z", "GetPathIsSelected_Ljava_lang_String_Handler")]
		public unsafe virtual bool PathIsSelected (string path)
		{
			// The method ID is looked up once and kept in a static field. JNI method IDs stay
			// valid while the class is loaded, so later calls skip the lookup.
			if (id_pathIsSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_pathIsSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pathIsSelected", "(Ljava/lang/String;)Z");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// The argument block is stack-allocated. It is valid only for this call and must
				// not be stored by anything it is passed to.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				bool __ret;
				// When the runtime type is exactly the bound type, a normal virtual JNI call lets
				// Java dispatch to whatever override exists. When the object is a managed
				// subclass, the call is made non-virtually against ThresholdClass. Without that,
				// Java would dispatch back into the managed override, which would call here again
				// and recurse without end.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_pathIsSelected_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pathIsSelected", "(Ljava/lang/String;)Z"), __args);
				// The result is read inside try, so the string reference is freed before the value
				// reaches the caller.
				return __ret;
			} finally {
				// Freeing the local reference in finally keeps it from leaking if the Java method
				// throws. Local references come from a limited per-thread table, so repeated calls
				// from a long-running native frame could otherwise exhaust it.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		/// <summary>
		/// The delegate is created once and cached in a static field. The native registration holds
		/// a pointer to it, so a collected delegate would leave Java calling freed code.
		/// </summary>
		static Delegate GetPathIsWhitelisted_Ljava_lang_String_Handler ()
		{
			if (cb_pathIsWhitelisted_Ljava_lang_String_ == null)
				cb_pathIsWhitelisted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PathIsWhitelisted_Ljava_lang_String_);
			return cb_pathIsWhitelisted_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls into managed code through this entry point when it invokes pathIsWhitelisted
		/// on a Java object whose peer is a managed subclass. The receiver and string handles are
		/// borrowed from the JNI caller, so DoNotTransfer leaves their ownership with Java.
		/// </summary>
		static bool n_PathIsWhitelisted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_absolutePath)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string absolutePath = JNIEnv.GetString (native_absolutePath, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PathIsWhitelisted (absolutePath);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='pathIsWhitelisted' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("pathIsWhitelisted", "(Ljava/lang/String;)Z", "GetPathIsWhitelisted_Ljava_lang_String_Handler")]
		public unsafe virtual bool PathIsWhitelisted (string absolutePath)
		{
			if (id_pathIsWhitelisted_Ljava_lang_String_ == IntPtr.Zero)
				id_pathIsWhitelisted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pathIsWhitelisted", "(Ljava/lang/String;)Z");
			IntPtr native_absolutePath = JNIEnv.NewString (absolutePath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_absolutePath);
				bool __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_pathIsWhitelisted_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pathIsWhitelisted", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_absolutePath);
			}
		}

		static Delegate GetRaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I);
			return cb_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java reaches the managed RaiseFileSystemChangeEvent override through this entry point.
		/// The old and new paths are copied into managed strings, so they stay usable after the JNI
		/// frame ends.
		/// </summary>
		static void n_RaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_oldPath, IntPtr native_newPath, int eventType)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string oldPath = JNIEnv.GetString (native_oldPath, JniHandleOwnership.DoNotTransfer);
			string newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
			__this.RaiseFileSystemChangeEvent (oldPath, newPath, eventType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='raiseFileSystemChangeEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetRaiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_IHandler")]
		public unsafe virtual void RaiseFileSystemChangeEvent (string oldPath, string newPath, int eventType)
		{
			if (id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_oldPath = JNIEnv.NewString (oldPath);
			// Both strings are created before the try. If the second NewString throws, the first
			// local reference is not released by the finally below.
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_oldPath);
				__args [1] = new JValue (native_newPath);
				// eventType passes through unchanged as a Java int. Its meaning is defined on the
				// Java side.
				__args [2] = new JValue (eventType);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldPath);
				// Both local references are freed whatever the outcome, in the same order they
				// were created.
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

		static Delegate GetRefreshFolder_Ljava_lang_String_Handler ()
		{
			if (cb_refreshFolder_Ljava_lang_String_ == null)
				cb_refreshFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RefreshFolder_Ljava_lang_String_);
			return cb_refreshFolder_Ljava_lang_String_;
		}

		/// <summary>
		/// This handles Java calls to refreshFolder, so managed overrides run when Java itself
		/// refreshes a folder. The path handle stays owned by Java.
		/// </summary>
		static void n_RefreshFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.RefreshFolder (path);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='refreshFolder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("refreshFolder", "(Ljava/lang/String;)V", "GetRefreshFolder_Ljava_lang_String_Handler")]
		public unsafe virtual void RefreshFolder (string path)
		{
			if (id_refreshFolder_Ljava_lang_String_ == IntPtr.Zero)
				id_refreshFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "refreshFolder", "(Ljava/lang/String;)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_refreshFolder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refreshFolder", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler ()
		{
			if (cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == null)
				cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_);
			return cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
		}

		static void n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener may be a Java-only object. GetObject then creates a managed wrapper for
			// it, and that wrapper is not the same instance that was added earlier.
			global::Com.Fenlenor.IFileSystemChangeListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFileSystemChangeListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeFileSystemChangeListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileSystemChangeListener']]"
		[global::Android.Runtime.Register ("removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V", "GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler")]
		public unsafe virtual void RemoveFileSystemChangeListener (global::Com.Fenlenor.IFileSystemChangeListener listener)
		{
			if (id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == IntPtr.Zero)
				id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes across as its Java peer. A listener implemented only in managed
			// code must be a Java.Lang.Object so that a peer handle exists.
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V"), __args);
			// KeepAlive stops the collector from finalizing the listener's peer while Java is
			// still using its handle. Without it the last managed use would be before the call,
			// and collection could happen mid-call.
			global::System.GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeNode' and count(parameter)=1 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[global::Android.Runtime.Register ("removeNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "")]
		public unsafe void RemoveNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "removeNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (node);
			// There is no non-virtual branch here, because RemoveNode cannot be overridden in
			// managed code.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			// KeepAlive keeps the node's peer reachable until the Java call returns, since only
			// its raw handle is in the argument array.
			global::System.GC.KeepAlive (node);
		}

		static Delegate GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler ()
		{
			if (cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ == null)
				cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_);
			return cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
		}

		static void n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped the same way as for file-system listeners. Removal relies on
			// the Java side matching its own object, not on managed instance identity.
			global::Com.Fenlenor.IExitListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnSelectedListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeOnSelectedListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ExitListener']]"
		[global::Android.Runtime.Register ("removeOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V", "GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler")]
		public unsafe virtual void RemoveOnSelectedListener (global::Com.Fenlenor.IExitListener listener)
		{
			if (id_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ == IntPtr.Zero)
				id_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ = JNIEnv.GetMethodID (class_ref, "removeOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeOnSelectedListener_Lcom_fenlenor_ExitListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V"), __args);
			global::System.GC.KeepAlive (listener);
		}

		static Delegate GetRenameDialog_Ljava_lang_String_ZHandler ()
		{
			if (cb_renameDialog_Ljava_lang_String_Z == null)
				cb_renameDialog_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RenameDialog_Ljava_lang_String_Z);
			return cb_renameDialog_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a bool. Only the path needs converting from
		/// its handle.
		/// </summary>
		static void n_RenameDialog_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.RenameDialog (path, isFolder);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameDialog' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("renameDialog", "(Ljava/lang/String;Z)V", "GetRenameDialog_Ljava_lang_String_ZHandler")]
		public unsafe virtual void RenameDialog (string path, bool isFolder)
		{
			if (id_renameDialog_Ljava_lang_String_Z == IntPtr.Zero)
				id_renameDialog_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "renameDialog", "(Ljava/lang/String;Z)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (isFolder);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameDialog_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renameDialog", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetRenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_Handler ()
		{
			if (cb_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ == null)
				cb_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_);
			return cb_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_;
		}

		static void n_RenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder, IntPtr native__callback)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped as a managed interface without taking ownership of its
			// handle. GetObject returns the existing managed peer when one is registered.
			global::Com.Fenlenor.IStringCallbackRunnable _callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RenameDialog (path, isFolder, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameDialog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.fenlenor.StringCallbackRunnable']]"
		[global::Android.Runtime.Register ("renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V", "GetRenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_Handler")]
		public unsafe virtual void RenameDialog (string path, bool isFolder, global::Com.Fenlenor.IStringCallbackRunnable callback)
		{
			if (id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ == IntPtr.Zero)
				id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ = JNIEnv.GetMethodID (class_ref, "renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (isFolder);
				// The callback is passed as its Java peer. Java may keep it past this call and
				// invoke it later, once the rename dialog finishes.
				__args [2] = new JValue ((global::Android.Runtime.IJavaObject) callback);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// KeepAlive covers the callback only until the call returns. Keeping it alive for
				// the later invocation depends on the Java side holding a reference.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameNode' and count(parameter)=2 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string displayName)
		{
			if (id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == IntPtr.Zero)
				id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V");
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_displayName);
				// The call is always virtual here, because RenameNode has no managed override
				// path.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayName);
				// The node is kept alive inside finally so its peer outlives the call even when
				// the call throws.
				global::System.GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameNode' and count(parameter)=3 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string name, string displayName)
		{
			if (id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_name);
				__args [2] = new JValue (native_displayName);
				// Name and display name are separate Java strings, passed in the order of the Java
				// signature.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_displayName);
				// The node is kept alive until both string references have been freed and the Java
				// call has finished.
				global::System.GC.KeepAlive (node);
			}
		}

		static Delegate GetSelectPath_Ljava_lang_String_Handler ()
		{
			if (cb_selectPath_Ljava_lang_String_ == null)
				cb_selectPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SelectPath_Ljava_lang_String_);
			return cb_selectPath_Ljava_lang_String_;
		}

		static void n_SelectPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.SelectPath (path);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='selectPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("selectPath", "(Ljava/lang/String;)V", "GetSelectPath_Ljava_lang_String_Handler")]
		public unsafe virtual void SelectPath (string path)
		{
			if (id_selectPath_Ljava_lang_String_ == IntPtr.Zero)
				id_selectPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectPath", "(Ljava/lang/String;)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_selectPath_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectPath", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Selecting a path goes through the same dispatch as the other virtual members, so
				// a managed override of SelectPath still reaches the Java implementation when it
				// calls base.
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetSetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static void n_SetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_node)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The node handle is borrowed. Wrapping it may create a managed peer for a tree node
			// made purely in Java.
			global::Tellh.Com.Recyclertreeview_lib.TreeNode node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetInternalClipboard (path, node);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setInternalClipboard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[global::Android.Runtime.Register ("setInternalClipboard", "(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetSetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public unsafe virtual void SetInternalClipboard (string path, global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "setInternalClipboard", "(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (node);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternalClipboard", "(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// The node is held until the clipboard call returns, because only its handle was
				// placed in the argument block.
				global::System.GC.KeepAlive (node);
			}
		}

		static Delegate GetSetInternalClipboard_Ljava_util_List_Handler ()
		{
			if (cb_setInternalClipboard_Ljava_util_List_ == null)
				cb_setInternalClipboard_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInternalClipboard_Ljava_util_List_);
			return cb_setInternalClipboard_Ljava_util_List_;
		}

		static void n_SetInternalClipboard_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paths)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list without taking ownership. The managed override
			// sees a view over the caller's list, which is valid only during this callback.
			global::System.Collections.Generic.IList<string> paths = global::Android.Runtime.JavaList<string>.FromJniHandle (native_paths, JniHandleOwnership.DoNotTransfer);
			__this.SetInternalClipboard (paths);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setInternalClipboard' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setInternalClipboard", "(Ljava/util/List;)V", "GetSetInternalClipboard_Ljava_util_List_Handler")]
		public unsafe virtual void SetInternalClipboard (global::System.Collections.Generic.IList<string> paths)
		{
			if (id_setInternalClipboard_Ljava_util_List_ == IntPtr.Zero)
				id_setInternalClipboard_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInternalClipboard", "(Ljava/util/List;)V");
			// ToLocalJniHandle builds a Java-side list holding the given strings and returns a
			// local reference to it. That reference is released in finally below.
			IntPtr native_paths = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (paths);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_paths);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setInternalClipboard_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInternalClipboard", "(Ljava/util/List;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paths);
				// KeepAlive holds the managed list until the Java list has been used. If paths is
				// itself a JavaList, its own handle may be the one passed.
				global::System.GC.KeepAlive (paths);
			}
		}

		/// <summary>
		/// This handler is created once and reused. It backs Java calls to setSelectionMode, whose
		/// boolean arrives directly as a bool.
		/// </summary>
		static Delegate GetSetSelectionMode_ZHandler ()
		{
			if (cb_setSelectionMode_Z == null)
				cb_setSelectionMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelectionMode_Z);
			return cb_setSelectionMode_Z;
		}
	}
}
