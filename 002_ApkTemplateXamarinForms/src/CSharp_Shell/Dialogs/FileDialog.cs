using System;
using System.Threading.Tasks;

namespace CSharp_Shell.Dialogs
{
    public enum FileDialogMode
    {
        None = 0,
        OpenSingle = 1,
        OpenMultiple = 2,
        OpenFolder = 3,
        SaveFile = 4
    }

    public enum ExitResult
    {
        ResultNone = -1,
        ResultOk = 100,
        ResultCanceled = 101
    }

    /// <summary>
    /// The app's own file browser dialog behind the CSharpShell file dialogs.
    /// </summary>
    public class FileDialog
    {
        public FileDialog(FileDialogMode mode)
        {
            Mode = mode;
        }

        public FileDialogMode Mode { get; }

        public string Title { get; set; }

        public bool EnableClipboard { get; set; }

        public string CurrentDirectory { get; set; }

        /// <summary>
        /// The chosen paths once the dialog closed with ResultOk.
        /// </summary>
        public string[] Selected { get; private set; }

        public Task<ExitResult> ShowDialogAsync()
        {
            throw new NotImplementedException("The file browser view is joined by the file dialog issue.");
        }
    }
}
