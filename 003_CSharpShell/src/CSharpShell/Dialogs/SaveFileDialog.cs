/*
 * Creates the Windows Forms save dialog by reflection from WinFormsAssembly on a PC, passes Title
 * and Filter in, and reads FileName back; on other platforms it uses the base FileDialog.
 */
using System;
using static CSharpShell.Console;

namespace CSharpShell.Dialogs
{
    public sealed class SaveFileDialog : FileDialog
    {
        public string FileName { get; set; }

        public string Filter { get; set; }

        public override DialogResult Show()
        {
            if (IsPc)
            {
                dynamic dialog = Activator.CreateInstance(WinFormsAssembly.GetType("System.Windows.Forms.SaveFileDialog"));

                dialog.Title = Title;

                // A Filter that the control rejects is dropped, and the dialog then opens
                // unfiltered.
                try
                {
                    dialog.Filter = Filter;
                }
                catch
                {
                }

                var dialogResult = (DialogResult)dialog.ShowDialog();

                // Any result other than OK clears FileName.
                FileName = dialogResult == DialogResult.OK ? (string)dialog.FileName : string.Empty;

                return dialogResult;
            }

            return base.Show();
        }
    }
}
