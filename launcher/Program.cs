// Starts the device stand-in on the installed app, as a user starts the app: it shows each screen
// as text and takes one command per input line (tap, type, item, menu, back, quit). The app's data
// lies in the folder given as the first argument, or in the system's temporary folder. A second
// argument names an example program, whose app folder the build lays out in examples/<name>.
using AndroidDevice;

var appFolder = Path.Combine(AppContext.BaseDirectory, args.Length > 1 ? Path.Combine("examples", args[1]) : "app");
var dataFolder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "android-device");
// The app redirects the process's console to its own console view; the device keeps the terminal.
var (terminalOut, terminalIn) = (Console.Out, Console.In);
var device = Device.Start(appFolder, dataFolder, terminalOut.WriteLine);
string line;
while (!device.Stopped && (line = terminalIn.ReadLine()) is not null)
{
    device.WaitIdle();
    device.Send(line);
}
device.WaitIdle();
device.Stop();
return device.Crash is null ? 0 : 1;
