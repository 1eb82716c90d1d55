/*
 * Hosts a compiled C# program inside an Android Forms activity and gives it the platform services
 * it calls back into. OnCreate first points the static hooks of Ui, NativeUi and the shell Console
 * at this activity and makes missing assemblies load from the APK's "assemblies/" folder. It then
 * asks for the runtime permissions the manifest declares, and only after that loads the program's
 * assembly, redirects System.Console and runs its entry point on a background continuation. The
 * rest serves the running program: message boxes and file dialogs that block their caller, tones,
 * a foreground service, screen orientation and back handling. The isNativeUiApp flag, set by
 * StartNativeUi, switches menu handling and activity-result routing from the Forms path to the
 * NativeUi path, and private static members of Ui are reached through reflection.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Res;
using ApkTemplate;
using CSharp_Shell.Common;
using CSharp_Shell.Dialogs;
using CSharpShell;
using CSharpShell.Dialogs;
using CSharpShell.IDE.Views;
using Java.Interop;
using NativeUiLib;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using XamarinFormsUiLib;
using Console = CSharpShell.Console;
using Encoding = System.Text.Encoding;

namespace ApkTemplate_XamarinForms
{
    /// <summary>
    /// SingleTask means a later launch reuses this instance and arrives in OnNewIntent. Listing
    /// ScreenSize and Orientation in ConfigurationChanges means rotation calls
    /// OnConfigurationChanged instead of recreating the activity, so the running program and its
    /// console are kept.
    /// </summary>
    [Activity(Label = "ApkTemplate_XamarinForms", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, Icon = "@drawable/icon", Theme = "@style/MainThemeDark", MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ExcludeFromRecents = false, Exported = true)]
    [IntentFilter(new string[] { "ACTION_XE_APP_ACTION" }, Categories = new string[] { "android.intent.category.DEFAULT" })]
    public class MainActivity : FormsAppCompatActivity
    {
        private List<string> _permission;
        int cursorPos = 0;
        string preReadConsoleText;
        bool inputingText = false;

        // Created in OnCreate before the program's assembly is loaded.
        internal csharpshell.SharpEditText txtConsole;
        Android.Graphics.Color defaultConsoleBgColor;
        Android.Graphics.Color consoleTextColor, consoleBgColor;
        // Both stay null until the startup continuation in OnCreate redirects System.Console to
        // them.
        ConsoleLibrary.ConsoleWriter consoleWriter;
        ConsoleLibrary.ConsoleReader consoleReader;
        bool ignoreChange;
        int textLengthAtStartOfRead;
        string lastChangedText;

        // Holds the track started by PlayTone until StopTone stops and releases it.
        AudioTrack? audioTrack;
        SpannableStringBuilder spannableConsoleText;
        string inputText;
        private bool readLine;
        internal ConsoleView _consoleView;
        // Built on first access. A View has to be created on the main thread, so a call from
        // another thread blocks until the main thread has built it.
        public ConsoleView consoleView
        {
            get
            {
                if (_consoleView is null)
                {
                    if (MainThread.IsMainThread == true)
                        _consoleView = new ConsoleView(this);
                    else
                        MainThread.InvokeOnMainThreadAsync(() => _consoleView = new ConsoleView(this)).Wait();
                }
                return _consoleView;
            }
        }
        // Set by LoadApplication just before the app is handed to Forms.
        public static Xamarin.Forms.Application CurrentApplication { get; private set; }

        private static MainActivity _instance;
        bool inited;
        // While no activity has stored itself here, the getter calls Ui.Init with a null action
        // first and then returns whatever _instance holds by then. OnCreate assigns it right after
        // base.OnCreate.
        public static MainActivity Instance
        {
            get
            {
                if (_instance is null)
                    Ui.Init(default(Action));
                return _instance;
            }
            private set
            {
                _instance = value;
            }
        }

        // Hides the activity's Title so reads and writes reach the support action bar's title. Any
        // exception, such as a null SupportActionBar, falls back to the plain activity title.
        public new string Title
        {
            get
            {
                try
                {
                    return SupportActionBar.Title;
                }
                catch
                {
                    return base.Title;
                }
            }
            set
            {
                try
                {
                    SupportActionBar.Title = value;
                }
                catch
                {
                    base.Title = value;
                }
            }
        }

        /// <summary>
        /// Выводит консоль в новом диалоге; при закрытии диалога консоль убирается из него.
        /// </summary>
        /// <param name="title">Заголовок диалога.</param>
        public void ShowConsoleViewDialog(string title)
        {
            // A view can have only one parent, so the console is detached from wherever it sits
            // before it goes into the dialog. If Parent is null, the cast gives null, RemoveView
            // throws and the catch ignores it.
            Action ac = () =>
                {
                    try
                    {
                        try
                        {
                            ((ViewGroup)consoleView.Parent).RemoveView(consoleView);
                        }
                        catch { }
                        SharpAlertDialogBuilder alertBuilder = new SharpAlertDialogBuilder(this);

                        alertBuilder.SetTitle(title);
                        alertBuilder.SetView(consoleView);
                        var dialog = alertBuilder.Show();
                        // Detaching on dismiss leaves the console free to be shown again by a
                        // later call.
                        dialog.DismissEvent += (s, e) =>
                        {
                            try
                            {
                                ((ViewGroup)consoleView.Parent).RemoveView(consoleView);
                            }
                            catch { }
                        };
                    }
                    catch { }
                };
            // From a background thread this waits until the dialog has been shown, not until it is
            // closed.
            if (MainThread.IsMainThread)
                ac();
            else
                MainThread.InvokeOnMainThreadAsync(() => ac()).Wait();
        }

        public string GetExternalStorageDirectory()
        {
            // API levels above 29 (Android 11 and later) get the app's private files directory
            // instead of the shared external storage root. File dialogs start here when no initial
            // directory is given.
            if ((int)Android.OS.Build.VERSION.SdkInt > 29)
                return Android.App.Application.Context.FilesDir.AbsolutePath;
            return Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // These must be set before base.OnCreate, which reads them when it inflates the tab
            // bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(savedInstanceState);
            Instance = this;

            CrossCurrentActivity.Current.Activity = this;

            Ui.Activity = this;
            // Native layouts made before the program shows them are made in this activity.
            NativeUi.Context = this;
            // Stores this activity in the shell Console's private static field "activity". This
            // throws if that field is absent.
            typeof(Console).GetField("activity", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, this);

            txtConsole = new csharpshell.SharpEditText(this);
            // Ending the managed process also ends the Java process, so the app does not linger
            // after the program exits.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Java.Lang.JavaSystem.Exit(0);
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            // allow all file uri
            try
            {
                // An empty builder enables no detections, and applying it replaces the VM policy
                // the process started with.
                StrictMode.VmPolicy.Builder builder = new StrictMode.VmPolicy.Builder();
                StrictMode.SetVmPolicy(builder.Build());
            }
            catch { }// because some cosmic android system clients thinks that FileUriExposedException is bad, and can crash the app on versions above N

            try
            {
                // Relative paths used by the program resolve against the app data directory, which
                // the DataDir override below supplies.
                Directory.SetCurrentDirectory(DataDir.AbsolutePath);
            }
            catch { }

            // Forms and Essentials are initialised before the permission request because
            // Essentials' main-thread helpers and the permissions plugin need them.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);

            // ContinueWith without options runs whether the permission task completes or faults,
            // so the program still starts after a failed or refused request.
            RequestDeclaredPermissions().ContinueWith(t =>
            {
                try
                {
                    var mainAssembly = Assembly.Load(AppSettings.GetAssemblyName());
                    AppSettings.appAssembly = mainAssembly;
                    var generatedType = AppSettings.GeneratedType;
                    // Ui's private CallingAssembly field is given the program's assembly.
                    typeof(Ui).GetField("CallingAssembly", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, mainAssembly);
                    // Forms is initialised a second time, now given the program's assembly.
                    global::Xamarin.Forms.Forms.Init(this, savedInstanceState, mainAssembly);
                    // The program's System.Console reads and writes the console view.
                    System.Console.SetOut(consoleWriter = new ConsoleLibrary.ConsoleWriter());
                    System.Console.SetIn(consoleReader = new ConsoleLibrary.ConsoleReader());

                    // The program's entry point runs on this background thread (unless marked
                    // [MainOnUiThread]), so any UI work inside it has to marshal to the main
                    // thread itself. The theme below is applied only after the entry point returns.
                    CSharpShellExtensions.InvokeEntryPoint(mainAssembly, null, null, null);

                    RunOnUiThread(() =>
                    {
                        try
                        {
                            // Light maps to MainTheme. Any other theme value, including the
                            // default, maps to MainThemeDark.
                            if (Ui.Theme == BaseTheme.Light)
                                SetLightTheme();
                            else
                                SetDarkTheme();
                        }
                        catch { }
                    });
                }
                catch (Exception e)
                {
                    // Rethrowing on the main thread makes a startup failure surface instead of
                    // staying inside the continuation task. The empty-message wrapper keeps the
                    // real error as InnerException.
                    CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                    {
                        throw new Exception(string.Empty, e);
                    });
                }
            });
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                string fileName = args.Name;
                try
                {
                    fileName = new AssemblyName(fileName).Name.Split(',')[0];
                }
                catch { }
                if (!fileName.EndsWith(".dll"))
                    fileName += ".dll";
                // OpenNonAssetFd reads a file packed in the APK outside the assets folder. The
                // whole stream is copied to memory because Assembly.Load takes a byte array.
                using (var stream = Assets.OpenNonAssetFd("assemblies/" + fileName).CreateInputStream())
                using (MemoryStream mem = new MemoryStream())
                {
                    stream.CopyTo(mem);
                    return Assembly.Load(mem.ToArray());
                }
            }
            catch (Exception)
            {
                // Any failure is recorded, if the list exists, and null is returned so the runtime
                // reports the load failure itself.
                Utils.AssembliesFailedToLoadInApp?.Add(args);
                return null;
            }
        }

        public void SetLightTheme()
        {
            // From another thread the theme change is only posted, so the caller does not wait for
            // it.
            if (MainThread.IsMainThread)
                SetTheme(Resource.Style.MainTheme);
            else
                MainThread.BeginInvokeOnMainThread(() => SetTheme(Resource.Style.MainTheme));
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Lets Essentials track the foreground activity.
            Xamarin.Essentials.Platform.OnResume(this);
        }

        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            // With SingleTask a relaunch arrives here, and Essentials gets the intent for its
            // app-action handling.
            Xamarin.Essentials.Platform.OnNewIntent(intent);
        }
      
        public void SetDarkTheme()
        {
            if (MainThread.IsMainThread)
                SetTheme(Resource.Style.MainThemeDark);
            else
                MainThread.BeginInvokeOnMainThread(() => SetTheme(Resource.Style.MainThemeDark));
        }

        // Reads the permissions the manifest requests and asks only for plugin groups that contain
        // at least one of them and are not yet granted. All such groups are requested together at
        // the end. For example, a manifest with only CAMERA and RECORD_AUDIO checks Camera,
        // Microphone and Speech, since RECORD_AUDIO belongs to both the Microphone and Speech
        // lists.
        private async Task RequestDeclaredPermissions()
        {
            // The permissions plugin shows its request dialogs on the activity it holds, so it is
            // pointed here again before requesting.
            CrossCurrentActivity.Current.Activity = this;
            var info = PackageManager.GetPackageInfo(PackageName, PackageInfoFlags.Permissions);
            var declaredPermissions = info.RequestedPermissions;

            var requests = new List<Plugin.Permissions.Abstractions.Permission>();

            #region Permissions check
            if (CheckPermissions(Manifest.Permission.ReadCalendar, Manifest.Permission.WriteCalendar))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Calendar) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Calendar);

            if (CheckPermissions(Manifest.Permission.Camera))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Camera) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Camera);

            if (CheckPermissions(Manifest.Permission.ReadContacts, Manifest.Permission.WriteContacts))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Contacts) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Contacts);

            if (CheckPermissions(Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessFineLocation))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Location) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Location);

            if (CheckPermissions(Manifest.Permission.MediaContentControl))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.MediaLibrary) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.MediaLibrary);

            if (CheckPermissions(Manifest.Permission.RecordAudio))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Microphone) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Microphone);

            var phonePermissions = new[]
            {
                Manifest.Permission.CallPhone,
                Manifest.Permission.ReadPhoneNumbers,
                "android.permission.READ_PROFILE",
                Manifest.Permission.AnswerPhoneCalls,
                Manifest.Permission.GetAccounts,
                "android.permission.GET_ACCOUNTS_PRIVILEGED",
                "android.permission.MANAGE_ACCOUNTS"
            };

            if (CheckPermissions(phonePermissions))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Phone) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Phone);

            if (CheckPermissions(Manifest.Permission.BodySensors))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Sensors) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Sensors);

            var smsPermissions = new[]
            {
                Manifest.Permission.BroadcastSms,
                Manifest.Permission.ReadSms,
                Manifest.Permission.ReceiveSms,
                Manifest.Permission.SendSms,
                "android.permission.WRITE_SMS"
            };

            if (CheckPermissions(smsPermissions))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Sms) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Sms);

            if (CheckPermissions(Manifest.Permission.RecordAudio, Manifest.Permission.CaptureAudioOutput))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Speech) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Speech);

            if (CheckPermissions(Manifest.Permission.ReadExternalStorage, Manifest.Permission.WriteExternalStorage))
                if (await CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Storage) != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                    requests.Add(Plugin.Permissions.Abstractions.Permission.Storage);
            #endregion

            // Awaiting the request keeps the program's start waiting until the user has answered
            // the dialogs.
            if (requests.Count != 0)
                await CrossPermissions.Current.RequestPermissionsAsync(requests.ToArray());

            // Returns true as soon as any declared permission appears in the given list. It
            // compares exact strings, so the hand-written names must match manifest entries letter
            // for letter.
            bool CheckPermissions(params string[] permissions)
            {
                foreach (var dp in declaredPermissions)
                    if (permissions.Contains(dp))
                        return true;
                return false;
            }
        }

        // Each call subscribes a handler to Ui.ServiceStartCommand before the service is started;
        // it runs for that start and then unsubscribes. The lambda captures the
        // ongoingNotification parameter itself, so the assignment made further down is what the
        // handler sees.
        public void InvokeStartService(string ongoingNotification = null, NotificationChannel chan = null)
        {
            Intent servIntent = new Intent(this, typeof(XamarinFormsUiLib.Service));
            EventHandler<StartCommandArgs> onStart = null;
            Ui.ServiceStartCommand += onStart = (s, e) =>
            {
                Ui.ServiceStartCommand -= onStart;
                if (ongoingNotification is not null)
                {
                    // Notification channels exist only from API 26 (O). The channel id is the
                    // package name and its name is the current Title. Any error is ignored and the
                    // notification is still built.
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
                    {
                        try
                        {
                            chan = new NotificationChannel(PackageName,
                              Title, NotificationImportance.Default);
                            var gr = (NotificationManager)GetSystemService(NotificationService);
                            gr.CreateNotificationChannel(chan);
                        }
                        catch { }
                    }
                    // The same id, 2546, is used for the tap intent's request code and the
                    // foreground notification. Tapping the notification opens MainActivity, and
                    // with SingleTask that reuses the running instance.
                    NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(this, PackageName)
                                                                      .SetSmallIcon(Resource.Drawable.icon)
                                                                      .SetTicker(ongoingNotification)
                                                                      .SetPriority(3)
                                                                      .SetOngoing(true)
                                                                      .SetCategory("service")
                        .SetContentIntent(PendingIntent.GetActivity(ApplicationContext, 2546, new Intent(ApplicationContext, typeof(MainActivity)), PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Immutable));
                    // The foreground call goes through the service object held in
                    // Ui.CurrentService at the time the start command is raised.
                    Ui.CurrentService.StartForeground(2546, notificationBuilder.Build());
                }
            };
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                // On O and later a null text becomes empty, so the handler still calls
                // StartForeground. Android expects that call from a service started with
                // StartForegroundService.
                ongoingNotification ??= string.Empty;
                StartForegroundService(servIntent);
            }
            else
                StartService(servIntent);
        }

        public bool InvokeStopService()
        {
            Intent servIntent = new Intent(this, typeof(XamarinFormsUiLib.Service));
            // StopService returns true only if a running instance of the service was stopped.
            return StopService(servIntent);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            var hasDefDdrawer = base.OnPrepareOptionsMenu(menu);
            // In native UI mode the menu is rebuilt from NativeUi's item list each time it is
            // prepared. Base results are discarded, and base's return value is kept.
            if (isNativeUiApp)
            {
                menu.Clear();
                foreach (var item in NativeUi.OptionsMenu.OptionsMenuItems)
                {
                    var newItem = menu.Add(item.Title); 
                    newItem.SetShowAsAction(item.ShowAsAction);
                    // An icon is set only when a path is given and the file exists there, so a
                    // missing icon leaves a text-only item.
                    if (!string.IsNullOrWhiteSpace(item.IconPath) && File.Exists(item.IconPath))
                        newItem.SetIcon(Android.Graphics.Drawables.Drawable.CreateFromPath(item.IconPath));
                    // The created menu item is stored on its model, so the program can reach the
                    // live item.
                    item.RuntimeMenuItem = newItem;
                }
            }
            return hasDefDdrawer;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (isNativeUiApp)
            {
                string title = item.TitleFormatted.ToString();
                // Items are matched by title text, so two items with the same title both run the
                // first one's action.
                var runtimeItem = NativeUi.OptionsMenu.OptionsMenuItems.Where(x => x.Title == title).First();
                NativeUi.RunOnUiThread(runtimeItem.Action);
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            try
            {
                // Native UI programs get the result through NativeUi's event. Forms programs get
                // it through Ui's private RaiseOnActivityResult, and any exception from either
                // path is ignored.
                if(isNativeUiApp)
                    NativeUi.RaiseActivityResultEvent(requestCode, resultCode, data);
                else
                    typeof(Ui).GetMethod("RaiseOnActivityResult", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { requestCode, resultCode, data });
            }
            catch { }
        }

        // Blocks the caller until the dialog is dismissed, so it is meant to be called off the
        // main thread. The dialog is built on the main thread and needs that thread free to take a
        // button press. It cannot be cancelled, so only Cancel, No or Yes closes it, and each
        // button stores its result before the dismiss handler releases the wait.
        public DialogResult ShowMessageBox(string text, string title)
        {
            DialogResult res = DialogResult.None;
            using (ManualResetEventSlim mre = new ManualResetEventSlim())
            {
                RunOnUiThread(() =>
                {
                    var dialogInstance = new AlertDialog.Builder(this)
                       .SetCancelable(
                       false)
                       .SetTitle(title)
                       .SetMessage(text)

                       .SetNeutralButton("Cancel", (a, b) => res = DialogResult.Cancel)
                       .SetNegativeButton("No", (a, b) => res = DialogResult.No)
                       .SetPositiveButton("Yes", (a, b) => res = DialogResult.Yes)
                       .Show();
                    dialogInstance.DismissEvent += (s, e) =>
                    {
                        mre?.Set();
                    };

                });
                mre.Wait();
                // After the dismiss signal the caller waits a further 150 ms before the result is
                // returned.
                Task.Delay(150).Wait();
                return res;
            }
        }

        // Errors from stopping or releasing are ignored, and the field is cleared either way so
        // the next PlayTone starts fresh.
        public void StopTone()
        {
            try
            {
                audioTrack?.Stop();
                audioTrack?.Release();
            }
            catch { }
            audioTrack = null;
        }

        // Builds a sine wave of hz over duration seconds and plays it once as 16-bit mono PCM. For
        // hz 440, duration 0.5 and sampleRate 8000, numSamples is 4000, so 4001 samples fill 8002
        // bytes. The call returns once playback has started.
        public void PlayTone(double hz, double duration, int sampleRate)
        {
            int numSamples = (int)(sampleRate * duration);
            double[] sample = new double[numSamples + 1];
            byte[] soundBytes = new byte[2 * (numSamples + 1)];

            // create a wave 
            for (int i = 0; i <= numSamples; ++i)
                sample[i] = Math.Sin(2 * Math.PI * i * hz / sampleRate);

            // convert to 16 bit pcm sound array
            // assumes the sample buffer is normalised
            int idx = 0;
            foreach (double dVal in sample)
            {
                // A sine value lies in [-1, 1], so scaling by 32767 always fits in a short.
                short val = (short)(dVal * short.MaxValue);
                // Low byte first gives the little-endian order Pcm16bit expects. For example,
                // 0x1234 is written as 0x34, then 0x12, and -1 is written as 0xFF, 0xFF.
                soundBytes[idx++] = (byte)(val & 0x00ff);
                soundBytes[idx++] = (byte)((val & 0xff00) >> 8);
            }

            // play the buffer!

            StopTone();
            // Static mode with a buffer the size of the whole byte array holds the complete tone,
            // so one Write loads it all before Play.
            audioTrack = new AudioTrack(
                  Android.Media.Stream.Music,
                  sampleRate,
                  ChannelOut.Mono,
                  Android.Media.Encoding.Pcm16bit,
                  soundBytes.Length,
                  AudioTrackMode.Static);
            audioTrack.Write(soundBytes, 0, soundBytes.Length);
            audioTrack.Play();
        }

        public void OnCommand(string cmd, params object[] arr)
        {

        }

        public void OnCommand(string cmd)
        {

        }

        // The data directory comes from ContextCompat on the application context, and OnCreate
        // makes it the working directory.
        public override Java.IO.File DataDir
        { get { return ContextCompat.GetDataDir(this.ApplicationContext); } }

        // Set only by StartNativeUi and not cleared anywhere here. It decides how the options menu
        // and activity results are handled.
        bool isNativeUiApp;

        // The flag is set at once on the calling thread, so menu and result routing switch even
        // before the posted UI work runs.
        public void StartNativeUi(string title = null, bool initOnly = false)
        {
            isNativeUiApp = true;
            RunOnUiThread(() =>
            {
                NativeUi.Context = this;
                if (title is not null)
                    try
                    {
                        Title = title;
                    }
                    catch { }
                if (NativeUi.ContentLayout is not null)
                {
                    // The first child of android.R.id.content is the root of the current layout.
                    // Its children are replaced by NativeUi's layout, stretched to fill it.
                    ViewGroup view = FindViewById<ViewGroup>(Android.Resource.Id.Content).GetChildAt(0) as ViewGroup;
                    view.RemoveAllViews();
                    view.AddView(NativeUi.ContentLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
                }
            });
        }

        public DialogResult ShowDialog(global::CSharpShell.Dialogs.FileDialog dialog)
        {
            DialogResult res = DialogResult.None;

            // The concrete dialog type picks the handler and the mode of the native dialog.
            if (dialog is global::CSharpShell.Dialogs.OpenFileDialog openFile)
                res = HandleOpenFileDialog(openFile);

            else if (dialog is global::CSharpShell.Dialogs.OpenFolderDialog openFolder)
                res = HandleOpenFolderDialog(openFolder);

            else if (dialog is global::CSharpShell.Dialogs.SaveFileDialog saveFile)
                res = HandleSaveFileDialog(saveFile);

            else
                HandleDefaultFileDialog(dialog);

            return res;
        }

        private DialogResult HandleDefaultFileDialog(global::CSharpShell.Dialogs.FileDialog fileDialog)
        {
            CSharp_Shell.Dialogs.FileDialog nativeFileDialog = new CSharp_Shell.Dialogs.FileDialog(FileDialogMode.None);

            nativeFileDialog.Title = fileDialog.Title;
            nativeFileDialog.EnableClipboard = true;
            // A blank initial directory falls back to GetExternalStorageDirectory. .Result blocks
            // the caller until the dialog closes.
            nativeFileDialog.CurrentDirectory = string.IsNullOrWhiteSpace(fileDialog.InitialDirectory) ? GetExternalStorageDirectory() : fileDialog.InitialDirectory;
            ExitResult resultExt = nativeFileDialog.ShowDialogAsync().Result;

            if (resultExt != ExitResult.ResultOk) return DialogResult.Cancel;
            else return DialogResult.OK;
        }

        private DialogResult HandleSaveFileDialog(global::CSharpShell.Dialogs.SaveFileDialog saveFile)
        {
            CSharp_Shell.Dialogs.FileDialog nativeFileDialog = new CSharp_Shell.Dialogs.FileDialog(FileDialogMode.SaveFile);

            nativeFileDialog.Title = saveFile.Title;
            nativeFileDialog.CurrentDirectory = string.IsNullOrWhiteSpace(saveFile.InitialDirectory) ? GetExternalStorageDirectory() : saveFile.InitialDirectory;
            ExitResult result = nativeFileDialog.ShowDialogAsync().Result;

            if (result == ExitResult.ResultOk)
            {
                // Only the first selected path is kept, and FileName becomes null if Selected is
                // null.
                saveFile.FileName = nativeFileDialog.Selected?.FirstOrDefault();
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        private DialogResult HandleOpenFolderDialog(global::CSharpShell.Dialogs.OpenFolderDialog openFolder)
        {
            CSharp_Shell.Dialogs.FileDialog nativeFileDialog = new CSharp_Shell.Dialogs.FileDialog(FileDialogMode.OpenFolder);

            nativeFileDialog.Title = openFolder.Title;
            nativeFileDialog.CurrentDirectory = string.IsNullOrWhiteSpace(openFolder.InitialDirectory) ? GetExternalStorageDirectory() : openFolder.InitialDirectory;
            ExitResult result = nativeFileDialog.ShowDialogAsync().Result;
            if (result == ExitResult.ResultOk)
            {
                // The chosen folder is the first selected path, or null if Selected is null.
                openFolder.Folder = nativeFileDialog.Selected?.FirstOrDefault();
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        private DialogResult HandleOpenFileDialog(global::CSharpShell.Dialogs.OpenFileDialog openFile)
        {
            // Multiselect picks between the native single and multiple open modes.
            CSharp_Shell.Dialogs.FileDialog nativeFileDialog = new CSharp_Shell.Dialogs.FileDialog(openFile.Multiselect ? FileDialogMode.OpenMultiple : FileDialogMode.OpenSingle);

            nativeFileDialog.Title = openFile.Title;
            nativeFileDialog.CurrentDirectory = string.IsNullOrWhiteSpace(openFile.InitialDirectory) ? GetExternalStorageDirectory() : openFile.InitialDirectory;
            ExitResult result = nativeFileDialog.ShowDialogAsync().Result;

            if (result == ExitResult.ResultOk)
            {
                // The whole selection is handed back as it is.
                openFile.FileNames = nativeFileDialog.Selected;
                return DialogResult.OK;
            }
            return DialogResult.Cancel;
        }

        public void ShowToast(string text, int duration)
        {
            // The int is cast straight to ToastLength, where Android uses 0 for short and 1 for
            // long.
            Toaster.Show(text, (ToastLength)duration);
        }

        /// <summary>
        /// Вызывает дополнительное действие, заданное в XamarinFormsUiLib.Ui (поле _additional), если оно есть.
        /// <br>Если XamarinFormsUiLib.Ui.CurrentApplication не null, то вызовется функция LoadApplication(Xamarin.Forms.Application)</br>
        /// </summary>
        public void Load()
        {
            // The action in Ui's private static _additional field runs first. Its exception is
            // shown as a long toast and not rethrown, so loading continues.
            if (typeof(Ui).GetField("_additional", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) is Action ac)
            {
                try
                {
                    ac();
                }
                catch (Exception e)
                {
                    Toaster.Show(e.Message, ToastLength.Long);
                }
            }

            if (XamarinFormsUiLib.Ui.CurrentApplication != null)
            {
                LoadApplication(Ui.CurrentApplication);
                if(Ui.StatusBarColor is not null)
                    Window.SetStatusBarColor(Ui.StatusBarColor.Value.ToAndroid());
            }
            try
            {
                // Ui's private mreIniting event is set even when no application was loaded, so
                // whatever waits on it is released either way.
                if (typeof(Ui).GetField("mreIniting", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null) is ManualResetEventSlim slim)
                    slim?.Set();
            }
            catch { }
        }

        protected override void OnDestroy()
        {
            // Exceptions from base.OnDestroy are ignored so the notification below still runs.
            try
            {
                base.OnDestroy();
            }
            catch { }
            // Ends the wait of an entry point that loaded an Application (InvokeEntryPoint).
            if (IsFinishing)
                typeof(Ui).GetMethod("InvokeActivityFinishing", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// Выставляет ориентацию экрана вручную.
        /// </summary>
        public void SetOrientation(int orientation)
        {
            // The int is cast to ScreenOrientation, so values follow Android's screen orientation
            // constants.
            RequestedOrientation = (ScreenOrientation)orientation;
        }
        /// <summary>
        /// Возвращает ориентацию экрана.
        /// </summary>
        public int GetOrientation() => (int)RequestedOrientation;

        /// <summary>
        /// Загружает интерфейс из класса наследованного от Xamarin.Forms.Application
        /// </summary>
        public void LoadApplication(Xamarin.Forms.Application app)
        {
            // Hides the base LoadApplication. The status bar colour is set, and the app is
            // recorded before Forms loads it. Ui's private InvokeApplicationLoaded runs only after
            // base.LoadApplication has returned.
            if (Ui.StatusBarColor is not null)
                Window.SetStatusBarColor(Ui.StatusBarColor.Value.ToAndroid());
            CurrentApplication = app;
            base.LoadApplication(app);
            typeof(Ui).GetMethod("InvokeApplicationLoaded", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }

        /// <summary>
        /// Переопределяет поведение системной кнопки назначения,
        /// тем самым учитнывая событие <see cref="Ui.OnBackPressed"/>
        /// </summary>
        public override void OnBackPressed()
        {
            // A handler set by the program replaces the default back behaviour entirely. It can
            // call BaseOnBackPressed to get the default.
            if (Ui.OnBackPressed is not null)
                Ui.OnBackPressed();
            else
                base.OnBackPressed();
        }

        /// <summary>
        /// Вызывает <see cref="FormsAppCompatActivity.OnBackPressed"/>, а не переопределённый
        /// </summary>
        public void BaseOnBackPressed()
            => base.OnBackPressed();

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Both Essentials and the permissions plugin complete their pending requests from
            // these results, which lets the awaited request in RequestDeclaredPermissions return.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // Because the attribute lists ScreenSize and Orientation, rotation arrives here and
            // the activity is not recreated.
            base.OnConfigurationChanged(newConfig);
        }

        // 3 s × 16000 Hz gives 48000 samples and 96000 bytes. PlayTone's parameters and locals
        // with these names hide the fields inside that method.
        private static int duration = 3; // seconds
        private static int sampleRate = 16000; // Hz
        private static int numSamples = duration * sampleRate;
        private static double[] sample = new double[numSamples];
        private static double freqOfTone = 440; // hz
        private static byte[] generatedSnd = new byte[2 * numSamples];
    }
}
