using System;
using Android.Runtime;
using Android.Widget;

namespace Com.Fenlenor {
    public partial class FileBrowserView {
		/// <summary>
		/// Binds Java convertFromFilesArrayToName, which takes and returns String arrays.
		/// </summary>
		[Register ("convertFromFilesArrayToName", "([Ljava/lang/String;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[] ConvertFromFilesArrayToName(string[] files) {
			const string __id = "convertFromFilesArrayToName";
			const string __sig = "([Ljava/lang/String;)[Ljava/lang/String;";
			// The method ID is looked up once and cached in the static field; later calls reuse
			// it. The nonvirtual branch looks its ID up again on every call.
			if (id_convertFromFilesArrayToName_arrayLjava_lang_String_ == IntPtr.Zero)
				id_convertFromFilesArrayToName_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			// Java receives a copy of the managed array, so changes made by the Java side are
			// copied back into files in the finally block below.
			IntPtr native_files = JNIEnv.NewArray (files);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);
				IntPtr __result;
				// When the runtime type is exactly the bound Java peer type, a plain virtual call
				// is used; for a managed subclass, the nonvirtual call reaches the Java
				// implementation directly and does not dispatch back into the managed override,
				// which would recurse.
				if (GetType () == ThresholdType)
					__result = JNIEnv.CallObjectMethod (Handle, id_convertFromFilesArrayToName_arrayLjava_lang_String_, __args);
				else
					__result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
				// TransferLocalRef hands the returned local reference to GetArray, which converts
				// it to a string array and frees it; no separate DeleteLocalRef is needed.
				__ret = (string[]) JNIEnv.GetArray (__result, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// A null files array gives a zero handle, so there is nothing to copy back or
				// delete; non-null arrays have their Java copy freed here even if the call throws.
				if (files != null) {
					JNIEnv.CopyArray (native_files, files);
					JNIEnv.DeleteLocalRef (native_files);
				}
			}
			// Keeps files reachable until after the call and the copy-back, so the collector
			// cannot reclaim it while Java still works on its contents.
			GC.KeepAlive (files);
			return __ret;
		}

		/// <summary>
		/// Creates the delegate Java uses to call a managed override of copyFile once, caches it,
		/// and returns the cached one on later calls.
		/// </summary>
		static Delegate GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler () {
			if (cb_copyFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CopyFile_Ljava_lang_String_Ljava_lang_String_));
			return cb_copyFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for copyFile. The handles are borrowed from the Java frame
		/// (DoNotTransfer), so they are read but not freed here.
		/// </summary>
		static void n_CopyFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromPath = JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
			var toPath = JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override of CopyFile runs when Java
			// calls copyFile.
			__this.CopyFile (fromPath, toPath);
		}

		/// <summary>
		/// Binds Java copyFile(String, String) with no return value.
		/// </summary>
		[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CopyFile(string fromPath, string toPath) {
			const string __id = "copyFile";
			const string __sig = "(Ljava/lang/String;Ljava/lang/String;)V";
			if (id_copyFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			// Both strings become Java local references that must be freed; a null string gives a
			// zero handle.
			IntPtr native_fromPath = JNIEnv.NewString (fromPath);
			IntPtr native_toPath = JNIEnv.NewString (toPath);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fromPath);
				__args [1] = new JValue (native_toPath);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_copyFile_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				// Freed in finally so the local references do not pile up if the Java call throws.
				JNIEnv.DeleteLocalRef (native_fromPath);
				JNIEnv.DeleteLocalRef (native_toPath);
			}
		}

		/// <summary>
		/// Same caching pattern as the copyFile handler, for copyFolder.
		/// </summary>
		static Delegate GetCopyFolder_Ljava_lang_String_Ljava_lang_String_Handler () {
			if (cb_copyFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_copyFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CopyFolder_Ljava_lang_String_Ljava_lang_String_));
			return cb_copyFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for copyFolder; arguments are borrowed references and are not
		/// freed.
		/// </summary>
		static void n_CopyFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromPath = JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
			var toPath = JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
			__this.CopyFolder (fromPath, toPath);
		}

		/// <summary>
		/// Binds Java copyFolder(String, String); marshalling matches CopyFile.
		/// </summary>
		[Register ("copyFolder", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCopyFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CopyFolder(string fromPath, string toPath) {
			const string __id = "copyFolder";
			const string __sig = "(Ljava/lang/String;Ljava/lang/String;)V";
			if (id_copyFolder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFolder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_fromPath = JNIEnv.NewString (fromPath);
			IntPtr native_toPath = JNIEnv.NewString (toPath);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_fromPath);
				__args [1] = new JValue (native_toPath);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_copyFolder_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				// Both local references are released whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_fromPath);
				JNIEnv.DeleteLocalRef (native_toPath);
			}
		}

		/// <summary>
		/// Caches the delegate for createDirectoryMenu, which returns an object handle to Java.
		/// </summary>
		static Delegate GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler () {
			if (cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
			return cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// The returned PopupMenu is turned into a new local reference, which Java then owns as the
		/// native return value.
		/// </summary>
		static IntPtr n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var holder = Java.Lang.Object.GetObject<Com.Fenlenor.FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDirectoryMenu (holder, node));
		}

		/// <summary>
		/// Binds Java createDirectoryMenu, which builds a PopupMenu for a folder row in the tree.
		/// </summary>
		[Register ("createDirectoryMenu", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", "GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe PopupMenu CreateDirectoryMenu(Com.Fenlenor.FolderViewHolder holder, Tellh.Com.Recyclertreeview_lib.TreeNode node) {
			const string __id = "createDirectoryMenu";
			const string __sig = "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;";
			if (id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			// The holder and node arguments are existing Java objects passed by handle, so no
			// local references are created and none are freed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((IJavaObject) holder);
			__args [1] = new JValue ((IJavaObject) node);
			IntPtr __result;
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallObjectMethod (Handle, id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				__result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			// Takes ownership of the returned local reference while wrapping it; a null result
			// gives a null PopupMenu.
			var __ret = Java.Lang.Object.GetObject<PopupMenu> (__result, JniHandleOwnership.TransferLocalRef);
			// Keeps holder and node alive until the Java call has returned, so their Java peers
			// stay valid while it runs.
			GC.KeepAlive (holder);
			GC.KeepAlive (node);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for createFile, which returns a boolean to Java.
		/// </summary>
		static Delegate GetCreateFile_Ljava_lang_String_Handler () {
			if (cb_createFile_Ljava_lang_String_ == null)
				cb_createFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CreateFile_Ljava_lang_String_));
			return cb_createFile_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for createFile; the bool result goes straight back to Java.
		/// </summary>
		static bool n_CreateFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return __this.CreateFile (path);
		}

		/// <summary>
		/// Binds Java createFile(String) returning boolean.
		/// </summary>
		[Register ("createFile", "(Ljava/lang/String;)Z", "GetCreateFile_Ljava_lang_String_Handler")]
		public virtual unsafe bool CreateFile(string path) {
			const string __id = "createFile";
			const string __sig = "(Ljava/lang/String;)Z";
			if (id_createFile_Ljava_lang_String_ == IntPtr.Zero)
				id_createFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				// The return inside try still runs the finally, so the path reference is freed on
				// both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_createFile_Ljava_lang_String_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Same caching pattern as the directory menu handler, for file rows.
		/// </summary>
		static Delegate GetCreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler () {
			if (cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
			return cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Entry point from Java for createFileMenu; the result is handed back as a new local
		/// reference.
		/// </summary>
		static IntPtr n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var holder = Java.Lang.Object.GetObject<Com.Fenlenor.FileViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFileMenu (holder, node));
		}

		/// <summary>
		/// Binds Java createFileMenu, the file-row counterpart of CreateDirectoryMenu with the same
		/// ownership rules.
		/// </summary>
		[Register ("createFileMenu", "(Lcom/fenlenor/FileViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", "GetCreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe PopupMenu CreateFileMenu(Com.Fenlenor.FileViewHolder holder, Tellh.Com.Recyclertreeview_lib.TreeNode node) {
			const string __id = "createFileMenu";
			const string __sig = "(Lcom/fenlenor/FileViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;";
			if (id_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((IJavaObject) holder);
			__args [1] = new JValue ((IJavaObject) node);
			IntPtr __result;
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallObjectMethod (Handle, id_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				__result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			// The returned local reference is owned and freed by the wrapper.
			var __ret = Java.Lang.Object.GetObject<PopupMenu> (__result, JniHandleOwnership.TransferLocalRef);
			// Keeps both arguments alive until the Java call has returned.
			GC.KeepAlive (holder);
			GC.KeepAlive (node);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for createFolder.
		/// </summary>
		static Delegate GetCreateFolder_Ljava_lang_String_Handler () {
			if (cb_createFolder_Ljava_lang_String_ == null)
				cb_createFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CreateFolder_Ljava_lang_String_));
			return cb_createFolder_Ljava_lang_String_;
		}

		static bool n_CreateFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return __this.CreateFolder (path);
		}

		/// <summary>
		/// Binds Java createFolder(String) returning boolean; marshalling matches CreateFile.
		/// </summary>
		[Register ("createFolder", "(Ljava/lang/String;)Z", "GetCreateFolder_Ljava_lang_String_Handler")]
		public virtual unsafe bool CreateFolder(string path) {
			const string __id = "createFolder";
			const string __sig = "(Ljava/lang/String;)Z";
			if (id_createFolder_Ljava_lang_String_ == IntPtr.Zero)
				id_createFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_createFolder_Ljava_lang_String_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-argument deleteDialog overload; the three-argument
		/// overload uses its own cached delegate.
		/// </summary>
		static Delegate GetDeleteDialog_Ljava_lang_String_ZHandler () {
			if (cb_deleteDialog_Ljava_lang_String_Z == null)
				cb_deleteDialog_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_DeleteDialog_Ljava_lang_String_Z));
			return cb_deleteDialog_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so only the path needs converting.
		/// </summary>
		static void n_DeleteDialog_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDialog (path, isFolder);
		}

		/// <summary>
		/// Binds Java deleteDialog(String, boolean) without a callback.
		/// </summary>
		[Register ("deleteDialog", "(Ljava/lang/String;Z)V", "GetDeleteDialog_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DeleteDialog(string path, bool isFolder) {
			const string __id = "deleteDialog";
			const string __sig = "(Ljava/lang/String;Z)V";
			if (id_deleteDialog_Ljava_lang_String_Z == IntPtr.Zero)
				id_deleteDialog_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_path);
				// The boolean is passed by value and needs no cleanup.
				__args [1] = new JValue (isFolder);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteDialog_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Caches the delegate for the deleteDialog overload that takes a Runnable.
		/// </summary>
		static Delegate GetDeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_Handler () {
			if (cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ == null)
				cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_V (n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_));
			return cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_;
		}

		static void n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder, IntPtr native__callback) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Runnable as IRunnable without taking ownership of its handle.
			var callback = Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDialog (path, isFolder, callback);
		}

		/// <summary>
		/// Binds Java deleteDialog(String, boolean, Runnable); callback is passed by its existing
		/// handle.
		/// </summary>
		[Register ("deleteDialog", "(Ljava/lang/String;ZLjava/lang/Runnable;)V", "GetDeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_Handler")]
		public virtual unsafe void DeleteDialog(string path, bool isFolder, Java.Lang.IRunnable callback) {
			const string __id = "deleteDialog";
			const string __sig = "(Ljava/lang/String;ZLjava/lang/Runnable;)V";
			if (id_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ == IntPtr.Zero)
				id_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (isFolder);
				__args [2] = new JValue ((IJavaObject) callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Keeps callback alive until the Java call returns. Java holds it only through its
				// own references after that point.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Caches the delegate for deleteFile.
		/// </summary>
		static Delegate GetDeleteFile_Ljava_lang_String_Handler () {
			if (cb_deleteFile_Ljava_lang_String_ == null)
				cb_deleteFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteFile_Ljava_lang_String_));
			return cb_deleteFile_Ljava_lang_String_;
		}

		static void n_DeleteFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFile (path);
		}

		/// <summary>
		/// Binds Java deleteFile(String).
		/// </summary>
		[Register ("deleteFile", "(Ljava/lang/String;)V", "GetDeleteFile_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteFile(string path) {
			const string __id = "deleteFile";
			const string __sig = "(Ljava/lang/String;)V";
			if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteFile_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Caches the delegate for deleteFolder.
		/// </summary>
		static Delegate GetDeleteFolder_Ljava_lang_String_Handler () {
			if (cb_deleteFolder_Ljava_lang_String_ == null)
				cb_deleteFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteFolder_Ljava_lang_String_));
			return cb_deleteFolder_Ljava_lang_String_;
		}

		static void n_DeleteFolder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.DeleteFolder (path);
		}

		/// <summary>
		/// Binds Java deleteFolder(String).
		/// </summary>
		[Register ("deleteFolder", "(Ljava/lang/String;)V", "GetDeleteFolder_Ljava_lang_String_Handler")]
		public virtual unsafe void DeleteFolder(string path) {
			const string __id = "deleteFolder";
			const string __sig = "(Ljava/lang/String;)V";
			if (id_deleteFolder_Ljava_lang_String_ == IntPtr.Zero)
				id_deleteFolder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteFolder_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Caches the delegate for dpToPixels.
		/// </summary>
		static Delegate GetDpToPixels_FHandler () {
			if (cb_dpToPixels_F == null)
				cb_dpToPixels_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_F (n_DpToPixels_F));
			return cb_dpToPixels_F;
		}

		/// <summary>
		/// The float is passed by value in both directions, so no references are involved.
		/// </summary>
		static float n_DpToPixels_F (IntPtr jnienv, IntPtr native__this, float sp) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DpToPixels (sp);
		}

		/// <summary>
		/// Binds Java dpToPixels(float) returning float. The parameter is named sp, as in the Java
		/// signature.
		/// </summary>
		[Register ("dpToPixels", "(F)F", "GetDpToPixels_FHandler")]
		public virtual unsafe float DpToPixels(float sp) {
			const string __id = "dpToPixels";
			const string __sig = "(F)F";
			if (id_dpToPixels_F == IntPtr.Zero)
				id_dpToPixels_F = JNIEnv.GetMethodID (class_ref, __id, __sig);
			// With no references created, this method has no try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sp);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_dpToPixels_F, __args);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
		}

		/// <summary>
		/// Caches the delegate for exit(int).
		/// </summary>
		static Delegate GetExit_IHandler () {
			if (cb_exit_I == null)
				cb_exit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_Exit_I));
			return cb_exit_I;
		}

		/// <summary>
		/// Entry point from Java for exit; the int result code is passed through unchanged to the
		/// managed Exit.
		/// </summary>
		static void n_Exit_I (IntPtr jnienv, IntPtr native__this, int result) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Exit (result);
		}
	}
}
