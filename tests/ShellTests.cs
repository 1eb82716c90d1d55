using Android.OS;
using ApkTemplate_XamarinForms;
using CSharp_Shell.Common;
using CSharpShell;
using CSharpShell.IDE.Views;
using XamarinFormsUiLib;
using Xunit;

namespace Tests;

/// <summary>
/// What the app serves a user program, each job run through the example program (ShellExample)
/// started as the launcher starts it, then the rules those jobs rest on.
/// </summary>
public class ShellTests
{
    static string ExampleFolder => Path.Combine(AppContext.BaseDirectory, "examples", "ShellExample");

    // The example started, with its console showing the list of demos and waiting for a pick.
    static AppRun Example()
    {
        var app = new AppRun(ExampleFolder);
        app.WaitFor("[Pick one: ]");
        return app;
    }

    static MainActivity Activity(AppRun app) => (MainActivity)app.Device.Activity;

    static string Do(AppRun app, string command, string shows)
    {
        app.Do(command);
        return app.WaitFor(shows);
    }

    static void OnMain(Action action) => Xamarin.Essentials.MainThread.InvokeOnMainThreadAsync(action).Wait();

    [Fact]
    public void ConsoleReadsWhatIsTypedAndWritesErrorsInRed()
    {
        using var app = Example();

        // Backspace cannot delete the prompt; it deletes what was typed after it.
        Do(app, @"enter \b\b9\b1", "Pick one: 1\n  [Your name: ]");
        Do(app, "enter Ann", "[A word: ]");
        var screen = Do(app, "enter xyz", "again.");

        // System.Console reads and writes the console; WriteLine() ends one line only.
        // The error is red, and what follows has the console's colour again.
        Assert.Contains("Hello, Ann!\n  \n  A word: xyz\n  It starts with 'x', then \"yz\".\n  {#FF0000 An error is written in red,}\n  and the colour is Gray again.\n", screen);
        // A mistake: nothing entered.
        Do(app, "enter", "No demo ''.");
    }

    [Fact]
    public void WhileNoReadWaitsTheConsoleTakesNoTyping()
    {
        using var app = Example();
        ConsoleView view = null;
        OnMain(() =>
        {
            view = new ConsoleView(Activity(app));
            view.Write("output", ConsoleColor.Gray);
        });

        OnMain(() => view.ScreenKeys(@"ab\b\b\b"));

        Assert.Equal("output", view.Text);
    }

    [Fact]
    public void MessageBoxReturnsTheTappedButton()
    {
        using var app = Example();

        Do(app, "enter message", "Save the changes?\n  (Cancel) (No) (Yes)");

        Do(app, "tap Yes", "You tapped Yes.");
    }

    [Fact]
    public void ToastsReachTheScreen()
    {
        using var app = Example();

        Do(app, "enter toast", "Two toasts shown.");

        Assert.Contains("~ toast: Hello from ShellExample", app.Output);
        Assert.Contains("~ toast: A long toast", app.Output);
    }

    [Fact]
    public void ToneIsWrittenAtItsLengthAndPitch()
    {
        using var app = Example();

        Do(app, "enter tone", "Enter stops it: ]");

        var wav = File.ReadAllBytes(Directory.GetFiles(app.DataFolder, "*.wav", SearchOption.AllDirectories).Single());
        Assert.Equal(16000, BitConverter.ToInt32(wav, 24));
        var samples = Enumerable.Range(0, BitConverter.ToInt32(wav, 40) / 2).Select(i => BitConverter.ToInt16(wav, 44 + 2 * i)).ToArray();
        // Half a second at 16000 Hz (and the closing sample), 440 periods a second.
        Assert.Equal(8001, samples.Length);
        int rises = samples.Zip(samples.Skip(1)).Count(p => p.First < 0 && p.Second >= 0);
        Assert.InRange(rises, 219, 221);
        Do(app, "enter", "Stopped.");
    }

    [Fact]
    public void ServiceStartsWithItsNotificationAndStops()
    {
        using var app = Example();

        var screen = Do(app, "enter service", "Stop asked:");

        Assert.Contains("Service started (start 1).\n  Service stopped.\n  Stop asked: True", screen);
        Assert.Contains("~ notification: ShellExample is running", app.Output);
    }

    [Fact]
    public void ScreenTitleOrientationThemeResultAndBackButton()
    {
        using var app = Example();
        try
        {
            // The other app asks for the result; the user comes back from it without one.
            Do(app, "enter screen", "[dialog] open https://example.org");
            var screen = Do(app, "back", "Result of request");
            Assert.StartsWith("=== ShellExample screen ===", screen);
            Assert.Contains("Orientation: landscape\n  Theme: Light\n  Result of request 7: Canceled", screen);
            Assert.Equal(Resource.Style.MainTheme, app.Device.Activity.ThemeResId);

            Do(app, "enter back", "Back again comes to the program.");
            Assert.DoesNotContain("[dialog]", app.Do("back"));
            // The program has the Back button: it shows its console again.
            Do(app, "back", "The program had the Back button");
            app.Do("back");
            // Then the app has it again: Back ends the app.
            app.Do("back");
            Assert.True(app.Device.Stopped);
        }
        finally
        {
            Ui.OnBackPressed = null;
            Ui.Theme = BaseTheme.Dark;
        }
    }

    [Fact]
    public void ResourcesFromAssetsFilesAndTheProgram()
    {
        using var app = Example();

        var screen = Do(app, "enter resources", "|  toast  |");

        Assert.Contains("Asset appassemblyname.txt: ShellExample\n  Not an asset, so the file: a file in the app's data folder\n  Asset bytes: 12\n  Embedded: Hello from an embedded resource.\n  Embedded by path: 32 bytes\n", screen);
        Assert.Contains("|  Demo   | Number |\n  ===================\n  | console |   1    |\n  | message |   2    |\n  |  toast  |   3    |\n", screen);
        // Neither an asset nor a file: the asset's error.
        var error = Assert.ThrowsAny<IOException>(() => Resources.GetAsset("missing.txt"));
        Assert.Contains(Path.Combine("assets", "missing.txt"), error.Message);
    }

    [Fact]
    public void DebuggerPausesAtTheBreakpointUntilReleased()
    {
        using var app = Example();

        var screen = Do(app, "enter debug", "Enter to go on: ]");

        Assert.Contains("line 1\n  line 2\n  line 3\n  Paused: Sum.total = 6\n", screen);
        Assert.DoesNotContain("line 4", screen);
        Assert.Contains("line 4\n  Sum: 10", Do(app, "enter", "Sum:"));
    }

    [Fact]
    public void DebuggerKeepsLocalsPerFileAndPausesOnlyWhileDebugging()
    {
        CodeDebugUtils.methodVariables.Clear();
        DebugMode.IsDebugging = false;
        var x = new VariableReadReference(() => 1) { Name = "x" };
        var y = new VariableReadReference(() => 2) { Name = "y" };

        // Not debugging: a breakpoint does not pause.
        Assert.True(Task.Run(() => CodeDebugUtils.DoDebug(1, hasHitBreakpoint: true, variable: x, filePath: "A.cs", methodName: "M")).Wait(5000));
        Assert.Equal(new[] { "A.cs:M.x" }, CodeDebugUtils.GetScopedLocalVariables().Select(v => v.Key));
        CodeDebugUtils.DoDebug(1, filePath: "B.cs", methodName: "M");
        CodeDebugUtils.AddLocalVariable(y, "N");
        Assert.Equal(new[] { "B.cs:N.y" }, CodeDebugUtils.GetScopedLocalVariables().Select(v => v.Key));

        // The line event names the file.
        var lines = new List<string>();
        EventHandler<ExecutedLineArgs> onLine = (s, e) => lines.Add(e.SourceFile + ":" + e.LastExecutedLine);
        CodeDebugUtils.LastExecutedLineChanged += onLine;
        CodeDebugUtils.DoDebug(5, filePath: "B.cs", methodName: "N");
        CodeDebugUtils.LastExecutedLineChanged -= onLine;
        Assert.Equal(new[] { "B.cs:5" }, lines);

        // The async entry points record the method that called them, not their own lambda.
        CodeDebugUtils.DoDebugAsync(6, filePath: "B.cs").Wait();
        Assert.Equal(nameof(DebuggerKeepsLocalsPerFileAndPausesOnlyWhileDebugging), CodeDebugUtils.currentMethod.Name);
        CSharp_Shell.DebugUtils.DoDebugAsync(1).Wait();
        Assert.Equal(nameof(DebuggerKeepsLocalsPerFileAndPausesOnlyWhileDebugging), CSharp_Shell.DebugUtils.currentMethod.Name);

        // WaitForStep pauses until the step is released through DebugMode, as DoDebug does.
        DebugMode.mre = null;
        var step = Task.Run(CodeDebugUtils.WaitForStep);
        Assert.True(SpinWait.SpinUntil(() => DebugMode.mre is not null, 5000));
        DebugMode.mre.Set();
        Assert.True(step.Wait(5000));
    }
}
