/*
 * A TextReader whose Read and ReadLine forward to CSharpShell.Console; all other members keep
 * TextReader's base behavior.
 */
namespace ConsoleLibrary;

public class ConsoleReader : TextReader
{
    public override int Read()
    {
        return CSharpShell.Console.Read();
    }

    public override string ReadLine()
    {
        return CSharpShell.Console.ReadLine();
    }
}
