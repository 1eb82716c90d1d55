/*
 * Instrumented code calls DoDebug or DoDebugAsync at each traced line, passing the line number
 * and, optionally, a breakpoint flag, the current object and a local variable; caller-info
 * attributes supply the caller's file and method name. Each call records the caller's method and
 * file, stores variable getters under "file:method.name" keys, and raises events when the file or
 * line changes. When DebugMode reports a hit breakpoint while debugging, the call raises
 * UpdateVariables and blocks on DebugMode.mre until another thread sets it.
 * GetScopedLocalVariables returns the getters stored for the file seen last.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using CSharp_Shell.Common;

namespace CSharpShell;

public static class CodeDebugUtils
{
    /// <summary>
    /// Keys look like "/src/App.cs:Main.count"; TryAdd keeps the first getter stored under a key
    /// and ignores later registrations with the same key.
    /// </summary>
    public static Dictionary<string, VariableReadReference> methodVariables = new();
    /// <summary>
    /// Holds the last non-null instance passed to DoDebug and stays until another one arrives.
    /// </summary>
    public static VariableReadReference? currentClassInstance = null;
    public static MethodBase? currentMethod = null;
    public static string lastMethodName = string.Empty;
    public static string lastFilePath = string.Empty;
    public static bool GettingProperty { get; set; } = false;
    public static bool ShouldTerminateExecution { get; set; } = false;
    public static event EventHandler<bool>? UpdateVariables;
    public static event EventHandler<string>? CurrentExecutingFileChanged;
    public static event EventHandler<ExecutedLineArgs>? LastExecutedLineChanged;

    public static Task DoDebugAsync(
        int currentLine,
        bool? hasHitBreakpoint = null,
        VariableReadReference? classInstanance = null,
        VariableReadReference? variable = null,
        [CallerFilePath] string filePath = "",
        [CallerMemberName] string methodName = ""
    )
    {
        // The caller's method is looked up here, on the caller's thread; on the pool thread
        // DoDebug's frame 1 would be the lambda below.
        if (methodName != lastMethodName)
        {
            currentMethod = new StackFrame(1, false).GetMethod();
            lastMethodName = methodName;
        }
        // The returned task completes only when DoDebug returns, which includes any breakpoint
        // pause and the one-second wait after a file change.
        return Task.Run(() =>
        {
            DoDebug(
                currentLine: currentLine,
                hasHitBreakpoint: hasHitBreakpoint,
                classInstanance: classInstanance,
                variable: variable,
                filePath: filePath,
                methodName: methodName
            );
        });
    }

    public static void DoDebug(
        int currentLine,
        bool? hasHitBreakpoint = null,
        VariableReadReference? classInstanance = null,
        VariableReadReference? variable = null,
        [CallerFilePath] string filePath = "",
        [CallerMemberName] string methodName = ""
    )
    {
        // While this flag is set, every call returns at once, so no line, variable or pause is
        // recorded.
        if (GettingProperty)
        {
            return;
        }
        
        // This only delays for one second; the call then carries on with the steps below.
        if (ShouldTerminateExecution)
        {
            WaitForTermination();
        }

        if (methodName != lastMethodName)
        {
            // Frame 1 is DoDebug's caller. When the call comes from DoDebugAsync, lastMethodName
            // was already updated there, so this lookup is skipped and the lambda's frame is never
            // stored.
            currentMethod = new StackFrame(1, false).GetMethod();
            lastMethodName = methodName;
        }

        if (filePath != lastFilePath)
        {
            lastFilePath = filePath;
            // Subscribers get the new path first, then the caller blocks for one second before the
            // line is published.
            CurrentExecutingFileChanged?.Invoke(null, filePath);
            Task.Delay(1000).Wait();
        }

        if (classInstanance != null)
        {
            currentClassInstance = classInstanance;
        }

        if (variable is not null)
        {
            // The key uses the caller's own file path, whereas AddLocalVariable uses lastFilePath.
            methodVariables.TryAdd(
                $"{filePath}:{methodName}.{variable.Name}",
                value: variable
            );
        }

        // The line event carries lastFilePath, which was updated above, so it names this call's
        // file.
        SetLastExecutedLine(currentLine);
        // A breakpoint flag is applied only while debugging; a null flag leaves HasHitBreakpoint
        // as it was.
        if (
            hasHitBreakpoint is not null
            && hasHitBreakpoint.HasValue
            && DebugMode.IsDebugging
        )
        {
            DebugMode.HasHitBreakpoint = hasHitBreakpoint.Value;
        }
        // HasHitBreakpoint stays true until something sets it to false, so while debugging each
        // later call also pauses, one line for each release of DebugMode.mre.
        if (DebugMode.HasHitBreakpoint && DebugMode.IsDebugging)
        {
            TriggerUpdateVariables();
            // Blocks this thread on a new DebugMode.mre until another thread sets it.
            CSharp_Shell.DebugUtils.WaitForStep();
        }
    }
    
    public static void SetLastExecutedLine(int value)
    {
        _lastExecutedLine = value;
        // A value of -1 is stored without raising LastExecutedLineChanged.
        if (_lastExecutedLine != -1)
        {
            LastExecutedLineChanged?.Invoke(null, new ExecutedLineArgs()
            {
                SourceFile = lastFilePath,
                LastExecutedLine = value
            });
        }
    }
    
    public static IEnumerable<KeyValuePair<string, VariableReadReference>> GetScopedLocalVariables()
    {
        // The trailing colon stops "/a/B.cs" from also matching keys stored for "/a/B.cs.bak"; the
        // comparison ignores case.
        var filter = lastFilePath+":";
        
        return methodVariables
            .Where(x => x.Key.StartsWith(filter, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// The variable is stored under lastFilePath, the file DoDebug saw last, rather than the
    /// caller's own path; a null variable is ignored.
    /// </summary>
    public static void AddLocalVariable(
        VariableReadReference variable,
        [CallerMemberName] string methodName = ""
    )
    {
        if (variable is not null)
        {
            methodVariables.TryAdd(
                $"{lastFilePath}:{methodName}.{variable.Name}",
                value: variable
            );
        }
    }

    /// <summary>
    /// A null collection is ignored, but each item's Name is read, so every item must be non-null.
    /// </summary>
    public static void AddLocalVariables(
        IEnumerable<VariableReadReference> variables,
        [CallerMemberName] string methodName = ""
    )
    {
        if (variables is not null)
        {
            foreach (var variable in variables)
            {
                methodVariables.TryAdd(
                    $"{lastFilePath}:{methodName}.{variable.Name}",
                    value: variable
                );
            }
        }
    }

    public static void WaitForTermination()
    {
        Task.Delay(1000).Wait();
    }

    public static void WaitForStep()
    {
        // Publishes its event on DebugMode.mre, the one the releasing thread sets, as DoDebug's
        // pause does.
        using (DebugMode.mre = new ManualResetEventSlim(false))
        {
            DebugMode.mre.Wait();
        }
    }

    public static void TriggerUpdateVariables(bool ignoreClassProperties = false)
    {
        UpdateVariables?.Invoke(null, ignoreClassProperties);
    }

    public static void ClearUpdateVariables()
    {
        // This removes every subscriber, and clearing lastMethodName makes the next DoDebug look
        // up its caller's method again.
        UpdateVariables = null;
        lastMethodName = string.Empty;
    }

    public static void Reset()
    {
    }
    private static int _lastExecutedLine = 0;
}
