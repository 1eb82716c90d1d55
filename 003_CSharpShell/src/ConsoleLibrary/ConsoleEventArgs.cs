/*
 * Event data holding one string, set only in the constructor.
 */
namespace ConsoleLibrary;

public class ConsoleEventArgs : EventArgs
{
    public string Value { get; private set; }

    public ConsoleEventArgs(string value)
    {
        Value = value;
    }
}
