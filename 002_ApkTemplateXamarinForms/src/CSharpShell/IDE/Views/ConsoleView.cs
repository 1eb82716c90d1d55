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
    private readonly List<(int Start, int Length, ConsoleColor Color)> colors = new();
    private TaskCompletionSource<string>? reading;

    public ConsoleView(Context context) : base(context)
    {
        TextChanged += (s, e) => EndLineIfEntered();
        SetFilters(ReadOnly);
    }

    static readonly Android.Text.IInputFilter[] ReadOnly = { new UneditableInputFilter() };

    public int ReadingStartIndex { get; private set; }

    /// <summary>
    /// The colored runs of output, in order.
    /// </summary>
    public IReadOnlyList<(int Start, int Length, ConsoleColor Color)> Colors => colors;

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
            colors.Add((Text.Length, text.Length, color));
            Append(text);
        });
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
