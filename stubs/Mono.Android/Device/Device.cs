// The device stand-in: it installs the app from an app folder (an unpacked APK), runs the main
// thread, starts the launcher activity as Android does, shows the screen as indented text after
// each change and takes the user's commands (tap, hold, swipe, type, enter, item, menu, back, home, quit).
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.OS;

namespace AndroidDevice
{
    public sealed partial class Device
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        const int QuietMillis = 250;
        // An animation that goes on with the screen unchanged this long (a flashing label) is no
        // longer waited for.
        const int SteadyMillis = 2000;

        readonly Looper looper = new Looper();
        readonly HashSet<string> granted = new();
        string lastScreen = string.Empty;
        long screenChanged, lastCommand;
        Thread mainThread;
        Android.Views.IMenu openMenu;

        Device(string appFolder, string dataFolder)
        {
            AppFolder = Path.GetFullPath(appFolder);
            var manifest = XDocument.Load(Path.Combine(AppFolder, "AndroidManifest.xml")).Root;
            PackageName = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(AndroidNs + "versionName");
            RequestedPermissions = manifest.Elements("uses-permission")
                .Select(x => (string)x.Attribute(AndroidNs + "name")).ToList();
            LauncherActivity = manifest.Descendants("activity")
                .Where(a => a.Descendants("category").Any(c => (string)c.Attribute(AndroidNs + "name") == "android.intent.category.LAUNCHER"))
                .Select(a => (string)a.Attribute(AndroidNs + "name")).First();
            DataFolder = Path.GetFullPath(dataFolder);
            DataDir = Path.Combine(DataFolder, "data", PackageName);
            ExternalStorage = Path.Combine(DataFolder, "sdcard");
            // As on Android, the app's home is its files folder, and its local application data
            // (Environment.SpecialFolder.LocalApplicationData) lies under it.
            var localData = Path.Combine(DataDir, "files", ".local", "share");
            Directory.CreateDirectory(localData);
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", localData);
            Directory.CreateDirectory(ExternalStorage);
        }

        public static Device Current { get; private set; }

        static bool watchingExit;

        // True once the process is ending.
        internal static bool ProcessExiting { get; private set; }

        public string AppFolder { get; }
        public string DataFolder { get; }
        public string PackageName { get; }
        public string VersionName { get; }
        public IReadOnlyList<string> RequestedPermissions { get; }
        internal string LauncherActivity { get; }
        internal string DataDir { get; }
        internal string ExternalStorage { get; }

        public Activity Activity { get; private set; }

        // Dialogs open on the screen, the top one last.
        internal List<Dialog> Dialogs { get; } = new();

        // The device clipboard's text.
        internal string ClipboardText { get; set; }

        // The exception that stopped the app, if one did.
        public Exception Crash { get; private set; }

        public bool Stopped { get; private set; }

        // Each screen as it changes, and each passing notice (toast, opened address, mail).
        public event Action<string> Output;

        // The screen as last shown.
        public string Screen => lastScreen;

        internal static Handler MainHandler => new Handler(Looper.MainLooper);

        // Installs the app from appFolder with its data under dataFolder, and launches it; output
        // gets each screen and notice.
        public static Device Start(string appFolder, string dataFolder, Action<string> output = null)
        {
            // As in Android's runtime, an assembly the app loaded is found again by its name,
            // however it was loaded.
            System.Runtime.Loader.AssemblyLoadContext.Default.Resolving -= LoadedAssembly;
            System.Runtime.Loader.AssemblyLoadContext.Default.Resolving += LoadedAssembly;
            if (!watchingExit)
            {
                watchingExit = true;
                AppDomain.CurrentDomain.ProcessExit += (s, e) => ProcessExiting = true;
            }
            // The app's background work may block some threads for its whole life (an entry point
            // waits for the activity to finish); there are threads enough for the rest to go on.
            ThreadPool.GetMinThreads(out int workers, out int io);
            ThreadPool.SetMinThreads(Math.Max(workers, 16), io);
            var device = new Device(appFolder, dataFolder);
            device.Output += output;
            Current = device;
            using var ready = new ManualResetEventSlim();
            device.mainThread = new Thread(() => Looper.LoopMain(device.looper, device.ShowScreen, device.OnCrash))
            {
                Name = "main",
                IsBackground = true,
            };
            device.looper.Queue.Enqueue(() => { ready.Set(); device.Launch(); }, 0);
            device.mainThread.Start();
            ready.Wait();
            return device;
        }

        static Assembly LoadedAssembly(System.Runtime.Loader.AssemblyLoadContext context, AssemblyName name) =>
            AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name);

        void Launch()
        {
            Android.App.Application.Context = new Android.App.Application(this);
            var activity = (Activity)Activator.CreateInstance(FindType(LauncherActivity));
            activity.Attach(this);
            Activity = activity;
            var label = activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
            if (label is not null)
                activity.Title = label;
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
        }

        static System.Type FindType(string name)
        {
            for (int i = name.LastIndexOf('.'); i > 0; i = name.LastIndexOf('.', i - 1))
            {
                var type = System.Type.GetType(name + ", " + name.Substring(0, i));
                if (type is not null)
                    return type;
            }
            throw new TypeLoadException("Activity not found: " + name);
        }

        // Runs a command line of the text screen on the main thread and returns when it has run.
        public void Send(string line)
        {
            if (Stopped)
                return;
            lastCommand = System.Environment.TickCount64;
            if (line.Trim() == "quit")
            {
                Stop();
                return;
            }
            var done = new ManualResetEventSlim();
            if (!looper.Queue.Enqueue(() => { try { Execute(line.Trim()); } finally { done.Set(); } }, 0))
                return;
            while (!done.Wait(50) && !Stopped) { }
        }

        // Waits until the app has been quiet for a while: no message ran on the main thread, the
        // process hardly used the processor (no work going on in the background), no animation
        // runs (or one has run on for a while with the screen unchanged) and no busy indicator
        // turns. Returns false when the timeout passes first.
        public bool WaitIdle(int timeoutMillis = 30000)
        {
            var process = System.Diagnostics.Process.GetCurrentProcess();
            long end = System.Environment.TickCount64 + timeoutMillis;
            long quietSince = System.Environment.TickCount64;
            var cpu = process.TotalProcessorTime;
            while (System.Environment.TickCount64 < end)
            {
                if (Stopped)
                    return true;
                Thread.Sleep(50);
                process.Refresh();
                var used = process.TotalProcessorTime - cpu;
                cpu = process.TotalProcessorTime;
                long now = System.Environment.TickCount64;
                bool steady = now - Math.Max(lastCommand, screenChanged) >= SteadyMillis;
                if (used.TotalMilliseconds > 10 || looper.Queue.HasDueMessages || now - looper.Queue.LastRun < QuietMillis && !steady)
                    quietSince = now;
                else if (now - quietSince >= QuietMillis && !IsBusy())
                    return true;
            }
            return false;
        }

        // Asked on the main thread; a main thread that does not answer in time is busy too, and so
        // is an activity still starting (no content yet). A dialog waiting for the user (a picker)
        // is not waited for.
        bool IsBusy()
        {
            bool busy = false;
            var done = new ManualResetEventSlim();
            if (!looper.Queue.Enqueue(() => { busy = Dialogs.Count == 0 && Activity?.ContentFrame is { } frame && (frame.ChildCount == 0 || frame.IsBusy); done.Set(); }, 0))
                return false;
            return !done.Wait(1000) || busy;
        }

        // Ends the app as Android does when the user leaves it for good: pause, stop, destroy.
        // Returns once the main thread has done all the app left for it (saving its state).
        public void Stop()
        {
            if (Stopped)
            {
                mainThread.Join(10000);
                return;
            }
            var done = new ManualResetEventSlim();
            looper.Queue.Enqueue(() =>
            {
                try
                {
                    if (Activity is { } activity)
                    {
                        activity.IsFinishing = true;
                        activity.OnPause();
                        activity.OnStop();
                        activity.OnDestroy();
                    }
                }
                finally
                {
                    done.Set();
                }
            }, 0);
            done.Wait(10000);
            Finish();
            mainThread.Join(10000);
        }

        void Finish()
        {
            if (Stopped)
                return;
            Stopped = true;
            Write("(app closed)");
            // Work the app posted while closing still runs before the main thread ends.
            looper.Queue.Enqueue(looper.Queue.Quit, QuietMillis);
        }

        void OnCrash(Exception e)
        {
            Crash ??= e;
            Write("Unfortunately, " + PackageName + " has stopped.\n" + e);
            Stopped = true;
            looper.Queue.Quit();
        }

        internal void ActivityFinished(Activity activity)
        {
            if (activity != Activity || Stopped)
                return;
            activity.IsFinishing = true;
            activity.OnPause();
            activity.OnStop();
            activity.OnDestroy();
            Finish();
        }

        // A passing message (a toast, what is handed to another app): shown once in the output.
        internal void Notice(string text) => Write("~ " + text);

        void Write(string text) => Output?.Invoke(text);

        internal bool IsGranted(string permission) => granted.Contains(permission);

        // The user allows what the manifest declares; anything else is denied.
        internal void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var results = permissions.Select(p =>
            {
                bool ok = RequestedPermissions.Contains(p);
                if (ok)
                    granted.Add(p);
                return ok ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
            }).ToArray();
            MainHandler.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }

        // The screen as it is now, shown first if it changed; called on the main thread.
        public string CaptureScreen()
        {
            ShowScreen();
            return lastScreen;
        }

        void ShowScreen()
        {
            if (Activity is null || Stopped)
                return;
            var w = new ScreenWriter();
            w.Line("=== " + Activity.Title + " ===");
            Activity.ContentFrame.RenderScreen(w);
            if (openMenu is { } menu)
            {
                w.Line("[menu]");
                using (w.Indent())
                    foreach (var item in menu.Items)
                        w.Line("(" + item.TitleFormatted + ")");
            }
            foreach (var dialog in Dialogs)
                dialog.RenderScreen(w);
            var text = w.ToString();
            if (text == lastScreen)
                return;
            lastScreen = text;
            screenChanged = System.Environment.TickCount64;
            Write(text);
        }

        void Execute(string line)
        {
            var parts = line.Split(' ', 2);
            string verb = parts[0], rest = parts.Length > 1 ? parts[1].Trim() : string.Empty;
            bool done = verb switch
            {
                "" => true,
                "back" => Back(),
                "home" => Home(),
                "menu" => Menu(),
                "tap" => Tap(rest),
                "hold" => Hold(rest),
                "swipe" => Swipe(rest),
                "type" => TypeText(rest),
                "enter" => Dialogs.Count > 0 ? Dialogs[^1].ScreenKeys(rest + "\n") : Activity.ContentFrame.ScreenKeys(rest + "\n"),
                "item" => Item(rest),
                _ => false,
            };
            if (!done)
                Notice("nothing to do for: " + line);
        }

        bool Back()
        {
            if (Dialogs.Count > 0)
                return Dialogs[^1].Back();
            if (openMenu is not null)
            {
                openMenu = null;
                return true;
            }
            Activity.OnBackPressed();
            return true;
        }

        // The user goes to the home screen and opens the app again: stop, then start and resume.
        bool Home()
        {
            Activity.OnPause();
            Activity.OnStop();
            Activity.OnStart();
            Activity.OnResume();
            return true;
        }

        bool Menu()
        {
            if (openMenu is not null)
            {
                openMenu = null;
                return true;
            }
            if (Activity.ContentFrame.ScreenMenu())
                return true;
            var menu = new Android.Views.Menu();
            Activity.OnCreateOptionsMenu(menu);
            Activity.OnPrepareOptionsMenu(menu);
            if (menu.Items.Count == 0)
                return false;
            openMenu = menu;
            return true;
        }

        bool Tap(string target)
        {
            if (Dialogs.Count > 0)
                return Dialogs[^1].ScreenTap(target);
            if (openMenu is { } menu)
            {
                var item = menu.Items.FirstOrDefault(i => i.TitleFormatted.ToString() == target);
                openMenu = null;
                if (item is not null)
                {
                    Activity.OnOptionsItemSelected(item);
                    return true;
                }
            }
            return Activity.ContentFrame.ScreenTap(target);
        }

        bool TypeText(string rest)
        {
            var parts = rest.Split(' ', 2);
            string name = parts[0], text = parts.Length > 1 ? parts[1] : string.Empty;
            if (Dialogs.Count > 0)
                return Dialogs[^1].ScreenType(name, text);
            return Activity.ContentFrame.ScreenType(name, text);
        }

        bool Item(string rest)
        {
            var parts = rest.Split(' ', 3);
            if (!int.TryParse(parts[0], out int number))
                return false;
            string tap = parts.Length == 3 && parts[1] == "tap" ? parts[2] : null;
            if (Dialogs.Count > 0)
                return Dialogs[^1].ScreenItem(number, tap);
            return Activity.ContentFrame.ScreenItem(number, tap);
        }
    }

    // Builds the indented text of a screen.
    public sealed class ScreenWriter
    {
        readonly StringBuilder text = new();
        int depth;

        public void Line(string line) => text.Append(' ', depth * 2).Append(line).Append('\n');

        public IDisposable Indent()
        {
            depth++;
            return new Outdent(this);
        }

        public override string ToString() => text.ToString();

        sealed class Outdent : IDisposable
        {
            readonly ScreenWriter writer;

            public Outdent(ScreenWriter writer) { this.writer = writer; }

            public void Dispose() => writer.depth--;
        }
    }
}
