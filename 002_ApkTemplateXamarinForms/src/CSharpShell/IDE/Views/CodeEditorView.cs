/*
 * Guards console text against Android keyboard edits: an input filter discards every insertion and
 * restores deleted ranges, while an input-connection wrapper drops deletions at or before the
 * console's reading start index.
 */
using Android.InputMethodServices;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using AView = Android.Views.View;
using String = System.String;

namespace CSharpShell.IDE.Views;

internal class UneditableInputFilter : Java.Lang.Object, IInputFilter
{
    public ICharSequence FilterFormatted(ICharSequence src, int start, int end, ISpanned dst, int dstart, int dend)
    {
        if (src.Length() >= 1)
        {
            return new Java.Lang.String();
        }

        // An empty source means a deletion, and returning the replaced slice of the destination
        // puts that text back.
        return new Java.Lang.String(dst.SubSequence(dstart, dend));
    }
}

public class ConsoleInputConnectionWrapper : InputConnectionWrapper
{
    private bool readFinished;
    private ConsoleView consoleView;

    /// <summary>
    /// Without a console view this is 0, so only a caret at the very start blocks deletion.
    /// </summary>
    private int DontDeleteBeforeIndex => consoleView?.ReadingStartIndex ?? 0;

    public ConsoleInputConnectionWrapper(IInputConnection? target, bool mutable) : base(target, mutable)
    {
    }

    public ConsoleInputConnectionWrapper(IInputConnection? target, ConsoleView consoleView, bool mutable) : base(
        target, mutable)
    {
        this.consoleView = consoleView;
    }

    protected ConsoleInputConnectionWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
        transfer)
    {
    }

    public override bool DeleteSurroundingText(int beforeLength, int afterLength)
    {
        // Requests whose lengths differ by more than one, such as 3 before and 0 after, are
        // reported as handled but ignored.
        if (beforeLength - afterLength > 1 || afterLength - beforeLength > 1)
        {
            return true;
        }

        try
        {
            var extractedText = GetExtractedText(new ExtractedTextRequest(), 0);
            // A caret at 10 with reading start 10 cancels the delete; null extracted text compares
            // false and falls through.
            if (extractedText?.SelectionStart <= DontDeleteBeforeIndex)
            {
                return true;
            }
        }
        catch (System.Exception)
        {
        }
        
        return base.DeleteSurroundingText(beforeLength, afterLength);
    }
}
