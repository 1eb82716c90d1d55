using Android.Content;
using Android.Views.InputMethods;

namespace CSharpShell.IDE.Views;

/// <summary>
/// The console's text view: program output is appended in its foreground color, and a read waits
/// for the line the user ends after ReadingStartIndex; text before that index cannot be deleted,
/// and while no read waits the user cannot type at all.
/// </summary>
public class ConsoleView : csharpshell.SharpEditText
{
    private TaskCompletionSource<string>? reading;

    public ConsoleView(Context context) : base(context)
    {
        TextChanged += (s, e) => EndLineIfEntered();
        SetFilters(ReadOnly);
    }

    static readonly Android.Text.IInputFilter[] ReadOnly = { new UneditableInputFilter() };

    public int ReadingStartIndex { get; private set; }

    public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
    {
        return new ConsoleInputConnectionWrapper(base.OnCreateInputConnection(outAttrs), this, true);
    }

    /// <summary>
    /// Appends output on the UI thread; callable from any thread. Output written during a read
    /// moves the start of the line being read past it.
    /// </summary>
    public void Write(string text, ConsoleColor color)
    {
        Post(() =>
        {
            if (reading is not null)
                ReadingStartIndex = Text.Length + text.Length;
            // Output in the console's own color, gray, is plain text.
            if (color == ConsoleColor.Gray)
            {
                Append(text);
                return;
            }
            var styled = new Android.Text.SpannableString(text);
            styled.SetSpan(new Android.Text.Style.ForegroundColorSpan(ToAndroid(color)), 0, text.Length, Android.Text.SpanTypes.ExclusiveExclusive);
            Append(styled);
        });
    }

    // Console colors: 1 is blue, 2 green, 4 red and 8 bright; 8 alone is dark gray.
    static Android.Graphics.Color ToAndroid(ConsoleColor color)
    {
        int c = color == ConsoleColor.DarkGray ? 7 : (int)color;
        int level = c > 8 ? 255 : color == ConsoleColor.Gray ? 192 : 128;
        return new Android.Graphics.Color((c & 4) != 0 ? level : 0, (c & 2) != 0 ? level : 0, (c & 1) != 0 ? level : 0, 255);
    }

    /// <summary>
    /// Blocks until the user ends a line; must not be called on the UI thread.
    /// </summary>
    public string ReadLine()
    {
        var line = new TaskCompletionSource<string>();
        Post(() =>
        {
            ReadingStartIndex = Text.Length;
            reading = line;
            SetFilters(Array.Empty<Android.Text.IInputFilter>());
        });
        return line.Task.Result;
    }

    private void EndLineIfEntered()
    {
        if (reading is null || Text.Length < ReadingStartIndex)
            return;
        var typed = Text.Substring(ReadingStartIndex);
        int end = typed.IndexOf('\n');
        if (end < 0)
            return;
        var line = reading;
        reading = null;
        SetFilters(ReadOnly);
        ReadingStartIndex += end + 1;
        line.TrySetResult(typed.Substring(0, end));
    }
}
