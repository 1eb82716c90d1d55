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
    using Java.Nio.FileNio;
    using Java.Nio.FileNio.AttributesNio;
    using Java.Text;
    using Java.Util.Concurrent;

    using Tellh.Com.Recyclertreeview_lib;

    [Register("com/fenlenor/FileBrowserView", DoNotGenerateAcw = true)]
    public partial class FileBrowserView : global::Android.Widget.LinearLayout
    {
        /// <summary>
        /// Cached JNI field IDs, one per Java instance field exposed below. Each starts at
        /// IntPtr.Zero and is filled by the first get or set of its property. Because an ID belongs
        /// to the class and not to an instance, one static serves every FileBrowserView.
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
        /// <summary>
        /// This name and the one below differ only in the case of the L. They map to two separate
        /// Java fields, so both must stay, each with its own cached ID.
        /// </summary>
        static IntPtr whitelistedPaths_jfieldId;
        static IntPtr whiteListedPaths_jfieldId;
        static IntPtr yesText_jfieldId;

        /// <summary>
        /// This holds the Java class handle used by the binding. It is kept apart from the field
        /// and method IDs.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method IDs, one per Java constructor signature. The last takes a Context,
        /// four booleans, an int and two strings.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
        static IntPtr id_ctor_Landroid_content_Context_ZZZZILjava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The cb_ delegates are created lazily to route Java calls into .NET overrides. The id_
        /// values cache the matching JNI method IDs. Each pair shares a suffix taken from the Java
        /// signature, so renaming one side breaks the lookup.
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
        /// addNode, removeNode and both renameNode overloads have a method ID but no callback
        /// delegate. They can be called from .NET, but Java cannot dispatch them to a .NET
        /// override.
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
        static IntPtr id_removeNode_Ltellh_com_recyclertreeview_lib_TreeNode_;
        static Delegate cb_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static IntPtr id_removeOnSelectedListener_Lcom_fenlenor_ExitListener_;
        static Delegate cb_renameDialog_Ljava_lang_String_Z;
        static IntPtr id_renameDialog_Ljava_lang_String_Z;
        static Delegate cb_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_;
        static IntPtr id_renameDialog_Ljava_lang_String_ZLcom_fenlenor_StringCallbackRunnable_;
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
        /// These are weak references, so the wrapper does not keep the listener implementors alive
        /// by itself. Code that reads them must allow for a collected target.
        /// </summary>
        WeakReference weak_implementor_AddFileSystemChangeListener;
        WeakReference weak_implementor_AddOnSelectedListener;

        /// <summary>
        /// The mode values 0 to 4 must equal the Java FILE_BROWSER_MODE_ constants named in
        /// Register. The Java side compares these ints directly, so they cannot be renumbered here
        /// alone.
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
        /// Result codes are -1, 100 and 101. They do not overlap the mode values 0 to 4, so a
        /// result cannot be mistaken for a mode. The values must stay equal to the Java RESULT_
        /// constants.
        /// </summary>
        [Register("RESULT_NONE")]
        public const int ResultNone = -1;

        [Register("RESULT_OK")]
        public const int ResultOk = 100;

        [Register("RESULT_CANCELED")]
        public const int ResultCanceled = 101;

        /// <summary>
        /// This is the listener invoked for extra items in a file's menu. The JNI signature names
        /// the nested Java interface FileBrowserView$OnAdditionalMenuItemClickListener, so the
        /// getter wraps it as IOnAdditionalMenuItemClickListener.
        /// </summary>
        [Register("additionalFileMenuClickListener")]
        public IOnAdditionalMenuItemClickListener AdditionalFileMenuClickListener
        {
            get
            {
                // Field IDs are looked up on first use and cached in a static. IntPtr.Zero means
                // the ID has not been looked up yet. Two threads racing here both get the same ID,
                // so the duplicate lookup is harmless. The name and JNI signature must match the
                // Java field exactly, or GetFieldID fails.
                if (additionalFileMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFileMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFileMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, additionalFileMenuClickListener_jfieldId);
                // TransferLocalRef passes ownership of the local reference from GetObjectField to
                // the returned wrapper, so no DeleteLocalRef follows. A null Java field gives a
                // null listener rather than an exception.
                return Java.Lang.Object.GetObject<IOnAdditionalMenuItemClickListener> (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (additionalFileMenuClickListener_jfieldId == IntPtr.Zero)
                    additionalFileMenuClickListener_jfieldId = JNIEnv.GetFieldID (class_ref, "additionalFileMenuClickListener", "Lcom/fenlenor/FileBrowserView$OnAdditionalMenuItemClickListener;");
                // The local reference made here only carries the value across the JNI boundary.
                // SetField stores its own reference in the Java field, so the local one is deleted
                // afterwards. Without the delete, setting this in a loop would fill the thread's
                // local reference table. A null value gives a zero handle, and the Java field is
                // then set to null.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, additionalFileMenuClickListener_jfieldId, native_value);
                } finally {
                    // This delete sits in finally so the local reference is released even when
                    // SetField throws. That happens, for example, if the field ID lookup failed or
                    // the handle no longer refers to a live object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This does the same for folder menus. It reads and writes its own Java field, separate
        /// from the file menu listener.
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
        /// Each text property reads or writes the Java String field directly. A change takes effect
        /// wherever the Java code next reads that field.
        /// </summary>
        [Register("alreadyExistsText")]
        public string AlreadyExistsText
        {
            get
            {
                if (alreadyExistsText_jfieldId == IntPtr.Zero)
                    alreadyExistsText_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyExistsText", "Ljava/lang/String;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, alreadyExistsText_jfieldId);
                // GetString takes over the local reference and releases it after converting to a
                // .NET string. A null Java field gives null.
                return JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (alreadyExistsText_jfieldId == IntPtr.Zero)
                    alreadyExistsText_jfieldId = JNIEnv.GetFieldID (class_ref, "alreadyExistsText", "Ljava/lang/String;");
                // NewString creates a new Java string from the .NET value. Its local reference is
                // released once the field holds it.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, alreadyExistsText_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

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
        /// This is protected because it exposes a protected Java field for subclasses.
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
        /// The Java field is declared as java.util.ArrayList. Whatever is assigned must therefore
        /// arrive on the Java side as an ArrayList, not just any java.util.List.
        /// </summary>
        [Register("clipboardFiles")]
        protected System.Collections.IList ClipboardFiles
        {
            get
            {
                if (clipboardFiles_jfieldId == IntPtr.Zero)
                    clipboardFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardFiles", "Ljava/util/ArrayList;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, clipboardFiles_jfieldId);
                // FromJniHandle takes ownership of the local reference. A null field gives null,
                // not an empty list.
                return JavaList.FromJniHandle (handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (clipboardFiles_jfieldId == IntPtr.Zero)
                    clipboardFiles_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardFiles", "Ljava/util/ArrayList;");
                // JavaList.ToLocalJniHandle converts the IList into a Java list handle that fits
                // the ArrayList field. The handle is a local reference and must be deleted after
                // SetField.
                IntPtr native_value = JavaList.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, clipboardFiles_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// This is the tree node paired with the clipboard path. Assigning only one of Clipboard
        /// and ClipboardNode can leave them referring to different entries.
        /// </summary>
        [Register("clipboardNode")]
        protected TreeNode ClipboardNode
        {
            get
            {
                if (clipboardNode_jfieldId == IntPtr.Zero)
                    clipboardNode_jfieldId = JNIEnv.GetFieldID (class_ref, "clipboardNode", "Ltellh/com/recyclertreeview_lib/TreeNode;");
                IntPtr handle = JNIEnv.GetObjectField (Handle, clipboardNode_jfieldId);
                // The node wrapper takes over the local reference. Reading the property twice may
                // return different .NET wrapper instances for the same Java node.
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
        /// This is the node of the file currently selected in the tree. The Java code may reassign
        /// it at any time, so a value read here can already be out of date.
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

        /// <summary>
        /// This is the node of the folder currently open in the tree. Assigning it from .NET only
        /// changes the field. The visible tree is not refreshed here.
        /// </summary>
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
    }
}
