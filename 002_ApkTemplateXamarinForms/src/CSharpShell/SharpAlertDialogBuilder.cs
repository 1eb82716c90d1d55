using Android.App;
using Android.Content;

namespace CSharpShell
{
    /// <summary>
    /// The alert dialog builder the app's own dialogs are made with.
    /// </summary>
    public class SharpAlertDialogBuilder : AlertDialog.Builder
    {
        public SharpAlertDialogBuilder(Context context) : base(context)
        {
        }
    }
}
