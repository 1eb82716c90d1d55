using System.Reflection;
using System.Reflection.Emit;
using Android.OS;
using ApkTemplate_XamarinForms;
using CSharpShell;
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

        public static void RecordThread(string name) => Record(name + (Looper.MyLooper() == Looper.MainLooper ? " on the UI thread" : ""));

        public static void RecordNumber(string name, int number) => Record(name + "(" + number + ")");
    }

    // static: false makes an instance method; a method taking an int reports it too. An earlier
    // type gets the same method before the type named.
    static Assembly Program(string typeName, string methodName, Type returns, Type[] parameters, string callback, bool isStatic = true, bool onUiThread = false, string earlierType = null)
    {
        var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("Program" + Guid.NewGuid().ToString("N")), AssemblyBuilderAccess.Run);
        var module = assembly.DefineDynamicModule("Program");
        foreach (var name in new[] { earlierType, typeName }.Where(n => n is not null))
            DefineType(module, name, methodName, returns, parameters, callback, isStatic, onUiThread);
        return assembly;
    }

    static void DefineType(ModuleBuilder module, string typeName, string methodName, Type returns, Type[] parameters, string callback, bool isStatic, bool onUiThread)
    {
        var type = module.DefineType(typeName, TypeAttributes.Public | (isStatic ? TypeAttributes.Abstract | TypeAttributes.Sealed : 0));
        if (!isStatic)
            type.DefineDefaultConstructor(MethodAttributes.Public);
        var method = type.DefineMethod(methodName, MethodAttributes.Public | (isStatic ? MethodAttributes.Static : 0), returns, parameters);
        if (onUiThread)
            method.SetCustomAttribute(new CustomAttributeBuilder(typeof(MainOnUiThreadAttribute).GetConstructor(Type.EmptyTypes), Array.Empty<object>()));
        var il = method.GetILGenerator();
        il.Emit(OpCodes.Ldstr, typeName + "." + methodName);
        if (parameters.FirstOrDefault() == typeof(int))
            il.Emit(isStatic ? OpCodes.Ldarg_0 : OpCodes.Ldarg_1);
        il.Emit(OpCodes.Call, typeof(Callbacks).GetMethod(callback));
        il.Emit(OpCodes.Ret);
        type.CreateType();
    }

    [Fact]
    public void RunsMainOrTheTopLevelStatements()
    {
        Calls.Clear();

        // Main(string[] args) is called although no arguments are given.
        CSharpShellExtensions.InvokeEntryPoint(Program("Demo", "Main", typeof(void), new[] { typeof(string[]) }, nameof(Callbacks.Record)));
        // Top-level statements, under the type name the compiler gives; an awaitable entry point is waited for.
        CSharpShellExtensions.InvokeEntryPoint(Program("Program", "<Main>$", typeof(Task), Type.EmptyTypes, nameof(Callbacks.RecordLater)));

        Assert.Equal(new[] { "Demo.Main", "Program.<Main>$" }, Calls);
    }

    [Fact]
    public void RunsAnInstanceMainANamedEntryPointWithItsArgumentAndAMainMarkedForTheUiThread()
    {
        Calls.Clear();

        // An instance Main(string[] args) is called on an instance of its type.
        CSharpShellExtensions.InvokeEntryPoint(Program("Demo", "Main", typeof(void), new[] { typeof(string[]) }, nameof(Callbacks.Record), isStatic: false));
        // A named entry point runs in the type it names, not in an earlier one with the same
        // method, and gets the one argument the name gives.
        CSharpShellExtensions.InvokeEntryPoint(Program("Demo.Tools", "Start", typeof(void), new[] { typeof(int) }, nameof(Callbacks.RecordNumber), earlierType: "Demo.Other"), "Demo.Tools.Start(5)");
        // [MainOnUiThread] runs Main on the UI thread; otherwise it runs on the calling thread.
        using (new AppRun(Path.Combine(AppContext.BaseDirectory, "examples", "ShellExample")))
        {
            CSharpShellExtensions.InvokeEntryPoint(Program("Ui", "Main", typeof(void), Type.EmptyTypes, nameof(Callbacks.RecordThread), onUiThread: true));
            CSharpShellExtensions.InvokeEntryPoint(Program("Background", "Main", typeof(void), Type.EmptyTypes, nameof(Callbacks.RecordThread)));
        }

        Assert.Equal(new[] { "Demo.Main", "Demo.Tools.Start(5)", "Ui.Main on the UI thread", "Background.Main" }, Calls);
    }

    [Fact]
    public void AProgramWithoutEntryPointIsRefused()
    {
        var program = Program("Demo", "Start", typeof(void), Type.EmptyTypes, nameof(Callbacks.Record));

        var error = Assert.Throws<Exception>(() => CSharpShellExtensions.InvokeEntryPoint(program));

        Assert.Contains("Main method not found", error.Message);
    }
}
