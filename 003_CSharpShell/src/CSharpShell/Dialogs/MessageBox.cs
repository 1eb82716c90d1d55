using System.Threading.Tasks;

namespace CSharpShell.Dialogs
{
    /// <summary>
    /// The activity's Yes/No/Cancel message box. ShowAsync waits for the answer on a pool thread,
    /// since the activity's box blocks its caller until a button is tapped.
    /// </summary>
    public static class MessageBox
    {
        public static Task<DialogResult> ShowAsync(string text)
        {
            return Task.Run(() => (DialogResult)((dynamic)Console.activity).ShowMessageBox(text, null));
        }
    }
}
