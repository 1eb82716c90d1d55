/*
 * Follows the same tracing flow as CodeDebugUtils, but keys variables by "method.name" alone and
 * keeps the GettingProperty flag, the termination flag and the last executed line in DebugMode.
 * Each DoDebug call records the caller's method and file, registers variable getters and publishes
 * the line through DebugMode.SetLastExecutedLine. On a hit breakpoint while debugging, it raises
 * UpdateVariables and blocks on a fresh DebugMode.mre until another thread sets it. DoDebugAsync
 * resolves the caller's method first, then runs the same steps on a pool thread.
 */
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using CSharp_Shell.Common;

namespace CSharp_Shell;

public class DebugUtils
{
    /// <summary>
    /// Keys carry no file, so same-named locals in same-named methods of different files share one
    /// entry, and the first getter registered wins.
    /// </summary>
    public static Dictionary<string, VariableReadReference> methodVariables = new();
    public static VariableReadReference? currentClassInstance = null;
    public static MethodBase? currentMethod = null;
    public static string lastMethodName = string.Empty;
    public static string lastFilePath = string.Empty;
    public static event EventHandler<bool>? UpdateVariables;
    public static event EventHandler<string>? CurrentExecutingFileChanged;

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
        // The task completes only after DoDebug returns, including any breakpoint pause.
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
        // While DebugMode.GettingProperty is set, every call returns before recording anything.
        if (DebugMode.GettingProperty)
        {
            return;
        }
        
        // This only waits half a second, then continues with the steps below.
        if (DebugMode.ShouldTerminateExecution)
        {
            WaitForTermination();
        }

        if (methodName != lastMethodName)
        {
            // Frame 1 is DoDebug's caller; DoDebugAsync has already set lastMethodName, so its
            // pool-thread lambda never reaches this lookup.
            currentMethod = new StackFrame(1, false).GetMethod();
            lastMethodName = methodName;
        }

        if (filePath != lastFilePath)
        {
            lastFilePath = filePath;
            CurrentExecutingFileChanged?.Invoke(null, filePath);
            // The caller blocks for one second after subscribers learn of the new file.
            Task.Delay(1000).Wait();
        }

        if (classInstanance != null)
        {
            currentClassInstance = classInstanance;
        }

        if (variable is not null)
        {
            methodVariables.TryAdd(
                $"{methodName}.{variable.Name}",
                value: variable
            );
        }

        // The DebugMode event carries only the line number, not the file.
        DebugMode.SetLastExecutedLine(currentLine);
        if (
            hasHitBreakpoint is not null
            && hasHitBreakpoint.HasValue
            && DebugMode.IsDebugging
        )
        {
            DebugMode.HasHitBreakpoint = hasHitBreakpoint.Value;
        }
        // The breakpoint state persists across calls, so while debugging every later call pauses
        // until something clears it.
        if (DebugMode.HasHitBreakpoint && DebugMode.IsDebugging)
        {
            TriggerUpdateVariables();
            WaitForStep();
        }
    }

    public static void AddLocalVariable(
        VariableReadReference variable,
        [CallerMemberName] string methodName = ""
    )
    {
        if (variable is not null)
        {
            methodVariables.TryAdd(
                $"{methodName}.{variable.Name}",
                value: variable
            );
        }
    }

    public static void AddLocalVariables(
        VariableReadReference[] variables,
        [CallerMemberName] string methodName = ""
    )
    {
        // A null array is ignored, but each item's Name is read, so every item must be non-null.
        if (variables is not null)
        {
            foreach (var variable in variables)
            {
                methodVariables.TryAdd(
                    $"{methodName}.{variable.Name}",
                    value: variable
                );
            }
        }
    }

    public static void WaitForTermination()
    {
        Task.Delay(500).Wait();
    }

    public static void WaitForStep()
    {
        // Each pause creates a new unset event and stores it in DebugMode.mre; the using block
        // disposes it once Wait returns.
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
        // This removes every subscriber and forces the next DoDebug to look up its caller's method
        // again.
        UpdateVariables = null;
        lastMethodName = string.Empty;
    }
}
