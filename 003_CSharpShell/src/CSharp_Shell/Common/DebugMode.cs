/*
 * Shared static debug state read by the tracing helpers: flags, breakpoint state, the last
 * executed line, and mre, the event a paused thread waits on.
 */
namespace CSharp_Shell.Common;

public static class DebugMode
{
    public static bool IsDebugging { get; set; } = false;
    public static bool ShouldTerminateExecution { get; set; } = false;
    public static bool GettingProperty { get; set; } = false;
    public static DateTime LastTerminateRequestTime { get; set; } = DateTime.UtcNow;

    private static int _lastExecutedLine = 0;
    private static bool _hasHitBreakpoint = false;
    public static event EventHandler<int>? LastExecuteLineChanged;
    public static event EventHandler<bool>? IsDebuggingChanged;

    public static bool HasHitBreakpoint
    {
        get { return _hasHitBreakpoint; }
        set
        {
            _hasHitBreakpoint = value;
            // The event is raised on every assignment, even when the value is unchanged.
            IsDebuggingChanged?.Invoke(null, value);
        }
    }
    /// <summary>
    /// WaitForStep replaces this on each pause; a releasing thread sets whichever instance is
    /// stored here at that moment.
    /// </summary>
    public static ManualResetEventSlim? mre = null;
    public static int BreakpointLine { get; set; } = 0;
    public static int LastExecutedLine => _lastExecutedLine;

    public static void SetLastExecutedLine(int value)
    {
        _lastExecutedLine = value;
        // A value of -1 is stored without raising the event.
        if (_lastExecutedLine != -1)
        {
            LastExecuteLineChanged?.Invoke(null, value);
        }
    }

    public static bool BreakPointSet { get; set; } = false;
}
