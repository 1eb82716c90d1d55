using Xamarin.Forms;
using Xamarin.Essentials;
using System;
using System.Threading.Tasks;
using System.Net.Http;

namespace ZaldeNex
{
    public partial class Anasayfa : ContentPage
    {
        private bool _isRotating; // Dönme durumu bayrağı

        /// <summary>
        /// Resumes at the last address stored by WebView_Navigated, or at the shop's home page if
        /// none is stored.
        /// </summary>
        public Anasayfa()
        {
            InitializeComponent();

            try
            {
                // WebView'e erişim için web.Source
                if (Application.Current.Properties.ContainsKey("loadWebView"))
                {
                    web.Source = Application.Current.Properties["loadWebView"].ToString();
                }
                else
                {
                    web.Source = "https://shop.example"; // Eğer yoksa varsayılan URL
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("Yüklenen URL", ex.Message, "Tamam");
            }
        }

        async void WebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // Yükleme tamamlandığında döngüyü durdur
            StopRotation();

            var url = e.Url; // Tam URL

            // Saved on every finished navigation, so the next launch resumes at this exact
            // address.
            Application.Current.Properties["loadWebView"] = url;
            await Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Rotation starts for every navigation and stops when Navigated fires; a cancelled one,
        /// which gets no Navigated, stops it here.
        /// </summary>
        void WebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            StartRotation();

            string[] allowedDomains = { "dolap.com", "instagram.com", "facebook.com" };

            // Dışarıda açılacak alan adlarından biri URL'de var mı kontrol et
            foreach (var domain in allowedDomains)
            {
                // Plain substring match: any address that merely contains one of these domains is
                // also sent out to the system browser.
                if (e.Url.Contains(domain))
                {
                    e.Cancel = true; // Bu URL açılmasın
                    StopRotation();
                    Launcher.OpenAsync(e.Url); //önce respons'i engelle daha sonra launching yap
                    break; // İlk eşleşmeyi bulduktan sonra döngüyü durdur
                }
            }
            // Eşleşme yoksa WebView'de açılmaya devam et
            return;
        }


        /// <summary>
        /// Each call starts a new loop; a second call while one is running leaves two loops
        /// rotating the image until the flag is cleared.
        /// </summary>
        private async void StartRotation()
        {
            _isRotating = true;
            loadingImage.IsVisible = true;

            // Arka planda döndürmek için `Task.Run` kullanılıyor
            await Task.Run(async () =>
            {
                // The flag is checked only between turns, so after StopRotation the current 1.5 s
                // turn still completes.
                while (_isRotating)
                {
                    // Ana iş parçacığında animasyonu çağır
                    await MainThread.InvokeOnMainThreadAsync(async () =>
                    {
                        await loadingImage.RelRotateTo(360, 1500, Easing.Linear);
                    });
                }
            });
        }

        private void StopRotation()
        {
            _isRotating = false;
            loadingImage.IsVisible = false;
        }

        //WebView da kullanıcılar geri gitme opsiyonıdurabilsin
        protected override bool OnBackButtonPressed()
        {
            // Back walks the WebView history first and leaves the page only when there is none.
            if (web.CanGoBack)
            {
                web.GoBack();
                return true; // Varsayılan hareketi iptal et
            }

            return base.OnBackButtonPressed(); // Varsayılan hareket
        }

    }
}
