/*
 * Shows a fixed web address in a WebView. The activity indicator runs from the start of each
 * navigation until it finishes, and two buttons reload the page or go back to the base address.
 */
using Android.Locations;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FlyoutPageNavigation
{
    public partial class PusulaWellavex : ContentPage
    {
        
        /// <summary>
        /// Both the constructor and the home button load this address.
        /// </summary>
        const string baseUrl = "https://posta.example";

        public PusulaWellavex()
        {
            
            InitializeComponent();

            indicator.IsRunning = true;

            MyWebView.Source = baseUrl;
        }

        /// <summary>
        /// Navigating and Navigated come in pairs for each load, so the indicator stops after every
        /// page load.
        /// </summary>
        void OnNavigating(Object sender, WebNavigatingEventArgs e)
        {
            indicator.IsRunning = true;
        }
        void OnNavigated(Object sender, WebNavigatedEventArgs e)
        {
            indicator.IsRunning = false;
        }

        void btnAnasayfaClicked(object sender, EventArgs e)
        {
            MyWebView.Source = baseUrl;
        }
        void btnYenileClicked(object sender, EventArgs e)
        {
            MyWebView.Reload();
        }
    }
}
