/*
 * A TextWriter that passes each overridden Write and WriteLine value, boxed to object, to
 * CSharpShell.Console.Write or WriteLine. Overloads not overridden here, such as char arrays or
 * format strings, fall back to TextWriter's base versions, which call into these overrides.
 */
using System.Text;

namespace ConsoleLibrary;

public class ConsoleWriter : TextWriter
{
    /// <summary>
    /// No encoding happens in this class; values are passed on as objects.
    /// </summary>
    public override Encoding Encoding
    {
        get { return Encoding.UTF8; }
    }

    public event EventHandler<ConsoleEventArgs>? WriteEvent;
    public event EventHandler<ConsoleEventArgs>? WriteLineEvent;

    public override void Write(object? value)
    {
        WriteToScreen(value);
    }

    public override void Write(long value)
    {
        WriteToScreen(value);
    }

    public override void Write(int value)
    {
        WriteToScreen(value);
    }

    public override void Write(float value)
    {
        WriteToScreen(value);
    }

    public override void Write(double value)
    {
        WriteToScreen(value);
    }

    public override void Write(decimal value)
    {
        WriteToScreen(value);
    }

    public override void Write(char value)
    {
        WriteToScreen(value);
    }

    public override void Write(bool value)
    {
        WriteToScreen(value);
    }

    public override void Write(string? value)
    {
        WriteToScreen(value);
    }

    public override void WriteLine()
    {
        // A bare WriteLine passes null as the value.
        WriteLineToScreen(null);
    }

    public override void WriteLine(string? value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(object? value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(long value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(int value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(float value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(double value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(decimal value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(char value)
    {
        WriteLineToScreen(value);
    }

    public override void WriteLine(bool value)
    {
        WriteLineToScreen(value);
    }

    private void WriteLineToScreen(object? value)
    {
        CSharpShell.Console.WriteLine(value);
    }

    private void WriteToScreen(object? value)
    {
        CSharpShell.Console.Write(value);
    }
}
