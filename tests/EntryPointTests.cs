using System.Reflection;
using System.Reflection.Emit;
using ApkTemplate_XamarinForms;
using Xunit;

namespace Tests;

/// <summary>
/// The entry point of a user program: a Main method, or the method top-level statements make.
/// Programs here are emitted: one static method that reports its own name.
/// </summary>
public class EntryPointTests
{
    static readonly List<string> Calls = new();

    public static class Callbacks
    {
        public static void Record(string name) => Calls.Add(name);

        public static Task RecordLater(string name) => Task.Delay(50).ContinueWith(_ => Record(name));
    }

    static Assembly Program(string typeName, string methodName, Type returns, Type[] parameters, string callback)
    {
        var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Program" + Guid.NewGuid().ToString("N")), AssemblyBuilderAccess.Run);
        var type = assembly.DefineDynamicModule("Program").DefineType(typeName, TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
        var il = type.DefineMethod(methodName, MethodAttributes.Public | MethodAttributes.Static, returns, parameters).GetILGenerator();
        il.Emit(OpCodes.Ldstr, typeName + "." + methodName);
        il.Emit(OpCodes.Call, typeof(Callbacks).GetMethod(callback));
        il.Emit(OpCodes.Ret);
        type.CreateType();
        return assembly;
    }

    [Fact]
    public void RunsMainOrTheTopLevelStatements()
    {
        Calls.Clear();

        // Main(string[] args) is called although no arguments are given.
        CSharpShellExtensions.InvokeEntryPoint(Program("Demo", "Main", typeof(void), new[] { typeof(string[]) }, nameof(Callbacks.Record)));
        // An awaitable entry point is waited for.
        CSharpShellExtensions.InvokeEntryPoint(Program("<Program>$", "<Main>$", typeof(Task), Type.EmptyTypes, nameof(Callbacks.RecordLater)));

        Assert.Equal(new[] { "Demo.Main", "<Program>$.<Main>$" }, Calls);
    }

    [Fact]
    public void AProgramWithoutEntryPointIsRefused()
    {
        var program = Program("Demo", "Start", typeof(void), Type.EmptyTypes, nameof(Callbacks.Record));

        var error = Assert.Throws<Exception>(() => CSharpShellExtensions.InvokeEntryPoint(program));

        Assert.Contains("Main method not found", error.Message);
    }
}
