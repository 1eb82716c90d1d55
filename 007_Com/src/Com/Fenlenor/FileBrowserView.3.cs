using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Content;

namespace Com.Fenlenor {
  public partial class FileBrowserView : LinearLayout {
    /// <summary>
    /// The runtime uses this constructor to wrap a Java instance that already exists, such as one
    /// returned from a JNI call or one inflated from layout. It takes ownership of the reference
    /// according to transfer and must stay even if nothing in managed code calls it.
    /// </summary>
    protected FileBrowserView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// The JNI signature in Register must match the Java constructor. The runtime uses it to
    /// connect Java-side construction of a subclass to this constructor.
    /// </summary>
    [Register (".ctor", "(Landroid/content/Context;)V", "")]
    public FileBrowserView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero handle means the runtime already bound this wrapper to an existing Java
      // instance. Constructing again would create a second Java object and orphan the first.
      if (Handle != IntPtr.Zero)
        return;

      unsafe {
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (context);
        // A managed subclass must get a Java object of its own generated Java subclass, so that
        // Java calls to overridden members reach the managed overrides. That is why this branch
        // creates the instance from GetType() and the signature string instead of from class_ref
        // and the cached constructor ID.
        if (GetType () != typeof (FileBrowserView)) {
          // Creation is split into Start and Finish so the handle is bound to this wrapper before
          // the Java constructor body runs. A Java callback made during construction then resolves
          // to this object rather than a second wrapper.
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
          return;
        }

        // The method ID is looked up once and reused. Concurrent first calls only repeat the
        // lookup and store the same value.
        if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
          id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
      }
      // The JValue holds only the raw handle of context. KeepAlive stops the wrapper from being
      // collected, and its handle released, before the JNI call has finished with it.
      GC.KeepAlive (context);
    }
    [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
    public FileBrowserView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      unsafe {
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (context);
        __args [1] = new JValue (attrs);
        if (GetType () != typeof (FileBrowserView)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
          return;
        }

        if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
          id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
      }
      GC.KeepAlive (context);
      GC.KeepAlive (attrs);
    }
    [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
    public FileBrowserView (Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      unsafe {
        JValue* __args = stackalloc JValue [3];
        __args [0] = new JValue (context);
        __args [1] = new JValue (attrs);
        __args [2] = new JValue (defStyleAttr);
        if (GetType () != typeof (FileBrowserView)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
          return;
        }

        if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
          id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
      }
      GC.KeepAlive (context);
      GC.KeepAlive (attrs);
    }
    [Register (".ctor", "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V", "")]
    public FileBrowserView (Android.Content.Context context, bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // The Java strings are created before the argument block because the JValues carry only
      // their handles. Each handle must stay valid until FinishCreateInstance returns.
      IntPtr native_root = JNIEnv.NewString (root);
      IntPtr native_goToDir = JNIEnv.NewString (goToDir);

      // The finally block also runs on the subclass early return, so both string local references
      // are deleted on every path, including when the Java constructor throws.
      try {
        unsafe {
          JValue* __args = stackalloc JValue [8];
          __args [0] = new JValue (context);
          __args [1] = new JValue (showFoldersOnly);
          __args [2] = new JValue (showHidden);
          __args [3] = new JValue (enableClipboard);
          __args [4] = new JValue (enableMenu);
          __args [5] = new JValue (fileBrowserMode);
          __args [6] = new JValue (native_root);
          __args [7] = new JValue (native_goToDir);
          if (GetType () != typeof (FileBrowserView)) {
            SetHandle (
                JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V", __args),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V", __args);
            return;
          }

          if (id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
            id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V");
          SetHandle (
              JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_, __args),
              JniHandleOwnership.TransferLocalRef);
          JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_, __args);
        }
      } finally {
        JNIEnv.DeleteLocalRef (native_root);
        JNIEnv.DeleteLocalRef (native_goToDir);
        // Only context needs KeepAlive here. The two strings were passed as raw local references
        // that this method owns and deletes itself.
        GC.KeepAlive (context);
      }
    }
#pragma warning disable 0169
    private static Delegate GetGetAdapterWrapperHandler ()
    {
      // The delegate is stored in a static field so it stays reachable for as long as Java holds
      // the native method registered through it. It is created on first request and reused after
      // that.
      if (cb_getAdapterWrapper == null)
        cb_getAdapterWrapper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterWrapper);
      return cb_getAdapterWrapper;
    }

    private static IntPtr n_GetAdapterWrapper (IntPtr jnienv, IntPtr native__this)
    {
      // native__this is a reference borrowed from the calling JNI frame, so DoNotTransfer leaves
      // its lifetime with Java. Taking ownership would delete a reference the caller still uses.
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // ToLocalJniHandle gives Java a new local reference to the returned object, independent of
      // the managed wrapper's own reference.
      return JNIEnv.ToLocalJniHandle (__this.AdapterWrapper);
    }
#pragma warning restore 0169

    public virtual unsafe Com.Fenlenor.FileTreeAdapterWrapper AdapterWrapper {
      [Register ("getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;", "GetGetAdapterWrapperHandler")]
      get {
        if (id_getAdapterWrapper == IntPtr.Zero)
          id_getAdapterWrapper = JNIEnv.GetMethodID (class_ref, "getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;");
        // If this object is exactly FileBrowserView, a virtual Java call is made. Otherwise a
        // managed subclass may override this member, so the Java base implementation is called
        // non-virtually, and a base call from an override does not loop back into the override.
        // The same rule applies to every getter below and to Refresh.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<Com.Fenlenor.FileTreeAdapterWrapper> (JNIEnv.CallObjectMethod  (Handle, id_getAdapterWrapper), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<Com.Fenlenor.FileTreeAdapterWrapper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetCurrentFolderHandler ()
    {
      if (cb_getCurrentFolder == null)
        cb_getCurrentFolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentFolder);
      return cb_getCurrentFolder;
    }

    private static IntPtr n_GetCurrentFolder (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // NewString hands Java a fresh local reference, which the calling JNI frame releases when it
      // returns.
      return JNIEnv.NewString (__this.CurrentFolder);
    }
#pragma warning restore 0169

    public virtual unsafe string CurrentFolder {
      [Register ("getCurrentFolder", "()Ljava/lang/String;", "GetGetCurrentFolderHandler")]
      get {
        if (id_getCurrentFolder == IntPtr.Zero)
          id_getCurrentFolder = JNIEnv.GetMethodID (class_ref, "getCurrentFolder", "()Ljava/lang/String;");
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrentFolder), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentFolder", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetInternalClipboardHandler ()
    {
      if (cb_getInternalClipboard == null)
        cb_getInternalClipboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalClipboard);
      return cb_getInternalClipboard;
    }

    private static IntPtr n_GetInternalClipboard (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.InternalClipboard);
    }
#pragma warning restore 0169

    public virtual unsafe string InternalClipboard {
      [Register ("getInternalClipboard", "()Ljava/lang/String;", "GetGetInternalClipboardHandler")]
      get {
        if (id_getInternalClipboard == IntPtr.Zero)
          id_getInternalClipboard = JNIEnv.GetMethodID (class_ref, "getInternalClipboard", "()Ljava/lang/String;");
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInternalClipboard), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalClipboard", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetInternalClipboardNodeHandler ()
    {
      if (cb_getInternalClipboardNode == null)
        cb_getInternalClipboardNode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInternalClipboardNode);
      return cb_getInternalClipboardNode;
    }

    private static IntPtr n_GetInternalClipboardNode (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.InternalClipboardNode);
    }
#pragma warning restore 0169

    public virtual unsafe Tellh.Com.Recyclertreeview_lib.TreeNode InternalClipboardNode {
      [Register ("getInternalClipboardNode", "()Ltellh/com/recyclertreeview_lib/TreeNode;", "GetGetInternalClipboardNodeHandler")]
      get {
        if (id_getInternalClipboardNode == IntPtr.Zero)
          id_getInternalClipboardNode = JNIEnv.GetMethodID (class_ref, "getInternalClipboardNode", "()Ltellh/com/recyclertreeview_lib/TreeNode;");
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (JNIEnv.CallObjectMethod  (Handle, id_getInternalClipboardNode), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInternalClipboardNode", "()Ltellh/com/recyclertreeview_lib/TreeNode;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetLastSelectedPathHandler ()
    {
      if (cb_getLastSelectedPath == null)
        cb_getLastSelectedPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSelectedPath);
      return cb_getLastSelectedPath;
    }

    private static IntPtr n_GetLastSelectedPath (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.LastSelectedPath);
    }
#pragma warning restore 0169

    public virtual unsafe string LastSelectedPath {
      [Register ("getLastSelectedPath", "()Ljava/lang/String;", "GetGetLastSelectedPathHandler")]
      get {
        if (id_getLastSelectedPath == IntPtr.Zero)
          id_getLastSelectedPath = JNIEnv.GetMethodID (class_ref, "getLastSelectedPath", "()Ljava/lang/String;");
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastSelectedPath), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastSelectedPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetRecyclerViewHandler ()
    {
      if (cb_getRecyclerView == null)
        cb_getRecyclerView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRecyclerView);
      return cb_getRecyclerView;
    }

    private static IntPtr n_GetRecyclerView (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.RecyclerView);
    }
#pragma warning restore 0169

    public virtual unsafe AndroidX.RecyclerView.Widget.RecyclerView RecyclerView {
      [Register ("getRecyclerView", "()Landroidx/recyclerview/widget/RecyclerView;", "GetGetRecyclerViewHandler")]
      get {
        if (id_getRecyclerView == IntPtr.Zero)
          id_getRecyclerView = JNIEnv.GetMethodID (class_ref, "getRecyclerView", "()Landroidx/recyclerview/widget/RecyclerView;");
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView> (JNIEnv.CallObjectMethod  (Handle, id_getRecyclerView), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecyclerView", "()Landroidx/recyclerview/widget/RecyclerView;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetGetSelectedFileHandler ()
    {
      if (cb_getSelectedFile == null)
        cb_getSelectedFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedFile);
      return cb_getSelectedFile;
    }

    private static IntPtr n_GetSelectedFile (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.SelectedFile);
    }
#pragma warning restore 0169

    public virtual unsafe string SelectedFile {
      [Register ("getSelectedFile", "()Ljava/lang/String;", "GetGetSelectedFileHandler")]
      get {
        if (id_getSelectedFile == IntPtr.Zero)
          id_getSelectedFile = JNIEnv.GetMethodID (class_ref, "getSelectedFile", "()Ljava/lang/String;");
        if (GetType () == ThresholdType)
          return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSelectedFile), JniHandleOwnership.TransferLocalRef);
        else
          return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedFile", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    private static Delegate GetRefreshHandler ()
    {
      if (cb_Refresh == null)
        cb_Refresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Refresh);
      return cb_Refresh;
    }

    private static void n_Refresh (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Refresh ();
    }
#pragma warning restore 0169

    /// <summary>
    /// The Java method name is Refresh with a capital R. The registered name must match it exactly,
    /// or the lookup and native registration both fail.
    /// </summary>
    [Register ("Refresh", "()V", "GetRefreshHandler")]
    public virtual unsafe void Refresh ()
    {
      if (id_Refresh == IntPtr.Zero)
        id_Refresh = JNIEnv.GetMethodID (class_ref, "Refresh", "()V");
      if (GetType () == ThresholdType)
        JNIEnv.CallVoidMethod  (Handle, id_Refresh);
      else
        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "Refresh", "()V"));
    }

#pragma warning disable 0169
    private static Delegate GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler ()
    {
      if (cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == null)
        cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_);
      return cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_;
    }
#pragma warning restore 0169

    /// <summary>
    /// This field is protected, so only subclasses can reach the Java selectedFiles list through
    /// it.
    /// </summary>
    [Android.Runtime.Register("selectedFiles")]
    protected System.Collections.IList SelectedFiles {
      get {
        if (selectedFiles_jfieldId == IntPtr.Zero)
          selectedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedFiles", "Ljava/util/ArrayList;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, selectedFiles_jfieldId);
        // TransferLocalRef hands the local reference from GetObjectField to the returned list
        // wrapper, which then owns releasing it.
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (selectedFiles_jfieldId == IntPtr.Zero)
          selectedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedFiles", "Ljava/util/ArrayList;");
        // The setter makes a temporary local reference for the passed list. After SetField the
        // Java field holds its own reference, so the local one is deleted in finally even if
        // SetField throws.
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, selectedFiles_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    internal static IntPtr class_ref {
      get {
        // FindClass stores the class reference in java_class_handle on first use, and later calls
        // return that stored handle without another lookup.
        return JNIEnv.FindClass ("com/fenlenor/FileBrowserView", ref java_class_handle);
      }
    }

    /// <summary>
    /// The base object uses this class to decide which implementation the non-virtual calls in the
    /// members reach.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// This is compared with GetType() to choose between a virtual call and a non-virtual call.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (FileBrowserView); }
    }
    /// <summary>
    /// Z is the JNI descriptor for boolean. The field is read and written directly on the Java
    /// object, with no setter logic run.
    /// </summary>
    [Register ("showFoldersOnly")]
    protected bool ShowFoldersOnly {
      get {
        if (showFoldersOnly_jfieldId == IntPtr.Zero)
          showFoldersOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "showFoldersOnly", "Z");
        return JNIEnv.GetBooleanField (Handle, showFoldersOnly_jfieldId);
      }
      set {
        if (showFoldersOnly_jfieldId == IntPtr.Zero)
          showFoldersOnly_jfieldId = JNIEnv.GetFieldID (class_ref, "showFoldersOnly", "Z");
        JNIEnv.SetField (Handle, showFoldersOnly_jfieldId, value);
      }
    }

    [Register ("showHidden")]
    protected bool ShowHidden {
      get {
        if (showHidden_jfieldId == IntPtr.Zero)
          showHidden_jfieldId = JNIEnv.GetFieldID (class_ref, "showHidden", "Z");
        return JNIEnv.GetBooleanField (Handle, showHidden_jfieldId);
      }
      set {
        if (showHidden_jfieldId == IntPtr.Zero)
          showHidden_jfieldId = JNIEnv.GetFieldID (class_ref, "showHidden", "Z");
        JNIEnv.SetField (Handle, showHidden_jfieldId, value);
      }
    }

    [Register ("undeletablePaths")]
    public System.Collections.IList UndeletablePaths {
      get {
        if (undeletablePaths_jfieldId == IntPtr.Zero)
          undeletablePaths_jfieldId = JNIEnv.GetFieldID (class_ref, "undeletablePaths", "Ljava/util/List;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, undeletablePaths_jfieldId);
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (undeletablePaths_jfieldId == IntPtr.Zero)
          undeletablePaths_jfieldId = JNIEnv.GetFieldID (class_ref, "undeletablePaths", "Ljava/util/List;");
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, undeletablePaths_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    [Register ("whiteListedExtensions")]
    public System.Collections.IList WhiteListedExtensions {
      get {
        if (whiteListedExtensions_jfieldId == IntPtr.Zero)
          whiteListedExtensions_jfieldId = JNIEnv.GetFieldID (class_ref, "whiteListedExtensions", "Ljava/util/List;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, whiteListedExtensions_jfieldId);
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (whiteListedExtensions_jfieldId == IntPtr.Zero)
          whiteListedExtensions_jfieldId = JNIEnv.GetFieldID (class_ref, "whiteListedExtensions", "Ljava/util/List;");
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, whiteListedExtensions_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    /// <summary>
    /// whitelistedPaths and whiteListedPaths are separate Java fields whose names differ only in
    /// case. Each property reaches only the field whose exact name it registers.
    /// </summary>
    [Register ("whitelistedPaths")]
    public System.Collections.IList WhitelistedPaths {
      get {
        if (whitelistedPaths_jfieldId == IntPtr.Zero)
          whitelistedPaths_jfieldId = JNIEnv.GetFieldID (class_ref, "whitelistedPaths", "Ljava/util/List;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, whitelistedPaths_jfieldId);
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (whitelistedPaths_jfieldId == IntPtr.Zero)
          whitelistedPaths_jfieldId = JNIEnv.GetFieldID (class_ref, "whitelistedPaths", "Ljava/util/List;");
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, whitelistedPaths_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    /// <summary>
    /// Writing through this property leaves whitelistedPaths unchanged, and writing through that
    /// one leaves this field unchanged.
    /// </summary>
    [Register ("whiteListedPaths")]
    public System.Collections.IList WhiteListedPaths {
      get {
        if (whiteListedPaths_jfieldId == IntPtr.Zero)
          whiteListedPaths_jfieldId = JNIEnv.GetFieldID (class_ref, "whiteListedPaths", "Ljava/util/List;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, whiteListedPaths_jfieldId);
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (whiteListedPaths_jfieldId == IntPtr.Zero)
          whiteListedPaths_jfieldId = JNIEnv.GetFieldID (class_ref, "whiteListedPaths", "Ljava/util/List;");
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, whiteListedPaths_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    /// <summary>
    /// The string is stored straight into the Java field. Code that reads yesText sees the new
    /// value only on later reads, because nothing is refreshed here.
    /// </summary>
    [Register ("yesText")]
    public string YesText {
      get {
        if (yesText_jfieldId == IntPtr.Zero)
          yesText_jfieldId = JNIEnv.GetFieldID (class_ref, "yesText", "Ljava/lang/String;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, yesText_jfieldId);
        return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (yesText_jfieldId == IntPtr.Zero)
          yesText_jfieldId = JNIEnv.GetFieldID (class_ref, "yesText", "Ljava/lang/String;");
        IntPtr value_local = JNIEnv.NewString (value);
        try {
          JNIEnv.SetField (Handle, yesText_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }
  }
}
