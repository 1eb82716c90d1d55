/*
 * Settings page that shows the app and data-file versions, gets the spreadsheet data file by
 * download or by picking a local file, resets it, copies it to the public Documents folder and
 * shares the app link. Its state lives in Application.Current.Properties: OnAppearing fills the
 * text boxes from those keys, and the text-changed handlers write the edits back. The "Secim" key
 * holds "Net", "Lokal" or "No", and the same switch, repeated after each change, turns it into the
 * button caption, the lblBildirim colour and text, and whether that label flashes. Flashing runs
 * as fire-and-forget async loops that end when their CancellationTokenSource is cancelled, and
 * OnDisappearing cancels both.
 */
namespace FlyoutPageNavigation
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.Forms;
    using Xamarin.Essentials;
    using GemBox.Spreadsheet;

    using Plugin.Messaging;
    using CancellationTokenSource = System.Threading.CancellationTokenSource;
    using FlyoutPageNavigation.Helpers;


    public partial class Ayarlar : ContentPage
    {
        /// <summary>
        /// Controls the lblBildirim flashing loop; each start makes a new source, and
        /// StopFlashingBildirim cancels it and sets it to null.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Controls the lblApkDurum flashing loop in the same way, through StartFlashingApk and
        /// StopFlashingApk.
        /// </summary>
        CancellationTokenSource _canTokSource;
        /// <summary>
        /// The constructor runs once for each page instance, so lbl1 to lbl3 keep the values read
        /// here. The keys "SonVer" and "ApkPathNet" must already exist, because the dictionary
        /// indexer throws when a key is missing.
        /// </summary>
        public Ayarlar()
        {
            InitializeComponent();
            var version = AppInfo.VersionString;
            lbl1.Text = "Uygulama : Wellavex Rehberim " + version;
            lbl2.Text = "En son versiyon : " + Application.Current.Properties["SonVer"].ToString();
            lbl3.Text = "Apk İndir : " + Application.Current.Properties["ApkPathNet"].ToString();
        }

        /// <summary>
        /// Runs every time the page is shown, so the text boxes and status labels pick up
        /// Properties changes made elsewhere since the last visit.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            txtYol.Text = Application.Current.Properties["Path"].ToString();
            txtDosya.Text = Application.Current.Properties["File"].ToString();
            txtİletişim.Text = Application.Current.Properties["Com"].ToString();
            txtNetYol.Text = Application.Current.Properties["DataNet"].ToString();
            txtNetDosya.Text = Application.Current.Properties["FileNet"].ToString();
            // Only the three values "Net", "Lokal" and "No" are handled; any other value leaves
            // the button and lblBildirim as they were.
            switch (Application.Current.Properties["Secim"].ToString())
            {
                case "Net":
                    // For a downloaded file, a name that differs from the network file name
                    // ("FileNet") means the network has a newer file, so the label flashes red.
                    if (txtDosya.Text != txtNetDosya.Text)
                    {
                        btnGüncel.Text = "Güncelle";
                        lblBildirim.TextColor = Color.Red;
                        lblBildirim.Text = "Güncelleme Var!!!";
                        // Each flashing start gets its own token, so a later StopFlashingBildirim
                        // or OnDisappearing can end this loop.
                        _cancellationTokenSource = new CancellationTokenSource();
                        StartFlashingBildirim(_cancellationTokenSource.Token);
                    }
                    else
                    {
                        btnGüncel.Text = "Yenile";
                        lblBildirim.TextColor = Color.Green;
                        lblBildirim.Text = "Eklenti Güncel!";
                        StopFlashingBildirim();
                    }
                        break;
                case "Lokal":
                    btnGüncel.Text = "Güncelle";
                    lblBildirim.TextColor = Color.Aqua;
                    lblBildirim.Text = "Lokal Dosya!!!";
                    StopFlashingBildirim();
                    break;
                case "No":
                    btnGüncel.Text = "İndir";
                    lblBildirim.TextColor = Color.White;
                    lblBildirim.Text = "Dosya Yok!!!";
                    // With no data file, the label also flashes, to draw attention to the download
                    // button.
                    _cancellationTokenSource = new CancellationTokenSource();
                    StartFlashingBildirim(_cancellationTokenSource.Token);
                    break;
            }
            var version = AppInfo.VersionString;
            // The installed version string is built in the same form as "SonVer", for example
            // "Wellavex Rehberim 1.2" for version 1.2, so that plain string equality can decide
            // whether an update exists.
            if ("Wellavex Rehberim " + version != Application.Current.Properties["SonVer"].ToString())
            {
                // Flashes only when the installed version text differs from "SonVer"; otherwise
                // any earlier flashing of lblApkDurum is stopped.
                lblApkDurum.TextColor = Color.Red;
                lblApkDurum.Text = "Güncelleme Var!!!";
                _canTokSource = new CancellationTokenSource();
                StartFlashingApk(_canTokSource.Token);
            }
            else
            {
                lblApkDurum.TextColor = Color.Green;
                lblApkDurum.Text = "Uygulama Güncel!";
                StopFlashingApk();
            }
        }
        /// <summary>
        /// Cancelling lets both loops finish their current fade cycle and exit. The fields keep
        /// their cancelled sources, and the next OnAppearing creates new ones for any label that
        /// has to flash.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Sayfadan ayrılırken animasyonu durdur
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Cancel();
            }
            if (_canTokSource != null)
            {
                _canTokSource.Cancel();
            }
        }

        /// <summary>
        /// The token is checked only between cycles, and one cycle is 500 ms out plus 500 ms back.
        /// A cancel can therefore take up to about a second to take effect, and the label always
        /// ends at opacity 1.
        /// </summary>
        private async void StartFlashingBildirim(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                await lblBildirim.FadeTo(0, 500); // Yavaşça opacity 0'a getir
                await lblBildirim.FadeTo(1, 500); // Yavaşça opacity 1'e geri getir
            }
        }

        /// <summary>
        /// Setting the field to null after cancelling means OnDisappearing finds nothing left to
        /// cancel for this label.
        /// </summary>
        private void StopFlashingBildirim()
        {
            if (_cancellationTokenSource != null)
            {
                _cancellationTokenSource.Cancel();
                _cancellationTokenSource = null;
            }
        }

        private async void StartFlashingApk(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                await lblApkDurum.FadeTo(0, 500); // Yavaşça opacity 0'a getir
                await lblApkDurum.FadeTo(1, 500); // Yavaşça opacity 1'e geri getir
            }
        }

        private void StopFlashingApk()
        {
            if (_canTokSource != null)
            {
                _canTokSource.Cancel();
                _canTokSource = null;
            }
        }
        /// <summary>
        /// Writes the new path to "Path" and then deletes the file at the old path, unless either
        /// value is "NoData". For example, changing from /files/a.xlsx to /files/b.xlsx deletes
        /// a.xlsx, but a reset to "NoData" keeps the old file.
        /// </summary>
        void txtChanged1(object sender, TextChangedEventArgs e)
        {
            try
            {
                Application.Current.Properties["Path"] = txtYol.Text;
                if (e.NewTextValue != "NoData" && e.OldTextValue != "NoData")
                {
                    string filePath = e.OldTextValue;
                    // File.Exists returns false for null or empty paths, so the first assignment
                    // from OnAppearing, where the old value is empty, deletes nothing and does not
                    // throw.
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
            }
        }
        /// <summary>
        /// Keeps "File" the same as the file-name box on every edit.
        /// </summary>
        void txtChanged2(object sender, TextChangedEventArgs e)
        {
            Application.Current.Properties["File"] = txtDosya.Text;
        }
        /// <summary>
        /// Keeps "Com" the same as the contact box on every edit.
        /// </summary>
        void txtChanged3(object sender, TextChangedEventArgs e)
        {
            Application.Current.Properties["Com"] = txtİletişim.Text;
        }
        /// <summary>
        /// Clears the data-file settings. Setting txtYol to "NoData" first means txtChanged1
        /// deletes no file, and "Secim" becomes "No" just before the switch, so only the "No"
        /// branch runs.
        /// </summary>
        void resetClick(object sender, EventArgs e)
        {
            txtYol.Text = "NoData";
            txtDosya.Text = "NoData";
            Application.Current.Properties["Secim"] = "No";
            switch (Application.Current.Properties["Secim"].ToString())
            {
                case "Net":
                    if (txtDosya.Text != txtNetDosya.Text)
                    {
                        btnGüncel.Text = "Güncelle";
                        lblBildirim.TextColor = Color.Red;
                        lblBildirim.Text = "Güncelleme Var!!!";
                        _cancellationTokenSource = new CancellationTokenSource();
                        StartFlashingBildirim(_cancellationTokenSource.Token);
                    }
                    else
                    {
                        btnGüncel.Text = "Yenile";
                        lblBildirim.TextColor = Color.Green;
                        lblBildirim.Text = "Eklenti Güncel!";
                        StopFlashingBildirim();
                    }
                    break;
                case "Lokal":
                    btnGüncel.Text = "Güncelle";
                    lblBildirim.TextColor = Color.Aqua;
                    lblBildirim.Text = "Lokal Dosya!!!";
                    StopFlashingBildirim();
                    break;
                case "No":
                    btnGüncel.Text = "İndir";
                    lblBildirim.TextColor = Color.White;
                    lblBildirim.Text = "Dosya Yok!!!";
                    // The old source is cancelled before being replaced, so a loop that is already
                    // running does not keep going next to the new one.
                    StopFlashingBildirim();
                    _cancellationTokenSource = new CancellationTokenSource();
                    StartFlashingBildirim(_cancellationTokenSource.Token);
                    break;
            }           
            // These defaults overwrite what the text-changed handlers wrote a moment earlier, so
            // "File" ends as "NoFile" rather than "NoData".
            Application.Current.Properties["Path"] = "NoData";            
            Application.Current.Properties["File"] = "NoFile";
            Application.Current.Properties["Com"] = "iletisim@mail.example";
            Application.Current.Properties["Ver"] = "NoData";            
            // txtYol already holds "NoData", so no change event fires. txtDosya changes from
            // "NoData" to "NoFile", which fires txtChanged2 and writes "NoFile" again.
            txtYol.Text = Application.Current.Properties["Path"].ToString();
            txtDosya.Text = Application.Current.Properties["File"].ToString();
            txtİletişim.Text = Application.Current.Properties["Com"].ToString();
        }

        /// <summary>
        /// Opens the APK link from "ApkPathNet" with the device's handler for that URI.
        /// </summary>
        void clickLink(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(Application.Current.Properties["ApkPathNet"].ToString()));
        }

        /// <summary>
        /// Downloads the network spreadsheet from the txtNetYol URL into the app's private files
        /// folder under the "FileNet" name. It then records it as the current file ("Secim" =
        /// "Net"), stores cell A1 of sheet "sayfa1" in "Ver", and refreshes the status label. The
        /// activity indicator is shown during the work and hidden again in the finally block.
        /// </summary>
        async void clickİndir(object sender, EventArgs e)
        {
            try
            {
                acin.IsVisible = true;
                acin.IsRunning = true;
                FileDownloader fileDownloader = new FileDownloader();

                string fileUrl = txtNetYol.Text;
                string filePath = string.Empty;

                // Platform'a göre doğru dizini alın
                if (Device.RuntimePlatform == Device.Android)
                {
                    // Android'e özel hedef dizini alma
                    var directory = Android.App.Application.Context.FilesDir.AbsolutePath;
                    // Convert.ToString turns a null "FileNet" into an empty string instead of
                    // throwing. On platforms other than Android, filePath stays empty.
                    filePath = System.IO.Path.Combine(directory, Convert.ToString(Application.Current.Properties["FileNet"]));

                }

                // Dosyayı indir
                await fileDownloader.DownloadFileAsync(fileUrl, filePath);
                // Changing txtYol fires txtChanged1, which deletes the file at the previous path,
                // so this waits until the download has succeeded.
                txtYol.Text = filePath;
                // Taking the name from the path makes txtDosya equal to "FileNet". The "Net"
                // branch below therefore shows "Eklenti Güncel!" whenever txtNetDosya still holds
                // that same name. If the file is saved to the same path as before, txtYol does not
                // change, and nothing is deleted.
                txtDosya.Text = System.IO.Path.GetFileName(filePath);
                Application.Current.Properties["Secim"] = "Net";

                SpreadsheetInfo.SetLicense("FREE-LIMITED-KEY");
                // The handler is removed once the workbook is read, so repeated taps do not pile
                // handlers up.
                EventHandler<FreeLimitEventArgs> onLimit = (s, ia) => ia.FreeLimitReachedAction = FreeLimitReachedAction.Stop;
                SpreadsheetInfo.FreeLimitReached += onLimit;
                // Loads the whole downloaded workbook and takes the sheet named "sayfa1"; its cell
                // A1 holds the data version.
                var worksheet = ExcelFile.Load(filePath).Worksheets["sayfa1"];
                SpreadsheetInfo.FreeLimitReached -= onLimit;
                ExcelCell lblSürüm = worksheet.Cells["A1"];
                
                // The cell value is stored as an object, not as a string, unlike the value
                // clickDosya stores.
                Application.Current.Properties["Ver"] = lblSürüm.Value;
                // "Secim" was set to "Net" above, so only the "Net" branch runs here.
                switch (Application.Current.Properties["Secim"].ToString())
                {
                    case "Net":
                        if (txtDosya.Text != txtNetDosya.Text)
                        {
                            btnGüncel.Text = "Güncelle";
                            lblBildirim.TextColor = Color.Red;
                            lblBildirim.Text = "Güncelleme Var!!!";
                            _cancellationTokenSource = new CancellationTokenSource();
                            StartFlashingBildirim(_cancellationTokenSource.Token);
                        }
                        else
                        {
                            btnGüncel.Text = "Yenile";
                            lblBildirim.TextColor = Color.Green;
                            lblBildirim.Text = "Eklenti Güncel!";
                            StopFlashingBildirim();
                        }
                        break;
                    case "Lokal":
                        btnGüncel.Text = "Güncelle";
                        lblBildirim.TextColor = Color.Aqua;
                        lblBildirim.Text = "Lokal Dosya!!!";
                        StopFlashingBildirim();
                        break;
                    case "No":
                        btnGüncel.Text = "İndir";
                        lblBildirim.TextColor = Color.White;
                        lblBildirim.Text = "Dosya Yok!!!";
                        _cancellationTokenSource = new CancellationTokenSource();
                        StartFlashingBildirim(_cancellationTokenSource.Token);
                        break;
                }

                // The indicator is hidden before the success dialog so it does not spin behind it;
                // the finally block covers the error path.
                acin.IsVisible = false;
                acin.IsRunning = false;
                await DisplayAlert("✅ Başarılı!", "Dosya indirildi ve uygulama belleğine kaydedildi.", "OK");
            }
            catch (Exception ex)
            {
                // The alert is not awaited, so the finally block runs at once while the dialog is
                // still shown.
                DisplayAlert("⚠️ Hata!!!", ex.Message, "Ok");
            }
            finally
            {
                acin.IsVisible = false;
                acin.IsRunning = false;
            }
        }

        /// <summary>
        /// Copies the spreadsheet in use, downloaded or picked, to the public Documents folder
        /// under the same name, replacing any file already there.
        /// </summary>
        void clickDAktar(object sender, EventArgs e)
        {
            
            // Kaynak ve hedef dosya yollarını belirle
            string sourceFilePath = txtYol.Text;
            // The source is the path of the file in use; the copy takes its name from txtDosya.
            string destinationFilePath = Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments).AbsolutePath, txtDosya.Text);

            // A path such as "NoData" does not open, and the exception message is shown instead of
            // copying.
            try
            {
                // Kaynak dosyanın içeriğini okuyun
                using (var sourceStream = new FileStream(sourceFilePath, FileMode.Open, FileAccess.Read))
                {
                    // Hedef dosyayı oluşturun ve içeriği kopyalayın
                    using (var destinationStream = new FileStream(destinationFilePath, FileMode.Create, FileAccess.Write))
                    {
                        // FileMode.Create truncates an existing file of the same name before this
                        // copy writes to it.
                        sourceStream.CopyTo(destinationStream);
                    }
                }

                // The full destination path is added to the message so the user can find the copy.
                DisplayAlert("✅ Başarılı!", "Dosya başarıyla kopyalandı." + destinationFilePath, "OK");
            }
            catch (Exception ex)
            {
                DisplayAlert("⚠️ Hata!!!", "Dosya kopyalanırken bir hata oluştu: " + ex.Message, "OK");
            }
            

        }

        /// <summary>
        /// Lets the user pick a spreadsheet, reads cell A1 of sheet "sayfa1" on a worker thread,
        /// and then applies the result on the main thread. If the picker is cancelled, the result
        /// is null and nothing changes.
        /// </summary>
        async void clickDosya(object sender, EventArgs e)
        {
            try
            {
                acin.IsVisible = true;
                acin.IsRunning = true;
                // 1) Dosya seçiciyi aç
                var result = await FilePicker.PickAsync(null);

                if (result != null)
                {
                    // 2) Seçilen dosyanın yolunu ve adını al
                    string filePath = result.FullPath;
                    // The picked file is used where it is; txtYol gets its full path, not a copy
                    // in app storage.
                    string fileName = result.FileName;

                    // 3) Excel’i okuma işlemini blocking olmadan çalıştır
                    await Task.Run(() =>
                    {
                        try
                        {
                            SpreadsheetInfo.SetLicense("FREE-LIMITED-KEY");
                            var worksheet = ExcelFile.Load(filePath).Worksheets["sayfa1"];
                            ExcelCell lblSürüm = worksheet.Cells["A1"];
                            // Convert.ToString gives an empty string when A1 is empty, so "Ver"
                            // and lbl2 never receive null.
                            var cellValue = Convert.ToString(lblSürüm.Value);

                            // 4) UI güncellemelerini ana thread’de yap
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                // a) TextBox’ları güncelle
                                txtYol.Text = filePath;
                                // Setting txtYol above fires txtChanged1, which deletes the file
                                // at the previous path unless either value is "NoData".
                                txtDosya.Text = fileName;

                                // b) Excel’deki değeri etikete yaz
                                lbl2.Text = cellValue;

                                // c) Uygulama çapındaki property’yi set et
                                Application.Current.Properties["Ver"] = cellValue;
                                // "Secim" is set to "Lokal" just before the switch, so only the
                                // "Lokal" branch runs, and it stops any flashing.
                                Application.Current.Properties["Secim"] = "Lokal";
                                switch (Application.Current.Properties["Secim"].ToString())
                                {
                                    case "Net":
                                        if (txtDosya.Text != txtNetDosya.Text)
                                        {
                                            btnGüncel.Text = "Güncelle";
                                            lblBildirim.TextColor = Color.Red;
                                            lblBildirim.Text = "Güncelleme Var!!!";
                                            _cancellationTokenSource = new CancellationTokenSource();
                                            StartFlashingBildirim(_cancellationTokenSource.Token);
                                        }
                                        else
                                        {
                                            btnGüncel.Text = "Yenile";
                                            lblBildirim.TextColor = Color.Green;
                                            lblBildirim.Text = "Eklenti Güncel!";
                                            StopFlashingBildirim();
                                        }
                                        break;
                                    case "Lokal":
                                        btnGüncel.Text = "Güncelle";
                                        lblBildirim.TextColor = Color.Aqua;
                                        lblBildirim.Text = "Lokal Dosya!!!";
                                        StopFlashingBildirim();
                                        break;
                                    case "No":
                                        btnGüncel.Text = "İndir";
                                        lblBildirim.TextColor = Color.White;
                                        lblBildirim.Text = "Dosya Yok!!!";
                                        _cancellationTokenSource = new CancellationTokenSource();
                                        StartFlashingBildirim(_cancellationTokenSource.Token);
                                        break;
                                }
                                // d) Kullanıcıyı bilgilendir
                                DisplayAlert("✅ Başarılı!", "Seçtiğiniz dosya önbelleğe kopyalandı.", "OK");
                                
                            });
                        }
                        catch (Exception ex)
                        {
                            // Errors from loading the file are sent to the main thread, because
                            // DisplayAlert has to run there; the outer catch only sees picker
                            // failures.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
                            });
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
            }
            finally
            {
                acin.IsVisible = false;
                acin.IsRunning = false;
            }
        }




        /// <summary>
        /// Only ver and apk are percent-escaped with Uri.EscapeDataString, so a space becomes %20
        /// and a slash becomes %2F. The message is then placed after "text=" in the wa.me address,
        /// and failures from Launcher are shown as an alert.
        /// </summary>
        async void whatsappClick(object sender, EventArgs e)
        {
            string ver = Application.Current.Properties["SonVer"].ToString();
            string apk = Application.Current.Properties["ApkPathNet"].ToString();
            // WhatsApp metnini hazırlayın
            string message = $"Wellavex Rehberim uygulama linki ({Uri.EscapeDataString(ver)})\n\n⚠️Chrome ile indirin.\n\n{Uri.EscapeDataString(apk)}";

            // WhatsApp URL'sini oluşturun
            var whatsappUrl = $"https://wa.me/?text={message}";

            try
            {
                
                await Launcher.OpenAsync(new Uri(whatsappUrl));
                
            }
            catch (Exception ex)
            {
                await DisplayAlert("⚠️ Hata!!!", "WhatsApp açılamadı: " + ex.Message, "Tamam");
            }
        }

        /// <summary>
        /// Sends only when the messenger reports it can send email, HTML bodies and attachments;
        /// otherwise nothing happens. The subject includes "SonVer", and the HTML body is the
        /// "ApkPathNet" link.
        /// </summary>
        private void gönderClick(object sender, EventArgs e)
        {
            var email = CrossMessaging.Current.EmailMessenger;
            if (email.CanSendEmail && email.CanSendEmailBodyAsHtml && email.CanSendEmailAttachments)
            {
                var text = Application.Current.Properties["ApkPathNet"].ToString();
                var ver = Application.Current.Properties["SonVer"].ToString();
                var emailMessageBuilder = new EmailMessageBuilder().To("").Subject("Wellavex Rehberim uygulama link (" + ver + ")").BodyAsHtml(text).Build();
                email.SendEmail(emailMessageBuilder);
            }
        }

        /// <summary>
        /// SetTextAsync is not awaited, so the success alert can appear before the clipboard write
        /// finishes, and a failure there is not reported.
        /// </summary>
        void Copyboard(object sender, EventArgs e)
        {
            var apk = Application.Current.Properties["ApkPathNet"].ToString();
            Clipboard.SetTextAsync(apk);
            DisplayAlert("✅ Başarılı!", "Uygulama Linki panoya kopyalandı.", "OK");
        }

    }
}
