// Stand-in for the Android platform of Xamarin.Forms (Forms.Init, FormsAppCompatActivity,
// ToAndroid): it gives the real Xamarin.Forms package its platform services on the device's main
// thread and shows the loaded application's pages on the device's text screen.
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        public static void Init(Context activity, Bundle bundle) => Init(activity, bundle, null);

        /// <summary>
        /// The resource assembly is ignored in this stub; the real Init uses it to look up the
        /// app's Android resources.
        /// </summary>
        public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly)
        {
            // A new start of the app gets a new animation ticker, on its own main thread.
            if (Context != activity)
                Ticker.SetDefault(null);
            Context = activity;
            if (IsInitialized)
                return;
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            // Always Phone in this stub; the real Init picks Tablet when the device's smallest
            // screen width is 600 dp or more.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            DependencyService.Register<IDeserializer, Deserializer>();
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            new global::Android.Graphics.Color((int)(self.R * 255), (int)(self.G * 255), (int)(self.B * 255), (int)(self.A * 255));
    }

    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        Application application;
        FormsScreen screen;
        bool started, applicationStarted;

        /// <summary>
        /// Stored but never read in this stub; the real activity inflates its tab bar and toolbar
        /// from these layout ids.
        /// </summary>
        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        // As on Android, the content starts as an empty layout until an application is loaded;
        // native content can be put in it (its first child) instead.
        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(new global::Android.Widget.RelativeLayout(this));
        }

        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            screen?.Detach();
            screen = new FormsScreen(this, application);
            SetContentView(screen);
            StartApplication();
        }

        // The application gets OnStart once it is both loaded and its activity started.
        void StartApplication()
        {
            if (!started || applicationStarted || application is null)
                return;
            applicationStarted = true;
            application.SendStart();
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (applicationStarted)
                application.SendResume();
            started = true;
            StartApplication();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (applicationStarted)
                application.SendSleep();
        }

        protected override void OnDestroy()
        {
            screen?.Detach();
            base.OnDestroy();
        }

        // The shown pages handle Back first (a navigation stack pops); otherwise the activity does.
        public override void OnBackPressed()
        {
            if (screen?.Back() == true)
                return;
            base.OnBackPressed();
        }
    }

    sealed class AndroidPlatformServices : IPlatformServices
    {
        static Handler Main => new Handler(Looper.MainLooper);

        public bool IsInvokeRequired => Looper.MyLooper() != Looper.MainLooper;

        /// <summary>
        /// Always Dark in this stub; the real service reads the night-mode flag of the device's
        /// configuration.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Dark;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => Main.Post(action);

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public string GetMD5Hash(string input) => GetHash(input);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10,
            NamedSize.Small => 14,
            NamedSize.Medium => 17,
            NamedSize.Large => 22,
            NamedSize.Body => 16,
            NamedSize.Header => 96,
            NamedSize.Title => 24,
            NamedSize.Subtitle => 16,
            NamedSize.Caption => 12,
            _ => 14,
        };

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using var client = new HttpClient();
            var data = await client.GetByteArrayAsync(uri, cancellationToken);
            return new MemoryStream(data);
        }

        /// <summary>
        /// Throws in this stub; the real service hands out the app's isolated storage.
        /// </summary>
        public IIsolatedStorageFile GetUserStoreForApplication() =>
            throw new NotSupportedException("This platform keeps no isolated storage.");

        // Another app opens the address: the device shows it.
        public void OpenUriAction(Uri uri) =>
            Forms.Context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.OriginalString)));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Tick()
            {
                if (callback())
                    Main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }
            Main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
        }

        public void QuitApplication() => (Forms.Context as global::Android.App.Activity)?.Finish();

        /// <summary>
        /// Every view measures as zero in this stub; the real service measures the view's native
        /// renderer.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }

    // Animation frames on the main thread, about sixty a second.
    sealed class AndroidTicker : Ticker
    {
        int generation;

        protected override void EnableTimer()
        {
            int current = ++generation;
            void Frame()
            {
                if (current != generation)
                    return;
                SendSignals(16);
                new Handler(Looper.MainLooper).PostDelayed(Frame, 16);
            }
            new Handler(Looper.MainLooper).PostDelayed(Frame, 16);
        }

        protected override void DisableTimer() => generation++;
    }

    sealed class AndroidDeviceInfo : DeviceInfo
    {
        /// <summary>
        /// Fixed sizes in this stub; the real values come from the device's display metrics.
        /// </summary>
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }

    sealed class SystemResourcesProvider : ISystemResourcesProvider
    {
        /// <summary>
        /// An empty dictionary in this stub; the real provider fills it with the platform's text
        /// styles under the Device.Styles keys.
        /// </summary>
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    // Application.Properties kept in a file of the app's data folder.
    sealed class Deserializer : IDeserializer
    {
        static readonly DataContractSerializer Serializer = new(typeof(Dictionary<string, object>));

        static string FilePath => Path.Combine(global::Android.App.Application.Context.FilesDir.AbsolutePath, "PropertyStore.forms");

        public Task<IDictionary<string, object>> DeserializePropertiesAsync()
        {
            if (!File.Exists(FilePath))
                return Task.FromResult<IDictionary<string, object>>(null);
            using var stream = File.OpenRead(FilePath);
            return Task.FromResult<IDictionary<string, object>>((Dictionary<string, object>)Serializer.ReadObject(stream));
        }

        public Task SerializePropertiesAsync(IDictionary<string, object> properties)
        {
            using var stream = File.Create(FilePath);
            Serializer.WriteObject(stream, new Dictionary<string, object>(properties));
            return Task.CompletedTask;
        }
    }
}
