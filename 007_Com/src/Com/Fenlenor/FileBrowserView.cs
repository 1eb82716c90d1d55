/*
 * Wraps the Java view com/fenlenor/FileBrowserView so C# code can configure it, call its file
 * operations and subclass it. The view is a LinearLayout that shows a tree of RecyclerTreeView
 * TreeNode objects. Properties read and write the Java object's fields through field IDs looked up
 * once. Methods call Java through cached method IDs: a virtual call when the object is exactly a
 * FileBrowserView, a nonvirtual one when it is a C# subclass. The static n_ methods run the other
 * way and let Java reach C# overrides. All browser state lives in the Java object; the C# side
 * keeps only cached IDs and weak references to the listeners behind the FileSystemChange and
 * SelectedEvent events.
 */
namespace Com.Fenlenor
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    using Android.Content;
    using Android.Graphics;
    using Android.Runtime;
    using Android.Util;
    using Android.Views;
    using Android.Views.InputMethods;
    using Android.Widget;

    using AndroidX.RecyclerView.Widget;

    using Java.IO;
    using Java.Lang;

    using Tellh.Com.Recyclertreeview_lib;
    using Android.App;
    using Android.Content.Res;
    using Android.Graphics.Drawables;
    using Android.OS;
    using Java.Interop;
    using System.Collections;
    using System.Text;

    /// <summary>
    /// A file browser view abstraction that uses the RecyclerTreeView library
    /// </summary>
    [Register("com/fenlenor/FileBrowserView", DoNotGenerateAcw = true)]
    public partial class FileBrowserView : global::Android.Widget.LinearLayout
    {
        /// <summary>
        /// Field IDs for the Java instance fields behind the properties below. Each starts as
        /// IntPtr.Zero and is filled by GetFieldID the first time its property is read or written,
        /// then reused for every instance. A JNI field ID belongs to the class, not to one object.
        /// The lookup is not locked, so two threads touching a property at once may both look it
        /// up; they store the same ID, so the race only costs a duplicate lookup.
        /// </summary>
        static IntPtr additionalFileMenuClickListener_jfieldId;
        static IntPtr additionalFolderMenuClickListener_jfieldId;
        static IntPtr alreadyExistsText_jfieldId;
        static IntPtr cancelText_jfieldId;
        static IntPtr clipboard_jfieldId;
        static IntPtr clipboardFiles_jfieldId;
        static IntPtr clipboardNode_jfieldId;
        static IntPtr confirmText_jfieldId;
        static IntPtr copyToClipboardText_jfieldId;
        static IntPtr createText_jfieldId;
        static IntPtr currentFileNode_jfieldId;
        static IntPtr currentFolderNode_jfieldId;
        static IntPtr customFileMenu_jfieldId;
        static IntPtr customFolderMenu_jfieldId;
        static IntPtr cutModeText_jfieldId;
        static IntPtr defaultButtonBackground_jfieldId;
        static IntPtr defaultFileExtensionIfNoneIsSpecified_jfieldId;
        static IntPtr deleteFileText_jfieldId;
        static IntPtr deleteFolderText_jfieldId;
        static IntPtr deleteText_jfieldId;
        static IntPtr enableClipboard_jfieldId;
        static IntPtr enableMenu_jfieldId;
        static IntPtr fileBrowserMode_jfieldId;
        static IntPtr filenameText_jfieldId;
        static IntPtr filteredNodes_jfieldId;
        static IntPtr goToDir_jfieldId;
        static IntPtr lastSelectedCount_jfieldId;
        static IntPtr nameText_jfieldId;
        static IntPtr newFileText_jfieldId;
        static IntPtr newFileTextAndExtensionsCollection_jfieldId;
        static IntPtr newFolderText_jfieldId;
        static IntPtr onCustomFileMenu_jfieldId;
        static IntPtr onCustomFolderMenu_jfieldId;
        static IntPtr openText_jfieldId;
        static IntPtr overwriteFileText_jfieldId;
        static IntPtr pasteText_jfieldId;
        static IntPtr renameText_jfieldId;
        static IntPtr root_jfieldId;
        static IntPtr rootNodes_jfieldId;
        static IntPtr saveText_jfieldId;
        static IntPtr selectAllFilesInDirText_jfieldId;
        static IntPtr selectedFiles_jfieldId;
        static IntPtr showFoldersOnly_jfieldId;
        static IntPtr showHidden_jfieldId;
        static IntPtr undeletablePaths_jfieldId;
        static IntPtr whiteListedExtensions_jfieldId;
        static IntPtr whitelistedPaths_jfieldId;
        static IntPtr whiteListedPaths_jfieldId;
        static IntPtr yesText_jfieldId;

        /// <summary>
        /// Holds the class reference that class_ref's FindClass call fills through its ref
        /// parameter. The lookup by the name com/fenlenor/FileBrowserView therefore happens on
        /// first use, and later reads return the stored handle. Both ThresholdClass and every
        /// GetFieldID and GetMethodID call in this class go through class_ref, so all of them
        /// depend on this value.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// One constructor method ID per Java constructor signature. Each is looked up only on the
        /// exact-type path of its constructor, because a C# subclass is created by type and
        /// signature string instead and never uses these IDs.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        static IntPtr id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// From here each overridable Java method has a pair of fields. The cb_ field holds a
        /// delegate, built on first request by its Get...Handler connector and handed to the
        /// runtime so that Java can call the matching n_ method. The id_ field holds the method ID
        /// cached for calls from C# into Java. Both stay zero or null until first use.
        /// </summary>
        static Delegate cb_getAdapterWrapper;
        static IntPtr id_getAdapterWrapper;
        static Delegate cb_getCurrentFolder;
        static IntPtr id_getCurrentFolder;
        static Delegate cb_getInternalClipboard;
        static IntPtr id_getInternalClipboard;
        static Delegate cb_getInternalClipboardNode;
        static IntPtr id_getInternalClipboardNode;
        static Delegate cb_getLastSelectedPath;
        static IntPtr id_getLastSelectedPath;
        static Delegate cb_getRecyclerView;
        static IntPtr id_getRecyclerView;
        static Delegate cb_getSelectedFile;
        static IntPtr id_getSelectedFile;
        static Delegate cb_Refresh;
        static IntPtr id_Refresh;
        static Delegate cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_;
        static IntPtr id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_;
        static Delegate cb_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
        static IntPtr id_addFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
        /// <summary>
        /// This ID has no cb_ partner, because AddNode is not virtual and registers an empty
        /// connector, so Java never calls into C# for it. The same holds for removeNode and for
        /// both renameNode overloads below.
        /// </summary>
        static IntPtr id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z;
        static Delegate cb_addOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static IntPtr id_addOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static Delegate cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_;
        static IntPtr id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_;
        static Delegate cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_;
        static IntPtr id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_;
        static Delegate cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_;
        static IntPtr id_containsAny_Ljava_util_Collection_Ljava_lang_Object_;
        static Delegate cb_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_;
        static IntPtr id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_;
        static Delegate cb_convertFromFilesArrayToName_arrayLjava_io_File_;
        static IntPtr id_convertFromFilesArrayToName_arrayLjava_io_File_;
        static Delegate cb_convertFromFilesArrayToName_arrayLjava_lang_String_;
        static IntPtr id_convertFromFilesArrayToName_arrayLjava_lang_String_;
        static Delegate cb_copyFile_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_copyFile_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_copyFolder_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_copyFolder_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_createFile_Ljava_lang_String_;
        static IntPtr id_createFile_Ljava_lang_String_;
        static Delegate cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_createFolder_Ljava_lang_String_;
        static IntPtr id_createFolder_Ljava_lang_String_;
        static Delegate cb_deleteDialog_Ljava_lang_String_Z;
        static IntPtr id_deleteDialog_Ljava_lang_String_Z;
        static Delegate cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_;
        static IntPtr id_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_;
        static Delegate cb_deleteFile_Ljava_lang_String_;
        static IntPtr id_deleteFile_Ljava_lang_String_;
        static Delegate cb_deleteFolder_Ljava_lang_String_;
        static IntPtr id_deleteFolder_Ljava_lang_String_;
        static Delegate cb_dpToPixels_F;
        static IntPtr id_dpToPixels_F;
        static Delegate cb_exit_I;
        static IntPtr id_exit_I;
        static Delegate cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_extensionsIsWhitelisted_Ljava_lang_String_;
        static IntPtr id_extensionsIsWhitelisted_Ljava_lang_String_;
        static Delegate cb_filter_Ljava_lang_CharSequence_;
        static IntPtr id_filter_Ljava_lang_CharSequence_;
        static Delegate cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_;
        static IntPtr id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_;
        static Delegate cb_getFilesOnly_Ljava_lang_String_;
        static IntPtr id_getFilesOnly_Ljava_lang_String_;
        static Delegate cb_getFoldersOnly_Ljava_lang_String_;
        static IntPtr id_getFoldersOnly_Ljava_lang_String_;
        static Delegate cb_getNode_Ljava_lang_String_;
        static IntPtr id_getNode_Ljava_lang_String_;
        static Delegate cb_getSelectedFiles;
        static IntPtr id_getSelectedFiles;
        static Delegate cb_goToPath_Ljava_lang_String_;
        static IntPtr id_goToPath_Ljava_lang_String_;
        static Delegate cb_hideClipboard;
        static IntPtr id_hideClipboard;
        static Delegate cb_hideKeyboard_Landroid_view_View_;
        static IntPtr id_hideKeyboard_Landroid_view_View_;
        static Delegate cb_hideProgressDialog;
        static IntPtr id_hideProgressDialog;
        static Delegate cb_last_arrayLjava_lang_String_;
        static IntPtr id_last_arrayLjava_lang_String_;
        static Delegate cb_moveFile_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_moveFile_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_moveFolder_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_moveFolder_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_newFileDialog_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        static IntPtr id_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        static Delegate cb_newFileNode_Ljava_lang_String_;
        static IntPtr id_newFileNode_Ljava_lang_String_;
        static Delegate cb_newFolderDialog_Ljava_lang_String_;
        static IntPtr id_newFolderDialog_Ljava_lang_String_;
        static Delegate cb_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        static IntPtr id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        static Delegate cb_newFolderNode_Ljava_lang_String_;
        static IntPtr id_newFolderNode_Ljava_lang_String_;
        static Delegate cb_notifyDataSetChanged;
        static IntPtr id_notifyDataSetChanged;
        static Delegate cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_openAllFilesInDirRecursevely_Ljava_lang_String_;
        static IntPtr id_openAllFilesInDirRecursevely_Ljava_lang_String_;
        static Delegate cb_pasteFromClipboard;
        static IntPtr id_pasteFromClipboard;
        static Delegate cb_pathIsSelected_Ljava_lang_String_;
        static IntPtr id_pathIsSelected_Ljava_lang_String_;
        static Delegate cb_pathIsWhitelisted_Ljava_lang_String_;
        static IntPtr id_pathIsWhitelisted_Ljava_lang_String_;
        static Delegate cb_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I;
        static IntPtr id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I;
        static Delegate cb_refreshFolder_Ljava_lang_String_;
        static IntPtr id_refreshFolder_Ljava_lang_String_;
        static Delegate cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
        static IntPtr id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
        /// <summary>
        /// Like AddNode, RemoveNode keeps only a method ID and no callback delegate, since C# code
        /// cannot override it.
        /// </summary>
        static IntPtr id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static IntPtr id_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static Delegate cb_renameDialog_Ljava_lang_String_Z;
        static IntPtr id_renameDialog_Ljava_lang_String_Z;
        static Delegate cb_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_;
        static IntPtr id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_;
        /// <summary>
        /// Two IDs for the two renameNode overloads. They share a Java name and differ only in JNI
        /// signature, so each overload must cache its own ID rather than share one.
        /// </summary>
        static IntPtr id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_;
        static IntPtr id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_selectPath_Ljava_lang_String_;
        static IntPtr id_selectPath_Ljava_lang_String_;
        static Delegate cb_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_setInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_setInternalClipboard_Ljava_util_List_;
        static IntPtr id_setInternalClipboard_Ljava_util_List_;
        static Delegate cb_setSelectionMode_Z;
        static IntPtr id_setSelectionMode_Z;
        static Delegate cb_setSettings_ZZZILjava_lang_String_;
        static IntPtr id_setSettings_ZZZILjava_lang_String_;
        static Delegate cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_;
        static IntPtr id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_;
        static Delegate cb_showClipboard;
        static IntPtr id_showClipboard;
        static Delegate cb_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static IntPtr id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_showIndefiniteProgressDialog_Ljava_lang_String_;
        static IntPtr id_showIndefiniteProgressDialog_Ljava_lang_String_;
        static Delegate cb_showKeyboard_Landroid_view_View_;
        static IntPtr id_showKeyboard_Landroid_view_View_;
        static Delegate cb_spToPixels_F;
        static IntPtr id_spToPixels_F;
        static Delegate cb_splitPathIntoParts_Ljava_lang_String_;
        static IntPtr id_splitPathIntoParts_Ljava_lang_String_;
        static Delegate cb_takeFirst_arrayLjava_lang_String_I;
        static IntPtr id_takeFirst_arrayLjava_lang_String_I;
        static Delegate cb_updateUIStrings;
        static IntPtr id_updateUIStrings;

        /// <summary>
        /// Weak references to the listener objects that EventHelper creates for the
        /// FileSystemChange and SelectedEvent events. Later add and remove calls use them to find
        /// the same implementor while it is alive. If it has been collected, the next add creates
        /// and registers a fresh one.
        /// </summary>
        WeakReference weak_implementor_AddFileSystemChangeListener;
        WeakReference weak_implementor_AddOnSelectedListener;

        /// <summary>
        /// The FILE_BROWSER_MODE_* constants copy the Java static finals of the same names, with
        /// the values 0 to 4. They are C# constants, so they can appear in switch labels and are
        /// compiled into callers. A change on the Java side therefore needs the matching change
        /// here, or C# callers would keep passing the old numbers.
        /// </summary>
        [Register("FILE_BROWSER_MODE_NONE")]
        public const int FileBrowserModeNone = 0;

        [Register("FILE_BROWSER_MODE_OPENFILE")]
        public const int FileBrowserModeOpenfile = 1;

        [Register("FILE_BROWSER_MODE_OPENMULTIFILE")]
        public const int FileBrowserModeOpenmultifile = 2;

        [Register("FILE_BROWSER_MODE_OPENFOLDER")]
        public const int FileBrowserModeOpenfolder = 3;

        [Register("FILE_BROWSER_MODE_SAVEFILE")]
        public const int FileBrowserModeSavefile = 4;

        /// <summary>
        /// Result codes copied from the Java RESULT_* constants. NONE is -1, so it cannot collide
        /// with OK at 100 or CANCELED at 101. Exit accepts any int, so nothing in this class forces
        /// callers to use these three values.
        /// </summary>
        [Register("RESULT_NONE")]
        public const int ResultNone = -1;

        [Register("RESULT_OK")]
        public const int ResultOk = 100;

        [Register("RESULT_CANCELED")]
        public const int ResultCanceled = 101;

        /// <summary>
        /// Listener stored in the Java field additionalFileMenuClickListener. The field signature
        /// names the nested Java interface with a $, the JNI spelling of an inner type. It must
        /// match the Java declaration exactly, or GetFieldID fails with a Java NoSuchFieldError
        /// that surfaces as an exception.
        /// </summary>
        [Register("additionalFileMenuClickListener")]
        public IOnAdditionalMenuItemClickListener AdditionalFileMenuClickListener
        {
            get
            {
                // The field ID is looked up lazily on first read. The setter repeats the same
                // check, so either accessor may run first.
                if (additionalFileMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFileMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFileMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                // GetObjectField returns a new local reference to the stored listener, or zero
                // when the Java field is null.
                IntPtr handle = JNIEnv.GetObjectField (Handle, additionalFileMenuClickListener_jfieldId);
                // TransferLocalRef hands that local reference to GetObject, which finds or creates
                // the C# peer and releases the local ref. The getter therefore does not pile up
                // references however often it is read, for example inside a loop on the UI thread.
                return Java.Lang.Object.GetObject<IOnAdditionalMenuItemClickListener> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (additionalFileMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFileMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFileMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                // ToLocalJniHandle yields a local reference to the listener's Java object.
                // SetField stores its own reference in the field, so the local one can be deleted
                // in the finally while the field keeps pointing at the object.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, additionalFileMenuClickListener_jfieldId, native_value);
                } finally {
                    // Deleting in finally also covers the case where SetField throws. Without it,
                    // a setter called many times within one JNI frame could fill the local
                    // reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same storage pattern as AdditionalFileMenuClickListener, but backed by a separate Java
        /// field of the same interface type. A file menu listener and a folder menu listener can
        /// therefore be set, read and cleared independently.
        /// </summary>
        [Register("additionalFolderMenuClickListener")]
        public IOnAdditionalMenuItemClickListener AdditionalFolderMenuClickListener
        {
            get
            {
                if (additionalFolderMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFolderMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFolderMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, additionalFolderMenuClickListener_jfieldId);
                return Java.Lang.Object.GetObject<IOnAdditionalMenuItemClickListener> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (additionalFolderMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFolderMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFolderMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, additionalFolderMenuClickListener_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// String fields are read with GetString, which builds a C# string from the Java one, and
        /// written with NewString, which builds a new Java string from the C# value. Each read
        /// therefore returns a fresh C# string that holds the field's text at that moment.
        /// </summary>
        [Register("alreadyExistsText")]
        public string AlreadyExistsText
        {
            get
            {
                if (alreadyExistsText_jfieldId == IntPtr.Zero)
                    alreadyExistsText_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyExistsText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, alreadyExistsText_jfieldId);
                // The local reference from GetObjectField goes to GetString with TransferLocalRef,
                // so GetString releases it after copying the characters.
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (alreadyExistsText_jfieldId == IntPtr.Zero)
                    alreadyExistsText_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyExistsText", "Ljava/lang/String;");
                // NewString allocates a Java string and returns a local reference. The finally
                // deletes that reference once SetField has stored its own.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, alreadyExistsText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same conversion as AlreadyExistsText, with the field name cancelText. JNI field lookups
        /// are case-sensitive, so the name string must match the Java field character for
        /// character.
        /// </summary>
        [Register("cancelText")]
        public string CancelText
        {
            get
            {
                if (cancelText_jfieldId == IntPtr.Zero)
                    cancelText_jfieldId = JNIEnv.GetFieldID (class_ref, "cancelText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, cancelText_jfieldId);
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (cancelText_jfieldId == IntPtr.Zero)
                    cancelText_jfieldId = JNIEnv.GetFieldID (class_ref, "cancelText", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, cancelText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Protected here because the Java field is protected, so only C# subclasses see it.
        /// InternalClipboard further down is a separate route that goes through a Java getter
        /// method instead of this field.
        /// </summary>
        [Register("clipboard")]
        protected string Clipboard
        {
            get
            {
                if (clipboard_jfieldId == IntPtr.Zero)
                    clipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboard", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, clipboard_jfieldId);
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (clipboard_jfieldId == IntPtr.Zero)
                    clipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboard", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, clipboard_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field is declared as java.util.ArrayList, so the signature says
        /// Ljava/util/ArrayList; and not List. JavaList converts between that Java list and the
        /// non-generic IList exposed here.
        /// </summary>
        [Register("clipboardFiles")]
        protected System.Collections.IList ClipboardFiles
        {
            get
            {
                if (clipboardFiles_jfieldId == IntPtr.Zero)
                    clipboardFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardFiles", "Ljava/util/ArrayList;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, clipboardFiles_jfieldId);
                // FromJniHandle takes over the local reference, just as GetObject does for object
                // fields.
                return JavaList.FromJniHandle (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (clipboardFiles_jfieldId == IntPtr.Zero)
                    clipboardFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardFiles", "Ljava/util/ArrayList;");
                // JavaList.ToLocalJniHandle produces a local reference to a Java list for value.
                // It is deleted once SetField has stored it.
                IntPtr native_value = JavaList.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, clipboardFiles_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Holds a TreeNode from the tree library. The signature uses that library's package path
        /// tellh/com/recyclertreeview_lib, which must match the Java class name exactly.
        /// </summary>
        [Register("clipboardNode")]
        protected TreeNode ClipboardNode
        {
            get
            {
                if (clipboardNode_jfieldId == IntPtr.Zero)
                    clipboardNode_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, clipboardNode_jfieldId);
                return Java.Lang.Object.GetObject<TreeNode> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (clipboardNode_jfieldId == IntPtr.Zero)
                    clipboardNode_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, clipboardNode_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("confirmText")]
        public string ConfirmText
        {
            get
            {
                if (confirmText_jfieldId == IntPtr.Zero)
                    confirmText_jfieldId = JNIEnv.GetFieldID (class_ref, "confirmText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, confirmText_jfieldId);
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (confirmText_jfieldId == IntPtr.Zero)
                    confirmText_jfieldId = JNIEnv.GetFieldID (class_ref, "confirmText", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, confirmText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("copyToClipboardText")]
        public string CopyToClipboardText
        {
            get
            {
                if (copyToClipboardText_jfieldId == IntPtr.Zero)
                    copyToClipboardText_jfieldId = JNIEnv.GetFieldID (class_ref, "copyToClipboardText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, copyToClipboardText_jfieldId);
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (copyToClipboardText_jfieldId == IntPtr.Zero)
                    copyToClipboardText_jfieldId = JNIEnv.GetFieldID (class_ref, "copyToClipboardText", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, copyToClipboardText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("createText")]
        public string CreateText
        {
            get
            {
                if (createText_jfieldId == IntPtr.Zero)
                    createText_jfieldId = JNIEnv.GetFieldID (class_ref, "createText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, createText_jfieldId);
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (createText_jfieldId == IntPtr.Zero)
                    createText_jfieldId = JNIEnv.GetFieldID (class_ref, "createText", "Ljava/lang/String;");
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, createText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Protected TreeNode field. CurrentFolderNode below is a second field of the same type, so
        /// the two can refer to different nodes at the same time.
        /// </summary>
        [Register("currentFileNode")]
        protected TreeNode CurrentFileNode
        {
            get
            {
                if (currentFileNode_jfieldId == IntPtr.Zero)
                    currentFileNode_jfieldId = JNIEnv.GetFieldID (class_ref, "currentFileNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, currentFileNode_jfieldId);
                return Java.Lang.Object.GetObject<TreeNode> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (currentFileNode_jfieldId == IntPtr.Zero)
                    currentFileNode_jfieldId = JNIEnv.GetFieldID (class_ref, "currentFileNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, currentFileNode_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register("currentFolderNode")]
        protected TreeNode CurrentFolderNode
        {
            get
            {
                if (currentFolderNode_jfieldId == IntPtr.Zero)
                    currentFolderNode_jfieldId = JNIEnv.GetFieldID (class_ref, "currentFolderNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, currentFolderNode_jfieldId);
                return Java.Lang.Object.GetObject<TreeNode> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (currentFolderNode_jfieldId == IntPtr.Zero)
                    currentFolderNode_jfieldId = JNIEnv.GetFieldID (class_ref, "currentFolderNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, currentFolderNode_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }


		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='customFileMenu']"
		[Register ("customFileMenu")]
		public unsafe global::System.Collections.IList CustomFileMenu {
			// This field is declared java.util.List in Java, unlike the ArrayList fields above, so
			// its signature differs. The getter is a single expression: the local reference from
			// GetObjectField goes straight into JavaList.FromJniHandle, which takes ownership of
			// it.
			get {
				if (customFileMenu_jfieldId == IntPtr.Zero)
					customFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFileMenu", "Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, customFileMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (customFileMenu_jfieldId == IntPtr.Zero)
					customFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFileMenu", "Ljava/util/List;");
				// The conversion to a Java list happens before the try, so the finally only
				// deletes a handle that was actually created.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, customFileMenu_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='customFolderMenu']"
		[Register ("customFolderMenu")]
		public unsafe global::System.Collections.IList CustomFolderMenu {
			// Same List field pattern as CustomFileMenu, for the folder-side field
			// customFolderMenu.
			get {
				if (customFolderMenu_jfieldId == IntPtr.Zero)
					customFolderMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFolderMenu", "Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, customFolderMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (customFolderMenu_jfieldId == IntPtr.Zero)
					customFolderMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFolderMenu", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, customFolderMenu_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='cutModeText']"
		[Register ("cutModeText")]
		public unsafe string? CutModeText {
			// Declared as a nullable string because the Java field may hold null. GetString gives
			// null for a zero handle, so callers must handle null before using the text.
			get {
				if (cutModeText_jfieldId == IntPtr.Zero)
					cutModeText_jfieldId = JNIEnv.GetFieldID (class_ref, "cutModeText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cutModeText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cutModeText_jfieldId == IntPtr.Zero)
					cutModeText_jfieldId = JNIEnv.GetFieldID (class_ref, "cutModeText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, cutModeText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='defaultButtonBackground']"
		[Register ("defaultButtonBackground")]
		protected unsafe global::Android.Graphics.Drawables.Drawable? DefaultButtonBackground {
			// A Drawable held by the Java view. It is protected like the Java field, so only
			// subclasses can read or replace it.
			get {
				if (defaultButtonBackground_jfieldId == IntPtr.Zero)
					defaultButtonBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultButtonBackground", "Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.GetObjectField (Handle, defaultButtonBackground_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (defaultButtonBackground_jfieldId == IntPtr.Zero)
					defaultButtonBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultButtonBackground", "Landroid/graphics/drawable/Drawable;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, defaultButtonBackground_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='defaultFileExtensionIfNoneIsSpecified']"
		[Register ("defaultFileExtensionIfNoneIsSpecified")]
		public unsafe string? DefaultFileExtensionIfNoneIsSpecified {
			// String field whose value this wrapper only stores and returns. Any use of it when
			// naming files happens on the Java side.
			get {
				if (defaultFileExtensionIfNoneIsSpecified_jfieldId == IntPtr.Zero)
					defaultFileExtensionIfNoneIsSpecified_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultFileExtensionIfNoneIsSpecified", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, defaultFileExtensionIfNoneIsSpecified_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (defaultFileExtensionIfNoneIsSpecified_jfieldId == IntPtr.Zero)
					defaultFileExtensionIfNoneIsSpecified_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultFileExtensionIfNoneIsSpecified", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, defaultFileExtensionIfNoneIsSpecified_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='deleteFileText']"
		[Register ("deleteFileText")]
		public unsafe string? DeleteFileText {
			get {
				if (deleteFileText_jfieldId == IntPtr.Zero)
					deleteFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteFileText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, deleteFileText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deleteFileText_jfieldId == IntPtr.Zero)
					deleteFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteFileText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deleteFileText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='deleteFolderText']"
		[Register ("deleteFolderText")]
		public unsafe string? DeleteFolderText {
			get {
				if (deleteFolderText_jfieldId == IntPtr.Zero)
					deleteFolderText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteFolderText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, deleteFolderText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deleteFolderText_jfieldId == IntPtr.Zero)
					deleteFolderText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteFolderText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deleteFolderText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='deleteText']"
		[Register ("deleteText")]
		public unsafe string? DeleteText {
			get {
				if (deleteText_jfieldId == IntPtr.Zero)
					deleteText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, deleteText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deleteText_jfieldId == IntPtr.Zero)
					deleteText_jfieldId = JNIEnv.GetFieldID (class_ref, "deleteText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, deleteText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='enableClipboard']"
		[Register ("enableClipboard")]
		protected unsafe bool EnableClipboard {
			// Boolean fields go through GetBooleanField and the bool overload of SetField. The
			// value crosses JNI by value and no reference is created, so nothing needs deleting
			// afterwards.
			get {
				if (enableClipboard_jfieldId == IntPtr.Zero)
					enableClipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "enableClipboard", "Z");
				return JNIEnv.GetBooleanField (Handle, enableClipboard_jfieldId);
			}
			set {
				if (enableClipboard_jfieldId == IntPtr.Zero)
					enableClipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "enableClipboard", "Z");
				try {
					JNIEnv.SetField (Handle, enableClipboard_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='enableMenu']"
		[Register ("enableMenu")]
		protected unsafe bool EnableMenu {
			get {
				if (enableMenu_jfieldId == IntPtr.Zero)
					enableMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMenu", "Z");
				return JNIEnv.GetBooleanField (Handle, enableMenu_jfieldId);
			}
			set {
				if (enableMenu_jfieldId == IntPtr.Zero)
					enableMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "enableMenu", "Z");
				try {
					JNIEnv.SetField (Handle, enableMenu_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='fileBrowserMode']"
		[Register ("fileBrowserMode")]
		protected unsafe int FileBrowserMode {
			// Int field read with GetIntField. The FileBrowserMode* constants above name the
			// values 0 to 4, but this accessor passes any int through without checking it against
			// them.
			get {
				if (fileBrowserMode_jfieldId == IntPtr.Zero)
					fileBrowserMode_jfieldId = JNIEnv.GetFieldID (class_ref, "fileBrowserMode", "I");
				return JNIEnv.GetIntField (Handle, fileBrowserMode_jfieldId);
			}
			set {
				if (fileBrowserMode_jfieldId == IntPtr.Zero)
					fileBrowserMode_jfieldId = JNIEnv.GetFieldID (class_ref, "fileBrowserMode", "I");
				try {
					JNIEnv.SetField (Handle, fileBrowserMode_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='filenameText']"
		[Register ("filenameText")]
		public unsafe string? FilenameText {
			get {
				if (filenameText_jfieldId == IntPtr.Zero)
					filenameText_jfieldId = JNIEnv.GetFieldID (class_ref, "filenameText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, filenameText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (filenameText_jfieldId == IntPtr.Zero)
					filenameText_jfieldId = JNIEnv.GetFieldID (class_ref, "filenameText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, filenameText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='filteredNodes']"
		[Register ("filteredNodes")]
		public unsafe global::System.Collections.IList FilteredNodes {
			// Public List field of nodes. Like the other list fields, each read goes through
			// GetObjectField and JavaList.FromJniHandle.
			get {
				if (filteredNodes_jfieldId == IntPtr.Zero)
					filteredNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "filteredNodes", "Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, filteredNodes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (filteredNodes_jfieldId == IntPtr.Zero)
					filteredNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "filteredNodes", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, filteredNodes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='goToDir']"
		[Register ("goToDir")]
		protected unsafe string? GoToDir {
			// Protected string field. The eight-argument constructor and the six-argument
			// SetSettings each also take a goToDir argument, which they pass to Java under the
			// same name.
			get {
				if (goToDir_jfieldId == IntPtr.Zero)
					goToDir_jfieldId = JNIEnv.GetFieldID (class_ref, "goToDir", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, goToDir_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (goToDir_jfieldId == IntPtr.Zero)
					goToDir_jfieldId = JNIEnv.GetFieldID (class_ref, "goToDir", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, goToDir_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='lastSelectedCount']"
		[Register ("lastSelectedCount")]
		protected unsafe int LastSelectedCount {
			// Int field read with GetIntField. Like the other primitive fields it needs no
			// reference cleanup.
			get {
				if (lastSelectedCount_jfieldId == IntPtr.Zero)
					lastSelectedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastSelectedCount", "I");
				return JNIEnv.GetIntField (Handle, lastSelectedCount_jfieldId);
			}
			set {
				if (lastSelectedCount_jfieldId == IntPtr.Zero)
					lastSelectedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastSelectedCount", "I");
				try {
					JNIEnv.SetField (Handle, lastSelectedCount_jfieldId, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='nameText']"
		[Register ("nameText")]
		public unsafe string? NameText {
			get {
				if (nameText_jfieldId == IntPtr.Zero)
					nameText_jfieldId = JNIEnv.GetFieldID (class_ref, "nameText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, nameText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (nameText_jfieldId == IntPtr.Zero)
					nameText_jfieldId = JNIEnv.GetFieldID (class_ref, "nameText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, nameText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='newFileText']"
		[Register ("newFileText")]
		public unsafe string? NewFileText {
			get {
				if (newFileText_jfieldId == IntPtr.Zero)
					newFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, newFileText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (newFileText_jfieldId == IntPtr.Zero)
					newFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, newFileText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='newFileTextAndExtensionsCollection']"
		[Register ("newFileTextAndExtensionsCollection")]
		public unsafe global::System.Collections.IList NewFileTextAndExtensionsCollection {
			// The Java field is an ArrayList, so the signature must name ArrayList. Giving List
			// instead would make GetFieldID fail, because field lookups match the declared type
			// exactly and not a supertype.
			get {
				if (newFileTextAndExtensionsCollection_jfieldId == IntPtr.Zero)
					newFileTextAndExtensionsCollection_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileTextAndExtensionsCollection", "Ljava/util/ArrayList;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, newFileTextAndExtensionsCollection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (newFileTextAndExtensionsCollection_jfieldId == IntPtr.Zero)
					newFileTextAndExtensionsCollection_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileTextAndExtensionsCollection", "Ljava/util/ArrayList;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, newFileTextAndExtensionsCollection_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='newFolderText']"
		[Register ("newFolderText")]
		public unsafe string? NewFolderText {
			get {
				if (newFolderText_jfieldId == IntPtr.Zero)
					newFolderText_jfieldId = JNIEnv.GetFieldID (class_ref, "newFolderText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, newFolderText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (newFolderText_jfieldId == IntPtr.Zero)
					newFolderText_jfieldId = JNIEnv.GetFieldID (class_ref, "newFolderText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, newFolderText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='onCustomFileMenu']"
		[Register ("onCustomFileMenu")]
		public unsafe global::Com.Fenlenor.IMenuClickListener? OnCustomFileMenu {
			// Listener field of the top-level Java interface com/fenlenor/MenuClickListener. This
			// is a different type from the nested OnAdditionalMenuItemClickListener used by the
			// two additional menu listener fields above.
			get {
				if (onCustomFileMenu_jfieldId == IntPtr.Zero)
					onCustomFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFileMenu", "Lcom/fenlenor/MenuClickListener;");
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IMenuClickListener> (JNIEnv.GetObjectField (Handle, onCustomFileMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (onCustomFileMenu_jfieldId == IntPtr.Zero)
					onCustomFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFileMenu", "Lcom/fenlenor/MenuClickListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, onCustomFileMenu_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='onCustomFolderMenu']"
		[Register ("onCustomFolderMenu")]
		public unsafe global::Com.Fenlenor.IMenuClickListener? OnCustomFolderMenu {
			get {
				if (onCustomFolderMenu_jfieldId == IntPtr.Zero)
					onCustomFolderMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFolderMenu", "Lcom/fenlenor/MenuClickListener;");
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IMenuClickListener> (JNIEnv.GetObjectField (Handle, onCustomFolderMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (onCustomFolderMenu_jfieldId == IntPtr.Zero)
					onCustomFolderMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFolderMenu", "Lcom/fenlenor/MenuClickListener;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, onCustomFolderMenu_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='openText']"
		[Register ("openText")]
		public unsafe string? OpenText {
			get {
				if (openText_jfieldId == IntPtr.Zero)
					openText_jfieldId = JNIEnv.GetFieldID (class_ref, "openText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, openText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (openText_jfieldId == IntPtr.Zero)
					openText_jfieldId = JNIEnv.GetFieldID (class_ref, "openText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, openText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='overwriteFileText']"
		[Register ("overwriteFileText")]
		public unsafe string? OverwriteFileText {
			get {
				if (overwriteFileText_jfieldId == IntPtr.Zero)
					overwriteFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "overwriteFileText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, overwriteFileText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (overwriteFileText_jfieldId == IntPtr.Zero)
					overwriteFileText_jfieldId = JNIEnv.GetFieldID (class_ref, "overwriteFileText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, overwriteFileText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='pasteText']"
		[Register ("pasteText")]
		public unsafe string? PasteText {
			get {
				if (pasteText_jfieldId == IntPtr.Zero)
					pasteText_jfieldId = JNIEnv.GetFieldID (class_ref, "pasteText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, pasteText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pasteText_jfieldId == IntPtr.Zero)
					pasteText_jfieldId = JNIEnv.GetFieldID (class_ref, "pasteText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, pasteText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='renameText']"
		[Register ("renameText")]
		public unsafe string? RenameText {
			get {
				if (renameText_jfieldId == IntPtr.Zero)
					renameText_jfieldId = JNIEnv.GetFieldID (class_ref, "renameText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, renameText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (renameText_jfieldId == IntPtr.Zero)
					renameText_jfieldId = JNIEnv.GetFieldID (class_ref, "renameText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, renameText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='root']"
		[Register ("root")]
		protected unsafe string? Root {
			// Protected root path string. The eight-argument constructor and both SetSettings
			// overloads also take a root argument.
			get {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, root_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, root_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='rootNodes']"
		[Register ("rootNodes")]
		protected unsafe global::System.Collections.IList RootNodes {
			// Top-level nodes of the tree, held in a Java ArrayList, so its signature names
			// ArrayList like clipboardFiles.
			get {
				if (rootNodes_jfieldId == IntPtr.Zero)
					rootNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "rootNodes", "Ljava/util/ArrayList;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, rootNodes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rootNodes_jfieldId == IntPtr.Zero)
					rootNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "rootNodes", "Ljava/util/ArrayList;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, rootNodes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='saveText']"
		[Register ("saveText")]
		public unsafe string? SaveText {
			get {
				if (saveText_jfieldId == IntPtr.Zero)
					saveText_jfieldId = JNIEnv.GetFieldID (class_ref, "saveText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, saveText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (saveText_jfieldId == IntPtr.Zero)
					saveText_jfieldId = JNIEnv.GetFieldID (class_ref, "saveText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, saveText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='selectAllFilesInDirText']"
		[Register ("selectAllFilesInDirText")]
		public unsafe string? SelectAllFilesInDirText {
			get {
				if (selectAllFilesInDirText_jfieldId == IntPtr.Zero)
					selectAllFilesInDirText_jfieldId = JNIEnv.GetFieldID (class_ref, "selectAllFilesInDirText", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, selectAllFilesInDirText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (selectAllFilesInDirText_jfieldId == IntPtr.Zero)
					selectAllFilesInDirText_jfieldId = JNIEnv.GetFieldID (class_ref, "selectAllFilesInDirText", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, selectAllFilesInDirText_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

    /// <summary>
    /// The runtime uses this constructor when it meets an existing Java FileBrowserView that has no
    /// C# peer yet. It wraps the given handle with the given ownership and creates no new Java
    /// object.
    /// </summary>
    protected FileBrowserView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates the Java object from C#. The base call passes IntPtr.Zero, so the base constructors
    /// create nothing, and this body then creates the Java instance and attaches it to this peer.
    /// </summary>
    [Register (".ctor", "(Landroid/content/Context;)V", "")]
    public FileBrowserView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero Handle means the Java object already exists and the runtime is building its C#
      // peer, for example when the Java side created the object first. Creating a second Java
      // object at that point would split one view into two, so the constructor stops.
      if (Handle != IntPtr.Zero)
        return;

      unsafe {
        // The argument array lives on the stack. Its order and count must match the JNI signature
        // string exactly, because JNI reads the slots positionally.
        JValue* __args = stackalloc JValue [1];
        __args [0] = new JValue (context);
        // For a C# subclass, creation goes by the runtime type, so the subclass's own Java class
        // is instantiated. Its Java overrides then route back into the C# overrides through the n_
        // methods.
        if (GetType () != typeof (FileBrowserView)) {
          SetHandle (
              JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
              JniHandleOwnership.TransferLocalRef);
          // FinishCreateInstance runs the Java constructor only after SetHandle has linked the new
          // object to this peer. Any call the Java constructor makes back into C# therefore finds
          // this instance. The return then skips the exact-type path below.
          JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
          return;
        }

        // Exact type: the constructor method ID is looked up once on FileBrowserView's own class
        // and cached for later constructions.
        if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
          id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
        SetHandle (
            JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
            JniHandleOwnership.TransferLocalRef);
        // Start allocates the object and Finish runs the constructor, the same two steps as in the
        // subclass branch but with the cached method ID.
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
      }
      // Keeps context reachable until the JNI calls above that read its handle have returned.
      // Otherwise its C# peer could be collected and its Java reference released mid-call.
      GC.KeepAlive (context);
    }
    /// <summary>
    /// The two-argument constructor is the one Android uses when it inflates a view from layout
    /// XML. attrs carries the XML attributes on to the Java constructor.
    /// </summary>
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
      // Both arguments are kept alive this way, because both handles were placed in __args and
      // read during the Java constructor.
      GC.KeepAlive (attrs);
    }
    /// <summary>
    /// Adds defStyleAttr, an int passed by value to the Java constructor after the context and the
    /// attributes. Only the two object arguments need keeping alive.
    /// </summary>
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
    /// <summary>
    /// Sets the browser options at creation. root and goToDir become Java strings that must outlive
    /// the Java constructor call, and the finally frees them afterwards.
    /// </summary>
    [Register (".ctor", "(Landroid/content/Context;ZZZZILjava/lang/String;Ljava/lang/String;)V", "")]
    public FileBrowserView (Android.Content.Context context, bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != IntPtr.Zero)
        return;

      // Both strings are converted before the try, so the finally only deletes handles that exist.
      IntPtr native_root = JNIEnv.NewString (root);
      IntPtr native_goToDir = JNIEnv.NewString (goToDir);

      try {
        unsafe {
          // Eight slots in signature order: the context, then the four flags showFoldersOnly,
          // showHidden, enableClipboard and enableMenu, then the mode int, then root and goToDir.
          // Swapping two of the booleans would still match the ZZZZ part of the signature, so JNI
          // would not notice and the view would get the wrong options.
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
            // Returning here still runs the finally below, so the two Java strings are released on
            // the subclass path too.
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
        // The strings are deleted only after FinishCreateInstance has returned, because the Java
        // constructor receives these handles and reads them during the call.
        JNIEnv.DeleteLocalRef (native_root);
        JNIEnv.DeleteLocalRef (native_goToDir);
        GC.KeepAlive (context);
      }
    }
#pragma warning disable 0169
    /// <summary>
    /// Connector named in the Register attribute of AdapterWrapper. When the runtime registers
    /// native methods for a C# subclass, it calls this to get a delegate and binds it to the Java
    /// native method. The delegate is created once and kept in cb_getAdapterWrapper, which also
    /// keeps it from being collected while Java can still call it.
    /// </summary>
    private static Delegate GetGetAdapterWrapperHandler ()
    {
      if (cb_getAdapterWrapper == null)
        cb_getAdapterWrapper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapterWrapper);
      return cb_getAdapterWrapper;
    }

    /// <summary>
    /// Entry point for Java calls to getAdapterWrapper on an object whose C# class overrides
    /// AdapterWrapper. It finds the C# peer without taking ownership of native__this, which belongs
    /// to the JNI call. It then reads the C# property and returns a new local reference that
    /// becomes the Java return value.
    /// </summary>
    private static IntPtr n_GetAdapterWrapper (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.ToLocalJniHandle (__this.AdapterWrapper);
    }
#pragma warning restore 0169

    /// <summary>
    /// C# property over the Java getter getAdapterWrapper. The getter carries the Register
    /// attribute, so a subclass can override it and have Java calls reach the override.
    /// </summary>
    public virtual unsafe Com.Fenlenor.FileTreeAdapterWrapper AdapterWrapper {
      [Register ("getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;", "GetGetAdapterWrapperHandler")]
      get {
        if (id_getAdapterWrapper == IntPtr.Zero)
          id_getAdapterWrapper = JNIEnv.GetMethodID (class_ref, "getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;");
        // For an exact FileBrowserView, the Java method is called virtually with the cached ID.
        // For a C# subclass, it is called nonvirtually on FileBrowserView's Java class. A virtual
        // call would land in the subclass's Java override, which calls back into the C# override,
        // and that would loop forever when the override calls base. In that branch the method ID
        // is looked up on every call rather than cached.
        if (GetType () == ThresholdType)
          return global::Java.Lang.Object.GetObject<Com.Fenlenor.FileTreeAdapterWrapper> (JNIEnv.CallObjectMethod  (Handle, id_getAdapterWrapper), JniHandleOwnership.TransferLocalRef);
        else
          return global::Java.Lang.Object.GetObject<Com.Fenlenor.FileTreeAdapterWrapper> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdapterWrapper", "()Lcom/fenlenor/FileTreeAdapterWrapper;")), JniHandleOwnership.TransferLocalRef);
      }
    }

#pragma warning disable 0169
    /// <summary>
    /// Connector for the getCurrentFolder callback, cached the same way as the AdapterWrapper
    /// connector.
    /// </summary>
    private static Delegate GetGetCurrentFolderHandler ()
    {
      if (cb_getCurrentFolder == null)
        cb_getCurrentFolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentFolder);
      return cb_getCurrentFolder;
    }

    /// <summary>
    /// Turns the C# override's string into a new Java string whose local reference becomes the Java
    /// return value.
    /// </summary>
    private static IntPtr n_GetCurrentFolder (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return JNIEnv.NewString (__this.CurrentFolder);
    }
#pragma warning restore 0169

    /// <summary>
    /// Each read makes a fresh JNI call to Java getCurrentFolder, so the value is never cached on
    /// the C# side and always reflects the Java object's state at that moment.
    /// </summary>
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

    /// <summary>
    /// Reads through the Java method getInternalClipboard rather than the protected clipboard
    /// field. An override of the getter, in Java or in a C# subclass, can therefore change what
    /// callers get.
    /// </summary>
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

    /// <summary>
    /// TreeNode counterpart of InternalClipboard, read through getInternalClipboardNode with the
    /// same dispatch rule.
    /// </summary>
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

    /// <summary>
    /// String read from the Java getter getLastSelectedPath, using the same dispatch as the other
    /// getters.
    /// </summary>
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

    /// <summary>
    /// The RecyclerView that the Java view returns from getRecyclerView, typed as the AndroidX
    /// class, so the signature uses the androidx/recyclerview/widget package path.
    /// </summary>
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

    /// <summary>
    /// A single path as a string. GetSelectedFiles further down returns an array instead.
    /// </summary>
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
    /// <summary>
    /// Connector for the Java method named Refresh with a capital R. JNI lookups are
    /// case-sensitive, so the name must stay exactly as written in both the Register attribute and
    /// GetMethodID.
    /// </summary>
    private static Delegate GetRefreshHandler ()
    {
      if (cb_Refresh == null)
        cb_Refresh = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Refresh);
      return cb_Refresh;
    }

    /// <summary>
    /// Java calls this when a C# subclass overrides Refresh. It only locates the peer and forwards
    /// the call.
    /// </summary>
    private static void n_Refresh (IntPtr jnienv, IntPtr native__this)
    {
      Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject <Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      __this.Refresh ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Calls the Java Refresh method. It takes no arguments, so no JValue array or reference
    /// cleanup is needed.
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
    /// <summary>
    /// Connector for addEntriesToNode, declared apart from its n_ method and wrapper further down.
    /// The runtime finds it by the name given in the Register attribute, not by where it sits in
    /// the class.
    /// </summary>
    private static Delegate GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler ()
    {
      if (cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == null)
        cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_);
      return cb_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_;
    }
#pragma warning restore 0169

    /// <summary>
    /// Protected ArrayList field. It is separate from the getSelectedFiles method, which returns a
    /// String array rather than this list.
    /// </summary>
    [Android.Runtime.Register("selectedFiles")]
    protected System.Collections.IList SelectedFiles {
      get {
        if (selectedFiles_jfieldId == IntPtr.Zero)
          selectedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedFiles", "Ljava/util/ArrayList;");
        IntPtr __ret = JNIEnv.GetObjectField (Handle, selectedFiles_jfieldId);
        return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
      }

      set {
        if (selectedFiles_jfieldId == IntPtr.Zero)
          selectedFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "selectedFiles", "Ljava/util/ArrayList;");
        IntPtr value_local = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
        try {
          JNIEnv.SetField (Handle, selectedFiles_jfieldId, value_local);
        } finally {
          JNIEnv.DeleteLocalRef (value_local);
        }
      }
    }

    /// <summary>
    /// Resolves the Java class on each access through FindClass. FindClass stores the result in
    /// java_class_handle on the first call and returns that stored handle afterwards.
    /// </summary>
    internal static IntPtr class_ref {
      get {
        return JNIEnv.FindClass ("com/fenlenor/FileBrowserView", ref java_class_handle);
      }
    }

    /// <summary>
    /// The Java class that nonvirtual base calls target. It must be FileBrowserView's own class,
    /// not a subclass's, for those calls to run the Java implementation instead of the subclass
    /// override.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// The C# type that every virtual method compares with GetType to choose between virtual and
    /// nonvirtual dispatch.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (FileBrowserView); }
    }
    /// <summary>
    /// Protected boolean. It is set without try/finally because a bool crosses JNI by value and no
    /// reference is created.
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

    /// <summary>
    /// Same boolean pattern as ShowFoldersOnly. The eight-argument constructor takes showHidden,
    /// but neither SetSettings overload has a showHidden parameter.
    /// </summary>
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

    /// <summary>
    /// Java List of paths. This accessor only reads and replaces the whole list; any effect on
    /// deletion is applied on the Java side.
    /// </summary>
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

    /// <summary>
    /// List of extension strings. ExtensionsIsWhitelisted is a separate Java method that takes one
    /// extension; setting this property only replaces the field.
    /// </summary>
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
    /// Binds the field whitelistedPaths, with a lowercase l. WhiteListedPaths below binds another
    /// field, whiteListedPaths. JNI field names are case-sensitive, so setting one of these
    /// properties leaves the other field unchanged.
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
    /// Field whiteListedPaths with an uppercase L, separate from whitelistedPaths above.
    /// PathIsWhitelisted is a Java method, and this accessor plays no part in choosing which field
    /// it reads.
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
    /// Same string pattern as the other text fields. The local reference here is named value_local,
    /// and the finally releases it after SetField.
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

#pragma warning disable 0169
		/// <summary>
		/// Java calls this when a C# subclass overrides AddEntriesToNode. node and path are wrapped
		/// without taking ownership of the caller's references, then passed to the override.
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
		/// Calls Java addEntriesToNode with a tree node and a path string. What gets added under
		/// the node is decided in Java.
		/// </summary>
		[global::Android.Runtime.Register ("addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "GetAddEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Handler")]
		public virtual unsafe void AddEntriesToNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string path)
		{
			if (id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == IntPtr.Zero)
				id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V");
			// Only path needs converting. node already has a Java handle, which the JValue
			// constructor reads directly.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_path);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addEntriesToNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntriesToNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// node is kept alive in the finally so it stays reachable until the Java call that
				// uses its handle is over, even if that call throws.
				GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Connector for addFileSystemChangeListener. The FileSystemChange event's add accessor
		/// also reaches that method, through the virtual C# method below.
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

		/// <summary>
		/// Registers a listener with the Java view. The FileSystemChange event calls this once,
		/// when the first handler is added and a new implementor is created.
		/// </summary>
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
			// listener stays reachable until the JNI call that read its handle has returned.
			GC.KeepAlive (listener);
		}


		/// <summary>
		/// Not virtual, and registered with an empty connector, so subclasses cannot override it.
		/// The call always goes through CallVoidMethod with the cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("addNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V", "")]
		public unsafe void AddNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode root, string childName, bool isFolder)
		{
			if (id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z == IntPtr.Zero)
				id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "addNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Z)V");
			// childName is the only argument that needs a Java copy. root goes as a handle and
			// isFolder as a primitive.
			IntPtr native_childName = JNIEnv.NewString (childName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (root);
				__args [1] = new JValue (native_childName);
				__args [2] = new JValue (isFolder);
				// There is no ThresholdType check here. Since no C# override can exist, a virtual
				// Java call reaches the Java implementation for every runtime type.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_childName);
				GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Connector for addOnSelectedListener, which the SelectedEvent add accessor uses.
		/// </summary>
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

		/// <summary>
		/// Adds an ExitListener to the Java view. The SelectedEvent event wraps this call so
		/// callers can attach C# handlers with += instead.
		/// </summary>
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

		/// <summary>
		/// Connector for anyEndsWith, whose delegate type ends in Z for its boolean result.
		/// </summary>
		static Delegate GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler ()
		{
			if (cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ == null)
				cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_);
			return cb_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_;
		}

		static bool n_AnyEndsWith_Ljava_util_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java Collection arrives wrapped as a generic string collection, without taking
			// over the caller's reference.
			global::System.Collections.Generic.ICollection<string> items = global::Android.Runtime.JavaCollection<string>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			string search = JNIEnv.GetString (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AnyEndsWith (items, search);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes items and search to Java anyEndsWith and returns its boolean. items is converted
		/// to a Java collection for the duration of the call.
		/// </summary>
		[global::Android.Runtime.Register ("anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z", "GetAnyEndsWith_Ljava_util_Collection_Ljava_lang_String_Handler")]
		public virtual unsafe bool AnyEndsWith (global::System.Collections.Generic.ICollection<string> items, string search)
		{
			if (id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ == IntPtr.Zero)
				id_anyEndsWith_Ljava_util_Collection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "anyEndsWith", "(Ljava/util/Collection;Ljava/lang/String;)Z");
			// Converting items yields a local reference, deleted in the finally together with
			// search.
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
			// Called after the finally, so items stays reachable through the whole call even
			// though its Java form has already been released.
			GC.KeepAlive (items);
			return __ret;
		}

		/// <summary>
		/// Connector for collapseBrotherNode, a protected method that subclasses may override.
		/// </summary>
		static Delegate GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Unwraps node and forwards it to the C# override.
		/// </summary>
		static void n_CollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.CollapseBrotherNode (node);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so only this class and its subclasses can call or override it.
		/// </summary>
		[global::Android.Runtime.Register ("collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetCollapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void CollapseBrotherNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			// The handle is read explicitly, so a null node reaches Java as a null reference
			// instead of throwing in the cast.
			__args [0] = new JValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_collapseBrotherNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseBrotherNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			GC.KeepAlive (node);
		}

		/// <summary>
		/// Connector for collapseNode, the protected single-node counterpart of
		/// collapseBrotherNode.
		/// </summary>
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
			// Same explicit null handling as in CollapseBrotherNode, so a null node is passed on
			// to Java rather than rejected here.
			__args [0] = new JValue ((node == null) ? IntPtr.Zero : ((global::Java.Lang.Object) node).Handle);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_collapseNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "collapseNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			GC.KeepAlive (node);
		}

		/// <summary>
		/// Connector for the array overload of containsAny. The Collection overload below has its
		/// own connector and delegate, because the two differ in JNI signature.
		/// </summary>
		static Delegate GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ == null)
				cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_);
			return cb_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this for a C# override of the array overload of ContainsAny.
		/// </summary>
		static bool n_ContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the elements of the incoming Java Object[] into a C# array.
			global::Java.Lang.Object[] items = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_items, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsAny (items, search);
			// Writes any element changes the override made to items back into the caller's Java
			// array, so the Java caller sees them.
			if (items != null)
				JNIEnv.CopyArray (items, native_items);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java arrays are copied across JNI, not shared. This wrapper copies items into a new Java
		/// array for the call and copies the elements back afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z", "GetContainsAny_arrayLjava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ContainsAny (global::Java.Lang.Object[] items, global::Java.Lang.Object search)
		{
			if (id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_containsAny_arrayLjava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "containsAny", "([Ljava/lang/Object;Ljava/lang/Object;)Z");
			// NewArray builds a Java Object[] holding the elements' handles.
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
				// Copies back any elements the Java method replaced, then deletes the local array.
				// Both steps are skipped when items is null.
				if (items != null) {
					JNIEnv.CopyArray (native_items, items);
					JNIEnv.DeleteLocalRef (native_items);
				}
			}
			GC.KeepAlive (items);
			GC.KeepAlive (search);
			return __ret;
		}

		/// <summary>
		/// Connector for the Collection overload of containsAny.
		/// </summary>
		static Delegate GetContainsAny_Ljava_util_Collection_Ljava_lang_Object_Handler ()
		{
			if (cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_ == null)
				cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_);
			return cb_containsAny_Ljava_util_Collection_Ljava_lang_Object_;
		}

		static bool n_ContainsAny_Ljava_util_Collection_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items, IntPtr native_search)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as a non-generic collection to match the ICollection parameter of the
			// override.
			global::System.Collections.ICollection items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			var search = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_search, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContainsAny (items, search);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload that takes any C# collection and turns it into a Java collection. Unlike the
		/// array overload, nothing is copied back after the call.
		/// </summary>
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

		/// <summary>
		/// Connector for containsIgnoreCase.
		/// </summary>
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

		/// <summary>
		/// Passes a string list and a search string to Java containsIgnoreCase. Any case folding
		/// happens there, not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z", "GetContainsIgnoreCase_Ljava_util_List_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsIgnoreCase (global::System.Collections.Generic.IList<string> items, string search)
		{
			if (id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
				id_containsIgnoreCase_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsIgnoreCase", "(Ljava/util/List;Ljava/lang/String;)Z");
			// JavaList<string> produces the java.util.List that the signature asks for.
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

		/// <summary>
		/// Connector for the File[] overload of convertFromFilesArrayToName.
		/// </summary>
		static Delegate GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler ()
		{
			if (cb_convertFromFilesArrayToName_arrayLjava_io_File_ == null)
				cb_convertFromFilesArrayToName_arrayLjava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_io_File_);
			return cb_convertFromFilesArrayToName_arrayLjava_io_File_;
		}

		/// <summary>
		/// Java calls this for a C# override that takes Java File objects.
		/// </summary>
		static IntPtr n_ConvertFromFilesArrayToName_arrayLjava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_files)
		{
			var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File[] files = (global::Java.IO.File[]) JNIEnv.GetArray (native_files, JniHandleOwnership.DoNotTransfer, typeof (global::Java.IO.File));
			// The override's string array becomes a new Java String[], returned as a local
			// reference. It is built before the copy-back of files below.
			IntPtr __ret = JNIEnv.NewArray (__this.ConvertFromFilesArrayToName (files));
			if (files != null)
				JNIEnv.CopyArray (files, native_files);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes an array of Java File objects and returns a string array. files is copied to Java
		/// for the call and its elements are copied back afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_io_File_Handler")]
		public virtual unsafe string[] ConvertFromFilesArrayToName (global::Java.IO.File[] files)
		{
			if (id_convertFromFilesArrayToName_arrayLjava_io_File_ == IntPtr.Zero)
				id_convertFromFilesArrayToName_arrayLjava_io_File_ = JNIEnv.GetMethodID (class_ref, "convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;");
			// files is copied into a new Java File[] for the call.
			IntPtr native_files = JNIEnv.NewArray (files);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);
				// The returned Java String[] is converted with TransferLocalRef, which frees its
				// local reference once it is copied into a C# array.
				if (((object) this).GetType () == ThresholdType)
					__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_convertFromFilesArrayToName_arrayLjava_io_File_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					__ret = (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertFromFilesArrayToName", "([Ljava/io/File;)[Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Same copy-back and release as in the Object[] overload of ContainsAny, skipped
				// when files is null.
				if (files != null) {
					JNIEnv.CopyArray (native_files, files);
					JNIEnv.DeleteLocalRef (native_files);
				}
			}
			GC.KeepAlive (files);
			return __ret;
		}

		/// <summary>
		/// Connector for the String[] overload. It has the same Java name as the File[] overload
		/// and is told apart only by signature.
		/// </summary>
		static Delegate GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler ()
		{
			if (cb_convertFromFilesArrayToName_arrayLjava_lang_String_ == null)
				cb_convertFromFilesArrayToName_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvertFromFilesArrayToName_arrayLjava_lang_String_);
			return cb_convertFromFilesArrayToName_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java String[] into C#, forwards it, and copies the elements back
		/// afterwards.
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

		/// <summary>
		/// String[] overload. The method name and signature are held in constants, so the cached
		/// lookup and the per-call lookup always use identical strings.
		/// </summary>
		[Register ("convertFromFilesArrayToName", "([Ljava/lang/String;)[Ljava/lang/String;", "GetConvertFromFilesArrayToName_arrayLjava_lang_String_Handler")]
		public virtual unsafe string[] ConvertFromFilesArrayToName(string[] files) {
			const string __id = "convertFromFilesArrayToName";
			const string __sig = "([Ljava/lang/String;)[Ljava/lang/String;";
			if (id_convertFromFilesArrayToName_arrayLjava_lang_String_ == IntPtr.Zero)
				id_convertFromFilesArrayToName_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			IntPtr native_files = JNIEnv.NewArray (files);
			string[] __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_files);
				IntPtr __result;
				// Both branches keep the result as a raw handle until the single GetArray
				// conversion below.
				if (GetType () == ThresholdType)
					__result = JNIEnv.CallObjectMethod (Handle, id_convertFromFilesArrayToName_arrayLjava_lang_String_, __args);
				else
					__result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
				// GetArray takes ownership of the returned local reference.
				__ret = (string[]) JNIEnv.GetArray (__result, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (files != null) {
					JNIEnv.CopyArray (native_files, files);
					JNIEnv.DeleteLocalRef (native_files);
				}
			}
			GC.KeepAlive (files);
			return __ret;
		}

		/// <summary>
		/// Connector for copyFile.
		/// </summary>
		static Delegate GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler () {
			if (cb_copyFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CopyFile_Ljava_lang_String_Ljava_lang_String_));
			return cb_copyFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a C# override of CopyFile. Both paths arrive as Java strings and are
		/// converted before the call.
		/// </summary>
		static void n_CopyFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromPath = JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
			var toPath = JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
			__this.CopyFile (fromPath, toPath);
		}

		/// <summary>
		/// Asks Java copyFile to copy from fromPath to toPath. A Java exception thrown by the call
		/// is rethrown in C# by JNIEnv.
		/// </summary>
		[Register ("copyFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCopyFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void CopyFile(string fromPath, string toPath) {
			const string __id = "copyFile";
			const string __sig = "(Ljava/lang/String;Ljava/lang/String;)V";
			if (id_copyFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_copyFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			// Both strings are converted before the try, and the finally releases both.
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
				JNIEnv.DeleteLocalRef (native_fromPath);
				JNIEnv.DeleteLocalRef (native_toPath);
			}
		}

		/// <summary>
		/// Connector for copyFolder.
		/// </summary>
		static Delegate GetCopyFolder_Ljava_lang_String_Ljava_lang_String_Handler () {
			if (cb_copyFolder_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_copyFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_CopyFolder_Ljava_lang_String_Ljava_lang_String_));
			return cb_copyFolder_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_CopyFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fromPath, IntPtr native_toPath) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var fromPath = JNIEnv.GetString (native_fromPath, JniHandleOwnership.DoNotTransfer);
			var toPath = JNIEnv.GetString (native_toPath, JniHandleOwnership.DoNotTransfer);
			__this.CopyFolder (fromPath, toPath);
		}

		/// <summary>
		/// Folder counterpart of CopyFile, with the same argument order: source first, destination
		/// second.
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
				JNIEnv.DeleteLocalRef (native_fromPath);
				JNIEnv.DeleteLocalRef (native_toPath);
			}
		}

		/// <summary>
		/// Connector for createDirectoryMenu, whose override returns a PopupMenu.
		/// </summary>
		static Delegate GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler () {
			if (cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
			return cb_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		/// <summary>
		/// Wraps the holder and the node, calls the C# override, and returns its PopupMenu to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_CreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var holder = Java.Lang.Object.GetObject<Com.Fenlenor.FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDirectoryMenu (holder, node));
		}

		/// <summary>
		/// Asks Java to build a popup menu for a FolderViewHolder and its node. The menu comes back
		/// wrapped as an Android PopupMenu.
		/// </summary>
		[Register ("createDirectoryMenu", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;", "GetCreateDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public virtual unsafe PopupMenu CreateDirectoryMenu(Com.Fenlenor.FolderViewHolder holder, Tellh.Com.Recyclertreeview_lib.TreeNode node) {
			const string __id = "createDirectoryMenu";
			const string __sig = "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)Landroid/widget/PopupMenu;";
			if (id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, __id, __sig);
			JValue* __args = stackalloc JValue [2];
			// The casts to IJavaObject select the JValue constructor that reads each object's
			// handle.
			__args [0] = new JValue ((IJavaObject) holder);
			__args [1] = new JValue ((IJavaObject) node);
			IntPtr __result;
			if (GetType () == ThresholdType)
				__result = JNIEnv.CallObjectMethod (Handle, id_createDirectoryMenu_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			else
				__result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			// GetObject takes ownership of the returned local reference when it wraps the
			// PopupMenu.
			var __ret = Java.Lang.Object.GetObject<PopupMenu> (__result, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (holder);
			GC.KeepAlive (node);
			return __ret;
		}

		/// <summary>
		/// Connector for createFile, whose Java method returns a boolean.
		/// </summary>
		static Delegate GetCreateFile_Ljava_lang_String_Handler () {
			if (cb_createFile_Ljava_lang_String_ == null)
				cb_createFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_CreateFile_Ljava_lang_String_));
			return cb_createFile_Ljava_lang_String_;
		}

		static bool n_CreateFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			return __this.CreateFile (path);
		}

		/// <summary>
		/// Returns the boolean from Java createFile. The path is passed as a Java string.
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
				// Returning from inside the try still runs the finally, so native_path is deleted
				// on both branches.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_createFile_Ljava_lang_String_, __args);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Connector for createFileMenu, the file-side twin of createDirectoryMenu that takes a
		/// FileViewHolder.
		/// </summary>
		static Delegate GetCreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler () {
			if (cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
			return cb_createFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static IntPtr n_CreateFileMenu_Lcom_fenlenor_FileViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var holder = Java.Lang.Object.GetObject<Com.Fenlenor.FileViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFileMenu (holder, node));
		}

		/// <summary>
		/// Same shape as CreateDirectoryMenu, with a FileViewHolder in place of a FolderViewHolder.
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
			var __ret = Java.Lang.Object.GetObject<PopupMenu> (__result, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (holder);
			GC.KeepAlive (node);
			return __ret;
		}

		/// <summary>
		/// Connector for createFolder.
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
		/// Folder counterpart of CreateFile, returning the boolean from Java.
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
		/// Connector for the two-argument deleteDialog. The overload with a Runnable has its own
		/// connector.
		/// </summary>
		static Delegate GetDeleteDialog_Ljava_lang_String_ZHandler () {
			if (cb_deleteDialog_Ljava_lang_String_Z == null)
				cb_deleteDialog_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_DeleteDialog_Ljava_lang_String_Z));
			return cb_deleteDialog_Ljava_lang_String_Z;
		}

		/// <summary>
		/// isFolder arrives as a JNI boolean and needs no conversion.
		/// </summary>
		static void n_DeleteDialog_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDialog (path, isFolder);
		}

		/// <summary>
		/// Asks the Java view to show its delete dialog for path. isFolder is passed through as
		/// given.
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
		/// Connector for the deleteDialog overload that also takes a Runnable.
		/// </summary>
		static Delegate GetDeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_Handler () {
			if (cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ == null)
				cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZL_V (n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_));
			return cb_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_;
		}

		/// <summary>
		/// callback is wrapped as an IRunnable without taking over the caller's reference.
		/// </summary>
		static void n_DeleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, bool isFolder, IntPtr native__callback) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var callback = Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.DeleteDialog (path, isFolder, callback);
		}

		/// <summary>
		/// Like the two-argument form, plus a Runnable handed to the Java method. When, or whether,
		/// it runs is decided in Java.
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
				// The cast reads the callback's Java handle, which a C# IRunnable implementation
				// has through its Java peer.
				__args [2] = new JValue ((IJavaObject) callback);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_deleteDialog_Ljava_lang_String_ZLjava_lang_Runnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// callback is kept reachable in the finally, which also covers the case where the
				// call throws.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Connector for deleteFile.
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
		/// Deletes one file through Java deleteFile. DeleteDialog above is the variant that goes
		/// through a dialog first.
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
		/// Connector for deleteFolder.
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
		/// Folder counterpart of DeleteFile.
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
		/// Connector for dpToPixels. The delegate type _JniMarshal_PPF_F marks one float in and one
		/// float out.
		/// </summary>
		static Delegate GetDpToPixels_FHandler () {
			if (cb_dpToPixels_F == null)
				cb_dpToPixels_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_F (n_DpToPixels_F));
			return cb_dpToPixels_F;
		}

		/// <summary>
		/// Float arguments and results cross JNI by value, with no conversion.
		/// </summary>
		static float n_DpToPixels_F (IntPtr jnienv, IntPtr native__this, float sp) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DpToPixels (sp);
		}

		/// <summary>
		/// The value is converted by Java dpToPixels. The arithmetic happens on the Java side; this
		/// wrapper only passes the float.
		/// </summary>
		[Register ("dpToPixels", "(F)F", "GetDpToPixels_FHandler")]
		public virtual unsafe float DpToPixels(float sp) {
			const string __id = "dpToPixels";
			const string __sig = "(F)F";
			if (id_dpToPixels_F == IntPtr.Zero)
				id_dpToPixels_F = JNIEnv.GetMethodID (class_ref, __id, __sig);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sp);
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_dpToPixels_F, __args);
			return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, __id, __sig), __args);
		}

		/// <summary>
		/// Connector for exit.
		/// </summary>
		static Delegate GetExit_IHandler () {
			if (cb_exit_I == null)
				cb_exit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_Exit_I));
			return cb_exit_I;
		}

		/// <summary>
		/// Forwards the int result to the C# override unchanged.
		/// </summary>
		static void n_Exit_I (IntPtr jnienv, IntPtr native__this, int result) {
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Exit (result);
		}

		/// <summary>
		/// Passes an int result to Java exit. This class declares RESULT_NONE -1, RESULT_OK 100 and
		/// RESULT_CANCELED 101 under Java names, but this method accepts any int.
		/// </summary>
		[Register ("exit", "(I)V", "GetExit_IHandler")]
		public virtual unsafe void Exit(int result)
		{
			if (id_exit_I == IntPtr.Zero)
				id_exit_I = JNIEnv.GetMethodID (class_ref, "exit", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);

			// Dispatch rule shared by the virtual methods: a virtual call for an exact
			// FileBrowserView, and a nonvirtual call on ThresholdClass for a subclass. A subclass
			// override that calls base.Exit therefore reaches the Java implementation instead of
			// recursing into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_exit_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exit", "(I)V"), __args);
		}

		/// <summary>
		/// Connector for expandNode, protected like collapseNode.
		/// </summary>
		static Delegate GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
		{
			if (cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
				cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_);
			return cb_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
		}

		static void n_ExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_node)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var node = Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.ExpandNode (node);
		}

		/// <summary>
		/// Protected, so only this type and its subclasses can expand a node through it.
		/// </summary>
		[Register ("expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetExpandNode_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		protected virtual unsafe void ExpandNode(Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			if (id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (node);

			// Same dispatch rule as Exit. Each path pins node until its call has returned.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_expandNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
				GC.KeepAlive (node);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "expandNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
			GC.KeepAlive (node);
		}

		/// <summary>
		/// Connector for extensionsIsWhitelisted.
		/// </summary>
		static Delegate GetExtensionsIsWhitelisted_Ljava_lang_String_Handler ()
		{
			if (cb_extensionsIsWhitelisted_Ljava_lang_String_ == null)
				cb_extensionsIsWhitelisted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ExtensionsIsWhitelisted_Ljava_lang_String_);
			return cb_extensionsIsWhitelisted_Ljava_lang_String_;
		}

		static bool n_ExtensionsIsWhitelisted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
			return __this.ExtensionsIsWhitelisted (extension);
		}

		/// <summary>
		/// Returns the Java answer for one extension string. How the extension is matched is
		/// decided in Java.
		/// </summary>
		[Register ("extensionsIsWhitelisted", "(Ljava/lang/String;)Z", "GetExtensionsIsWhitelisted_Ljava_lang_String_Handler")]
		public virtual unsafe bool ExtensionsIsWhitelisted(string extension)
		{
			if (id_extensionsIsWhitelisted_Ljava_lang_String_ == IntPtr.Zero)
				id_extensionsIsWhitelisted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extensionsIsWhitelisted", "(Ljava/lang/String;)Z");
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

		/// <summary>
		/// Connector for filter. Its argument is a CharSequence, not a String.
		/// </summary>
		static Delegate GetFilter_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_filter_Ljava_lang_CharSequence_ == null)
				cb_filter_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Filter_Ljava_lang_CharSequence_);
			return cb_filter_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// The incoming CharSequence is wrapped as an ICharSequence.
		/// </summary>
		static void n_Filter_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var text = Java.Lang.Object.GetObject<Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Filter (text);
		}

		/// <summary>
		/// Sends filter text to Java as a CharSequence. The string overload below wraps a C# string
		/// for callers.
		/// </summary>
		[Register ("filter", "(Ljava/lang/CharSequence;)V", "GetFilter_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void Filter(Java.Lang.ICharSequence text)
		{
			if (id_filter_Ljava_lang_CharSequence_ == IntPtr.Zero)
				id_filter_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "filter", "(Ljava/lang/CharSequence;)V");
			// CharSequence.ToLocalJniHandle makes a local reference from text, released in the
			// finally.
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
		/// Convenience overload. It wraps text in a Java string, calls the CharSequence overload,
		/// then disposes the wrapper so its Java reference is released at once instead of at
		/// collection time. A null text is passed on as a null CharSequence.
		/// </summary>
		public void Filter(string text)
		{
			Java.Lang.String javaString = (text == null ? null : new Java.Lang.String (text));
			this.Filter ((Java.Lang.ICharSequence) javaString);
			if (javaString != null) javaString.Dispose ();
		}

		/// <summary>
		/// Connector for getAllFilesInDirectory.
		/// </summary>
		static Delegate GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ == null)
				cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_);
			return cb_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_;
		}

		static void n_GetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directoryName, IntPtr native_outFiles)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var directoryName = JNIEnv.GetString (native_directoryName, JniHandleOwnership.DoNotTransfer);
			// The Java ArrayList is wrapped as a string list for the override.
			var outFiles = JavaList<string>.FromJniHandle (native_outFiles, JniHandleOwnership.DoNotTransfer);
			__this.GetAllFilesInDirectory (directoryName, outFiles);
		}

		/// <summary>
		/// A void method, so any result comes back through outFiles, which is passed to Java as an
		/// ArrayList.
		/// </summary>
		[Register ("getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "GetGetAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void GetAllFilesInDirectory(string directoryName, System.Collections.Generic.IList<string> outFiles)
		{
			if (id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_getAllFilesInDirectory_Ljava_lang_String_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "getAllFilesInDirectory", "(Ljava/lang/String;Ljava/util/ArrayList;)V");
			IntPtr native_directoryName = JNIEnv.NewString (directoryName);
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
				// outFiles stays reachable until its Java form has been released.
				GC.KeepAlive (outFiles);
			}
		}

		/// <summary>
		/// Connector for getFilesOnly.
		/// </summary>
		static Delegate GetGetFilesOnly_Ljava_lang_String_Handler ()
		{
			if (cb_getFilesOnly_Ljava_lang_String_ == null)
				cb_getFilesOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFilesOnly_Ljava_lang_String_);
			return cb_getFilesOnly_Ljava_lang_String_;
		}

		static IntPtr n_GetFilesOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			// The override's string array becomes a new Java String[] local reference that is
			// returned to Java.
			return JNIEnv.NewArray (__this.GetFilesOnly (path));
		}

		/// <summary>
		/// Returns, as a C# string array, whatever Java getFilesOnly gives for path.
		/// </summary>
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
				// The conversion happens inside the try, so path is released only after the result
				// has been read.
				return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Connector for getFoldersOnly.
		/// </summary>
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

		/// <summary>
		/// Folder counterpart of GetFilesOnly, converting the returned Java String[] in the same
		/// way.
		/// </summary>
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
				return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Connector for getNode.
		/// </summary>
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
			return JNIEnv.ToLocalJniHandle (__this.GetNode (path));
		}

		/// <summary>
		/// Looks up a TreeNode for a path through Java getNode, and wraps the result as a C#
		/// TreeNode peer.
		/// </summary>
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
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference.
				return Java.Lang.Object.GetObject<Tellh.Com.Recyclertreeview_lib.TreeNode> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Connector for getSelectedFiles.
		/// </summary>
		static Delegate GetGetSelectedFilesHandler ()
		{
			if (cb_getSelectedFiles == null)
				cb_getSelectedFiles = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectedFiles);
			return cb_getSelectedFiles;
		}

		static IntPtr n_GetSelectedFiles (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectedFiles ());
		}

		/// <summary>
		/// Returns a String array from Java getSelectedFiles. It is not marked unsafe because it
		/// builds no argument array.
		/// </summary>
		[Register ("getSelectedFiles", "()[Ljava/lang/String;", "GetGetSelectedFilesHandler")]
		public virtual string[] GetSelectedFiles()
		{
			if (id_getSelectedFiles == IntPtr.Zero)
				id_getSelectedFiles = JNIEnv.GetMethodID (class_ref, "getSelectedFiles", "()[Ljava/lang/String;");

			IntPtr __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallObjectMethod (Handle, id_getSelectedFiles);
			else
				__ret = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedFiles", "()[Ljava/lang/String;"));
			// Converts the Java array and frees its local reference.
			return (string[]) JNIEnv.GetArray (__ret, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Connector for goToPath.
		/// </summary>
		static Delegate GetGoToPath_Ljava_lang_String_Handler ()
		{
			if (cb_goToPath_Ljava_lang_String_ == null)
				cb_goToPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GoToPath_Ljava_lang_String_);
			return cb_goToPath_Ljava_lang_String_;
		}

		static void n_GoToPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_goTodirPath)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var goTodirPath = JNIEnv.GetString (native_goTodirPath, JniHandleOwnership.DoNotTransfer);
			__this.GoToPath (goTodirPath);
		}

		/// <summary>
		/// Sends a directory path to Java goToPath. The eight-argument constructor and the
		/// six-argument SetSettings also accept a goToDir string.
		/// </summary>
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
		/// Connector for hideClipboard.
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
		/// Calls Java hideClipboard. ShowClipboard near the end of the class is its counterpart.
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

		/// <summary>
		/// Connector for hideKeyboard.
		/// </summary>
		static Delegate GetHideKeyboard_Landroid_view_View_Handler ()
		{
			if (cb_hideKeyboard_Landroid_view_View_ == null)
				cb_hideKeyboard_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideKeyboard_Landroid_view_View_);
			return cb_hideKeyboard_Landroid_view_View_;
		}

		static void n_HideKeyboard_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.HideKeyboard (view);
		}

		/// <summary>
		/// Passes a View to Java hideKeyboard. ShowKeyboard further down takes the same argument
		/// type.
		/// </summary>
		[Register ("hideKeyboard", "(Landroid/view/View;)V", "GetHideKeyboard_Landroid_view_View_Handler")]
		public virtual unsafe void HideKeyboard(Android.Views.View view)
		{
			if (id_hideKeyboard_Landroid_view_View_ == IntPtr.Zero)
				id_hideKeyboard_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "hideKeyboard", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);

			// Returns early on the exact-type path, after keeping view alive as the path below does.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_hideKeyboard_Landroid_view_View_, __args);
				GC.KeepAlive (view);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hideKeyboard", "(Landroid/view/View;)V"), __args);
			GC.KeepAlive (view);
		}

		/// <summary>
		/// Connector for hideProgressDialog.
		/// </summary>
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
		/// Calls Java hideProgressDialog. ShowIndefiniteProgressDialog further down is the matching
		/// call that takes a title.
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

		/// <summary>
		/// Connector for last.
		/// </summary>
		static Delegate GetLast_arrayLjava_lang_String_Handler ()
		{
			if (cb_last_arrayLjava_lang_String_ == null)
				cb_last_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Last_arrayLjava_lang_String_);
			return cb_last_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String[] in and forwards it. The override's string is returned as a new
		/// Java string, and the array elements are copied back into the Java array.
		/// </summary>
		static IntPtr n_Last_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_split)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var split = (string[]) JNIEnv.GetArray (native_split, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewString (__this.Last (split));
			if (split != null)
				JNIEnv.CopyArray (split, native_split);
			return __ret;
		}

		/// <summary>
		/// Returns the string Java last gives for a string array. The array is copied in both
		/// directions around the call.
		/// </summary>
		[Register ("last", "([Ljava/lang/String;)Ljava/lang/String;", "GetLast_arrayLjava_lang_String_Handler")]
		public virtual unsafe string Last(string[] split)
		{
			if (id_last_arrayLjava_lang_String_ == IntPtr.Zero)
				id_last_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "last", "([Ljava/lang/String;)Ljava/lang/String;");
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
				// The result is converted inside the try, before the finally copies split back and
				// deletes the Java array.
				__result = JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (split != null) {
					JNIEnv.CopyArray (native_split, split);
					JNIEnv.DeleteLocalRef (native_split);
				}
			}
			GC.KeepAlive (split);
			return __result;
		}

		/// <summary>
		/// Connector for moveFile.
		/// </summary>
		static Delegate GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_moveFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_moveFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MoveFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_moveFile_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_MoveFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
		{
			var __this = Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
			__this.MoveFile (path, newPath);
		}

        /// <summary>
        /// Asks Java moveFile to move from path to newPath.
        /// </summary>
        [Register ("moveFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetMoveFile_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void MoveFile (string path, string newPath)
        {
            if (id_moveFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_moveFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "moveFile", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_path = JNIEnv.NewString (path);
            IntPtr native_newPath = JNIEnv.NewString (newPath);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_path);
                __args [1] = new JValue (native_newPath);
                // Returning inside the try still runs the finally, so both strings are freed on
                // this path too.
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_moveFile_Ljava_lang_String_Ljava_lang_String_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveFile", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_path);
                JNIEnv.DeleteLocalRef (native_newPath);
            }
        }

        /// <summary>
        /// Connector for moveFolder. The explicit cast to Delegate only selects the CreateDelegate
        /// overload.
        /// </summary>
        static Delegate GetMoveFolder_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_moveFolder_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_moveFolder_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_MoveFolder_Ljava_lang_String_Ljava_lang_String_));
            return cb_moveFolder_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_MoveFolder_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path, IntPtr native_newPath)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            var newPath = JNIEnv.GetString (native_newPath, JniHandleOwnership.DoNotTransfer);
            __this.MoveFolder (path, newPath);
        }

        /// <summary>
        /// Folder counterpart of MoveFile, with the same argument order.
        /// </summary>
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

        /// <summary>
        /// Connector for the two-string newFileDialog.
        /// </summary>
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

        /// <summary>
        /// Shows the Java new-file dialog for baseDir, passing an extension string along.
        /// </summary>
        [Register ("newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void NewFileDialog (string baseDir, string extension)
        {
            if (id_newFileDialog_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_newFileDialog_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;)V");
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
        /// Connector for the overload that takes a StringCallbackRunnable. Its marshal type has
        /// three reference arguments.
        /// </summary>
        static Delegate GetNewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler ()
        {
            if (cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == null)
                cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLLL_V (n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_));
            return cb_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_;
        }

        static void n_NewFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseDir, IntPtr native_extension, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var baseDir = JNIEnv.GetString (native_baseDir, JniHandleOwnership.DoNotTransfer);
            var extension = JNIEnv.GetString (native_extension, JniHandleOwnership.DoNotTransfer);
            var callback = global::Java.Lang.Object.GetObject<IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.NewFileDialog (baseDir, extension, callback);
        }

        /// <summary>
        /// Like the two-argument form, plus a callback object passed to Java.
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
                // The cast reads the callback's Java handle. A null callback is passed to Java as
                // null.
                __args [2] = new JValue ((IJavaObject) callback);
                if (GetType () == ThresholdType) {
                    JNIEnv.CallVoidMethod (Handle, id_newFileDialog_Ljava_lang_String_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_, __args);
                    return;
                }
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFileDialog", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_baseDir);
                JNIEnv.DeleteLocalRef (native_extension);
                // callback is kept reachable until the Java call is over, including when it
                // throws.
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Connector for newFileNode.
        /// </summary>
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
            return JNIEnv.ToLocalJniHandle (__this.NewFileNode (name));
        }

        /// <summary>
        /// Builds a TreeNode for a file name through Java newFileNode. NewFolderNode further down
        /// is the folder form.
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
                if (GetType () == ThresholdType)
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallObjectMethod (Handle, id_newFileNode_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __ret = global::Java.Lang.Object.GetObject<TreeNode> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newFileNode", "(Ljava/lang/String;)Ltellh/com/recyclertreeview_lib/TreeNode;"), __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Connector for the one-argument newFolderDialog.
        /// </summary>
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

        /// <summary>
        /// Shows the Java new-folder dialog for baseDir.
        /// </summary>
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

        /// <summary>
        /// Connector for the newFolderDialog overload with a callback.
        /// </summary>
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

        /// <summary>
        /// Two-argument overload that adds a StringCallbackRunnable.
        /// </summary>
        [Register ("newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V", "GetNewFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_Handler")]
        public virtual unsafe void NewFolderDialog (string baseDir, IStringCallbackRunnable callback)
        {
            if (id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ == IntPtr.Zero)
                id_newFolderDialog_Ljava_lang_String_Lcom_fenlenor_StringCallbackRunnable_ = JNIEnv.GetMethodID (class_ref, "newFolderDialog", "(Ljava/lang/String;Lcom/fenlenor/StringCallbackRunnable;)V");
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
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Connector for newFolderNode.
        /// </summary>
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

        /// <summary>
        /// Folder counterpart of NewFileNode.
        /// </summary>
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
        /// Connector for notifyDataSetChanged.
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
        /// Calls Java notifyDataSetChanged with no arguments. A subclass override that calls base
        /// reaches the Java method through the nonvirtual branch.
        /// </summary>
        [Register ("notifyDataSetChanged", "()V", "GetNotifyDataSetChangedHandler")]
        public virtual void NotifyDataSetChanged ()
        {
            if (id_notifyDataSetChanged == IntPtr.Zero)
                id_notifyDataSetChanged = JNIEnv.GetMethodID (class_ref, "notifyDataSetChanged", "()V");
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_notifyDataSetChanged);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyDataSetChanged", "()V"));
        }

        /// <summary>
        /// Connector for onFolderClick.
        /// </summary>
        static Delegate GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler ()
        {
            if (cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_V (n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_));
            return cb_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_;
        }

        /// <summary>
        /// Wraps the holder and the node and forwards them to the C# override.
        /// </summary>
        static void n_OnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_holder, IntPtr native_node)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = global::Java.Lang.Object.GetObject<FolderViewHolder> (native_holder, JniHandleOwnership.DoNotTransfer);
            var node = global::Java.Lang.Object.GetObject<TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
            __this.OnFolderClick (holder, node);
        }

        /// <summary>
        /// Passes a FolderViewHolder and its node to Java onFolderClick. A subclass can override
        /// this to handle the click in C#.
        /// </summary>
        [Register ("onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetOnFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
        public virtual unsafe void OnFolderClick (FolderViewHolder holder, TreeNode node)
        {
            if (id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
                id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue ((IJavaObject) holder);
            __args [1] = new JValue ((IJavaObject) node);
            // holder and node are both kept alive after the call on each branch.
            if (GetType () == ThresholdType) {
                JNIEnv.CallVoidMethod (Handle, id_onFolderClick_Lcom_fenlenor_FolderViewHolder_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
                GC.KeepAlive (holder);
                GC.KeepAlive (node);
                return;
            }
            JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFolderClick", "(Lcom/fenlenor/FolderViewHolder;Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
            GC.KeepAlive (holder);
            GC.KeepAlive (node);
        }

        /// <summary>
        /// Connector for openAllFilesInDirRecursevely.
        /// </summary>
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
        /// Passes a directory to the Java method. The method name string must match the Java
        /// spelling exactly.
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

        /// <summary>
        /// Connector for pasteFromClipboard.
        /// </summary>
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

        /// <summary>
        /// Calls Java pasteFromClipboard with no arguments. Whatever it pastes lives in the Java
        /// object, for example after SetInternalClipboard.
        /// </summary>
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
        /// Connector for pathIsSelected.
        /// </summary>
        static Delegate GetPathIsSelected_Ljava_lang_String_Handler ()
        {
            if (cb_pathIsSelected_Ljava_lang_String_ == null)
                cb_pathIsSelected_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_Z (n_PathIsSelected_Ljava_lang_String_));
            return cb_pathIsSelected_Ljava_lang_String_;
        }

        static bool n_PathIsSelected_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            var __this = global::Java.Lang.Object.GetObject<FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
            return __this.PathIsSelected (path);
        }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='pathIsSelected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("pathIsSelected", "(Ljava/lang/String;)Z", "GetPathIsSelected_Ljava_lang_String_Handler")]
		public unsafe virtual bool PathIsSelected (string path)
		{
			// The method ID is looked up lazily. The result is held in __ret, and the finally
			// still releases path after the return statement has read it.
			if (id_pathIsSelected_Ljava_lang_String_ == IntPtr.Zero)
				id_pathIsSelected_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "pathIsSelected", "(Ljava/lang/String;)Z");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_path);
				bool __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_pathIsSelected_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pathIsSelected", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		/// <summary>
		/// Connector for pathIsWhitelisted.
		/// </summary>
		static Delegate GetPathIsWhitelisted_Ljava_lang_String_Handler ()
		{
			if (cb_pathIsWhitelisted_Ljava_lang_String_ == null)
				cb_pathIsWhitelisted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_PathIsWhitelisted_Ljava_lang_String_);
			return cb_pathIsWhitelisted_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts absolutePath and returns the override's bool directly as the JNI boolean.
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
			// Returns the Java answer for one absolute path.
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
		/// Converts both paths and forwards the int unchanged.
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
			// Sends the old path, the new path and an int event type to Java. This class declares
			// no event type constants, so the value is passed as given.
			if (id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V");
			IntPtr native_oldPath = JNIEnv.NewString (oldPath);
			IntPtr native_newPath = JNIEnv.NewString (newPath);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_oldPath);
				__args [1] = new JValue (native_newPath);
				// The int goes by value, so only the two strings need releasing.
				__args [2] = new JValue (eventType);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_raiseFileSystemChangeEvent_Ljava_lang_String_Ljava_lang_String_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raiseFileSystemChangeEvent", "(Ljava/lang/String;Ljava/lang/String;I)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldPath);
				JNIEnv.DeleteLocalRef (native_newPath);
			}
		}

		/// <summary>
		/// Connector for refreshFolder.
		/// </summary>
		static Delegate GetRefreshFolder_Ljava_lang_String_Handler ()
		{
			if (cb_refreshFolder_Ljava_lang_String_ == null)
				cb_refreshFolder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RefreshFolder_Ljava_lang_String_);
			return cb_refreshFolder_Ljava_lang_String_;
		}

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
			// Refreshes one folder by path through Java, whereas Refresh above takes no path.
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

		/// <summary>
		/// Connector for removeFileSystemChangeListener, which the FileSystemChange event's remove
		/// accessor reaches.
		/// </summary>
		static Delegate GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler ()
		{
			if (cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == null)
				cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_);
			return cb_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_;
		}

		static void n_RemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.IFileSystemChangeListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IFileSystemChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFileSystemChangeListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeFileSystemChangeListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.FileSystemChangeListener']]"
		[global::Android.Runtime.Register ("removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V", "GetRemoveFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_Handler")]
		public unsafe virtual void RemoveFileSystemChangeListener (global::Com.Fenlenor.IFileSystemChangeListener listener)
		{
			// Unregisters a listener. The event's remove accessor calls this once its implementor
			// has no handlers left.
			if (id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ == IntPtr.Zero)
				id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_ = JNIEnv.GetMethodID (class_ref, "removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((global::Android.Runtime.IJavaObject) listener);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeFileSystemChangeListener_Lcom_fenlenor_FileSystemChangeListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeFileSystemChangeListener", "(Lcom/fenlenor/FileSystemChangeListener;)V"), __args);
			global::System.GC.KeepAlive (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeNode' and count(parameter)=1 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[global::Android.Runtime.Register ("removeNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V", "")]
		public unsafe void RemoveNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			// Not virtual and registered with an empty connector, like AddNode, so it always uses
			// the cached ID with a virtual Java call.
			if (id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
				id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID (class_ref, "removeNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (node);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			global::System.GC.KeepAlive (node);
		}

		/// <summary>
		/// Connector for removeOnSelectedListener.
		/// </summary>
		static Delegate GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler ()
		{
			if (cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ == null)
				cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_);
			return cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
		}

		static void n_RemoveOnSelectedListener_Lcom_fenlenor_ExitListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenlenor.IExitListener listener = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IExitListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveOnSelectedListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='removeOnSelectedListener' and count(parameter)=1 and parameter[1][@type='com.fenlenor.ExitListener']]"
		[global::Android.Runtime.Register ("removeOnSelectedListener", "(Lcom/fenlenor/ExitListener;)V", "GetRemoveOnSelectedListener_Lcom_fenlenor_ExitListener_Handler")]
		public unsafe virtual void RemoveOnSelectedListener (global::Com.Fenlenor.IExitListener listener)
		{
			// Counterpart of AddOnSelectedListener, used by SelectedEvent's remove accessor.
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

		/// <summary>
		/// Connector for the two-argument renameDialog.
		/// </summary>
		static Delegate GetRenameDialog_Ljava_lang_String_ZHandler ()
		{
			if (cb_renameDialog_Ljava_lang_String_Z == null)
				cb_renameDialog_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_RenameDialog_Ljava_lang_String_Z);
			return cb_renameDialog_Ljava_lang_String_Z;
		}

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
			// Shows the Java rename dialog for path. isFolder is passed along as given.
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

		/// <summary>
		/// Connector for the renameDialog overload that takes a StringCallbackRunnable.
		/// </summary>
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
			global::Com.Fenlenor.IStringCallbackRunnable _callback = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IStringCallbackRunnable> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RenameDialog (path, isFolder, _callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameDialog' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.fenlenor.StringCallbackRunnable']]"
		[global::Android.Runtime.Register ("renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V", "GetRenameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_Handler")]
		public unsafe virtual void RenameDialog (string path, bool isFolder, global::Com.Fenlenor.IStringCallbackRunnable callback)
		{
			// Three-argument form that also passes a callback to Java.
			if (id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ == IntPtr.Zero)
				id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_ = JNIEnv.GetMethodID (class_ref, "renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V");
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_path);
				__args [1] = new JValue (isFolder);
				__args [2] = new JValue ((global::Android.Runtime.IJavaObject) callback);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "renameDialog", "(Ljava/lang/String;ZLcom/fenlenor/StringCallbackRunnable;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameNode' and count(parameter)=2 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string displayName)
		{
			// Not virtual, like AddNode. It passes one display string, while the three-argument
			// overload below passes a name and a display name separately.
			if (id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ == IntPtr.Zero)
				id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;)V");
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_displayName);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_displayName);
				global::System.GC.KeepAlive (node);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='renameNode' and count(parameter)=3 and parameter[1][@type='tellh.com.recyclertreeview_lib.TreeNode'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void RenameNode (global::Tellh.Com.Recyclertreeview_lib.TreeNode node, string name, string displayName)
		{
			// Both strings are converted before the try and released together.
			if (id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "renameNode", "(Ltellh/com/recyclertreeview_lib/TreeNode;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_displayName = JNIEnv.NewString (displayName);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (node);
				__args [1] = new JValue (native_name);
				__args [2] = new JValue (native_displayName);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_renameNode_Ltellh_com_recyclertreeview_lib_TreeNode_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_displayName);
				global::System.GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Connector for selectPath.
		/// </summary>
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
			// Sends a path to Java selectPath.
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
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		/// <summary>
		/// Connector for setInternalClipboard with a path and a node.
		/// </summary>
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
			global::Tellh.Com.Recyclertreeview_lib.TreeNode node = global::Java.Lang.Object.GetObject<global::Tellh.Com.Recyclertreeview_lib.TreeNode> (native_node, JniHandleOwnership.DoNotTransfer);
			__this.SetInternalClipboard (path, node);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setInternalClipboard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='tellh.com.recyclertreeview_lib.TreeNode']]"
		[global::Android.Runtime.Register ("setInternalClipboard", "(Ljava/lang/String;Ltellh/com/recyclertreeview_lib/TreeNode;)V", "GetSetInternalClipboard_Ljava_lang_String_Ltellh_com_recyclertreeview_lib_TreeNode_Handler")]
		public unsafe virtual void SetInternalClipboard (string path, global::Tellh.Com.Recyclertreeview_lib.TreeNode node)
		{
			// Passes a path and a TreeNode to Java setInternalClipboard. The list overload below
			// takes many paths and no node.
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
				global::System.GC.KeepAlive (node);
			}
		}

		/// <summary>
		/// Connector for the List overload of setInternalClipboard.
		/// </summary>
		static Delegate GetSetInternalClipboard_Ljava_util_List_Handler ()
		{
			if (cb_setInternalClipboard_Ljava_util_List_ == null)
				cb_setInternalClipboard_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInternalClipboard_Ljava_util_List_);
			return cb_setInternalClipboard_Ljava_util_List_;
		}

		static void n_SetInternalClipboard_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paths)
		{
			global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> paths = global::Android.Runtime.JavaList<string>.FromJniHandle (native_paths, JniHandleOwnership.DoNotTransfer);
			__this.SetInternalClipboard (paths);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='setInternalClipboard' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setInternalClipboard", "(Ljava/util/List;)V", "GetSetInternalClipboard_Ljava_util_List_Handler")]
		public unsafe virtual void SetInternalClipboard (global::System.Collections.Generic.IList<string> paths)
		{
			if (id_setInternalClipboard_Ljava_util_List_ == IntPtr.Zero)
				id_setInternalClipboard_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setInternalClipboard", "(Ljava/util/List;)V");
			// JavaList<string> converts paths into the java.util.List the signature expects.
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
				global::System.GC.KeepAlive (paths);
			}
		}

		/// <summary>
		/// Connector for setSelectionMode. Its n_ method is declared much further down, and the
		/// runtime links them by name, not by position.
		/// </summary>
		static Delegate GetSetSelectionMode_ZHandler ()
		{
			if (cb_setSelectionMode_Z == null)
				cb_setSelectionMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelectionMode_Z);
			return cb_setSelectionMode_Z;
		}

        /// <summary>
        /// C# event over the Java listener API. Handlers added here are chained onto one
        /// IFileSystemChangeListenerImplementor, which is registered with Java once.
        /// </summary>
        public event global::System.EventHandler<global::Com.Fenlenor.FileSystemChangeEventArgs> FileSystemChange
        {
            add
            {
                // EventHelper reuses the implementor held by the weak reference if it is still
                // alive. Otherwise it creates one through
                // __CreateIFileSystemChangeListenerImplementor, registers it with
                // AddFileSystemChangeListener and stores it. The last lambda then adds value to
                // its Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenlenor.IFileSystemChangeListener, global::Com.Fenlenor.IFileSystemChangeListenerImplementor>(
                        ref weak_implementor_AddFileSystemChangeListener,
                        __CreateIFileSystemChangeListenerImplementor,
                        AddFileSystemChangeListener,
                        (__h) => __h.Handler += value
                );
            }
            remove
            {
                // Removes value from the implementor's Handler. When __IsEmpty reports no handlers
                // left, EventHelper unregisters the implementor through
                // RemoveFileSystemChangeListener and clears the weak reference.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenlenor.IFileSystemChangeListener, global::Com.Fenlenor.IFileSystemChangeListenerImplementor>(
                        ref weak_implementor_AddFileSystemChangeListener,
                        global::Com.Fenlenor.IFileSystemChangeListenerImplementor.__IsEmpty,
                        __v => RemoveFileSystemChangeListener(__v),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Creates the implementor, with this view as the sender that handlers receive.
        /// </summary>
        private global::Com.Fenlenor.IFileSystemChangeListenerImplementor __CreateIFileSystemChangeListenerImplementor()
        {
            return new global::Com.Fenlenor.IFileSystemChangeListenerImplementor(this);
        }

        /// <summary>
        /// Same event pattern, here over the ExitListener API behind AddOnSelectedListener.
        /// </summary>
        public event System.EventHandler<global::Com.Fenlenor.ExitEventArgs> SelectedEvent
        {
            add
            {
                // The first handler creates and registers an IExitListenerImplementor; later
                // handlers are chained onto the same one.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Fenlenor.IExitListener, global::Com.Fenlenor.IExitListenerImplementor>(
                        ref weak_implementor_AddOnSelectedListener,
                        __CreateIExitListenerImplementor,
                        AddOnSelectedListener,
                        (__h) => __h.Handler += value
                );
            }
            remove
            {
                // The last removal unregisters the implementor through RemoveOnSelectedListener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Fenlenor.IExitListener, global::Com.Fenlenor.IExitListenerImplementor>(
                        ref weak_implementor_AddOnSelectedListener,
                        global::Com.Fenlenor.IExitListenerImplementor.__IsEmpty,
                        __v => RemoveOnSelectedListener(__v),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper, with this view as the sender.
        /// </summary>
        private global::Com.Fenlenor.IExitListenerImplementor __CreateIExitListenerImplementor()
        {
            return new global::Com.Fenlenor.IExitListenerImplementor(this);
        }

        [global::Android.Runtime.Register("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnAdditionalMenuItemClickListenerInvoker : global::Java.Lang.Object, global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener
        {

            /// <summary>
            /// Global reference to the runtime class of the wrapped object. It is set in the
            /// constructor, released in Dispose, and used to resolve method IDs.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Static delegate shared by all invokers, created by the connector on first request.
            /// </summary>
            static Delegate cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;
            /// <summary>
            /// An instance field, because it is looked up against this instance's class_ref, which
            /// may differ between wrapped objects.
            /// </summary>
            IntPtr id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;

            /// <summary>
            /// Wraps a handle as the interface through the runtime's usual lookup. The new modifier
            /// hides Java.Lang.Object.GetObject.
            /// </summary>
            public static new global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView.IOnAdditionalMenuItemClickListener>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor. If the handle's object does not implement the Java
            /// interface, it throws an InvalidCastException naming both classes, so an invoker
            /// never wraps an incompatible object.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "com.fenlenor.FileBrowserView.OnAdditionalMenuItemClickListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference before base disposal. Zeroing it makes a second
            /// Dispose skip the delete.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }
            /// <summary>
            /// Base calls target the wrapped object's own class.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(IOnAdditionalMenuItemClickListenerInvoker); }
            }

            /// <summary>
            /// Validation runs inside the base call, so a wrong handle fails before any state is
            /// set.
            /// </summary>
            public IOnAdditionalMenuItemClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference that is valid only for the current JNI
                // frame. Promoting it to a global reference keeps it usable in later calls, and
                // the local one is deleted straight away.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

#pragma warning disable 0169

            /// <summary>
            /// Connector for onMenuItemClick, used when a C# class implements the interface and
            /// Java calls it.
            /// </summary>
            static Delegate GetOnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_Handler()
            {
                if (cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ == null)
                    cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_OnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_);
                return cb_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_;
            }

            /// <summary>
            /// Unwraps the receiver and both arguments, calls the C# implementation, and returns
            /// its bool to Java.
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
        /// Java entry point for a C# override of SetSelectionMode. Its connector is
        /// GetSetSelectionMode_ZHandler above.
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
            // Passes the boolean by value to Java setSelectionMode, with the usual dispatch.
            if (id_setSelectionMode_Z == IntPtr.Zero)
                id_setSelectionMode_Z = JNIEnv.GetMethodID(class_ref, "setSelectionMode", "(Z)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(enabled);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSelectionMode_Z, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSelectionMode", "(Z)V"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the five-argument setSettings. The six-argument overload has its own,
        /// because the JNI signatures differ.
        /// </summary>
        static Delegate GetSetSettings_ZZZILjava_lang_String_Handler()
        {
            if (cb_setSettings_ZZZILjava_lang_String_ == null)
                cb_setSettings_ZZZILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZIL_V)n_SetSettings_ZZZILjava_lang_String_);
            return cb_setSettings_ZZZILjava_lang_String_;
        }

        /// <summary>
        /// The four primitives arrive unconverted; only root needs turning into a C# string.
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
            // Applies settings on the Java object: showFoldersOnly, enableClipboard, enableMenu,
            // the mode int and root. Unlike the eight-argument constructor, it takes no
            // showHidden.
            if (id_setSettings_ZZZILjava_lang_String_ == IntPtr.Zero)
                id_setSettings_ZZZILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSettings", "(ZZZILjava/lang/String;)V");
            IntPtr native_root = JNIEnv.NewString(root);
            try
            {
                JValue* __args = stackalloc JValue[5];
                // Slot order must follow ZZZILjava/lang/String; exactly. The three booleans share
                // one type, so swapping two of them would not be caught by JNI.
                __args[0] = new JValue(showFoldersOnly);
                __args[1] = new JValue(enableClipboard);
                __args[2] = new JValue(enableMenu);
                __args[3] = new JValue(fileBrowserMode);
                __args[4] = new JValue(native_root);
                if (((object)this).GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSettings_ZZZILjava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setSettings", "(ZZZILjava/lang/String;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_root);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for the six-argument setSettings.
        /// </summary>
        static Delegate GetSetSettings_ZZZILjava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ == null)
                cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZZZILL_V)n_SetSettings_ZZZILjava_lang_String_Ljava_lang_String_);
            return cb_setSettings_ZZZILjava_lang_String_Ljava_lang_String_;
        }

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
            // Same as the five-argument overload plus goToDir. Both strings are freed in the
            // finally.
            if (id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setSettings_ZZZILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSettings", "(ZZZILjava/lang/String;Ljava/lang/String;)V");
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
                JNIEnv.DeleteLocalRef(native_root);
                JNIEnv.DeleteLocalRef(native_goToDir);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showClipboard.
        /// </summary>
        static Delegate GetShowClipboardHandler()
        {
            if (cb_showClipboard == null)
                cb_showClipboard = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ShowClipboard);
            return cb_showClipboard;
        }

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
            // Calls Java showClipboard. HideClipboard is its counterpart.
            if (id_showClipboard == IntPtr.Zero)
                id_showClipboard = JNIEnv.GetMethodID(class_ref, "showClipboard", "()V");
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showClipboard);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showClipboard", "()V"));
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showCurrentFolderPath, a protected method.
        /// </summary>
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
            // Protected. It passes the node to Java showCurrentFolderPath and keeps it reachable
            // until the call returns.
            if (id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero)
                id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID(class_ref, "showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(currentFolderNode);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showCurrentFolderPath_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showCurrentFolderPath", "(Ltellh/com/recyclertreeview_lib/TreeNode;)V"), __args);
            GC.KeepAlive(currentFolderNode);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for showIndefiniteProgressDialog.
        /// </summary>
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
            // Shows the Java progress dialog with a title string. HideProgressDialog is the
            // matching call without a title.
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
        /// <summary>
        /// Connector for showKeyboard.
        /// </summary>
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
            // Counterpart of HideKeyboard, taking the same View argument.
            if (id_showKeyboard_Landroid_view_View_ == IntPtr.Zero)
                id_showKeyboard_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "showKeyboard", "(Landroid/view/View;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(view);
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_showKeyboard_Landroid_view_View_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "showKeyboard", "(Landroid/view/View;)V"), __args);
            GC.KeepAlive(view);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for spToPixels, one float in and one float out like dpToPixels.
        /// </summary>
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
            // Converts a float through Java spToPixels and returns straight from either dispatch
            // branch.
            if (id_spToPixels_F == IntPtr.Zero)
                id_spToPixels_F = JNIEnv.GetMethodID(class_ref, "spToPixels", "(F)F");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(sp);
            if (((object)this).GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(((global::Java.Lang.Object)this).Handle, id_spToPixels_F, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "spToPixels", "(F)F"), __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for splitPathIntoParts.
        /// </summary>
        static Delegate GetSplitPathIntoParts_Ljava_lang_String_Handler()
        {
            if (cb_splitPathIntoParts_Ljava_lang_String_ == null)
                cb_splitPathIntoParts_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SplitPathIntoParts_Ljava_lang_String_);
            return cb_splitPathIntoParts_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the path and returns the override's parts as a new Java String[].
        /// </summary>
        static IntPtr n_SplitPathIntoParts_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_path)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.NewArray(__this.SplitPathIntoParts(path));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='splitPathIntoParts' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("splitPathIntoParts", "(Ljava/lang/String;)[Ljava/lang/String;", "GetSplitPathIntoParts_Ljava_lang_String_Handler")]
        public virtual unsafe string[] SplitPathIntoParts(string path)
        {
            // Returns the parts Java splitPathIntoParts gives for path. The splitting rule lives
            // in Java.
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

        /// <summary>
        /// Copies arr in and forwards it with n. The result is returned as a new Java array, and
        /// arr's elements are copied back.
        /// </summary>
        static IntPtr n_TakeFirst_arrayLjava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_arr, int n)
        {
            global::Com.Fenlenor.FileBrowserView __this = global::Java.Lang.Object.GetObject<global::Com.Fenlenor.FileBrowserView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string[] arr = (string[])JNIEnv.GetArray(native_arr, JniHandleOwnership.DoNotTransfer, typeof(string));
            var __ret = JNIEnv.NewArray(__this.TakeFirst(arr, n));
            if (arr != null)
                JNIEnv.CopyArray(arr, native_arr);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/method[@name='takeFirst' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int']]"
        [Register("takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;", "GetTakeFirst_arrayLjava_lang_String_IHandler")]
        public virtual unsafe string[] TakeFirst(string[] arr, int n)
        {
            // Returns the String array Java takeFirst gives for arr and n. The input array is
            // copied to Java and back around the call.
            if (id_takeFirst_arrayLjava_lang_String_I == IntPtr.Zero)
                id_takeFirst_arrayLjava_lang_String_I = JNIEnv.GetMethodID(class_ref, "takeFirst", "([Ljava/lang/String;I)[Ljava/lang/String;");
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
                // When arr is null, nothing is copied back or deleted. KeepAlive runs in either
                // case.
                if (arr != null)
                {
                    JNIEnv.CopyArray(native_arr, arr);
                    JNIEnv.DeleteLocalRef(native_arr);
                }
                GC.KeepAlive(arr);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Connector for updateUIStrings.
        /// </summary>
        static Delegate GetUpdateUIStringsHandler()
        {
            if (cb_updateUIStrings == null)
                cb_updateUIStrings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_UpdateUIStrings);
            return cb_updateUIStrings;
        }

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
            // Calls Java updateUIStrings with no arguments, using the same dispatch as Refresh.
            if (id_updateUIStrings == IntPtr.Zero)
                id_updateUIStrings = JNIEnv.GetMethodID(class_ref, "updateUIStrings", "()V");
            if (((object)this).GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_updateUIStrings);
            else
                JNIEnv.CallNonvirtualVoidMethod(((global::Java.Lang.Object)this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateUIStrings", "()V"));
        }


		internal partial class IOnAdditionalMenuItemClickListenerInvoker : Java.Lang.Object, IOnAdditionalMenuItemClickListener {
			/// <summary>
			/// Calls the Java implementation behind this invoker. There is no ThresholdType check,
			/// because an invoker only forwards to an existing Java object.
			/// </summary>
			public unsafe bool OnMenuItemClick(IMenuItem p0, TreeNode p1) {
				// The method ID is looked up against the wrapped object's own class, once per
				// invoker.
				if (id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ == IntPtr.Zero) {
					id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_ = JNIEnv.GetMethodID(class_ref, "onMenuItemClick", "(Landroid/view/MenuItem;Ltellh/com/recyclertreeview_lib/TreeNode;)Z");
				}
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue(p0);
				__args [1] = new JValue(p1);
				// Returns the Java method's boolean unchanged.
				return JNIEnv.CallBooleanMethod(base.Handle, id_onMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_, __args);
			}

			/// <summary>
			/// Static class reference for the Java interface, used by Validate. It is resolved when
			/// the invoker type is first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener");

		}
		/// <summary>
		/// Event argument type for the additional menu click. It carries the two call arguments and
		/// a Handled flag that a handler may change.
		/// </summary>
		public class AdditionalMenuItemClickEventArgs : EventArgs {

			bool handled;
			Android.Views.IMenuItem p0;
			Tellh.Com.Recyclertreeview_lib.TreeNode p1;
			/// <summary>
			/// Stores handled as given. The implementor below always starts it at true.
			/// </summary>
			public AdditionalMenuItemClickEventArgs(bool handled, Android.Views.IMenuItem p0, Tellh.Com.Recyclertreeview_lib.TreeNode p1)
			{
				this.handled = handled;
				this.p0 = p0;
				this.p1 = p1;
			}
			/// <summary>
			/// Settable, so a handler can report the click as not handled.
			/// </summary>
			public bool Handled {
				set { this.handled = value; }
				get { return this.handled;}
			}
		public Android.Views.IMenuItem P0 {
				get { return p0;}
			}
			public Tellh.Com.Recyclertreeview_lib.TreeNode P1 {
				get { return p1;}
			}
		}
		/// <summary>
		/// Java-side listener object created from C#. The Register name is the Java class the
		/// runtime creates for it, and Java calls arrive at OnMenuItemClick below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/fenlenor/FileBrowserView_OnAdditionalMenuItemClickListenerImplementor")]
		internal sealed class IOnAdditionalMenuItemClickListenerImplementor : Java.Lang.Object, IOnAdditionalMenuItemClickListener {
			/// <summary>
			/// The object passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler, null when none is attached.
			/// </summary>
			public EventHandler<FileBrowserView.AdditionalMenuItemClickEventArgs> Handler;

			/// <summary>
			/// Creates the Java instance through its no-argument constructor before storing sender.
			/// </summary>
			public IOnAdditionalMenuItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/fenlenor/FileBrowserView_OnAdditionalMenuItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Returns false when no handler is attached. Otherwise it builds event args with
			/// Handled set to true, runs every handler in turn and returns the final Handled. For
			/// example, if the first of two handlers sets Handled to false and the second sets it
			/// to true, the result is true, because the last write wins.
			/// </summary>
			public bool OnMenuItemClick(Android.Views.IMenuItem p0, Tellh.Com.Recyclertreeview_lib.TreeNode p1)
			{
				// Copying to a local means a handler removed during the call cannot make the
				// delegate null between the check and the invocation.
				var __h = Handler;
				if (__h == null)
					return false;

				var __e = new FileBrowserView.AdditionalMenuItemClickEventArgs (true, p0,p1);
				__h (sender , __e);
				return __e.Handled;
			}
		/// <summary>
		/// Reports whether any handler remains, for removal logic such as EventHelper's that
		/// unregisters an empty implementor.
		/// </summary>
		internal static bool __IsEmpty (IOnAdditionalMenuItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// C# face of the Java interface
		/// com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener. The Register attribute
		/// names the invoker type the runtime uses when a Java implementation must be wrapped.
		/// </summary>
		[global::Android.Runtime.Register ("com/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener", "", "Com.Fenlenor.FileBrowserView/IOnAdditionalMenuItemClickListenerInvoker")]
		public interface IOnAdditionalMenuItemClickListener : IJavaObject, IDisposable {

			/// <summary>
			/// The connector string names both the handler method and the invoker class that holds
			/// it, since an interface cannot hold that static handler itself.
			/// </summary>
			[global::Android.Runtime.Register ("onMenuItemClick", "(Landroid/view/MenuItem;Ltellh/com/recyclertreeview_lib/TreeNode;)Z", "GetOnMenuItemClick_Landroid_view_MenuItem_Ltellh_com_recyclertreeview_lib_TreeNode_Handler:Com.Fenlenor.FileBrowserView/IOnAdditionalMenuItemClickListenerInvoker, RecyclerTreeViewBindings")]
			bool OnMenuItemClick (global::Android.Views.IMenuItem p0, global::Tellh.Com.Recyclertreeview_lib.TreeNode p1);

		}

    }
}
