using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Android.Content.Res;
using Java.Interop;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Widget;
using Java.Lang;
using AndroidX.RecyclerView.Widget;
using Java.IO;
using Java.Nio.Charset;
using Java.Nio.Channels;

namespace Com.Fenlenor {
	public partial class FileBrowserView : global::Android.Widget.LinearLayout {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='customFileMenu']"
		[Register ("customFileMenu")]
		public unsafe global::System.Collections.IList CustomFileMenu {
			get {
				// The field ID is resolved on first use and kept, so only the first access pays
				// for the lookup by name and signature. Both getter and setter check for
				// IntPtr.Zero because either one may run first.
				if (customFileMenu_jfieldId == IntPtr.Zero)
					customFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFileMenu", "Ljava/util/List;");
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, which becomes responsible for releasing it. That is why the getters
				// have no finally block of their own.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, customFileMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (customFileMenu_jfieldId == IntPtr.Zero)
					customFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "customFileMenu", "Ljava/util/List;");
				// ToLocalJniHandle yields a local reference owned by this setter. Once SetField
				// returns, the Java field holds its own reference, so the local one can be
				// released right away.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					// SetField writes into this instance's field through Handle, so the Java peer
					// behind this view must still be alive.
					JNIEnv.SetField (Handle, customFileMenu_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws. Local references that are not deleted pile up
					// until the current native frame ends, and the table that holds them has a
					// fixed capacity, so a setter called in a loop would otherwise exhaust it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenlenor']/class[@name='FileBrowserView']/field[@name='customFolderMenu']"
		[Register ("customFolderMenu")]
		public unsafe global::System.Collections.IList CustomFolderMenu {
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
			get {
				if (cutModeText_jfieldId == IntPtr.Zero)
					cutModeText_jfieldId = JNIEnv.GetFieldID (class_ref, "cutModeText", "Ljava/lang/String;");
				// .NET strings are immutable, so the returned text is a snapshot. Later changes to
				// the Java field only show up on the next read.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, cutModeText_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (cutModeText_jfieldId == IntPtr.Zero)
					cutModeText_jfieldId = JNIEnv.GetFieldID (class_ref, "cutModeText", "Ljava/lang/String;");
				// NewString creates a Java copy of value as a local reference. The field keeps its
				// own reference after SetField, so the local one is deleted below.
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
			get {
				if (defaultButtonBackground_jfieldId == IntPtr.Zero)
					defaultButtonBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultButtonBackground", "Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.GetObjectField (Handle, defaultButtonBackground_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (defaultButtonBackground_jfieldId == IntPtr.Zero)
					defaultButtonBackground_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultButtonBackground", "Landroid/graphics/drawable/Drawable;");
				// JNIEnv.ToLocalJniHandle works on the drawable's Java handle. The local reference
				// it returns is released in finally, once the field holds the drawable.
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
			get {
				if (defaultFileExtensionIfNoneIsSpecified_jfieldId == IntPtr.Zero)
					defaultFileExtensionIfNoneIsSpecified_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultFileExtensionIfNoneIsSpecified", "Ljava/lang/String;");
				// Every read returns a new .NET string built from the Java field. Compare values
				// with string equality, not by reference.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, defaultFileExtensionIfNoneIsSpecified_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (defaultFileExtensionIfNoneIsSpecified_jfieldId == IntPtr.Zero)
					defaultFileExtensionIfNoneIsSpecified_jfieldId = JNIEnv.GetFieldID (class_ref, "defaultFileExtensionIfNoneIsSpecified", "Ljava/lang/String;");
				// As with the other label texts, the Java string created here lives only until
				// finally deletes its local reference. After that the field alone keeps the value.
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
			get {
				if (enableClipboard_jfieldId == IntPtr.Zero)
					enableClipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "enableClipboard", "Z");
				// The Z signature marks a Java boolean. The value comes back as a primitive, with
				// no reference to release.
				return JNIEnv.GetBooleanField (Handle, enableClipboard_jfieldId);
			}
			set {
				if (enableClipboard_jfieldId == IntPtr.Zero)
					enableClipboard_jfieldId = JNIEnv.GetFieldID (class_ref, "enableClipboard", "Z");
				try {
					// A boolean crosses JNI as a primitive. Unlike the object setters, there is no
					// local reference to create or delete.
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
			get {
				if (fileBrowserMode_jfieldId == IntPtr.Zero)
					fileBrowserMode_jfieldId = JNIEnv.GetFieldID (class_ref, "fileBrowserMode", "I");
				// The int is returned exactly as stored. This binding does not check which values
				// are valid for the mode.
				return JNIEnv.GetIntField (Handle, fileBrowserMode_jfieldId);
			}
			set {
				if (fileBrowserMode_jfieldId == IntPtr.Zero)
					fileBrowserMode_jfieldId = JNIEnv.GetFieldID (class_ref, "fileBrowserMode", "I");
				try {
					// Any int is written unchanged. The binding does not limit the range, so the
					// caller must pass a value the widget understands.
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
			get {
				if (filteredNodes_jfieldId == IntPtr.Zero)
					filteredNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "filteredNodes", "Ljava/util/List;");
				// Each access crosses JNI again. When iterating, keep the returned list in a local
				// rather than reading the property on every step.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, filteredNodes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (filteredNodes_jfieldId == IntPtr.Zero)
					filteredNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "filteredNodes", "Ljava/util/List;");
				// The list is converted to a Java handle before it is stored. The local reference
				// is released below, whether or not SetField succeeds.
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
			get {
				if (goToDir_jfieldId == IntPtr.Zero)
					goToDir_jfieldId = JNIEnv.GetFieldID (class_ref, "goToDir", "Ljava/lang/String;");
				// A protected member, so only subclasses of FileBrowserView can read or change
				// GoToDir through this binding.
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
			get {
				if (lastSelectedCount_jfieldId == IntPtr.Zero)
					lastSelectedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastSelectedCount", "I");
				// Read straight from the Java field on every access. A value read earlier can go
				// stale once the widget updates the count.
				return JNIEnv.GetIntField (Handle, lastSelectedCount_jfieldId);
			}
			set {
				if (lastSelectedCount_jfieldId == IntPtr.Zero)
					lastSelectedCount_jfieldId = JNIEnv.GetFieldID (class_ref, "lastSelectedCount", "I");
				try {
					// This writes only the Java field and calls no widget method.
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
			get {
				// The Java field is declared as ArrayList rather than List, so this signature must
				// say ArrayList. A lookup with the List signature does not match the field, even
				// though the C# property type is the same IList as CustomFileMenu.
				if (newFileTextAndExtensionsCollection_jfieldId == IntPtr.Zero)
					newFileTextAndExtensionsCollection_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileTextAndExtensionsCollection", "Ljava/util/ArrayList;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, newFileTextAndExtensionsCollection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the ArrayList signature. Getter and setter share one cached
				// ID, and whichever runs first resolves it, so the two signatures must stay
				// identical.
				if (newFileTextAndExtensionsCollection_jfieldId == IntPtr.Zero)
					newFileTextAndExtensionsCollection_jfieldId = JNIEnv.GetFieldID (class_ref, "newFileTextAndExtensionsCollection", "Ljava/util/ArrayList;");
				// The list is turned into a Java handle before being stored. Its local reference
				// is deleted in finally, so repeated assignments do not add up references.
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
			get {
				if (onCustomFileMenu_jfieldId == IntPtr.Zero)
					onCustomFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFileMenu", "Lcom/fenlenor/MenuClickListener;");
				// Each read goes back to the Java field, so a listener replaced on the Java side
				// shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::Com.Fenlenor.IMenuClickListener> (JNIEnv.GetObjectField (Handle, onCustomFileMenu_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (onCustomFileMenu_jfieldId == IntPtr.Zero)
					onCustomFileMenu_jfieldId = JNIEnv.GetFieldID (class_ref, "onCustomFileMenu", "Lcom/fenlenor/MenuClickListener;");
				// Only the listener's Java handle is stored in the field. The value must therefore
				// be a Java-backed object, such as a class derived from Java.Lang.Object that
				// implements IMenuClickListener.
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
				// Same rule as OnCustomFileMenu: the listener needs a Java peer, because only its
				// handle reaches the field.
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
			get {
				if (root_jfieldId == IntPtr.Zero)
					root_jfieldId = JNIEnv.GetFieldID (class_ref, "root", "Ljava/lang/String;");
				// Root is protected like GoToDir. It is read as a fresh string each time, so
				// repeated reads each cross JNI.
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
			get {
				// RootNodes is also declared as ArrayList in Java, so this signature differs from
				// the List-typed FilteredNodes and custom menu fields.
				if (rootNodes_jfieldId == IntPtr.Zero)
					rootNodes_jfieldId = JNIEnv.GetFieldID (class_ref, "rootNodes", "Ljava/util/ArrayList;");
				// The getter uses the same ArrayList-typed field ID as the setter. The returned
				// IList wraps whatever Java list the field holds at that moment.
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
	}
}
