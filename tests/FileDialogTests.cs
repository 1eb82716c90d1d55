/*
 * Drives the example shell program with text commands (enter, item, tap, type, back) and checks
 * the dialog screens it prints and the files left on disk. Example starts the program, waits for
 * its prompt, then builds a small docs tree in the activity's files folder, so each test starts
 * from the same three files and one subfolder. Open enters a demo and steps into docs, and the row
 * numbers every test taps depend on that listing. The last test builds the browser view itself on
 * the main thread and checks its filter, folder creation and change events.
 */
using Com.Fenlenor;
using Tellh.Com.Recyclertreeview_lib;
using Xunit;

namespace Tests;

/// <summary>
/// The file dialogs and the file browser behind them (007 through the JNI stand-in), each job run
/// from the example program as the launcher starts it, on folders the test makes.
/// </summary>
public class FileDialogTests
{
    // The example started with docs/{a.txt, b.txt, sub/c.txt} in the app's files folder.
    static AppRun Example(out string docs)
    {
        var app = new AppRun(Path.Combine(AppContext.BaseDirectory, "examples", "ShellExample"));
        // The tree is built only after the prompt shows, once the running activity can give its
        // FilesDir.
        app.WaitFor("[Pick one: ]");
        docs = Path.Combine(app.Device.Activity.FilesDir.AbsolutePath, "docs");
        Directory.CreateDirectory(Path.Combine(docs, "sub"));
        File.WriteAllText(Path.Combine(docs, "a.txt"), "alpha");
        File.WriteAllText(Path.Combine(docs, "b.txt"), "beta");
        File.WriteAllText(Path.Combine(docs, "sub", "c.txt"), "gamma");
        return app;
    }

    // Opens a demo's dialog and goes into docs.
    static string Open(AppRun app, string demo)
    {
        app.Do("enter " + demo);
        // At the root listing docs is row 1, the only entry Example puts in the files folder.
        app.WaitFor("files\n");
        return app.Do("item 1");
    }

    [Fact]
    public void OpenOneFile()
    {
        using var app = Example(out var docs);
        var screen = Open(app, "open");
        Assert.Contains("files → docs\n", screen);
        // Row 1 is the up row and folders come before files, so sub is 2, a.txt is 3 and b.txt is
        // 4; the taps below use these numbers.
        Assert.Contains("2. sub/ (menu)\n  3. [ ] a.txt (menu)\n  4. [ ] b.txt (menu)\n", screen);
        // A mistake: Open with nothing chosen keeps the browser open.
        Assert.Contains("[dialog] Open a file", app.Do("tap Open"));
        // In the single-file dialog, marking b.txt after a.txt leaves only b.txt marked.
        app.Do("item 3");
        Assert.Contains("3. [ ] a.txt (menu)\n  4. [x] b.txt (menu)", app.Do("item 4"));
        app.Do("tap Open");
        app.WaitFor("Opened " + Path.Combine(docs, "b.txt") + ": beta");
    }

    [Fact]
    public void OpenSeveralFiles()
    {
        using var app = Example(out var docs);
        Open(app, "openmany");
        app.Do("item 3");
        app.Do("item 4");
        // A second tap on a.txt unmarks it, so only b.txt is marked before Select all.
        Assert.Contains("[ ] a.txt (menu)\n  4. [x] b.txt", app.Do("item 3"));
        // Select all also reaches sub/c.txt. The expected result lists b.txt, marked by hand,
        // ahead of a.txt and c.txt, which Select all added.
        app.Do("tap Select all");
        app.Do("tap Open");
        app.WaitFor("Opened 3 files:\n  " + Path.Combine(docs, "b.txt") + "\n  " + Path.Combine(docs, "a.txt") + "\n  " + Path.Combine(docs, "sub", "c.txt"));
    }

    [Fact]
    public void OpenAFolderShowsFoldersOnly()
    {
        using var app = Example(out var docs);
        var screen = Open(app, "folder");
        // Folder mode lists no files, so row 2 is still sub; its one entry is c.txt.
        Assert.DoesNotContain("a.txt", screen);
        app.Do("item 2");
        app.Do("tap Open");
        app.WaitFor("Folder " + Path.Combine(docs, "sub") + " holds 1 entries.");
    }

    [Fact]
    public void SaveUnderANewNameAndOverAnExistingFileAfterAsking()
    {
        using var app = Example(out var docs);
        Open(app, "save");
        app.Do("type Filename note.txt");
        app.Do("tap Save");
        app.WaitFor("Saved " + Path.Combine(docs, "note.txt"));

        Open(app, "save");
        // Tapping a.txt's row copies its name into the filename field, so Save meets an existing
        // file and asks first.
        Assert.Contains("Filename: [a.txt]", app.Do("item 3"));
        Assert.Contains("a.txt already exists. Overwrite it?\n  (Yes) (Cancel)", app.Do("tap Save"));
        app.Do("tap Cancel");
        // Cancel leaves the old content in place, and a second Save asks again.
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(docs, "a.txt")));
        app.Do("tap Save");
        app.Do("tap Yes");
        app.WaitFor("Saved " + Path.Combine(docs, "a.txt"));
        Assert.Equal("Saved by ShellExample.", File.ReadAllText(Path.Combine(docs, "a.txt")));
    }

    [Fact]
    public void CancelAndBackCloseWithoutAResult()
    {
        using var app = Example(out _);
        Open(app, "open");
        // Cancel and back each close the dialog with the program's no-result message.
        app.Do("tap Cancel");
        app.WaitFor("Nothing opened.");
        Open(app, "save");
        app.Do("back");
        app.WaitFor("Not saved.");
        Assert.DoesNotContain("[dialog] Save as", app.Screen);
    }

    // The file browser (the plain FileDialog) in docs, with its row n's menu item tapped.
    static void MenuOf(AppRun app, int row, string item)
    {
        // Row numbers assume the browser's sorted docs listing. In CreateAFileAndAFolder the new
        // folder made sorts before sub and moves every row down by one.
        app.Do("item " + row + " tap menu");
        app.Do("tap " + item);
    }

    [Fact]
    public void CreateAFileAndAFolder()
    {
        using var app = Example(out var docs);
        Open(app, "files");
        app.Do("tap New folder");
        app.Do("type Name made");
        app.Do("tap OK");
        app.Do("tap New file");
        app.Do("type Name x.txt");
        Assert.Contains("2. made/ (menu)\n  3. sub/ (menu)\n  4. a.txt (menu)\n  5. b.txt (menu)\n  6. x.txt (menu)", app.Do("tap OK"));
        Assert.True(Directory.Exists(Path.Combine(docs, "made")) && File.Exists(Path.Combine(docs, "x.txt")));
        // An existing name is refused.
        app.Do("tap New folder");
        app.Do("type Name made");
        app.Do("tap OK");
        // The refusal is a toast, so it is read from the output rather than the screen.
        Assert.Contains(app.Output, o => o.Contains("~ toast: made already exists"));
    }

    [Fact]
    public void RenameAFileAndAFolder()
    {
        using var app = Example(out var docs);
        Open(app, "files");
        MenuOf(app, 3, "Rename");
        Assert.Contains("Name: [a.txt]", app.Screen);
        app.Do("type Name z.txt");
        app.Do("tap OK");
        // After a.txt becomes z.txt, the list is sorted again: row 2 is still sub and z.txt moves
        // after b.txt.
        MenuOf(app, 2, "Rename");
        app.Do("type Name folder");
        Assert.Contains("2. folder/ (menu)\n  3. b.txt (menu)\n  4. z.txt (menu)", app.Do("tap OK"));
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(docs, "z.txt")));
        Assert.True(File.Exists(Path.Combine(docs, "folder", "c.txt")));
    }

    [Fact]
    public void DeleteAFileAndAFolderAfterAsking()
    {
        using var app = Example(out var docs);
        Open(app, "files");
        MenuOf(app, 3, "Delete");
        Assert.Contains("Delete this file?", app.Screen);
        app.Do("tap Cancel");
        Assert.True(File.Exists(Path.Combine(docs, "a.txt")));
        // Cancel kept a.txt, so it is still row 3 for the real delete.
        MenuOf(app, 3, "Delete");
        app.Do("tap Delete");
        // With a.txt gone, row 2 is still sub, and deleting it takes c.txt too, which leaves only
        // b.txt.
        MenuOf(app, 2, "Delete");
        Assert.Contains("Delete this folder and all it holds?", app.Screen);
        app.Do("tap Delete");
        Assert.Equal(new[] { "b.txt" }, Directory.GetFileSystemEntries(docs).Select(Path.GetFileName));
    }

    [Fact]
    public void CopyAndMoveThroughTheClipboard()
    {
        using var app = Example(out var docs);
        Open(app, "files");
        MenuOf(app, 3, "Copy");
        // Row 2 enters sub, where the first paste puts a copy of a.txt.
        app.Do("item 2");
        app.Do("tap Paste");
        // Pasting where the name is taken is refused.
        app.Do("tap Paste");
        Assert.Contains(app.Output, o => o.Contains("~ toast: a.txt already exists"));
        // A folder cannot be pasted into itself.
        app.Do("item 1");
        MenuOf(app, 2, "Copy");
        app.Do("item 2");
        app.Do("tap Paste");
        Assert.Contains(app.Output, o => o.Contains("into itself"));
        app.Do("item 1");
        MenuOf(app, 2, "Cut");
        // Up to the root (it has no ".." row) and paste: the cut folder moves there.
        app.Do("item 1");
        Assert.Contains("files\n  (New file)\n  (New folder)\n  1. docs/ (menu)\n  2. sub/ (menu)", app.Do("tap Paste"));
        // Once the cut folder has been pasted, the Paste row is gone.
        Assert.DoesNotContain("(Paste)", app.Screen);
        var files = Path.GetDirectoryName(docs);
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(docs, "a.txt")));
        Assert.Equal("alpha", File.ReadAllText(Path.Combine(files, "sub", "a.txt")));
        Assert.True(File.Exists(Path.Combine(files, "sub", "c.txt")));
        Assert.False(Directory.Exists(Path.Combine(docs, "sub")));
    }

    // The binding itself, as a program uses it: its fields set through JNI steer the Java side,
    // and its FileSystemChange event hears the Java side's changes.
    [Fact]
    public void TheBindingsFiltersAndFileSystemEvents()
    {
        using var app = Example(out var docs);
        File.WriteAllText(Path.Combine(docs, "notes.md"), "");
        File.WriteAllText(Path.Combine(docs, ".hidden.txt"), "");
        var changes = new List<string>();
        string shown = null;
        // The view is built and used on the main thread; Wait blocks the test until that work has
        // ended.
        Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(() =>
        {
            // The view gets the files folder and docs, which its path line shows as files → docs.
            var view = new FileBrowserView(app.Device.Activity, false, false, true, true, FileBrowserView.FileBrowserModeOpenfile, Path.GetDirectoryName(docs), docs);
            // The path line is the app's FileManagerTextView.
            Assert.Equal("files → docs", ((com.fenlenor.FileManagerTextView)view.GetChildAt(0)).Text);
            view.FileSystemChange += (s, e) => changes.Add(e.EventType + " " + e.OldPath + " > " + e.NewPath);
            view.WhiteListedExtensions = new List<string> { ".txt" };
            // The listing is rebuilt after the whitelist is set and before the screen is rendered.
            view.Refresh();
            var w = new AndroidDevice.ScreenWriter();
            view.RenderScreen(w);
            shown = w.ToString();
            Assert.True(view.CreateFolder(Path.Combine(docs, "new")));
            // Creating the same folder a second time returns false.
            Assert.False(view.CreateFolder(Path.Combine(docs, "new")));
            view.MoveFile(Path.Combine(docs, "a.txt"), Path.Combine(docs, "new", "a.txt"));
            // Moving a file leaves the view in docs.
            Assert.Equal(docs, view.CurrentFolder);
            Assert.Equal(docs, view.GetNode(Path.Combine(docs, "b.txt")).GetContainingFolderPath());
        }).Wait();
        // Neither notes.md, which the .txt whitelist drops, nor .hidden.txt, though it ends in
        // .txt, is in the rendered list.
        Assert.Contains("1. ..\n2. sub/ (menu)\n3. [ ] a.txt (menu)\n4. [ ] b.txt (menu)\n(Open)", shown);
        // Folder creation is reported as type 0 with an empty old path, and the move as type 2
        // with both paths.
        Assert.Equal(new[] { "0  > " + Path.Combine(docs, "new"), "2 " + Path.Combine(docs, "a.txt") + " > " + Path.Combine(docs, "new", "a.txt") }, changes);
    }
}
