using Android.Runtime;
using Android.Views;
using Android.Widget;

using System;
using System.Collections.Generic;

namespace Com.Fenlenor
{
	public partial class FileBrowserView : LinearLayout
	{
		[Register ("exit", "(I)V", "GetExit_IHandler")]
		public virtual unsafe void Exit(int result)
		{
			// The method ID is looked up once and cached in a static. The nonvirtual branch looks
			// up its ID on every call instead.
			if (id_exit_I == IntPtr.Zero)
				id_exit_I = JNIEnv.GetMethodID (class_ref, "exit", "(I)V");
			// The argument block lives on the stack, so nothing is allocated on the managed heap.
			// It is valid only until this method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);

			// Exact binding type: dispatch virtually so any Java subclass override runs. Managed
			// subclass: call the Java base nonvirtually, or the call would land back in the .NET
			// override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_exit_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exit", "(I)V"), __args);
		}

		/// <summary>
		/// Java calls this when it binds the native expandNode to managed code. The delegate is
		/// created once and cached so it stays alive for as long as Java may call it.
		/// </summary>
		static Delegate GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Java owns the incoming references, so they are wrapped with DoNotTransfer and are
		/// neither released nor adopted here.
		/// </summary>
		static void n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.ExpandNode (node);
		}

		[Register ("expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void ExpandNode(Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (node);

			// Same dispatch rule as Exit. This branch returns before the KeepAlive below, so only
			// the nonvirtual path pins node.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			// Keeps the managed node alive until Java has finished with the handle taken from it.
			GC.KeepAlive (node);
		}

		static Delegate GetExtensionsIsWhitelisted_Ljava_lang_String_Handler ()
		{
			if (cb_extensionsIsWhitelisted_Ljava_lang_String_ == null)
				cb_extensionsIsWhitelisted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ExtensionsIsWhitelisted_Ljava_lang_String_);
			return cb_extensionsIsWhitelisted_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed copy. The JNI reference still belongs to the
		/// caller.
		/// </summary>
		static bool n_ExtensionsIsWhitelisted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			return __this.ExtensionsIsWhitelisted (extension);
		}

		[Register ("extensionsIsWhitelisted", "(Ljava/lang/String;)Z", "GetExtensionsIsWhitelisted_Ljava_lang_String_Handler")]
		public virtual unsafe bool ExtensionsIsWhitelisted(string extension)
		{
			if (id_extensionsIsWhitelisted_Ljava_lang_String_ == IntPtr.Zero)
				id_extensionsIsWhitelisted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extensionsIsWhitelisted", "(Ljava/lang/String;)Z");
			// This local reference must be freed on every path, including when the Java call
			// throws, so it is released in finally.
			IntPtr native_extension = JNIEnv.NewString (extension);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_extension);

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_extensionsIsWhitelisted_Ljava_lang_String_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extensionsIsWhitelisted", "(Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		static Delegate GetFilter_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_filter_Ljava_lang_CharSequence_ == null)
				cb_filter_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Filter_Ljava_lang_CharSequence_);
			return cb_filter_Ljava_lang_CharSequence_;
		}

		static void n_Filter_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Filter (text);
		}

		[Register ("filter", "(Ljava/lang/CharSequence;)V", "GetFilter_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void Filter(Java.Lang.ICharSequence text)
		{
			if (id_filter_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_filter_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "filter", "(Ljava/lang/CharSequence;)V");
			// The text becomes a fresh local reference that this method owns. Finally deletes it,
			// and KeepAlive holds the managed text until the Java call has used it.
			IntPtr native_text = CharSequence.ToLocalJniHandle (text);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_filter_Ljava_lang_CharSequence_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filter", "(Ljava/lang/CharSequence;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				GC.KeepAlive (text);
			}
		}

		/// <summary>
		/// Convenience overload: the managed string is wrapped in a temporary Java.Lang.String that
		/// is disposed once the call returns. A null text is passed through as a null CharSequence.
		/// </summary>
		public void Filter(string text)
		{
			Java.Lang.String javaString = (text == null ? null : new Java.Lang.String (text));
			this.Filter ((Java.Lang.ICharSequence) javaString);
			// Dispose is skipped if Filter throws, and the wrapper is then left to the finalizer.
			if (javaString != null) javaString.Dispose ();
		}

		static Delegate GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// outFiles wraps the caller's Java ArrayList without copying it, so entries a managed
		/// override adds land in the list Java passed in.
		/// </summary>
		static void n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directoryName, IntPtr native_outFiles)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var directoryName = JNIEnv.GetString (native_directoryName, JniHandleOwnership.DoNotTransfer);
			var outFiles = JavaList<string>.FromJniHandle (native_outFiles, JniHandleOwnership.DoNotTransfer);
			__this.GetAllFilesInDirectory (directoryName, outFiles);
		}

		[Register ("getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void GetAllFilesInDirectory(string directoryName, System.Collections.Generic.IList<string> outFiles)
		{
			if (id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_directoryName = JNIEnv.NewString (directoryName);
			// The managed list is turned into a Java list handle for the call. Finally releases
			// that handle and keeps outFiles alive until the call is done.
			IntPtr native_outFiles = JavaList<string>.ToLocalJniHandle (outFiles);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_directoryName);
				__args [1] = new JValue (native_outFiles);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_directoryName);
				JNIEnv.DeleteLocalRef (native_outFiles);
				GC.KeepAlive (outFiles);
			}
		}

		static Delegate GetGetFilesOnly_Ljava_lang_String_Handler ()
		{
			if (cb_getFilesOnly_Ljava_lang_String_ == null)
				cb_getFilesOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFilesOnly_Ljava_lang_String_);
			return cb_getFilesOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// The managed result becomes a new Java array, and its local reference is handed back to
		/// Java as the return value.
		/// </summary>
		static IntPtr n_GetFilesOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFilesOnly (path));
		}

		[Register ("getFilesOnly", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFilesOnly_Ljava_lang_String_Handler")]
		public virtual unsafe string[] GetFilesOnly(string path)
		{
			if (id_getFilesOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_getFilesOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFilesOnly", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);

				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (Handle, id_getFilesOnly_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFilesOnly", "(Ljava/lang/String;)[Ljava/lang/String;"), __args);
				// TransferLocalRef: the returned array reference is consumed and released while
				// its elements are copied into a managed string[].
				return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetGetFoldersOnly_Ljava_lang_String_Handler ()
		{
			if (cb_getFoldersOnly_Ljava_lang_String_ == null)
				cb_getFoldersOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFoldersOnly_Ljava_lang_String_);
			return cb_getFoldersOnly_Ljava_lang_String_;
		}

		static IntPtr n_GetFoldersOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetFoldersOnly (path));
		}

		[Register ("getFoldersOnly", "(Ljava/lang/String;)[Ljava/lang/String;", "GetGetFoldersOnly_Ljava_lang_String_Handler")]
		public virtual unsafe string[] GetFoldersOnly(string path)
		{
			if (id_getFoldersOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_getFoldersOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFoldersOnly", "(Ljava/lang/String;)[Ljava/lang/String;");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);

				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (Handle, id_getFoldersOnly_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFoldersOnly", "(Ljava/lang/String;)[Ljava/lang/String;"), __args);
				// Same ownership as GetFilesOnly. The Java reference is released once the managed
				// array is built.
				return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetGetNode_Ljava_lang_String_Handler ()
		{
			if (cb_getNode_Ljava_lang_String_ == null)
				cb_getNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNode_Ljava_lang_String_);
			return cb_getNode_Ljava_lang_String_;
		}

		static IntPtr n_GetNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The managed node is handed to Java as a new local reference that Java now owns.
			return JNIEnv.ToLocalJniHandle (__this.GetNode (path));
		}

		[Register ("getNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetGetNode_Ljava_lang_String_Handler")]
		public virtual unsafe Tellh.Com.Recyclertreeview_lib.TreeNode GetNode(string path)
		{
			if (id_getNode_Ljava_lang_String_ == IntPtr.Zero)
				id_getNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);

				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (Handle, id_getNode_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;"), __args);
				// TransferLocalRef hands ownership of the returned reference to the managed
				// wrapper, so it is not deleted here.
				return Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		static Delegate GetGetSelectedFilesHandler ()
		{
			if (cb_getSelectedFiles == null)
				cb_getSelectedFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedFiles);
			return cb_getSelectedFiles;
		}

		/// <summary>
		/// No arguments beyond this: the Java array is built from whatever string[] the managed
		/// override returns.
		/// </summary>
		static IntPtr n_GetSelectedFiles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectedFiles ());
		}

		[Register ("getSelectedFiles", "()[Ljava/lang/String;", "GetGetSelectedFilesHandler")]
		public virtual string[] GetSelectedFiles()
		{
			// The cached ID is reused for every instance of this class. Only subclasses resolve it
			// against ThresholdClass.
			if (id_getSelectedFiles == IntPtr.Zero)
				id_getSelectedFiles = JNIEnv.GetMethodID (class_ref, "getSelectedFiles", "()[Ljava/lang/String;");

			IntPtr __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (Handle, id_getSelectedFiles);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedFiles", "()[Ljava/lang/String;"));
			// The selection is copied out of Java into a managed array, so later changes in Java
			// do not show up in it.
			return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate GetGoToPath_Ljava_lang_String_Handler ()
		{
			if (cb_goToPath_Ljava_lang_String_ == null)
				cb_goToPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GoToPath_Ljava_lang_String_);
			return cb_goToPath_Ljava_lang_String_;
		}

		/// <summary>
		/// The native argument is named goTodirPath and is read as a plain managed string.
		/// </summary>
		static void n_GoToPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goTodirPath)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var goTodirPath = JNIEnv.GetString (native_goTodirPath, JniHandleOwnership.DoNotTransfer);
			__this.GoToPath (goTodirPath);
		}

		[Register ("goToPath", "(Ljava/lang/String;)V", "GetGoToPath_Ljava_lang_String_Handler")]
		public virtual unsafe void GoToPath(string goTodirPath)
		{
			if (id_goToPath_Ljava_lang_String_ == IntPtr.Zero)
				id_goToPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "goToPath", "(Ljava/lang/String;)V");
			IntPtr native_goTodirPath = JNIEnv.NewString (goTodirPath);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_goTodirPath);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_goToPath_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToPath", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_goTodirPath);
			}
		}

		/// <summary>
		/// Parameterless callbacks use the _JniMarshal_PP_V signature: only the env and this
		/// pointers.
		/// </summary>
		static Delegate GetHideClipboardHandler ()
		{
			if (cb_hideClipboard == null)
				cb_hideClipboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideClipboard);
			return cb_hideClipboard;
		}

		static void n_HideClipboard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideClipboard ();
		}

		/// <summary>
		/// Same dispatch. It takes no arguments, so no stack block or reference cleanup is needed.
		/// </summary>
		[Register ("hideClipboard", "()V", "GetHideClipboardHandler")]
		public virtual void HideClipboard()
		{
			if (id_hideClipboard == IntPtr.Zero)
				id_hideClipboard = JNIEnv.GetMethodID (class_ref, "hideClipboard", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hideClipboard);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideClipboard", "()V"));
		}

		static Delegate GetHideKeyboard_Landroid_view_View_Handler ()
		{
			if (cb_hideKeyboard_Landroid_view_View_ == null)
				cb_hideKeyboard_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideKeyboard_Landroid_view_View_);
			return cb_hideKeyboard_Landroid_view_View_;
		}

		/// <summary>
		/// The view is looked up or wrapped from its Java handle without taking ownership of it.
		/// </summary>
		static void n_HideKeyboard_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.HideKeyboard (view);
		}

		[Register ("hideKeyboard", "(Landroid/view/View;)V", "GetHideKeyboard_Landroid_view_View_Handler")]
		public virtual unsafe void HideKeyboard(Android.Views.View view)
		{
			if (id_hideKeyboard_Landroid_view_View_ == IntPtr.Zero)
				id_hideKeyboard_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "hideKeyboard", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);

			// Returns early on the exact-type path, so the KeepAlive below runs only for
			// subclasses.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_hideKeyboard_Landroid_view_View_, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideKeyboard", "(Landroid/view/View;)V"), __args);
			GC.KeepAlive (view);
		}

		static Delegate GetHideProgressDialogHandler ()
		{
			if (cb_hideProgressDialog == null)
				cb_hideProgressDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideProgressDialog);
			return cb_hideProgressDialog;
		}

		static void n_HideProgressDialog (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideProgressDialog ();
		}

		/// <summary>
		/// Same virtual or nonvirtual dispatch as the other members, here with no arguments.
		/// </summary>
		[Register ("hideProgressDialog", "()V", "GetHideProgressDialogHandler")]
		public virtual void HideProgressDialog()
		{
			if (id_hideProgressDialog == IntPtr.Zero)
				id_hideProgressDialog = JNIEnv.GetMethodID (class_ref, "hideProgressDialog", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_hideProgressDialog);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideProgressDialog", "()V"));
		}

		static Delegate GetLast_arrayLjava_lang_String_Handler ()
		{
			if (cb_last_arrayLjava_lang_String_ == null)
				cb_last_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Last_arrayLjava_lang_String_);
			return cb_last_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java arrays are mutable, so after the managed Last runs, its array contents are copied
		/// back into the Java array. A null array is skipped because no copy can be made.
		/// </summary>
		static IntPtr n_Last_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_split)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var split = (string[]) JNIEnv.GetArray (native_split, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The result string is created before copying back. This order lets Last read and
			// change split freely first.
			IntPtr __ret = JNIEnv.NewString (__this.Last (split));
			if (split != null)
				JNIEnv.CopyArray (split, native_split);
			return __ret;
		}

		[Register ("last", "([Ljava/lang/String;)Ljava/lang/String;", "GetLast_arrayLjava_lang_String_Handler")]
		public virtual unsafe string Last(string[] split)
		{
			if (id_last_arrayLjava_lang_String_ == IntPtr.Zero)
				id_last_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "last", "([Ljava/lang/String;)Ljava/lang/String;");
			// A Java copy of split is made, and it is copied back into split in finally. Any
			// element Java changes is then visible to the caller.
			IntPtr native_split = JNIEnv.NewArray (split);
			string __result;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_split);

				IntPtr __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallObjectMethod (Handle, id_last_arrayLjava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "last", "([Ljava/lang/String;)Ljava/lang/String;"), __args);
				// The returned string reference is consumed and released as it is read.
				__result = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				// With a null split no Java array was made, so there is nothing to copy back or
				// delete.
				if (split != null) {
					JNIEnv.CopyArray (native_split, split);
					JNIEnv.DeleteLocalRef (native_split);
				}
			}
			// Holds split alive until the copy-back has finished.
			GC.KeepAlive (split);
			return __result;
		}

		static Delegate GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_moveFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_moveFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MoveFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_moveFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both paths are passed as managed strings, and the Java references stay with the caller.
		/// </summary>
		static void n_MoveFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
			__this.MoveFile (path, newPath);
		}
	}
}
