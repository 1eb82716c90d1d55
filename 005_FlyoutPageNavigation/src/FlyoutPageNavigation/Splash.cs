/*
 * Splash screen that shows the app version, fades the logo in and then hands over to MainPage.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FlyoutPageNavigation
{
        [XamlCompilation(XamlCompilationOptions.Compile)]
        public class Splash : ContentPage
        {
        internal Image Koordinat_Logo;
        internal Label lblSplash;
        public Splash()
            {
                InitializeComponent();

                var appversion = AppInfo.VersionString;
                // AppInfo supplies the installed app's version string.
                lblSplash.Text = "Wellavex Rehberim " + appversion;     
            }

            protected async override void OnAppearing()
            {
                base.OnAppearing();
                await System.Threading.Tasks.Task.Delay(100);
                Koordinat_Logo.Opacity = 0;
                // WhenAny over a single task simply waits for the 500 ms fade to finish.
                await Task.WhenAny
                    (
                        Koordinat_Logo.FadeTo(1, length: 500)
                    );

                // Replacing MainPage discards the splash, so this hand-off runs once per app
                // start.
                Application.Current.MainPage = new MainPage();
            }

            public void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(Splash));

            // Assign each named element to its corresponding field
            Koordinat_Logo = this.FindByName<Image>("Koordinat_Logo");
            lblSplash = this.FindByName<Label>("lblSplash");

        }
    }
    }
