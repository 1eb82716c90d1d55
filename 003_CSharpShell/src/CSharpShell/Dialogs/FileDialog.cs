namespace CSharpShell.Dialogs
{
    /// <summary>
    /// Common part of the file dialogs. Show hands the dialog to the activity, which opens the
    /// app's file browser; it blocks until the user closes it, so it must not run on the UI thread.
    /// </summary>
    public class FileDialog
    {
        public string Title { get; set; }

        public string InitialDirectory { get; set; }

        public virtual DialogResult Show()
        {
            return (DialogResult)((dynamic)Console.activity).ShowDialog(this);
        }
    }
}
