// ShellExample: the user program of the example app. It shows the app's console and, each time the
// user enters a demo's number or name there, runs that demo once.
using System.Data;
using ApkTemplate_XamarinForms;
using CSharp_Shell.Common;
using CSharpShell;
using CSharpShellUtilExtensions;
using XamarinFormsUiLib;
using Console = CSharpShell.Console;

namespace ShellExample;

/// <summary>
/// Main never returns. It keeps reading a pick and running the chosen demo, and writes any
/// exception a demo throws in red instead of letting it end the program.
/// </summary>
public static class Program
{
    // The demos the user can pick, in the order shown. More demos are added to this list.
    static readonly (string Name, Action Run)[] Demos =
    {
        ("console", ConsoleDemo),
        ("message", MessageDemo),
        ("toast", ToastDemo),
        ("tone", ToneDemo),
        ("service", ServiceDemo),
        ("screen", ScreenDemo),
        ("back", BackDemo),
        ("resources", ResourcesDemo),
        ("debug", DebugDemo),
        ("open", FileDemos.OpenFile),
        ("openmany", FileDemos.OpenFiles),
        ("folder", FileDemos.OpenFolder),
        ("save", FileDemos.SaveFile),
        ("files", FileDemos.BrowseFiles),
    };

    /// <summary>
    /// Read on each use, so it always gives what MainActivity.Instance holds at that moment.
    /// </summary>
    static MainActivity Activity => MainActivity.Instance;

    public static void Main(string[] args)
    {
        Activity.ShowConsoleViewDialog("ShellExample");
        while (true)
        {
            // The numbers are one-based, so the list starts "1 console, 2 message".
            Console.WriteLine("Demos: " + string.Join(", ", Demos.Select((d, i) => (i + 1) + " " + d.Name)));
            Console.Write("Pick one: ");
            var pick = Console.ReadLine().Trim();
            // A pick matches either its one-based number or its name, ignoring case, so "10" and
            // "OPEN" both choose open.
            var demo = Demos.Where((d, i) => pick == (i + 1).ToString() || pick.Equals(d.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            // When nothing matches, FirstOrDefault gives the default tuple, whose Run is null.
            if (demo.Run is null)
            {
                new ErrorWriter().WriteLine("No demo '" + pick + "'.");
                continue;
            }
            try
            {
                demo.Run();
            }
            catch (Exception e)
            {
                // Only the message is shown, and the loop goes on to the next pick.
                new ErrorWriter().WriteLine(demo.Name + " failed: " + e.Message);
            }
        }
    }

    // CSharpShell.Console, System.Console (the app redirects it there) and the red error writer.
    static void ConsoleDemo()
    {
        Console.Write("Your name: ");
        var name = System.Console.ReadLine();
        System.Console.WriteLine("Hello, " + name + "!");
        System.Console.WriteLine();
        Console.Write("A word: ");
        // Read returns a single character code. For input "hello" first is 'h' and ReadLine
        // returns "ello". If only Enter is pressed, first is '\n', the line is already used up,
        // and ReadLine is skipped.
        int first = Console.Read();
        var rest = first == '\n' ? string.Empty : Console.ReadLine();
        Console.WriteLine(first == '\n' ? "No word." : "It starts with '" + (char)first + "', then \"" + rest + "\".");
        new ErrorWriter().WriteLine("An error is written in red,");
        Console.WriteLine("and the colour is " + Console.ForegroundColor + " again.");
    }

    static void MessageDemo()
    {
        var answer = Activity.ShowMessageBox("Save the changes?", "ShellExample");
        Console.WriteLine("You tapped " + answer + ".");
    }

    static void ToastDemo()
    {
        CSharp_Shell.Toast.Show("Hello from ShellExample");
        CSharp_Shell.Toast.MakeText("A long toast", CSharp_Shell.Toast.ToastLength.Long).Show();
        Console.WriteLine("Two toasts shown.");
    }

    static void ToneDemo()
    {
        // 440 Hz for 0.5 seconds, as the prompt says; StopTone after Enter ends it even if it is
        // still playing.
        Activity.PlayTone(440, 0.5, 16000);
        Console.Write("Playing 440 Hz for half a second; Enter stops it: ");
        Console.ReadLine();
        Activity.StopTone();
        Console.WriteLine("Stopped.");
    }

    // The app's service, started with an ongoing notification and stopped again.
    static void ServiceDemo()
    {
        // The service callbacks set these. Each Wait has a 5000 ms timeout, so a callback that
        // never comes delays the demo at most five seconds per wait instead of hanging it.
        using var started = new ManualResetEventSlim();
        using var stopped = new ManualResetEventSlim();
        EventHandler<StartCommandArgs> onStart = (s, e) => { Console.WriteLine("Service started (start " + e.StartId + ")."); started.Set(); };
        EventHandler onDestroy = (s, e) => { Console.WriteLine("Service stopped."); stopped.Set(); };
        // The handlers are attached before the service starts, so the first start command is not
        // missed. They are removed at the end, so later runs do not print twice.
        Ui.ServiceStartCommand += onStart;
        Ui.ServiceDestroy += onDestroy;
        Activity.InvokeStartService("ShellExample is running");
        started.Wait(5000);
        // The service stops on the UI thread; its line comes first, then the answer to the ask.
        var stopping = Activity.InvokeStopService();
        stopped.Wait(5000);
        Console.WriteLine("Stop asked: " + stopping);
        Ui.ServiceStartCommand -= onStart;
        Ui.ServiceDestroy -= onDestroy;
    }

    // Title, orientation and theme of the activity, and an activity's result handed to Ui.
    static void ScreenDemo()
    {
        // Only the title is set through RunOnUiThread; the other calls in this demo are made from
        // the program's thread.
        Activity.RunOnUiThread(() => Activity.Title = "ShellExample screen");
        Activity.SetOrientation(0);
        Console.WriteLine("Orientation: " + (Activity.GetOrientation() == 0 ? "landscape" : "other"));
        // Each run flips the theme: Light becomes Dark, and any other value becomes Light.
        Ui.Theme = Ui.Theme == BaseTheme.Light ? BaseTheme.Dark : BaseTheme.Light;
        // The activity is switched to match the new value of Ui.Theme.
        if (Ui.Theme == BaseTheme.Light)
            Activity.SetLightTheme();
        else
            Activity.SetDarkTheme();
        Console.WriteLine("Theme: " + Ui.Theme);
        using var result = new ManualResetEventSlim();
        Action<int, Android.App.Result, Android.Content.Intent> onResult = (code, res, data) => { Console.WriteLine("Result of request " + code + ": " + res); result.Set(); };
        Ui.OnActivityResult += onResult;
        Activity.StartActivityForResult(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("https://example.org")), 7);
        // No timeout: the demo stays here until some activity result arrives through
        // Ui.OnActivityResult, whatever its request code.
        result.Wait();
        Ui.OnActivityResult -= onResult;
    }

    // The program takes the Back button over; the next time it hands it to the app again.
    static void BackDemo()
    {
        // The handler restores Activity.BaseOnBackPressed before doing anything else, so it only
        // handles the first Back press after the demo.
        Ui.OnBackPressed = () =>
        {
            Ui.OnBackPressed = Activity.BaseOnBackPressed;
            Activity.ShowConsoleViewDialog("ShellExample");
            Console.WriteLine("The program had the Back button; from now on it goes to the app.");
        };
        Console.WriteLine("Back closes this console; Back again comes to the program.");
    }

    static void ResourcesDemo()
    {
        using (var reader = new StreamReader(Resources.GetAsset("appassemblyname.txt")))
            Console.WriteLine("Asset appassemblyname.txt: " + reader.ReadToEnd());
        // A relative path; as the next message says, GetAsset is expected to open this file
        // because no asset has the name note.txt.
        File.WriteAllText("note.txt", "a file in the app's data folder");
        using (var reader = new StreamReader(Resources.GetAsset("note.txt")))
            Console.WriteLine("Not an asset, so the file: " + reader.ReadToEnd());
        Console.WriteLine("Asset bytes: " + Resources.GetAssetBytes("appassemblyname.txt").Length);
        Console.WriteLine("Embedded: " + Resources.GetEmbededAsString("ShellExample.greeting.txt"));
        Console.WriteLine("Embedded by path: " + Resources.GetEmbededAsBytes(typeof(Program).Assembly, "ShellExample/greeting.txt").Length + " bytes");
        var table = new DataTable();
        table.Columns.Add("Demo");
        table.Columns.Add("Number", typeof(int));
        // Three rows numbered 1 to 3, like the menu: console, message and toast.
        for (int i = 0; i < 3; i++)
            table.Rows.Add(Demos[i].Name, i + 1);
        Console.Write(table.ConvertDataTableToString());
    }

    // A traced piece of code, as the shell's debugger instruments it, paused at a breakpoint
    // until the user continues.
    static void DebugDemo()
    {
        DebugMode.IsDebugging = true;
        DebugMode.BreakpointLine = 3;
        DebugMode.mre = null;
        // Cleared so no variables from an earlier run remain.
        CodeDebugUtils.methodVariables.Clear();
        EventHandler<ExecutedLineArgs> onLine = (s, e) => Console.WriteLine("line " + e.LastExecutedLine);
        CodeDebugUtils.LastExecutedLineChanged += onLine;
        // Sum runs on a pool thread, so this thread stays free to list the locals and wait for
        // Enter while Sum is paused.
        var traced = Task.Run(Sum);
        // Also ends when Sum finishes without pausing, so a breakpoint that is never hit cannot
        // make this spin forever.
        SpinWait.SpinUntil(() => DebugMode.mre is not null || traced.IsCompleted);
        foreach (var local in CodeDebugUtils.GetScopedLocalVariables())
            Console.WriteLine("Paused: " + local.Key.Substring(local.Key.IndexOf(':') + 1) + " = " + local.Value.Get());
        Console.Write("Enter to go on: ");
        Console.ReadLine();
        // mre stays null if Sum ended without pausing, hence the ?. call.
        DebugMode.mre?.Set();
        // Result waits for Sum to finish: total goes 1, 3, 6, 10, so this prints "Sum: 10".
        Console.WriteLine("Sum: " + traced.Result);
        CodeDebugUtils.LastExecutedLineChanged -= onLine;
        DebugMode.IsDebugging = false;
    }

    static int Sum()
    {
        int total = 0;
        var variable = new VariableReadReference(() => total) { Name = "total" };
        for (int line = 1; line <= 4; line++)
        {
            total += line;
            CodeDebugUtils.DoDebug(line, hasHitBreakpoint: line == DebugMode.BreakpointLine, variable: variable);
        }
        return total;
    }
}
