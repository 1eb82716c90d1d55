using System;
using Android.Runtime;
using Android.Widget;
using Tellh.Com.Recyclertreeview_lib;

namespace Com.Fenlenor
{
    public partial class FileBrowserView : LinearLayout
    {
        /// <summary>
        /// The first two arguments bind this method to the Java moveFile with two String
        /// parameters. The third names the static method that supplies the callback delegate.
        /// </summary>
        [Register ("moveFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void MoveFile (string path, string newPath)
        {
            // The method ID is resolved once against class_ref and kept in a static field for
            // later calls. The name and descriptor must match the Java method exactly, or
            // GetMethodID fails.
            if (id_moveFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_moveFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "moveFile", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_newPath = JNIEnv.NewString (newPath);
            try {
                // The arguments live on the stack. That is enough because the Java call finishes
                // before this method returns.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_path);
                __args [1] = new JValue (native_newPath);
                // The exact-type test picks the dispatch. For a plain FileBrowserView a normal
                // virtual call is enough. For a managed subclass, Java's virtual dispatch would
                // send moveFile back into the subclass override, so a base.MoveFile call from that
                // override would loop forever. The nonvirtual call runs the Java class's own
                // implementation instead.
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_moveFile_Ljava_lang_String_Ljava_lang_String_, __args);
                    return;
                }
                // This method ID is looked up again on every call through ThresholdClass, unlike
                // the cached ID used on the virtual path.
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveFile", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Both strings are released in finally, so the local references are freed on the
                // early return and when the Java call throws. Local references otherwise last
                // until the enclosing native frame returns, so repeated calls from one frame would
                // pile them up.
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_newPath);
            }
        }

        /// <summary>
        /// The delegate is built once and cached. Its type has to fit n_MoveFolder's shape: env,
        /// this, two references, void return. The Register attribute names this method as a string,
        /// so renaming it breaks the binding.
        /// </summary>
        static Delegate GetMoveFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_moveFolder_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_moveFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_MoveFolder_Ljava_lang_String_Ljava_lang_String_));
            return cb_moveFolder_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this through the registered delegate. The JNI arguments belong to the Java
        /// caller's frame, hence DoNotTransfer: the managed wrappers must not delete them.
        /// </summary>
        static void n_MoveFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
        {
            // GetObject finds or creates the managed peer for the Java object the call arrived on.
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            var newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
            __this.MoveFolder (path, newPath);
        }

        [Register ("moveFolder", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMoveFolder_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void MoveFolder (string path, string newPath)
        {
            if (id_moveFolder_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_moveFolder_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "moveFolder", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_newPath = JNIEnv.NewString (newPath);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_path);
                __args [1] = new JValue (native_newPath);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_moveFolder_Ljava_lang_String_Ljava_lang_String_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveFolder", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_newPath);
            }
        }

        static Delegate GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_));
            return cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native_extension)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer);
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
            __this.NewFileDialog (baseDir, extension);
        }

        [Register ("newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void NewFileDialog (string baseDir, string extension)
        {
            if (id_newFileDialog_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_newFileDialog_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Both strings are turned into Java strings before the try, and both are freed in
            // finally whichever call path runs.
            IntPtr native_baseDir = JNIEnv.NewString (baseDir);
            IntPtr native_extension = JNIEnv.NewString (extension);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_baseDir);
                __args [1] = new JValue (native_extension);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_newFileDialog_Ljava_lang_String_Ljava_lang_String_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_baseDir);
                JNIEnv.DeleteLocalRef (native_extension);
            }
        }

        /// <summary>
        /// _JniMarshal_PPLLL_V fits the handler's three reference arguments after env and this.
        /// </summary>
        static Delegate GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler ()
        {
            if (cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == null)
                cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_V (n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_));
            return cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        }

        /// <summary>
        /// The callback reference is borrowed like the strings, and is resolved to its managed peer
        /// before the call is forwarded.
        /// </summary>
        static void n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native_extension, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer);
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
            var callback = global::Java.Lang.Object.GetObject<IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.NewFileDialog (baseDir, extension, callback);
        }

        /// <summary>
        /// This has the same Java name as the two-argument overload. Only the descriptor tells them
        /// apart, so each overload keeps its own cached method ID, handler and delegate field.
        /// </summary>
        [Register ("newFileDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", "GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler")]
        public virtual unsafe void NewFileDialog (string baseDir, string extension, IStringCallbackRunnable callback)
        {
            if (id_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == IntPtr.Zero)
                id_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNIEnv.GetMethodID (class_ref, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V");
            IntPtr native_baseDir = JNIEnv.NewString (baseDir);
            IntPtr native_extension = JNIEnv.NewString (extension);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_baseDir);
                __args [1] = new JValue (native_extension);
                // The cast lets JValue take the callback's JNI handle.
                __args [2] = new JValue ((IJavaObject) callback);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_baseDir);
                JNIEnv.DeleteLocalRef (native_extension);
                // The managed callback stays reachable until the Java call has returned. Only its
                // handle was copied into __args, so without this the collector could treat
                // callback as dead partway through the call.
                GC.KeepAlive (callback);
            }
        }

        static Delegate GetNewFileNode_Ljava_lang_String_Handler ()
        {
            if (cb_newFileNode_Ljava_lang_String_ == null)
                cb_newFileNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_NewFileNode_Ljava_lang_String_));
            return cb_newFileNode_Ljava_lang_String_;
        }

        static IntPtr n_NewFileNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the returned node, owned by the
            // Java caller's frame.
            return JNIEnv.ToLocalJniHandle (__this.NewFileNode (name));
        }

        /// <summary>
        /// The descriptor's return type names the tree library's TreeNode class, so the Java method
        /// must return exactly that type for the lookup to succeed.
        /// </summary>
        [Register ("newFileNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetNewFileNode_Ljava_lang_String_Handler")]
        public virtual unsafe TreeNode NewFileNode (string name)
        {
            if (id_newFileNode_Ljava_lang_String_ == IntPtr.Zero)
                id_newFileNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newFileNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;");
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_name);
                TreeNode __ret;
                // TransferLocalRef hands the returned local reference to the TreeNode wrapper.
                // That is why it is not deleted here, and only native_name is freed in finally.
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallObjectMethod (Handle, id_newFileNode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFileNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        static Delegate GetNewFolderDialog_Ljava_lang_String_Handler ()
        {
            if (cb_newFolderDialog_Ljava_lang_String_ == null)
                cb_newFolderDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_NewFolderDialog_Ljava_lang_String_));
            return cb_newFolderDialog_Ljava_lang_String_;
        }

        static void n_NewFolderDialog_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer);
            __this.NewFolderDialog (baseDir);
        }

        [Register ("newFolderDialog", "(Ljava/lang/String;)V", "GetNewFolderDialog_Ljava_lang_String_Handler")]
        public virtual unsafe void NewFolderDialog (string baseDir)
        {
            if (id_newFolderDialog_Ljava_lang_String_ == IntPtr.Zero)
                id_newFolderDialog_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newFolderDialog", "(Ljava/lang/String;)V");
            IntPtr native_baseDir = JNIEnv.NewString (baseDir);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_baseDir);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_newFolderDialog_Ljava_lang_String_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFolderDialog", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_baseDir);
            }
        }

        static Delegate GetNewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler ()
        {
            if (cb_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == null)
                cb_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_));
            return cb_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        }

        static void n_NewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer);
            var callback = global::Java.Lang.Object.GetObject<IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.NewFolderDialog (baseDir, callback);
        }

        [Register ("newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", "GetNewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler")]
        public virtual unsafe void NewFolderDialog (string baseDir, IStringCallbackRunnable callback)
        {
            if (id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == IntPtr.Zero)
                id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNIEnv.GetMethodID (class_ref, "newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V");
            // Only the string needs freeing. The callback is passed by its existing handle and is
            // kept alive instead.
            IntPtr native_baseDir = JNIEnv.NewString (baseDir);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_baseDir);
                __args [1] = new JValue ((IJavaObject) callback);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_baseDir);
                // callback stays reachable until newFolderDialog has returned on either path.
                GC.KeepAlive (callback);
            }
        }

        static Delegate GetNewFolderNode_Ljava_lang_String_Handler ()
        {
            if (cb_newFolderNode_Ljava_lang_String_ == null)
                cb_newFolderNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_L (n_NewFolderNode_Ljava_lang_String_));
            return cb_newFolderNode_Ljava_lang_String_;
        }

        static IntPtr n_NewFolderNode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.NewFolderNode (name));
        }

        [Register ("newFolderNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;", "GetNewFolderNode_Ljava_lang_String_Handler")]
        public virtual unsafe TreeNode NewFolderNode (string name)
        {
            if (id_newFolderNode_Ljava_lang_String_ == IntPtr.Zero)
                id_newFolderNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newFolderNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;");
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_name);
                TreeNode __ret;
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallObjectMethod (Handle, id_newFolderNode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFolderNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Like the other handlers, the delegate is created on first request and reused afterwards.
        /// </summary>
        static Delegate GetNotifyDataSetChangedHandler ()
        {
            if (cb_notifyDataSetChanged == null)
                cb_notifyDataSetChanged = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_NotifyDataSetChanged));
            return cb_notifyDataSetChanged;
        }

        static void n_NotifyDataSetChanged (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyDataSetChanged ();
        }

        /// <summary>
        /// This takes no arguments, so there is nothing to allocate, release or keep alive around
        /// the call.
        /// </summary>
        [Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
        public virtual void NotifyDataSetChanged ()
        {
            if (id_notifyDataSetChanged == IntPtr.Zero)
                id_notifyDataSetChanged = JNIEnv.GetMethodID (class_ref, "notifyDataSetChanged", "()V");
            // The same dispatch rule as in the methods above applies: a virtual call only for the
            // exact bound type, otherwise the Java class's own implementation.
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_notifyDataSetChanged);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyDataSetChanged", "()V"));
        }

        static Delegate GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        static void n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = global::Java.Lang.Object.GetObject<FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            __this.OnFolderClick (holder, node);
        }

        [Register ("onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void OnFolderClick (FolderViewHolder holder, TreeNode node)
        {
            if (id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
                id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V");
            // No local references are created here, so no try/finally is needed. holder and node
            // go to Java through their existing handles.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue ((IJavaObject) holder);
            __args [1] = new JValue ((IJavaObject) node);
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
            GC.KeepAlive (holder);
            GC.KeepAlive (node);
        }

        static Delegate GetOpenAllFilesInDirRecursevely_Ljava_lang_String_Handler ()
        {
            if (cb_openAllFilesInDirRecursevely_Ljava_lang_String_ == null)
                cb_openAllFilesInDirRecursevely_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_OpenAllFilesInDirRecursevely_Ljava_lang_String_));
            return cb_openAllFilesInDirRecursevely_Ljava_lang_String_;
        }

        static void n_OpenAllFilesInDirRecursevely_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dir)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dir = JNIEnv.GetString (native_dir, JniHandleOwnership.DoNotTransfer);
            __this.OpenAllFilesInDirRecursevely (dir);
        }

        /// <summary>
        /// The string must match the Java method name letter for letter, so it can't be respelled
        /// here alone.
        /// </summary>
        [Register ("openAllFilesInDirRecursevely", "(Ljava/lang/String;)V", "GetOpenAllFilesInDirRecursevely_Ljava_lang_String_Handler")]
        public virtual unsafe void OpenAllFilesInDirRecursevely (string dir)
        {
            if (id_openAllFilesInDirRecursevely_Ljava_lang_String_ == IntPtr.Zero)
                id_openAllFilesInDirRecursevely_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openAllFilesInDirRecursevely", "(Ljava/lang/String;)V");
            IntPtr native_dir = JNIEnv.NewString (dir);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_dir);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_openAllFilesInDirRecursevely_Ljava_lang_String_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openAllFilesInDirRecursevely", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_dir);
            }
        }

        static Delegate GetPasteFromClipboardHandler ()
        {
            if (cb_pasteFromClipboard == null)
                cb_pasteFromClipboard = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_PasteFromClipboard));
            return cb_pasteFromClipboard;
        }

        static void n_PasteFromClipboard (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.PasteFromClipboard ();
        }

        [Register ("pasteFromClipboard", "()V", "GetPasteFromClipboardHandler")]
        public virtual void PasteFromClipboard ()
        {
            if (id_pasteFromClipboard == IntPtr.Zero)
                id_pasteFromClipboard = JNIEnv.GetMethodID (class_ref, "pasteFromClipboard", "()V");
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_pasteFromClipboard);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pasteFromClipboard", "()V"));
        }

        /// <summary>
        /// _JniMarshal_PPL_Z fits a handler that takes one reference and returns a Java boolean, as
        /// n_PathIsSelected does.
        /// </summary>
        static Delegate GetPathIsSelected_Ljava_lang_String_Handler ()
        {
            if (cb_pathIsSelected_Ljava_lang_String_ == null)
                cb_pathIsSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_Z (n_PathIsSelected_Ljava_lang_String_));
            return cb_pathIsSelected_Ljava_lang_String_;
        }

        /// <summary>
        /// The managed bool goes straight back to Java as the boolean result of pathIsSelected.
        /// </summary>
        static bool n_PathIsSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            return __this.PathIsSelected (path);
        }
    }
}
