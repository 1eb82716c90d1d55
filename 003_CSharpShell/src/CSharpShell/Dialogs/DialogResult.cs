/*
 * Dialog outcomes; the cast in SaveFileDialog depends on these members keeping their order and
 * values.
 */
namespace CSharpShell.Dialogs
{
    public enum DialogResult
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No
    }
}
