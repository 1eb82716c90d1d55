/*
 * A TextView whose copy and cut actions replace the clipboard with the view's full text, turning
 * each " → " separator into "/".
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using Plugin.CurrentActivity;
using System;

namespace com.fenlenor
{
    /// <summary>
    /// The Java name lets Android layouts refer to this class.
    /// </summary>
    [Android.Runtime.Register("com/fenlenor/FileManagerTextView")]
    public class FileManagerTextView : TextView
    {
        public FileManagerTextView(Context context) : base(context)
        {
        }

        public FileManagerTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FileManagerTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public FileManagerTextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected FileManagerTextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override bool OnTextContextMenuItem(int id)
        {
            // Base handling runs first, so its clip is then overwritten.
            bool result = base.OnTextContextMenuItem(id);

            if (id == global::Android.Resource.Id.Copy || id == global::Android.Resource.Id.Cut)
            {
                var clipboard = (ClipboardManager)CrossCurrentActivity.Current.Activity.GetSystemService(Context.ClipboardService);
                // The whole Text is used, not just the selection. For example, "storage → emulated
                // → 0" becomes "storage/emulated/0".
                clipboard.PrimaryClip = ClipData.NewPlainText("text", Text.Replace(" → ", "/"));
            }

            return result;
        }
    }
}
