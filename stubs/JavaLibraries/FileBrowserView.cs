// Stand-in for the Java side of com.fenlenor.FileBrowserView (the Java file browser the 007 binding
// binds), written from the binding's callers: it browses the folders under a root (hidden entries
// or not, folders only, extension and path filters), selects one file, several, or a folder, saves
// under a typed file name (asking before it overwrites), creates, renames, deletes, copies, moves
// and pastes, and tells its exit and file-system-change listeners. The work is real file-system
// work; rows are stand-in Android views (a RecyclerView the device numbers), so the text screen
// shows them. Members keep their Java names, as the JNI stand-in calls them by name.
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidDevice;
using AndroidX.RecyclerView.Widget;
using tellh.com.recyclertreeview_lib;

namespace com.fenlenor
{
    [JavaClass("com/fenlenor/FileViewHolder")]
    public class FileViewHolder
    {
        public readonly LinearLayout itemView;
        public readonly TextView name;

        public FileViewHolder(Context context)
        {
            itemView = new LinearLayout(context);
            name = new TextView(context);
            itemView.AddView(name);
        }

        // The content of a file node: its path.
        [JavaClass("com/fenlenor/FileViewHolder$File")]
        public class File : LayoutItemType
        {
            public readonly string path;

            public File(string path) { this.path = path; }

            public int getLayoutId() => 1;
        }
    }

    [JavaClass("com/fenlenor/FolderViewHolder")]
    public class FolderViewHolder : FileViewHolder
    {
        public FolderViewHolder(Context context) : base(context) { }

        [JavaClass("com/fenlenor/FolderViewHolder$Folder")]
        public class Folder : LayoutItemType
        {
            public readonly string path;

            public Folder(string path) { this.path = path; }

            public int getLayoutId() => 2;
        }
    }

    [JavaClass("com/fenlenor/NodeUtils")]
    public static class NodeUtils
    {
        public static string getPath(TreeNode node) => node.getContent() switch
        {
            FileViewHolder.File f => f.path,
            FolderViewHolder.Folder d => d.path,
            _ => null,
        };

        public static string getNodeName(TreeNode node) => Path.GetFileName(getPath(node));

        public static string getNodeDisplay(TreeNode node) =>
            getNodeName(node) + (node.getContent() is FolderViewHolder.Folder ? "/" : "");
    }

    [JavaClass("com/fenlenor/FileBrowserView")]
    public class FileBrowserView : LinearLayout
    {
        public const int FILE_BROWSER_MODE_NONE = 0, FILE_BROWSER_MODE_OPENFILE = 1, FILE_BROWSER_MODE_OPENMULTIFILE = 2,
            FILE_BROWSER_MODE_OPENFOLDER = 3, FILE_BROWSER_MODE_SAVEFILE = 4;
        public const int RESULT_NONE = -1, RESULT_OK = 100, RESULT_CANCELED = 101;
        // The kinds of change raiseFileSystemChangeEvent reports.
        public const int CHANGE_CREATED = 0, CHANGE_DELETED = 1, CHANGE_MOVED = 2, CHANGE_COPIED = 3;

        public bool showFoldersOnly, showHidden, enableClipboard, enableMenu;
        public int fileBrowserMode;
        public string root;
        protected string goToDir;
        public string defaultFileExtensionIfNoneIsSpecified = "";
        public List<object> whiteListedExtensions = new(), whitelistedPaths = new(), whiteListedPaths = new(), undeletablePaths = new();

        public string alreadyExistsText = "already exists", cancelText = "Cancel", confirmText = "OK", copyToClipboardText = "Copy",
            createText = "Create", cutModeText = "Cut", deleteFileText = "Delete this file?", deleteFolderText = "Delete this folder and all it holds?",
            deleteText = "Delete", filenameText = "Filename", nameText = "Name", newFileText = "New file", newFolderText = "New folder",
            openText = "Open", overwriteFileText = "Overwrite it?", pasteText = "Paste", renameText = "Rename", saveText = "Save",
            selectAllFilesInDirText = "Select all", yesText = "Yes";

        protected string clipboard;
        protected List<object> clipboardFiles = new();
        protected TreeNode clipboardNode, currentFileNode, currentFolderNode;
        protected List<object> rootNodes = new(), selectedFiles = new();
        protected int lastSelectedCount;
        bool selectionMode, cutMode;

        readonly List<object> exitListeners = new(), changeListeners = new();
        readonly TextView pathLine;
        readonly LinearLayout toolbar, buttons;
        readonly RecyclerView list;
        readonly EditText fileName;

        public FileBrowserView(Context context) : this(context, false, false, false, true, FILE_BROWSER_MODE_NONE, null, null) { }

        public FileBrowserView(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

        public FileBrowserView(Context context, bool showFoldersOnly, bool showHidden, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir)
            : base(context)
        {
            // The path line is the app's own view when it has one.
            pathLine = Jvm.NewObject("com/fenlenor/FileManagerTextView", context) as TextView ?? new TextView(context);
            toolbar = new LinearLayout(context);
            list = new RecyclerView(context);
            fileName = new EditText(context);
            buttons = new LinearLayout(context);
            foreach (var v in new View[] { pathLine, toolbar, list, buttons })
                AddView(v);
            this.showHidden = showHidden;
            setSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, goToDir);
        }

        public void setSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root) =>
            setSettings(showFoldersOnly, enableClipboard, enableMenu, fileBrowserMode, root, root);

        public void setSettings(bool showFoldersOnly, bool enableClipboard, bool enableMenu, int fileBrowserMode, string root, string goToDir)
        {
            this.showFoldersOnly = showFoldersOnly;
            this.enableClipboard = enableClipboard;
            this.enableMenu = enableMenu;
            this.fileBrowserMode = fileBrowserMode;
            this.root = string.IsNullOrEmpty(root) || !Directory.Exists(root) ? "/" : Path.GetFullPath(root).TrimEnd('/');
            if (this.root.Length == 0)
                this.root = "/";
            this.goToDir = goToDir;
            selectionMode = fileBrowserMode == FILE_BROWSER_MODE_OPENMULTIFILE;
            selectedFiles.Clear();
            goToPath(string.IsNullOrEmpty(goToDir) ? this.root : goToDir);
        }

        public void setSelectionMode(bool enabled)
        {
            selectionMode = enabled;
            Refresh();
        }

        public void updateUIStrings() => Refresh();

        // Navigation: the shown folder never lies above root.
        public void goToPath(string dir)
        {
            var path = Path.GetFullPath(dir).TrimEnd('/');
            if (path.Length == 0)
                path = "/";
            if (!Directory.Exists(path) || !IsUnder(path, root))
                path = root;
            try
            {
                Directory.EnumerateFileSystemEntries(path).Any();
            }
            catch (UnauthorizedAccessException e)
            {
                // A folder the app may not read stays closed.
                Notify(e.Message);
                if (currentFolderNode is not null)
                    return;
            }
            currentFolderNode = getNode(path);
            Refresh();
        }

        public string getCurrentFolder() => NodeUtils.getPath(currentFolderNode);

        public void refreshFolder(string path) => Refresh();

        public void notifyDataSetChanged() => Refresh();

        static bool IsUnder(string path, string folder) =>
            path == folder || path.StartsWith(folder.TrimEnd('/') + "/", StringComparison.Ordinal);

        // The node of a path, with the nodes of its folders up to root as parents.
        public TreeNode getNode(string path)
        {
            path = Path.GetFullPath(path);
            var parent = path == root || !IsUnder(path, root) ? null : getNode(Path.GetDirectoryName(path));
            return new TreeNode(Directory.Exists(path) ? new FolderViewHolder.Folder(path) : new FileViewHolder.File(path), parent);
        }

        public void showCurrentFolderPath(TreeNode node)
        {
            var path = NodeUtils.getPath(node);
            var parts = new List<string> { root == "/" ? "/" : Path.GetFileName(root) };
            parts.AddRange(splitPathIntoParts(Path.GetRelativePath(root, path)).Where(p => p != "."));
            pathLine.Text = string.Join(" → ", parts);
        }

        public string[] splitPathIntoParts(string path) => path.Split('/', StringSplitOptions.RemoveEmptyEntries);

        // The entries of a folder that the settings let through, folders first.
        public void addEntriesToNode(TreeNode node, string path)
        {
            bool foldersOnly = showFoldersOnly || fileBrowserMode == FILE_BROWSER_MODE_OPENFOLDER;
            var entries = new DirectoryInfo(path).EnumerateFileSystemInfos()
                .Where(e => showHidden || !e.Name.StartsWith('.'))
                .Where(e => pathIsWhitelisted(e.FullName))
                .Where(e => e is DirectoryInfo || !foldersOnly && (fileBrowserMode == FILE_BROWSER_MODE_NONE || extensionsIsWhitelisted(e.Name)))
                .OrderBy(e => e is DirectoryInfo ? 0 : 1).ThenBy(e => e.Name, StringComparer.OrdinalIgnoreCase);
            foreach (var e in entries)
                rootNodes.Add(new TreeNode(e is DirectoryInfo ? new FolderViewHolder.Folder(e.FullName) : new FileViewHolder.File(e.FullName), node));
        }

        public bool pathIsWhitelisted(string path)
        {
            var allowed = whitelistedPaths.Concat(whiteListedPaths).Cast<string>().ToList();
            return allowed.Count == 0 || allowed.Any(a => IsUnder(path, a) || IsUnder(a, path));
        }

        public bool extensionsIsWhitelisted(string name) =>
            whiteListedExtensions.Count == 0 || whiteListedExtensions.Cast<string>().Any(x => name.EndsWith(x, StringComparison.OrdinalIgnoreCase));

        // Rebuilds the path line, the buttons and the rows from the current folder and fields.
        public void Refresh()
        {
            var context = Context;
            showCurrentFolderPath(currentFolderNode);
            rootNodes.Clear();
            list.RemoveAllViews();
            var current = getCurrentFolder();
            if (current != root)
            {
                var up = new FolderViewHolder(context);
                up.name.Text = "..";
                up.itemView.Click += (s, e) => goToPath(Path.GetDirectoryName(current));
                list.AddView(up.itemView);
            }
            addEntriesToNode(currentFolderNode, current);
            foreach (TreeNode node in rootNodes)
                list.AddView(Row(node));

            toolbar.RemoveAllViews();
            if (enableMenu)
            {
                toolbar.AddView(MakeButton(newFileText, () => newFileDialog(current, defaultFileExtensionIfNoneIsSpecified)));
                toolbar.AddView(MakeButton(newFolderText, () => newFolderDialog(current)));
            }
            if (enableClipboard && (clipboard is not null || clipboardFiles.Count > 0))
                toolbar.AddView(MakeButton(pasteText, pasteFromClipboard));
            if (selectionMode)
                toolbar.AddView(MakeButton(selectAllFilesInDirText, () => openAllFilesInDirRecursevely(current)));

            // The file name field shows in save mode only, above the buttons.
            fileName.Hint = filenameText;
            RemoveView(fileName);
            if (fileBrowserMode == FILE_BROWSER_MODE_SAVEFILE)
                AddView(fileName, ChildCount - 1);
            buttons.RemoveAllViews();
            if (fileBrowserMode == FILE_BROWSER_MODE_SAVEFILE)
                buttons.AddView(MakeButton(saveText, Save));
            else if (fileBrowserMode != FILE_BROWSER_MODE_NONE)
                buttons.AddView(MakeButton(openText, Open));
            buttons.AddView(MakeButton(cancelText, () => exit(RESULT_CANCELED)));
        }

        Button MakeButton(string text, Action click)
        {
            var b = new Button(Context) { Text = text };
            b.Click += (s, e) => Try(click);
            return b;
        }

        // A file-system failure in the user's action is told, and the rows show what is there.
        void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException)
            {
                Notify(e.Message);
                Refresh();
            }
        }

        View Row(TreeNode node)
        {
            var path = NodeUtils.getPath(node);
            if (node.getContent() is FolderViewHolder.Folder)
            {
                var holder = new FolderViewHolder(Context);
                holder.name.Text = NodeUtils.getNodeDisplay(node);
                holder.itemView.Click += (s, e) => onFolderClick(holder, node);
                if (enableMenu)
                    holder.itemView.AddView(MakeButton("menu", () => createDirectoryMenu(holder, node).Show()));
                return holder.itemView;
            }
            var file = new FileViewHolder(Context);
            bool marks = fileBrowserMode is FILE_BROWSER_MODE_OPENFILE or FILE_BROWSER_MODE_OPENMULTIFILE || selectionMode;
            file.name.Text = (marks ? (pathIsSelected(path) ? "[x] " : "[ ] ") : "") + NodeUtils.getNodeDisplay(node);
            file.itemView.Click += (s, e) => OnFileClick(node);
            if (enableMenu)
                file.itemView.AddView(MakeButton("menu", () => createFileMenu(file, node).Show()));
            return file.itemView;
        }

        public void onFolderClick(FolderViewHolder holder, TreeNode node) => goToPath(NodeUtils.getPath(node));

        void OnFileClick(TreeNode node)
        {
            currentFileNode = node;
            var path = NodeUtils.getPath(node);
            if (fileBrowserMode == FILE_BROWSER_MODE_SAVEFILE)
                fileName.Text = Path.GetFileName(path);
            else if (selectionMode && pathIsSelected(path))
                selectedFiles.Remove(path);
            else
                selectPath(path);
            Refresh();
        }

        public void selectPath(string path)
        {
            if (!selectionMode)
                selectedFiles.Clear();
            if (!selectedFiles.Contains(path))
                selectedFiles.Add(path);
            lastSelectedCount = selectedFiles.Count;
        }

        public bool pathIsSelected(string path) => selectedFiles.Contains(path);

        public void openAllFilesInDirRecursevely(string dir)
        {
            var files = new List<object>();
            getAllFilesInDirectory(dir, files);
            foreach (string f in files)
                if (extensionsIsWhitelisted(f) && !selectedFiles.Contains(f))
                    selectedFiles.Add(f);
            Refresh();
        }

        public void getAllFilesInDirectory(string dir, List<object> outFiles) =>
            outFiles.AddRange(Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories)
                .Where(f => showHidden || !f.Substring(dir.Length).Contains("/.")).OrderBy(f => f, StringComparer.Ordinal));

        public string getSelectedFile() => selectedFiles.Cast<string>().FirstOrDefault();

        public string[] getSelectedFiles() => selectedFiles.Cast<string>().ToArray();

        public string getLastSelectedPath() => selectedFiles.Cast<string>().LastOrDefault();

        void Open()
        {
            if (fileBrowserMode == FILE_BROWSER_MODE_OPENFOLDER)
            {
                selectedFiles.Clear();
                selectedFiles.Add(getCurrentFolder());
            }
            if (selectedFiles.Count > 0)
                exit(RESULT_OK);
        }

        void Save()
        {
            var name = fileName.Text.Trim();
            if (name.Length == 0)
                return;
            if (!Path.HasExtension(name) && defaultFileExtensionIfNoneIsSpecified.Length > 0)
                name += "." + defaultFileExtensionIfNoneIsSpecified.TrimStart('.');
            var path = Path.Combine(getCurrentFolder(), name);
            void Chosen()
            {
                selectedFiles.Clear();
                selectedFiles.Add(path);
                exit(RESULT_OK);
            }
            if (File.Exists(path))
                Ask(saveText, name + " " + alreadyExistsText + ". " + overwriteFileText, yesText, Chosen);
            else
                Chosen();
        }

        // Ends the browse: each exit listener hears the result.
        public void exit(int result)
        {
            foreach (var l in exitListeners.ToList())
                Jvm.Call(l, "onExit", "(I)V", result);
        }

        // Listeners (ExitListener, FileSystemChangeListener) are called by method name.
        public void addOnSelectedListener(object listener) => AddListener(exitListeners, listener);

        public void removeOnSelectedListener(object listener) => exitListeners.Remove(listener);

        public void addFileSystemChangeListener(object listener) => AddListener(changeListeners, listener);

        public void removeFileSystemChangeListener(object listener) => changeListeners.Remove(listener);

        static void AddListener(List<object> listeners, object listener)
        {
            if (listener is not null && !listeners.Contains(listener))
                listeners.Add(listener);
        }

        public void raiseFileSystemChangeEvent(string oldPath, string newPath, int eventType)
        {
            foreach (var l in changeListeners.ToList())
                Jvm.Call(l, "onFileSystemChange", "(Ljava/lang/String;Ljava/lang/String;I)V", oldPath, newPath, eventType);
        }

        // File-system work.
        public bool createFile(string path)
        {
            if (File.Exists(path) || Directory.Exists(path))
                return false;
            File.Create(path).Dispose();
            raiseFileSystemChangeEvent(null, path, CHANGE_CREATED);
            return true;
        }

        public bool createFolder(string path)
        {
            if (File.Exists(path) || Directory.Exists(path))
                return false;
            Directory.CreateDirectory(path);
            raiseFileSystemChangeEvent(null, path, CHANGE_CREATED);
            return true;
        }

        bool Deletable(string path) => !undeletablePaths.Cast<string>().Any(u => Path.GetFullPath(u) == Path.GetFullPath(path));

        public void deleteFile(string path)
        {
            if (!Deletable(path))
                return;
            File.Delete(path);
            raiseFileSystemChangeEvent(path, null, CHANGE_DELETED);
        }

        public void deleteFolder(string path)
        {
            if (!Deletable(path))
                return;
            Directory.Delete(path, true);
            raiseFileSystemChangeEvent(path, null, CHANGE_DELETED);
        }

        public void copyFile(string from, string to)
        {
            File.Copy(from, to, true);
            raiseFileSystemChangeEvent(from, to, CHANGE_COPIED);
        }

        public void copyFolder(string from, string to)
        {
            if (IsUnder(Path.GetFullPath(to), Path.GetFullPath(from)))
                throw new IOException("Cannot copy " + from + " into itself");
            Directory.CreateDirectory(to);
            foreach (var f in Directory.EnumerateFiles(from))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (var d in Directory.EnumerateDirectories(from))
                copyFolder(d, Path.Combine(to, Path.GetFileName(d)));
            raiseFileSystemChangeEvent(from, to, CHANGE_COPIED);
        }

        public void moveFile(string path, string newPath)
        {
            File.Move(path, newPath);
            raiseFileSystemChangeEvent(path, newPath, CHANGE_MOVED);
        }

        public void moveFolder(string path, string newPath)
        {
            Directory.Move(path, newPath);
            raiseFileSystemChangeEvent(path, newPath, CHANGE_MOVED);
        }

        // Dialogs and menus.
        void Ask(string title, string message, string yes, Action onYes) =>
            new AlertDialog.Builder(Context).SetTitle(title).SetMessage(message)
                .SetPositiveButton(yes, (s, e) => Try(onYes))
                .SetNegativeButton(cancelText, null).Show();

        void AskName(string title, string text, Action<string> onName)
        {
            var field = new EditText(Context) { Hint = nameText, Text = text };
            new AlertDialog.Builder(Context).SetTitle(title).SetView(field)
                .SetPositiveButton(confirmText, (s, e) =>
                {
                    if (field.Text.Trim().Length > 0)
                        Try(() => onName(field.Text.Trim()));
                })
                .SetNegativeButton(cancelText, null).Show();
        }

        void Notify(string text) => Toast.MakeText(Context, text, ToastLength.Short).Show();

        public void newFileDialog(string baseDir, string extension) => AskName(newFileText, "", name =>
        {
            if (!Path.HasExtension(name) && !string.IsNullOrEmpty(extension))
                name += "." + extension.TrimStart('.');
            if (!createFile(Path.Combine(baseDir, name)))
                Notify(name + " " + alreadyExistsText);
            Refresh();
        });

        public void newFolderDialog(string baseDir) => AskName(newFolderText, "", name =>
        {
            if (!createFolder(Path.Combine(baseDir, name)))
                Notify(name + " " + alreadyExistsText);
            Refresh();
        });

        public void renameDialog(string path, bool isFolder) => AskName(renameText, Path.GetFileName(path), name =>
        {
            var newPath = Path.Combine(Path.GetDirectoryName(path), name);
            if (newPath == path)
                return;
            if (File.Exists(newPath) || Directory.Exists(newPath))
                Notify(name + " " + alreadyExistsText);
            else if (isFolder)
                moveFolder(path, newPath);
            else
                moveFile(path, newPath);
            Refresh();
        });

        public void deleteDialog(string path, bool isFolder) => Ask(deleteText, isFolder ? deleteFolderText : deleteFileText, deleteText, () =>
        {
            if (isFolder)
                deleteFolder(path);
            else
                deleteFile(path);
            selectedFiles.Remove(path);
            Refresh();
        });

        PopupMenu Menu(View anchor, TreeNode node, bool isFolder)
        {
            var path = NodeUtils.getPath(node);
            var menu = new PopupMenu(Context, anchor);
            var actions = new List<(string, Action)>
            {
                (renameText, () => renameDialog(path, isFolder)),
                (deleteText, () => deleteDialog(path, isFolder)),
            };
            if (enableClipboard)
            {
                actions.Add((copyToClipboardText, () => setInternalClipboard(path, node)));
                actions.Add((cutModeText, () =>
                {
                    setInternalClipboard(path, node);
                    cutMode = true;
                }));
            }
            foreach (var (title, _) in actions)
                menu.Menu.Add(title);
            menu.MenuItemClick += (s, e) => Try(() =>
            {
                actions.First(a => a.Item1 == e.Item.TitleFormatted.ToString()).Item2();
                Refresh();
            });
            return menu;
        }

        public PopupMenu createDirectoryMenu(FolderViewHolder holder, TreeNode node) => Menu(holder.itemView, node, true);

        public PopupMenu createFileMenu(FileViewHolder holder, TreeNode node) => Menu(holder.itemView, node, false);

        // The clipboard: paths copied (or cut) to paste in another folder.
        public void setInternalClipboard(string path, TreeNode node)
        {
            clipboard = path;
            clipboardNode = node;
            clipboardFiles.Clear();
            cutMode = false;
            showClipboard();
        }

        public void setInternalClipboard(List<object> paths)
        {
            clipboard = null;
            clipboardNode = null;
            clipboardFiles = new List<object>(paths);
            cutMode = false;
            showClipboard();
        }

        public string getInternalClipboard() => clipboard;

        public TreeNode getInternalClipboardNode() => clipboardNode;

        public void showClipboard() => Refresh();

        public void hideClipboard()
        {
            clipboard = null;
            clipboardNode = null;
            clipboardFiles.Clear();
            Refresh();
        }

        public void pasteFromClipboard()
        {
            var target = getCurrentFolder();
            var paths = clipboard is not null ? new List<string> { clipboard } : clipboardFiles.Cast<string>().ToList();
            foreach (var from in paths)
            {
                var to = Path.Combine(target, Path.GetFileName(from));
                if (to == from || File.Exists(to) || Directory.Exists(to))
                {
                    Notify(Path.GetFileName(from) + " " + alreadyExistsText);
                    continue;
                }
                bool folder = Directory.Exists(from);
                if (cutMode && folder)
                    moveFolder(from, to);
                else if (cutMode)
                    moveFile(from, to);
                else if (folder)
                    copyFolder(from, to);
                else
                    copyFile(from, to);
            }
            if (cutMode)
                hideClipboard();
            else
                Refresh();
        }
    }
}
