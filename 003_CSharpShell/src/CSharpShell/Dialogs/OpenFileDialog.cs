/*
 * Open-file kind of FileDialog, adding a multiselect flag and a settable list of file names.
 */
using System.Collections.Generic;

namespace CSharpShell.Dialogs
{
    public sealed class OpenFileDialog : FileDialog
    {
        public bool Multiselect { get; set; }

        public IEnumerable<string> FileNames { get; set; }
    }
}
