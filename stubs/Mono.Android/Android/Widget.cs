// Stand-in for Android.Widget of Mono.Android: the widgets the code builds on, shown on the
// device's text screen, and toasts.
using Android.Content;
using Android.Views;
using AndroidDevice;

namespace Android.Widget
{
    public partial class TextView : View
    {
        string text = string.Empty;

        public TextView(Context context) : base(context) { }

        /// <summary>
        /// The attribute set and style arguments here and in the other constructors are ignored;
        /// Android applies them to the view.
        /// </summary>
        public TextView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public TextView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }

        public TextView(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context) { }

        protected TextView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? string.Empty;
                AfterTextChanged();
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs());
            }
        }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public void Append(string value) => Text = text + value;

        // Appends styled text; its colour spans are kept with the text.
        public void Append(Java.Lang.ICharSequence value)
        {
            if (value is Android.Text.SpannableString styled)
                foreach (var (what, start, end) in styled.Spans)
                    if (what is Android.Text.Style.ForegroundColorSpan span)
                        ColorRuns.Add((text.Length + start, end - start, span.ForegroundColor));
            Append(value.ToString());
        }

        // The coloured runs of the text, in order.
        private protected List<(int Start, int Length, Android.Graphics.Color Color)> ColorRuns { get; } = new();

        public virtual bool IsSuggestionsEnabled => true;

        // Copy and cut put the shown text on the clipboard.
        public virtual bool OnTextContextMenuItem(int id)
        {
            // Only copy and cut are handled here, and both put the whole text on the clipboard,
            // with cut leaving the text in place; Android copies just the selection, cut deletes
            // it, and paste and select all also work.
            if (id != Android.Resource.Id.Copy && id != Android.Resource.Id.Cut)
                return false;
            var clipboard = (ClipboardManager)Context.GetSystemService(Context.ClipboardService);
            clipboard.PrimaryClip = ClipData.NewPlainText("text", Text);
            return true;
        }

        public virtual Android.Views.InputMethods.IInputConnection OnCreateInputConnection(Android.Views.InputMethods.EditorInfo outAttrs) => null;

        protected virtual void OnSelectionChanged(int selStart, int selEnd) { }

        private protected virtual void AfterTextChanged() { }

        public override void RenderScreen(ScreenWriter w) => w.Line(Text);

        public override bool ScreenTap(string target) => Text == target && PerformClick();
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }

        public EditText(Context context, Android.Util.IAttributeSet attrs) : base(context) { }

        public EditText(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }

        protected EditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // The cursor follows the text as it is typed.
        private protected override void AfterTextChanged() => OnSelectionChanged(Text.Length, Text.Length);

        // The hint names the field on the text screen: `type <hint> <text>`.
        public string Hint { get; set; }

        public override bool ScreenType(string name, string text)
        {
            if (Hint is null || Hint != name)
                return false;
            Text = text;
            return true;
        }

        internal Android.Text.IInputFilter[] Filters { get; private set; } = Array.Empty<Android.Text.IInputFilter>();

        public void SetFilters(Android.Text.IInputFilter[] filters) => Filters = filters;

        public override Android.Views.InputMethods.IInputConnection OnCreateInputConnection(Android.Views.InputMethods.EditorInfo outAttrs) => new Android.Views.InputMethods.EditableInputConnection(this);

        public override bool ScreenKeys(string keys) => Android.Views.InputMethods.Keyboard.Type(this, keys);

        // A text of several lines shows each; the field, where the user types, is its last line.
        // Coloured text shows as {#RRGGBB text}.
        public override void RenderScreen(ScreenWriter w)
        {
            var shown = Text;
            foreach (var (start, length, color) in ColorRuns.Where(r => r.Start + r.Length <= Text.Length).Reverse())
                shown = shown.Substring(0, start) + string.Join('\n', Text.Substring(start, length).Split('\n')
                    .Select(part => part.Length == 0 ? part : $"{{#{color.R:X2}{color.G:X2}{color.B:X2} {part}}}")) + shown.Substring(start + length);
            var lines = shown.Split('\n');
            foreach (var line in lines[..^1])
                w.Line(line);
            w.Line((Hint is null ? "" : Hint + ": ") + "[" + lines[^1] + "]");
        }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
    }

    public sealed class Scroller : Java.Lang.Object { }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    public sealed class Toast : Java.Lang.Object
    {
        readonly Context context;
        readonly string text;

        Toast(Context context, string text)
        {
            this.context = context;
            this.text = text;
        }

        /// <summary>
        /// The duration is ignored; Android shows a long toast for longer than a short one.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(context, text);

        public void Show() => Device.Current.Notice("toast: " + text);
    }
}
