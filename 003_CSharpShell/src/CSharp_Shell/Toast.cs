/*
 * A static facade for toasts. MakeText returns a ToastObject to show later, and the static Show
 * displays one at once. ToastObject.Show binds at runtime through dynamic to ShowToast on
 * CSharpShell.Console.activity, passing the text and the length as an int.
 */
using Android.Widget;
using Microsoft.CSharp.RuntimeBinder;
using String = System.String;

namespace CSharp_Shell;

public static class Toast
{
    public static ToastObject MakeText(string text, ToastLength length = ToastLength.Short)
    {
        return new ToastObject(text, length);
    }

    public static void Show(string text, ToastLength length = ToastLength.Short)
    {
        new ToastObject(text, length).Show();
    }

    public enum ToastLength
    {
        Short,
        Long
    }

    public class ToastObject
    {
        private ToastLength length;
        private String text;

        public ToastObject(String text, ToastLength length)
        {
            this.text = text;
            this.length = length;
        }

        public void Show()
        {
            dynamic cs = CSharpShell.Console.activity;
            // Short is passed as 0 and Long as 1; if the activity has no matching ShowToast, a
            // RuntimeBinderException is thrown here.
            cs.ShowToast(text, (int)length);
        }
    }
}
