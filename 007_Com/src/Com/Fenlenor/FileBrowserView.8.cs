using System;
using System.Text;
using Android.Runtime;
using Android.Views;

namespace Com.Fenlenor
{
    public partial class FileBrowserView
    {
        public event global::System.EventHandler<global::Com.Fenlenor.FileSystemChangeEventArgs> FileSystemChange
        {
            add
            {
                // Reuses one implementor, tracked weakly in
                // weak_implementor_AddFileSystemChangeListener. The first handler creates it and
                // registers it with AddFileSystemChangeListener; later handlers are only chained
                // onto its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenlenor.IFileSystemChangeListener, global::Com.Fenlenor.IFileSystemChangeListenerImplementor>(
                        ref weak_implementor_AddFileSystemChangeListener,
                        __CreateIFileSystemChangeListenerImplementor,
                        AddFileSystemChangeListener,
                        (__h) => __h.Handler += value
                );
            }
            remove
            {
                // After the handler is removed, the implementor is unregistered through
                // RemoveFileSystemChangeListener, but only once __IsEmpty reports that it has no
                // handlers left. Other subscribers keep receiving events until then.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenlenor.IFileSystemChangeListener, global::Com.Fenlenor.IFileSystemChangeListenerImplementor>(
                        ref weak_implementor_AddFileSystemChangeListener,
                        global::Com.Fenlenor.IFileSystemChangeListenerImplementor.__IsEmpty,
                        __v => RemoveFileSystemChangeListener(__v),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// A new implementor is tied to this view and is created only when the first handler
        /// subscribes.
        /// </summary>
        private global::Com.Fenlenor.IFileSystemChangeListenerImplementor __CreateIFileSystemChangeListenerImplementor()
        {
            return new global::Com.Fenlenor.IFileSystemChangeListenerImplementor(this);
        }

        public event System.EventHandler<global::Com.Fenlenor.ExitEventArgs> SelectedEvent
        {
            add
            {
                // Uses the same single-implementor pattern as FileSystemChange, this time with the
                // IExitListener interface registered through AddOnSelectedListener.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenlenor.IExitListener, global::Com.Fenlenor.IExitListenerImplementor>(
                        ref weak_implementor_AddOnSelectedListener,
                        __CreateIExitListenerImplementor,
                        AddOnSelectedListener,
                        (__h) => __h.Handler += value
                );
            }
            remove
            {
                // The listener is unregistered from Java only after the last SelectedEvent handler
                // is removed.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenlenor.IExitListener, global::Com.Fenlenor.IExitListenerImplementor>(
                        ref weak_implementor_AddOnSelectedListener,
                        global::Com.Fenlenor.IExitListenerImplementor.__IsEmpty,
                        __v => RemoveOnSelectedListener(__v),
                        (__h) => __h.Handler -= value);
            }
        }

        private global::Com.Fenlenor.IExitListenerImplementor __CreateIExitListenerImplementor()
        {
            return new global::Com.Fenlenor.IExitListenerImplementor(this);
        }

        [global::Android.Runtime.Register("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnAdditionalMenuItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener
        {

            IntPtr class_ref;
            static Delegate cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;
            IntPtr id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;

            public static new global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener>(handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException before the base constructor wraps a handle whose Java
            /// object does not implement OnAdditionalMenuItemClickListener. This stops a mismatched
            /// object from reaching later interface calls.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.fenlenor.FileBrowserView.OnAdditionalMenuItemClickListener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Releases the global class reference taken in the constructor. It is zeroed
                // afterwards so a second Dispose does not delete it twice.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }
            /// <summary>
            /// The Java class of the wrapped instance, held as a global reference so it outlives
            /// the current JNI frame. The non-virtual call path depends on it.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(IOnAdditionalMenuItemClickListenerInvoker); }
            }

            public IOnAdditionalMenuItemClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                // A local class reference is only valid during the current native frame. It is
                // promoted to a global reference so that ThresholdClass can use it later, and the
                // local one is released at once so it does not count against the local reference
                // table.
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

#pragma warning disable 0169

            /// <summary>
            /// Creates the marshalling delegate once and caches it in a static field. The cached
            /// delegate keeps it from being collected while Java still holds the native function
            /// pointer built from it.
            /// </summary>
            static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
            {
                if (cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                    cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_OnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_);
                return cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;
            }

            /// <summary>
            /// Java calls this entry point when the menu listener fires. All three references are
            /// borrowed (DoNotTransfer) because Java still owns them. The bool result is passed
            /// back unchanged to Java.
            /// </summary>
            static bool n_OnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Android.Views.IMenuItem p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem>(native_p0, JniHandleOwnership.DoNotTransfer);
                global::Tellh.Com.Recyclertreeview_lib.TreeNode p1 = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode>(native_p1, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.OnMenuItemClick(p0, p1);
                return __ret;
            }
#pragma warning restore 0169

        }


#pragma warning disable 0169
        /// <summary>
        /// Java calls this entry point when setSelectionMode is overridden in managed code. The
        /// borrowed handle is mapped to the existing managed peer.
        /// </summary>
        static void n_SetSelectionMode_Z(IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetSelectionMode(enabled);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setSelectionMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register("setSelectionMode", "(Z)V", "GetSetSelectionMode_ZHandler")]
        public virtual unsafe void SetSelectionMode(bool enabled)
        {
            // The method ID is looked up on the first call and cached, because GetMethodID is a
            // string lookup by name and JNI signature. If the signature is edited, the lookup
            // fails at run time rather than at build time.
            if (id_setSelectionMode_Z == IntPtr.Zero)
                id_setSelectionMode_Z = JNIEnv.GetMethodID(class_ref, "setSelectionMode", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(enabled);
            // Runs an exact-type instance through a virtual JNI call. A managed subclass instead
            // reaches the Java base implementation non-virtually; a virtual call there would
            // dispatch back into the managed override and recurse without end.
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSelectionMode_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSelectionMode", "(Z)V"), __args);
        }

#pragma warning disable 0169
        static Delegate GetSetSettings_ZZZILjava_lang_String_Handler()
        {
            if (cb_setSettings_ZZZILjava_lang_String_ == null)
                cb_setSettings_ZZZILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZIL_V)n_SetSettings_ZZZILjava_lang_String_);
            return cb_setSettings_ZZZILjava_lang_String_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides setSettings. The string is copied into
        /// a managed string, and the Java reference stays with the caller.
        /// </summary>
        static void n_SetSettings_ZZZILjava_lang_String_(IntPtr jnienv, IntPtr native__this, bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, IntPtr native_root)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string root = JNIEnv.GetString(native_root, JniHandleOwnership.DoNotTransfer);
            __this.SetSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setSettings' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
        [Register("setSettings", "(ZZZILjava/lang/String;)V", "GetSetSettings_ZZZILjava_lang_String_Handler")]
        public virtual unsafe void SetSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root)
        {
            if (id_setSettings_ZZZILjava_lang_String_ == IntPtr.Zero)
                id_setSettings_ZZZILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSettings", "(ZZZILjava/lang/String;)V");
            // Creates a Java string local reference that has to be released. The finally block
            // frees it even when the Java call throws.
            IntPtr native_root = JNIEnv.NewString(root);
            try
            {
                JValue* __args = stackalloc JValue[5];
                __args[0] = new JValue(showFoldersOnly);
                __args[1] = new JValue(enableClipboard);
                __args[2] = new JValue(enableMenu);
                __args[3] = new JValue(fileBrowserMode);
                __args[4] = new JValue(native_root);
                // This branch follows the same rule as SetSelectionMode: a managed subclass calls
                // the Java implementation non-virtually, which avoids re-entering its own
                // override.
                if (((object)this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSettings_ZZZILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSettings", "(ZZZILjava/lang/String;)V"), __args);
            }
            finally
            {
                // Without this delete, every call would leak one local reference, and repeated
                // calls on one native frame could overflow the table.
                JNIEnv.DeleteLocalRef(native_root);
            }
        }

#pragma warning disable 0169
        static Delegate GetSetSettings_ZZZILjava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ == null)
                cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZILL_V)n_SetSettings_ZZZILjava_lang_String_Ljava_lang_String_);
            return cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// This is the six-argument overload, which adds goToDir. Each Java string is converted
        /// separately, so either one can be null independently.
        /// </summary>
        static void n_SetSettings_ZZZILjava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, IntPtr native_root, IntPtr native_goToDir)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string root = JNIEnv.GetString(native_root, JniHandleOwnership.DoNotTransfer);
            string goToDir = JNIEnv.GetString(native_goToDir, JniHandleOwnership.DoNotTransfer);
            __this.SetSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, goToDir);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setSettings' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
        [Register("setSettings", "(ZZZILjava/lang/String;Ljava/lang/String;)V", "GetSetSettings_ZZZILjava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir)
        {
            if (id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSettings", "(ZZZILjava/lang/String;Ljava/lang/String;)V");
            // Two local strings are created in turn. If the second NewString throws, the first has
            // not entered the try yet and is not released.
            IntPtr native_root = JNIEnv.NewString(root);
            IntPtr native_goToDir = JNIEnv.NewString(goToDir);
            try
            {
                JValue* __args = stackalloc JValue[6];
                __args[0] = new JValue(showFoldersOnly);
                __args[1] = new JValue(enableClipboard);
                __args[2] = new JValue(enableMenu);
                __args[3] = new JValue(fileBrowserMode);
                __args[4] = new JValue(native_root);
                __args[5] = new JValue(native_goToDir);
                if (((object)this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSettings", "(ZZZILjava/lang/String;Ljava/lang/String;)V"), __args);
            }
            finally
            {
                // Both string references are released, in the same order they were created.
                JNIEnv.DeleteLocalRef(native_root);
                JNIEnv.DeleteLocalRef(native_goToDir);
            }
        }

#pragma warning disable 0169
        static Delegate GetShowClipboardHandler()
        {
            if (cb_showClipboard == null)
                cb_showClipboard = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ShowClipboard);
            return cb_showClipboard;
        }

        /// <summary>
        /// Parameterless callback; it only resolves the peer and forwards the call.
        /// </summary>
        static void n_ShowClipboard(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowClipboard();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='showClipboard' and count(parameter)=0]"
        [Register("showClipboard", "()V", "GetShowClipboardHandler")]
        public virtual void ShowClipboard()
        {
            // The cached ID is shared by both call paths, but the non-virtual branch looks up its
            // ID again on ThresholdClass each time.
            if (id_showClipboard == IntPtr.Zero)
                id_showClipboard = JNIEnv.GetMethodID(class_ref, "showClipboard", "()V");
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showClipboard);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showClipboard", "()V"));
        }

#pragma warning disable 0169
        static Delegate GetShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
        {
            if (cb_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_);
            return cb_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        static void n_ShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_(IntPtr jnienv, IntPtr native__this, IntPtr native_currentFolderNode)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Tellh.Com.Recyclertreeview_lib.TreeNode currentFolderNode = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode>(native_currentFolderNode, JniHandleOwnership.DoNotTransfer);
            __this.ShowCurrentFolderPath(currentFolderNode);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='showCurrentFolderPath' and count(parameter)=1 and parameter[1][@type='com.tellh.com.recyclertreeview_lib.TreeNode']]"
        [Register("showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetShowCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        protected virtual unsafe void ShowCurrentFolderPath(global::Tellh.Com.Recyclertreeview_lib.TreeNode currentFolderNode)
        {
            if (id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
                id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID(class_ref, "showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(currentFolderNode);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
            // Keeps the node wrapper reachable until the JNI call has returned. Otherwise the GC
            // could finalize it and release its handle while Java is still using the argument.
            GC.KeepAlive(currentFolderNode);
        }

#pragma warning disable 0169
        static Delegate GetShowIndefiniteProgressDialog_Ljava_lang_String_Handler()
        {
            if (cb_showIndefiniteProgressDialog_Ljava_lang_String_ == null)
                cb_showIndefiniteProgressDialog_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowIndefiniteProgressDialog_Ljava_lang_String_);
            return cb_showIndefiniteProgressDialog_Ljava_lang_String_;
        }

        static void n_ShowIndefiniteProgressDialog_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
            __this.ShowIndefiniteProgressDialog(title);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='showIndefiniteProgressDialog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("showIndefiniteProgressDialog", "(Ljava/lang/String;)V", "GetShowIndefiniteProgressDialog_Ljava_lang_String_Handler")]
        public virtual unsafe void ShowIndefiniteProgressDialog(string title)
        {
            if (id_showIndefiniteProgressDialog_Ljava_lang_String_ == IntPtr.Zero)
                id_showIndefiniteProgressDialog_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "showIndefiniteProgressDialog", "(Ljava/lang/String;)V");
            IntPtr native_title = JNIEnv.NewString(title);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_title);
                if (((object)this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showIndefiniteProgressDialog_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showIndefiniteProgressDialog", "(Ljava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_title);
            }
        }

#pragma warning disable 0169
        static Delegate GetShowKeyboard_Landroid_view_View_Handler()
        {
            if (cb_showKeyboard_Landroid_view_View_ == null)
                cb_showKeyboard_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowKeyboard_Landroid_view_View_);
            return cb_showKeyboard_Landroid_view_View_;
        }

        static void n_ShowKeyboard_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_view)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_view, JniHandleOwnership.DoNotTransfer);
            __this.ShowKeyboard(view);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='showKeyboard' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
        [Register("showKeyboard", "(Landroid/view/View;)V", "GetShowKeyboard_Landroid_view_View_Handler")]
        public virtual unsafe void ShowKeyboard(global::Android.Views.View view)
        {
            if (id_showKeyboard_Landroid_view_View_ == IntPtr.Zero)
                id_showKeyboard_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "showKeyboard", "(Landroid/view/View;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(view);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showKeyboard_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showKeyboard", "(Landroid/view/View;)V"), __args);
            // The view wrapper is kept alive until the call returns, for the same reason as
            // currentFolderNode.
            GC.KeepAlive(view);
        }

#pragma warning disable 0169
        static Delegate GetSpToPixels_FHandler()
        {
            if (cb_spToPixels_F == null)
                cb_spToPixels_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_F)n_SpToPixels_F);
            return cb_spToPixels_F;
        }

        static float n_SpToPixels_F(IntPtr jnienv, IntPtr native__this, float sp)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            float __ret = __this.SpToPixels(sp);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='spToPixels' and count(parameter)=1 and parameter[1][@type='float']]"
        [Register("spToPixels", "(F)F", "GetSpToPixels_FHandler")]
        public virtual unsafe float SpToPixels(float sp)
        {
            if (id_spToPixels_F == IntPtr.Zero)
                id_spToPixels_F = JNIEnv.GetMethodID(class_ref, "spToPixels", "(F)F");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(sp);
            // The float result passes straight through from Java. This wrapper does no unit
            // conversion of its own.
            if (((object)this).GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(((global::Java.Lang.Object)this).Handle, id_spToPixels_F, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "spToPixels", "(F)F"), __args);
        }

#pragma warning disable 0169
        static Delegate GetSplitPathIntoParts_Ljava_lang_String_Handler()
        {
            if (cb_splitPathIntoParts_Ljava_lang_String_ == null)
                cb_splitPathIntoParts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SplitPathIntoParts_Ljava_lang_String_);
            return cb_splitPathIntoParts_Ljava_lang_String_;
        }

        static IntPtr n_SplitPathIntoParts_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a new Java array local reference that is handed back to
            // Java as the return value, so it is not deleted here.
            var __ret = JNIEnv.NewArray(__this.SplitPathIntoParts(path));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='splitPathIntoParts' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("splitPathIntoParts", "(Ljava/lang/String;)[Ljava/lang/String;", "GetSplitPathIntoParts_Ljava_lang_String_Handler")]
        public virtual unsafe string[] SplitPathIntoParts(string path)
        {
            if (id_splitPathIntoParts_Ljava_lang_String_ == IntPtr.Zero)
                id_splitPathIntoParts_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "splitPathIntoParts", "(Ljava/lang/String;)[Ljava/lang/String;");
            IntPtr native_path = JNIEnv.NewString(path);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_path);
                string[] __ret;
                if (((object)this).GetType() == ThresholdType)
                    __ret = (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_splitPathIntoParts_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof(string));
                else
                    __ret = (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "splitPathIntoParts", "(Ljava/lang/String;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof(string));
                return __ret;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_path);
            }
        }

#pragma warning disable 0169
        static Delegate GetTakeFirst_arrayLjava_lang_String_IHandler()
        {
            if (cb_takeFirst_arrayLjava_lang_String_I == null)
                cb_takeFirst_arrayLjava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_L)n_TakeFirst_arrayLjava_lang_String_I);
            return cb_takeFirst_arrayLjava_lang_String_I;
        }

        static IntPtr n_TakeFirst_arrayLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_arr, int n)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The array is copied into a fresh managed string[]; DoNotTransfer leaves the caller's
            // local reference alive, because Java still owns it.
            string[] arr = (string[])JNIEnv.GetArray(native_arr, JniHandleOwnership.DoNotTransfer, typeof(string));
            var __ret = JNIEnv.NewArray(__this.TakeFirst(arr, n));
            // Copies changes made to the managed array by an override back into the Java array the
            // caller passed. Together with the finally block in TakeFirst, this keeps the in-place
            // semantics of a Java array in both directions. A null array is passed through with no
            // copy.
            if (arr != null)
                JNIEnv.CopyArray(arr, native_arr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='takeFirst' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int']]"
        [Register("takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;", "GetTakeFirst_arrayLjava_lang_String_IHandler")]
        public virtual unsafe string[] TakeFirst(string[] arr, int n)
        {
            if (id_takeFirst_arrayLjava_lang_String_I == IntPtr.Zero)
                id_takeFirst_arrayLjava_lang_String_I = JNIEnv.GetMethodID(class_ref, "takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;");
            // The Java array is a copy of arr. Edits Java makes to it are seen in arr only because
            // of the copy-back in the finally block.
            IntPtr native_arr = JNIEnv.NewArray(arr);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(native_arr);
                __args[1] = new JValue(n);
                string[] __ret;
                if (((object)this).GetType() == ThresholdType)
                    __ret = (string[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_takeFirst_arrayLjava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef, typeof(string));
                else
                    __ret = (string[])JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof(string));
                return __ret;
            }
            finally
            {
                // The Java method receives a Java copy of arr, so any change it makes to the
                // elements is written back into the managed array here. If arr is null, nothing
                // was allocated and nothing is copied or deleted.
                if (arr != null)
                {
                    JNIEnv.CopyArray(native_arr, arr);
                    JNIEnv.DeleteLocalRef(native_arr);
                }
                // Pins the managed array until the native call and the copy-back have finished.
                // Without it the GC could collect arr while its contents are still being read or
                // written through the JNI array.
                GC.KeepAlive(arr);
            }
        }

#pragma warning disable 0169
        static Delegate GetUpdateUIStringsHandler()
        {
            if (cb_updateUIStrings == null)
                cb_updateUIStrings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UpdateUIStrings);
            return cb_updateUIStrings;
        }

        /// <summary>
        /// Forwards the Java updateUIStrings callback to the managed override.
        /// </summary>
        static void n_UpdateUIStrings(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateUIStrings();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='updateUIStrings' and count(parameter)=0]"
        [Register("updateUIStrings", "()V", "GetUpdateUIStringsHandler")]
        public virtual void UpdateUIStrings()
        {
            if (id_updateUIStrings == IntPtr.Zero)
                id_updateUIStrings = JNIEnv.GetMethodID(class_ref, "updateUIStrings", "()V");
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateUIStrings);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateUIStrings", "()V"));
        }
    }
}
