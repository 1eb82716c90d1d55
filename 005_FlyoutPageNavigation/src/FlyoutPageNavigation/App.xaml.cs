using System;

using Xamarin.Forms;

namespace FlyoutPageNavigation
{
    public partial class App : Application
    {
        /// <summary>
        /// Starts on the splash page; the splash swaps in MainPage, so the flyout only exists after
        /// that.
        /// </summary>
        public App()
        {
            InitializeComponent();

            MainPage = new Splash();
        }

        /// <summary>
        /// MainPage is still the splash here, so the last page is loaded once the splash has put
        /// the flyout page in its place.
        /// </summary>
        protected override void OnStart()
        {
            PropertyChanged += (s, e) => { if (e.PropertyName == nameof(MainPage)) LoadLastPage(); };
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Uygulama başlatıldığında son acıklan sayfayı yükle
                LoadLastPage();
                Application.Current.Properties["loadWeb"] = null;
            });
        }

        /// <summary>
        /// Stores only the assembly-qualified type name, so page state such as the web address is
        /// not kept here.
        /// </summary>
        protected override void OnSleep()
        {
            // Son görüntülenen sayfayı kaydet
            if (MainPage is FlyoutPage flyoutPage)
            {
                if (flyoutPage.Detail is NavigationPage navigationPage)
                {
                    var lastPageType = navigationPage.CurrentPage.GetType().AssemblyQualifiedName;
                    Application.Current.Properties["lastDetailPage"] = lastPageType;

                }
            }

            // Kayıtlı özellikleri kaydet
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
            });
        }

        protected override void OnResume()
        {
            // Son görüntülenen sayfayı yükle
            LoadLastPage();
        }

        /// <summary>
        /// Rebuilds the saved detail page by type name unless it is shown; the type needs a public
        /// parameterless constructor and must derive from Page, or the cast throws.
        /// </summary>
        private void LoadLastPage()
        {
            // Son sayfa tipi varsa yükle
            if (Application.Current.Properties.ContainsKey("lastDetailPage"))
            {
                // Type.GetType returns null for a name that no longer resolves, which skips the
                // restore.
                var lastPageType = System.Type.GetType(Application.Current.Properties["lastDetailPage"].ToString());
                // A page of that type shown already (the app came back) is kept, with its state
                // and navigation stack.
                if (lastPageType != null && ((MainPage as FlyoutPage)?.Detail as NavigationPage)?.CurrentPage?.GetType() != lastPageType)
                {
                    var lastPage = (Page)System.Activator.CreateInstance(lastPageType);
                    if (MainPage is FlyoutPage flyoutPage)
                    {
                        flyoutPage.Detail = new NavigationPage(lastPage);
                    }
                }
            }
        }
    }
}
