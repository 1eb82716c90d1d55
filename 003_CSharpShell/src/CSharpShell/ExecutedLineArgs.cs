/*
 * Event data that pairs a source file path with a line number.
 */
namespace CSharpShell;

public class ExecutedLineArgs : EventArgs
{
    public string SourceFile { get; set; }
    
    public int LastExecutedLine { get; set; }
}
