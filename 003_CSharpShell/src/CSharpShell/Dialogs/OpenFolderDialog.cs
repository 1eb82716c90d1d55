/*
 * Folder kind of FileDialog, adding one settable folder path.
 */
namespace CSharpShell.Dialogs
{
    public sealed class OpenFolderDialog : FileDialog
    {
        public string Folder { get; set; }
    }
}
