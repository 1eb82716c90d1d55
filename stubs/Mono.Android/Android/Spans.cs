// Stand-in for the styled text of Mono.Android (Android.Text, Android.Text.Style): a string with
// foreground colour spans, which a text view keeps when it is appended and shows on the text screen.
namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }

    public sealed class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;

        public SpannableString(string text) { this.text = text ?? string.Empty; }

        internal List<(Java.Lang.Object What, int Start, int End)> Spans { get; } = new();

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));

        public int Length() => text.Length;

        public override string ToString() => text;
    }
}

namespace Android.Text.Style
{
    public sealed class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color) { ForegroundColor = color; }

        public Android.Graphics.Color ForegroundColor { get; }
    }
}
