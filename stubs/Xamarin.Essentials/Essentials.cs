// Stand-in for Xamarin.Essentials on Android (the NuGet package only throws on .NET): the members
// the code calls, answered by the device. AppInfo reads the installed manifest, Preferences persist
// to a file in the app's data folder, MainThread is the device's main thread, Clipboard its
// clipboard, Launcher hands the address to the device and FilePicker asks on the text screen (the
// app gets a copy of the picked file).
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidDevice;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Context AppContext => Android.App.Application.Context;

        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle) => CurrentActivity = activity;

        public static void OnResume(Activity activity) => CurrentActivity = activity;

        public static void OnNewIntent(Intent intent) { }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }

    public static class MainThread
    {
        public static bool IsMainThread => Looper.MyLooper() == Looper.MainLooper;

        public static void BeginInvokeOnMainThread(Action action)
        {
            if (IsMainThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) => InvokeOnMainThreadAsync(() =>
        {
            action();
            return true;
        });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func)
        {
            var result = new TaskCompletionSource<T>();
            BeginInvokeOnMainThread(() =>
            {
                try
                {
                    result.TrySetResult(func());
                }
                catch (Exception e)
                {
                    result.TrySetException(e);
                }
            });
            return result.Task;
        }
    }

    public static class AppInfo
    {
        public static string VersionString =>
            Platform.AppContext.PackageManager.GetPackageInfo(Platform.AppContext.PackageName, 0).VersionName;
    }

    public static class Preferences
    {
        static readonly object Gate = new object();

        static string FilePath => Path.Combine(Platform.AppContext.DataDir.AbsolutePath, "shared_prefs", "xamarin.essentials.json");

        static Dictionary<string, string> Load() => File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        public static string Get(string key, string defaultValue)
        {
            lock (Gate)
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void Set(string key, string value)
        {
            lock (Gate)
            {
                var values = Load();
                if (value is null)
                    values.Remove(key);
                else
                    values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }
    }

    public static class Clipboard
    {
        public static Task SetTextAsync(string text)
        {
            var clipboard = (ClipboardManager)Platform.AppContext.GetSystemService(Context.ClipboardService);
            clipboard.PrimaryClip = ClipData.NewPlainText("Text", text);
            return Task.CompletedTask;
        }
    }

    public static class Launcher
    {
        public static Task OpenAsync(string uri) => OpenAsync(new Uri(uri));

        public static Task OpenAsync(Uri uri)
        {
            Platform.AppContext.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.AbsoluteUri)));
            return Task.CompletedTask;
        }
    }

    public class PickOptions
    {
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }

        public string FileName { get; }
    }

    public static class FilePicker
    {
        // The device's picker asks for a path on the text screen; null when the user cancels. As
        // on Android, the app gets a copy of the picked file in its cache folder.
        public static async Task<FileResult> PickAsync(PickOptions options = null)
        {
            var path = await Device.Current.AskAsync("Pick a file", "path");
            if (string.IsNullOrEmpty(path))
                return null;
            var copy = Path.Combine(Platform.AppContext.DataDir.AbsolutePath, "cache", Path.GetFileName(path));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(path, copy, true);
            return new FileResult(copy);
        }
    }

    // Named by a using static directive of a page; nothing of it is called.
    public static class Permissions { }
}
