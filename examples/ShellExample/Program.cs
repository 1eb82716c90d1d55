// ShellExample: the user program of the example app. It shows the app's console and, each time the
// user enters a demo's number or name there, runs that demo once.
using ApkTemplate_XamarinForms;
using Console = CSharpShell.Console;

namespace ShellExample;

public static class Program
{
    // The demos the user can pick, in the order shown. More demos are added to this list.
    static readonly (string Name, Action Run)[] Demos =
    {
        ("console", ConsoleDemo),
    };

    public static void Main(string[] args)
    {
        MainActivity.Instance.ShowConsoleViewDialog("ShellExample");
        while (true)
        {
            Console.WriteLine("Demos: " + string.Join(", ", Demos.Select((d, i) => (i + 1) + " " + d.Name)));
            Console.Write("Pick one: ");
            var pick = Console.ReadLine().Trim();
            var demo = Demos.Select((d, i) => (d, i)).FirstOrDefault(x => pick == (x.i + 1).ToString() || pick.Equals(x.d.Name, StringComparison.OrdinalIgnoreCase)).d;
            if (demo.Run is null)
            {
                new CSharpShell.ErrorWriter().WriteLine("No demo '" + pick + "'.");
                continue;
            }
            try
            {
                demo.Run();
            }
            catch (Exception e)
            {
                new CSharpShell.ErrorWriter().WriteLine(demo.Name + " failed: " + e.Message);
            }
        }
    }

    // Console: CSharpShell.Console, and System.Console redirected to it by the app.
    static void ConsoleDemo()
    {
        Console.Write("Your name: ");
        var name = System.Console.ReadLine();
        System.Console.WriteLine("Hello, " + name + "!");
    }
}
