using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Com.Fenlenor;
using Plugin.CurrentActivity;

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

        /// <summary>
        /// Shows the file browser in a dialog, in this dialog's mode, from CurrentDirectory; the
        /// task ends when the user leaves it (Back cancels).
        /// </summary>
        public Task<ExitResult> ShowDialogAsync()
        {
            var done = new TaskCompletionSource<ExitResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            var activity = CrossCurrentActivity.Current.Activity;
            activity.RunOnUiThread(() =>
            {
                // The browser's root is the external storage when the folder lies in it.
                string storage = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
                string folder = Path.GetFullPath(string.IsNullOrWhiteSpace(CurrentDirectory) ? storage : CurrentDirectory);
                string root = folder == storage || folder.StartsWith(storage + "/") ? storage : folder;
                var view = new FileBrowserView(activity, Mode == FileDialogMode.OpenFolder, false, EnableClipboard, true, (int)Mode, root, folder);
                AlertDialog dialog = null;
                view.SelectedEvent += (s, e) =>
                {
                    var result = (ExitResult)e.Result;
                    if (result == ExitResult.ResultOk)
                        Selected = view.GetSelectedFiles();
                    done.TrySetResult(result);
                    dialog.Dismiss();
                };
                dialog = new AlertDialog.Builder(activity).SetTitle(Title).SetView(view).Show();
                dialog.DismissEvent += (s, e) =>
                {
                    if (!done.Task.IsCompleted)
                        view.Exit(FileBrowserView.ResultCanceled);
                };
            });
            return done.Task;
        }
    }
}
