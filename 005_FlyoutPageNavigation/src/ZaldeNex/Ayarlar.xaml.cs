/*
 * Settings page that shows the installed version, the stored release text and the stored download
 * link, and compares them to flag an update. When the stored release text differs from the app
 * name plus the version, the status label turns red and fades in and out until the page
 * disappears; otherwise it turns green. The handlers share the stored link through WhatsApp, email
 * or the clipboard, and one handler overwrites the contact recipient list. All values are read
 * from Application.Current.Properties, whose keys MainPage's constructor fills with defaults, so
 * this page must be built after it.
 */
using System;
using System.Threading;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Essentials;
using Plugin.Messaging;

namespace ZaldeNex
{
    public partial class Ayarlar : ContentPage
    {

        /// <summary>
        /// Only ever cancelled here, in OnDisappearing.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Controls the label flashing; it is replaced on each appearance that finds an update, and
        /// nulled by StopFlashingApk.
        /// </summary>
        private CancellationTokenSource _canTokSource;

        public Ayarlar()
        {
            InitializeComponent();

            var versiyonNo = AppInfo.VersionString;

            lbl1.Text = $"{versiyonNo}";

            // The indexer throws if the key is missing, so this relies on MainPage having seeded
            // SonVer and ApkPath.
            lbl2.Text = "Yayınlandı : " + $"{Application.Current.Properties["SonVer"].ToString()}";

            lbl3.Text = "Uygulama (Apk) İndir : \n" + $"{Application.Current.Properties["ApkPath"].ToString()}";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var versiyonNo = AppInfo.VersionString;

            // Example: with app name N and version 1.2, the left side is "N 1.2"; the seeded
            // "NoData" never matches, so the update warning shows until the site scrape stores a
            // real release text.
            if ((Application.Current.Properties["UygulamaAdı"]?.ToString()) + " " + versiyonNo != Application.Current.Properties["SonVer"].ToString())
            {
                lblApkDurum.TextColor = Color.Red;
                lblApkDurum.Text = $"Güncelleme Var!!!";
                _canTokSource = new CancellationTokenSource();
                // Runs without being awaited, so OnAppearing returns while the label keeps
                // flashing.
                StartFlashingApk(_canTokSource.Token); // Yanıp-sönme efektini başlat
            }
            else
            {
                lblApkDurum.TextColor = Color.Green;
                lblApkDurum.Text = $"Uygulama Güncel!";
                StopFlashingApk(); // Yanıp-sönme efektini durdur
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Ekrandan çıkıldığında efekti sonlandır
            _cancellationTokenSource?.Cancel();
            // Cancelling ends the flashing loop only once its current fade cycle has finished.
            _canTokSource?.Cancel();
        }


        /// <summary>
        /// Each cycle fades out for 500 ms and back in for 500 ms. The token is checked only
        /// between cycles, so a stop takes effect up to a second later and leaves the label fully
        /// visible.
        /// </summary>
        private async void StartFlashingApk(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                // Görünür yap ve sabit opaklık ile devam et
                await lblApkDurum.FadeTo(0, 500);
                await lblApkDurum.FadeTo(1, 500);
            }
        }


        /// <summary>
        /// Nulling the source makes repeated calls do nothing.
        /// </summary>
        private void StopFlashingApk()
        {
            if (_canTokSource != null)
            {
                _canTokSource.Cancel(); // Yanıp sönme görevini durdur
                _canTokSource = null;  // CancellationTokenSource'u null yap
            }
        }

        void resetClick(System.Object sender, System.EventArgs e)
        {
            // Sets a single recipient, which iletişim reads when it is next built; it reaches
            // storage only at the next save, such as the one in OnSleep.
            Application.Current.Properties["Com"] = "admin@shop.example";
        }

        void clickLink(System.Object sender, System.EventArgs e)
        {
            // The Uri constructor needs an absolute address, which holds for the seeded default
            // and for any link MainPage stores.
            Device.OpenUri(new System.Uri(Application.Current.Properties["ApkPath"].ToString()));
        }


        /// <summary>
        /// The version text and the link are escaped for the query; Uri escapes the line breaks.
        /// </summary>
        async void whatsappClick(System.Object sender, System.EventArgs e)
        {
            var versiyonNo = Application.Current.Properties["SonVer"].ToString();
            var apkPath = Application.Current.Properties["ApkPath"].ToString();
            string text = $"{Uri.EscapeDataString(versiyonNo)} uygulama linki\n\n⚠️Chrome ile indirin.\n\n{Uri.EscapeDataString(apkPath)}";
            // The escaped text becomes the text query parameter of the wa.me share link.
            string whatsappUrl = $"https://wa.me/?text={text}";

            try
            {
                await Launcher.OpenAsync(new Uri(whatsappUrl));
            }
            catch (Exception ex)
            {
                // Any failure while opening the link is shown to the user instead of being raised.
                await DisplayAlert("⚠️ Hata!!!", $"WhatsApp açılamadı: {ex.Message}", "Tamam");
            }
        }

        void gönderClick(System.Object sender, System.EventArgs e)
        {
            var email = CrossMessaging.Current.EmailMessenger;
            // If any of the three capabilities is missing, the tap does nothing.
            if (email.CanSendEmail && email.CanSendEmailBodyAsHtml && email.CanSendEmailAttachments)
            {
                // The subject carries the stored release text and the HTML body carries the stored
                // link.
                var message = new EmailMessageBuilder()
                    .To("")
                    .Subject($"{Application.Current.Properties["SonVer"].ToString()} uygulama linki.")
                    .BodyAsHtml($"{Application.Current.Properties["ApkPath"].ToString()}")
                    .Build();
                email.SendEmail(message);
            }
        }

        void Copyboard(System.Object sender, System.EventArgs e)
        {
            Clipboard.SetTextAsync($"{Application.Current.Properties["ApkPath"].ToString()}");
            // The alert is shown without waiting for the clipboard write to finish.
            DisplayAlert("✅ Başarılı!", "Uygulama Linki panoya kopyalandı.", "OK");
        }

    }
}
