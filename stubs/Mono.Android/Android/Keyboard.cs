// Stand-in for the soft keyboard of the device and for Android's EditableInputConnection: the
// keyboard types into a native text field through the connection the field creates, as an input
// method does, so the field's own connection (and its input filters) decide what is changed.
namespace Android.Views.InputMethods
{
    static class Keyboard
    {
        // Each character is committed; "\b" is Backspace and a line break is Enter.
        internal static bool Type(Android.Widget.EditText field, string keys)
        {
            var connection = field.OnCreateInputConnection(new EditorInfo());
            foreach (var key in keys.Replace("\\b", "\b"))
                if (key == '\b')
                    connection.DeleteSurroundingText(1, 0);
                else
                    connection.CommitText(new Java.Lang.String(key.ToString()), 1);
            return true;
        }
    }

    // Edits the field's text at the cursor, which stands at its end; each edit passes the field's
    // input filters first.
    public sealed class EditableInputConnection : Java.Lang.Object, IInputConnection
    {
        readonly Android.Widget.EditText field;

        internal EditableInputConnection(Android.Widget.EditText field) { this.field = field; }

        public bool CommitText(Java.Lang.ICharSequence text, int newCursorPosition) => Replace(field.Text.Length, field.Text.Length, text.ToString());

        public bool DeleteSurroundingText(int beforeLength, int afterLength) =>
            Replace(Math.Max(0, field.Text.Length - beforeLength), field.Text.Length, string.Empty);

        public ExtractedText GetExtractedText(ExtractedTextRequest request, int flags) => new ExtractedText { SelectionStart = field.Text.Length };

        bool Replace(int start, int end, string text)
        {
            var old = field.Text;
            foreach (var filter in field.Filters)
                text = filter.FilterFormatted(new Java.Lang.String(text), 0, text.Length, new Spanned(old), start, end)?.ToString() ?? text;
            field.Text = old.Substring(0, start) + text + old.Substring(end);
            return true;
        }

        sealed class Spanned : Java.Lang.Object, Android.Text.ISpanned
        {
            readonly string text;

            public Spanned(string text) { this.text = text; }

            public int Length() => text.Length;

            public string SubSequence(int start, int end) => text.Substring(start, end - start);

            public override string ToString() => text;
        }
    }
}
