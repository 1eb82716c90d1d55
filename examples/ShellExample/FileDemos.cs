// The file dialogs of CSharpShell.Dialogs: each opens the app's file browser in its mode and
// tells what the user chose.
using CSharpShell.Dialogs;
using Console = CSharpShell.Console;

namespace ShellExample;

static class FileDemos
{
    /// <summary>
    /// Single() throws unless exactly one path is in FileNames; Program.Main catches that and
    /// reports the demo as failed.
    /// </summary>
    public static void OpenFile()
    {
        var dialog = new OpenFileDialog { Title = "Open a file" };
        if (dialog.Show() == DialogResult.OK)
            Console.WriteLine("Opened " + dialog.FileNames.Single() + ": " + File.ReadAllText(dialog.FileNames.Single()));
        else
            Console.WriteLine("Nothing opened.");
    }

    public static void OpenFiles()
    {
        // With Multiselect set, FileNames can hold several paths; Count() walks the sequence once
        // for the number and string.Join walks it again for the list.
        var dialog = new OpenFileDialog { Title = "Open files", Multiselect = true };
        if (dialog.Show() == DialogResult.OK)
            Console.WriteLine("Opened " + dialog.FileNames.Count() + " files:\n" + string.Join("\n", dialog.FileNames));
        else
            Console.WriteLine("Nothing opened.");
    }

    public static void OpenFolder()
    {
        var dialog = new OpenFolderDialog { Title = "Pick a folder" };
        if (dialog.Show() == DialogResult.OK)
            Console.WriteLine("Folder " + dialog.Folder + " holds " + Directory.EnumerateFileSystemEntries(dialog.Folder).Count() + " entries.");
        else
            Console.WriteLine("No folder picked.");
    }

    public static void SaveFile()
    {
        var dialog = new SaveFileDialog { Title = "Save as" };
        if (dialog.Show() == DialogResult.OK)
        {
            // WriteAllText creates the file, or overwrites it if it already exists.
            File.WriteAllText(dialog.FileName, "Saved by ShellExample.");
            Console.WriteLine("Saved " + dialog.FileName);
        }
        else
            Console.WriteLine("Not saved.");
    }

    // Browsing and managing files: the plain FileDialog.
    public static void BrowseFiles()
    {
        // The result of Show is ignored, since this mode only browses; the next line runs once the
        // dialog returns.
        new FileDialog { Title = "Files" }.Show();
        Console.WriteLine("File browser closed.");
    }
}
