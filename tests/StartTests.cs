using System.Reflection;
using ApkTemplate;
using ApkTemplate_XamarinForms;
using Xamarin.Forms;
using Xunit;

namespace Tests;

public class StartTests
{
    [Fact]
    public void LaunchShowsSplashThenTheFlyoutPageAndQuitEndsTheProgram()
    {
        using var app = new AppRun();

        Assert.Null(app.Device.Crash);
        Assert.Contains(app.Output, screen => screen.Contains("Wellavex Rehberim 1.0"));
        Assert.Contains("# Nokta Arama", app.Screen);
        Assert.Contains("txtArama: []", app.Screen);
        // The program was only in the app's assemblies/ folder and was loaded from its bytes.
        Assert.Equal("FlyoutPageNavigation", AppSettings.appAssembly.GetName().Name);
        Assert.Equal("", AppSettings.appAssembly.Location);

        var menu = app.Do("menu");
        Assert.Contains("[menu] Wellavex Rehberim", menu);
        foreach (var page in new[] { "1. Nokta Arama", "2. Eksik Kayıt", "3. Pusula Wellavex", "4. İletişim", "5. Ayarlar", "6. Hakkında" })
            Assert.Contains(page, menu);
        Assert.Contains("# Hakkında", app.Do("item 6"));
        Assert.DoesNotContain("[menu]", app.Screen);

        app.Device.Stop();

        Assert.Null(app.Device.Crash);
        // The entry point returned once the activity was destroyed, and the theme was applied.
        Assert.Equal(Resource.Style.MainThemeDark, app.Device.Activity.ThemeResId);
    }

    [Fact]
    public void StartRequestsTheDeclaredPermissions()
    {
        using var app = new AppRun();

        var storage = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(app.Device.Activity, Android.Manifest.Permission.WriteExternalStorage);
        var camera = AndroidX.Core.Content.ContextCompat.CheckSelfPermission(app.Device.Activity, Android.Manifest.Permission.Camera);
        Assert.Equal((int)Android.Content.PM.Permission.Granted, storage);
        Assert.Equal((int)Android.Content.PM.Permission.Denied, camera);
    }

    [Fact]
    public void AMissingProgramStopsTheAppWithTheLoadError()
    {
        var folder = Directory.CreateTempSubdirectory("app-").FullName;
        foreach (var file in Directory.GetFiles(AppRun.AppFolder, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(folder, Path.GetRelativePath(AppRun.AppFolder, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        File.WriteAllText(Path.Combine(folder, "assets", "appassemblyname.txt"), "NoSuchProgram");

        using var app = new AppRun(folder);

        Assert.True(app.Device.Stopped);
        var error = Assert.IsType<FileNotFoundException>(app.Device.Crash.InnerException);
        Assert.Contains("NoSuchProgram", error.Message);
        Assert.Contains(Utils.AssembliesFailedToLoadInApp, e => e.Name.StartsWith("NoSuchProgram"));
    }

    [Fact]
    public void SettingsAreReadFromTheProgramsGeneratedType()
    {
        using var app = new AppRun();

        Assert.Equal("FlyoutPageNavigation", AppSettings.GetValue<string>("AssemblyName"));
        Assert.Equal(15, AppSettings.GetValue<int>("ConsoleFontSize", 12));
        Assert.False(AppSettings.GetValue<bool>("AppLightTheme"));
        Assert.ThrowsAny<Exception>(() => AppSettings.GetValue<string>("NoSuchSetting"));
    }
}
