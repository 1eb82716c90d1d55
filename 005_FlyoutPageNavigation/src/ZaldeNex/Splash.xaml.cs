/*
 * Start screen: it shows the installed version and stores the app name under UygulamaAdı, which
 * later pages read. On appearing it waits 250 ms, fades the logo in from transparent over 250 ms
 * and then replaces the app's main page with MainPage, about half a second in all.
 */
using System;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace ZaldeNex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Splash : ContentPage
    {
        public Splash()
        {
            InitializeComponent();
            var version = AppInfo.VersionString;
            Application.Current.Properties["UygulamaAdı"] = "Nostalji Evi";
            lblSplash.Text = $"{version}";
        }


        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await Task.Delay(250);

            myApp_Logo.Opacity = 0;

            // WhenAny over a single task completes when that fade completes.
            await Task.WhenAny(myApp_Logo.FadeTo(1, 250));


            Application.Current.MainPage = new MainPage();
        }
    }
}
