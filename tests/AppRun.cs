using AndroidDevice;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>
/// The app started on the stand-in device as the launcher starts it, with a fresh data folder;
/// Do runs a text-screen command the way the launcher hands one over.
/// </summary>
sealed class AppRun : IDisposable
{
    public static string AppFolder => Path.Combine(AppContext.BaseDirectory, "app");

    readonly List<string> output = new();

    public AppRun(string appFolder = null)
    {
        DataFolder = Directory.CreateTempSubdirectory("device-").FullName;
        Device = Device.Start(appFolder ?? AppFolder, DataFolder, text => { lock (output) output.Add(text); });
        Device.WaitIdle();
    }

    public Device Device { get; }

    public string DataFolder { get; }

    public string Screen => Device.Screen;

    public IReadOnlyList<string> Output { get { lock (output) return output.ToList(); } }

    // The screen once it shows text (a program that sleeps, or gets no processor for a while,
    // looks idle to the device).
    public string WaitFor(string text)
    {
        for (int i = 0; i < 200 && !Screen.Contains(text); i++)
            Thread.Sleep(100);
        Xunit.Assert.Contains(text, Screen);
        return Screen;
    }

    public string Do(string command)
    {
        Device.WaitIdle();
        Device.Send(command);
        Device.WaitIdle();
        return Device.Screen;
    }

    public void Dispose()
    {
        Device.Stop();
        Directory.Delete(DataFolder, true);
    }
}
