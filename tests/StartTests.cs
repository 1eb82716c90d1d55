/*
 * Checks how the app starts and ends. Two tests run the launcher as a separate dotnet process,
 * feeding commands on standard input and checking what it printed and its exit code. One of these
 * runs the launcher twice on the same data folder, so what the first run left there is seen by the
 * second. The remaining tests start the app in-process through AppRun and inspect the device, the
 * program assembly it loaded and the values AppSettings returns.
 */
using System.Diagnostics;
using ApkTemplate;
using ApkTemplate_XamarinForms;
using Xunit;

namespace Tests;

public class StartTests
{
    // Runs the launcher as a user starts it, with the given lines as input; gives what it showed.
    static string RunLauncher(string data, string input)
    {
        // The launcher takes the data folder as its argument; both streams are redirected so the
        // commands can be scripted and the output captured.
        var start = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Launcher.dll"), data })
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var launcher = Process.Start(start);
        launcher.StandardInput.Write(input);
        // Closing input marks the end of the scripted commands.
        launcher.StandardInput.Close();
        // Output is read to the end before WaitForExit, so a full output pipe cannot block the
        // child while the test waits.
        var shown = launcher.StandardOutput.ReadToEnd();
        launcher.WaitForExit();
        // A nonzero exit code fails the test even when the output matched.
        Assert.Equal(0, launcher.ExitCode);
        return shown;
    }

    [Fact]
    public void TheLauncherShowsSplashThenTheFlyoutPageWithItsMenuAndQuits()
    {
        // A fresh folder for each run; it is deleted before the asserts, so a failing assert
        // leaves no folder behind.
        var data = Directory.CreateTempSubdirectory("device-").FullName;
        var shown = RunLauncher(data, "menu\nquit\n");
        Directory.Delete(data, true);

        Assert.Contains("Wellavex Rehberim 1.0", shown);
        Assert.Contains("# Nokta Arama", shown);
        Assert.Contains("[menu] Wellavex Rehberim\n  1. Nokta Arama\n  2. Eksik Kayıt\n  3. Pusula Wellavex\n  4. İletişim\n  5. Ayarlar\n  6. Hakkında\n", shown);
        Assert.EndsWith("(app closed)\n", shown);
    }

    [Fact]
    public void BackOnTheFirstPageEndsTheAppAndTheNextStartKeepsItsState()
    {
        var data = Directory.CreateTempSubdirectory("device-").FullName;
        // The text typed as abc in the first run shows as [ABC] in the second, so the field's text
        // is kept across starts in upper case.
        var first = RunLauncher(data, "type txtArama abc\nback\n");
        var second = RunLauncher(data, "quit\n");
        Directory.Delete(data, true);

        Assert.EndsWith("(app closed)\n", first);
        Assert.DoesNotContain("has stopped", second);
        Assert.Contains("txtArama: [ABC]", second);
    }

    [Fact]
    public void QuittingEndsTheProgramsWaitAndAppliesTheTheme()
    {
        using var app = new AppRun();
        // The program was only in the app's assemblies/ folder and was loaded from its bytes.
        Assert.Equal("FlyoutPageNavigation", AppSettings.appAssembly.GetName().Name);
        // An assembly loaded from a byte array has an empty Location.
        Assert.Equal("", AppSettings.appAssembly.Location);
        app.Do("menu");
        Assert.Contains("# Hakkında", app.Do("item 6"));

        // Stopping the device ends the program's wait; a null Crash means it ended without an
        // exception.
        app.Device.Stop();

        Assert.Null(app.Device.Crash);
        // The theme is applied once the entry point returns, after the activity is destroyed.
        Assert.Equal(Resource.Style.MainThemeDark, app.Device.Activity.ThemeResId);
    }

    [Fact]
    public void StartRequestsTheDeclaredPermissions()
    {
        using var app = new AppRun();

        // After start, storage is expected to be granted and camera denied.
        var storage = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(app.Device.Activity, Android.Manifest.Permission.WriteExternalStorage);
        var camera = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(app.Device.Activity, Android.Manifest.Permission.Camera);
        Assert.Equal((int)Android.Content.PM.Permission.Granted, storage);
        Assert.Equal((int)Android.Content.PM.Permission.Denied, camera);
    }

    [Fact]
    public void AMissingProgramStopsTheAppWithTheLoadError()
    {
        var folder = Directory.CreateTempSubdirectory("app-").FullName;
        // The whole app folder is copied, so the program name can be changed without touching the
        // shared folder.
        foreach (var file in Directory.GetFiles(AppRun.AppFolder, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(folder, Path.GetRelativePath(AppRun.AppFolder, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        // Points the app at a program assembly that does not exist.
        File.WriteAllText(Path.Combine(folder, "assets", "appassemblyname.txt"), "NoSuchProgram");

        using var app = new AppRun(folder);

        Assert.True(app.Device.Stopped);
        // The load error is the crash's inner exception, and the failed name is also recorded in
        // Utils.AssembliesFailedToLoadInApp.
        var error = Assert.IsType<FileNotFoundException>(app.Device.Crash.InnerException);
        Assert.Contains("NoSuchProgram", error.Message);
        Assert.Contains(Utils.AssembliesFailedToLoadInApp, e => e.Name.StartsWith("NoSuchProgram"));
    }

    [Fact]
    public void SettingsAreReadFromTheProgramsGeneratedType()
    {
        using var app = new AppRun();

        Assert.Equal("FlyoutPageNavigation", AppSettings.GetValue<string>("AssemblyName"));
        // 15 differs from the fallback 12, so the value comes from the program's settings and not
        // from the default.
        Assert.Equal(15, AppSettings.GetValue<int>("ConsoleFontSize", 12));
        Assert.False(AppSettings.GetValue<bool>("AppLightTheme"));
        // An unknown name throws instead of returning a default.
        Assert.ThrowsAny<Exception>(() => AppSettings.GetValue<string>("NoSuchSetting"));
    }
}
