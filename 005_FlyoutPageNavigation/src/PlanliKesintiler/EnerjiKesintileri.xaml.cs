/*
 * Builds a list of planned outage rows. A search term is matched against reference records read
 * from a local JSON file. The match's district and neighbourhood, plus start and end times from
 * two pickers, are appended to an observable collection bound to VeriListesi. After each add,
 * clear, delete or edit, the whole collection is serialized into Preferences under
 * "selectedItems", and OnAppearing reads it back. The text of btnFoto doubles as a mode flag.
 * While it reads "Tabloya\nOdaklan" the full form is shown; otherwise the page is in table-only
 * view and the same buttons save a screenshot or go back.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using ConsoleLibrary;
using System.Globalization;
using System.IO;
using Xamarin.Essentials;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace PlanliKesintiler
{
    public partial class EnerjiKesintileri : ContentPage
    {

        /// <summary>
        /// VeriListesi_SelectionChanged sets this and the edit handler reads it. It is null until a
        /// selection event reports an item.
        /// </summary>
        private Referanslar secilenKayit;

        /// <summary>
        /// LoadSelectedItemsFromCache replaces this with a new deserialized instance whenever saved
        /// JSON exists, so its items are new objects after each reload.
        /// </summary>
        private ObservableCollection<Referanslar> Kesintiler { get; set; }

        private string jsonDosyaYolu => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "referanslar.json");
        /// <summary>
        /// This is the search source for Ara_Clicked. It stays empty until YerelVeriyiYukle reads
        /// the file, so searches before that find nothing.
        /// </summary>
        List<Referanslar> kisiler = new List<Referanslar>();
        public EnerjiKesintileri()
        {
            // The label first shows the picker's date in the current culture's long format;
            // OnDateSelected later formats it with tr-TR explicitly.
            InitializeComponent();

            // Sayfa yüklenirken DatePicker'deki tarihi göster
            lblTarih.Text = myDatePicker.Date.ToString("D");

        }

      
       
        /// <summary>
        /// Returning true consumes the hardware back button, so it cannot leave this page.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            // true dönerse varsayılan geri tuşu davranışı engellenir
            // false dönerse varsayılan geri tuşu davranışı devam eder
            return true; // İptal edildi
        }

        /// <summary>
        /// Runs on every appearance, in this order: reload the reference file, restore the saved
        /// list, reset both picker sources, then fall back to an empty collection if nothing was
        /// cached.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            YerelVeriyiYukle();
            LoadSelectedItemsFromCache();

            // Start times run from 08:30 to 16:00 in half-hour steps (16 entries); end times run
            // from 09:00 to 17:30 (18 entries).
            baslangicPicker.ItemsSource = new List<string>
            {
                "08:30", "09:00", "09:30", "10:00", "10:30",
                "11:00", "11:30", "12:00", "12:30", "13:00",
                "13:30", "14:00", "14:30", "15:00", "15:30", "16:00"
            };

            bitisPicker.ItemsSource = new List<string>
            {
                "09:00", "09:30", "10:00","10:30", "11:00", "11:30",
                "12:00", "12:30", "13:00", "13:30", "14:00", "14:30",
                "15:00", "15:30", "16:00", "16:30","17:00", "17:30"
            };

            // With no cached JSON, Kesintiler is still null here. ItemsSource stays unbound until
            // the first ListeyeEkle call binds it.
            if (Kesintiler == null)
            {
                Kesintiler = new ObservableCollection<Referanslar>();
            }
        }

        private void YerelVeriyiYukle()
        {
            try
            {
                if (File.Exists(jsonDosyaYolu))
                {
                    string json = File.ReadAllText(jsonDosyaYolu);
                    // If reading or parsing throws, this assignment is skipped, the previous list
                    // stays in use and the exception message goes to lblBilgi.
                    kisiler = JsonConvert.DeserializeObject<List<Referanslar>>(json);
                    lblBilgi.Text = $"Yerel dosyadan {kisiler.Count} veritabanı kaydı yüklendi.";
                }
                else
                {
                    lblBilgi.Text = "Veritabanı bulunamadı. Lütfen ayarlar sayfasından indirin.";
                }
            }
            catch (Exception ex)
            {
                lblBilgi.Text = $"Veritabanı yüklenemedi: {ex.Message}";
            }
        }
       
        /// <summary>
        /// Both pickers are cleared first, so every search, even an empty or failed one, resets the
        /// chosen times.
        /// </summary>
        private void Ara_Clicked(object sender, EventArgs e)
        {
            //Seçili itemleri temizle
            baslangicPicker.SelectedIndex = -1;
            bitisPicker.SelectedIndex = -1;


            // Null text stays null through the ?. chain. Otherwise the term is lowercased and
            // trimmed, so " AB12 " becomes "ab12".
            string aranan = aramaEntry.Text?.ToLower()?.Trim();

            if (string.IsNullOrEmpty(aranan))
            {
                lblReferans.Text = null;
                lblIlce.Text = null;
                lblMahalle.Text = null;
                return;
            }

            // Takes the first record in file order whose reference number contains the term
            // anywhere, with both sides lowercased; "12" would match "AB123".
            var bulunan = kisiler.FirstOrDefault(k => k.ReferansNo.ToLower().Contains(aranan));

            if (bulunan != null)
            {

                // Sonuçları Label'lara yaz
                lblReferans.Text = bulunan.ReferansNo ?? "";
                lblIlce.Text = bulunan.Ilce ?? "";
                lblMahalle.Text = bulunan.Mahalle ?? "";

            }
            else
            {
                // The not-found text leaves lblMahalle non-empty, so the empty-field check in
                // listele_Clicked is triggered by the blank lblIlce instead.
                lblReferans.Text = ""; // Boş string olarak ayarladık
                lblMahalle.Text = "Kayıt bulunamadı.";
                lblIlce.Text = "";
            }
        }
        private async void listele_Clicked(object sender, EventArgs e)
        {


            // A blank district or neighbourhood, or an unselected picker, asks for confirmation,
            // and "Evet" adds the partial row anyway. The reference label is not checked.
            if (string.IsNullOrEmpty(lblIlce.Text) || string.IsNullOrEmpty(lblMahalle.Text) || baslangicPicker.SelectedIndex == -1 || bitisPicker.SelectedIndex == -1)
            {
                bool confirm = await DisplayAlert("⚠️ Uyarı!", "Listede boş alanlar var. Devam etmek istiyor musunuz?", "Evet", "Hayır");

                if (confirm)
                {
                    ListeyeEkle();
                }
            }
            else
            {
                ListeyeEkle();
            }

        }

        /// <summary>
        /// SiraNo is Count + 1, so rows are numbered 1..n in insertion order. An unselected
        /// picker's null SelectedItem becomes an empty string through Convert.ToString.
        /// </summary>
        private void ListeyeEkle()
        {


            try
            {
                Kesintiler.Add(new Referanslar
                {
                    SiraNo = Kesintiler.Count + 1,
                    ReferansNo = lblReferans.Text,
                    Ilce = lblIlce.Text,
                    Mahalle = lblMahalle.Text,
                    Baslangıç = Convert.ToString(baslangicPicker.SelectedItem),
                    Bitiş = Convert.ToString(bitisPicker.SelectedItem)
                });

                Device.BeginInvokeOnMainThread(() =>
                {
                    VeriListesi.ItemsSource = Kesintiler;
                });
            }
            catch (Exception ex)
            {
                // The alert is not awaited, so the finally block runs before it is dismissed.
                DisplayAlert("❌ Hata!!!", ex.Message, "OK");
            }
            finally
            {
                // Alanları temizle
                lblReferans.Text = null;
                lblIlce.Text = null;
                lblMahalle.Text = null;
                baslangicPicker.SelectedIndex = -1;
                bitisPicker.SelectedIndex = -1;
                // Because this runs in finally, the cache is rewritten even when the add threw.
                SaveSelectedItemsToCache();
            }
        }
        /// <summary>
        /// What this does depends on the mode in btnFoto.Text. In form mode it clears the list
        /// after confirmation; in table-only mode it acts as "Geri" and restores the form.
        /// </summary>
        private async void listeTemizle_Clicked(object sender, EventArgs e)
        {
            if (btnFoto.Text == "Tabloya\nOdaklan")
            {
                if (Kesintiler != null && Kesintiler.Count > 0)
                {
                    bool confirm = await DisplayAlert("⚠️ Uyarı!", "Listeyi temizlemek istiyor musunuz?", "Evet", "Hayır");

                    if (confirm)
                    {
                        Kesintiler.Clear();
                        SaveSelectedItemsToCache();
                    }
                }
                else
                {
                    await DisplayAlert("⚠️ Uyarı!", "Liste zaten boş.", "Tamam");
                }
            }
            else
            {
                // Undoes what the first branch of TakeScreenshot hid and relabels both buttons to
                // their form-mode texts.
                frmBilgi.IsVisible = true;
                frmAra.IsVisible = true;
                frmEkle.IsVisible = true;
                btnFoto.Text = "Tabloya\nOdaklan";
                btnTemizle.Text = "Tabloyu\nTemizle";
                btnDüzenle.IsVisible = true;
                btnSil.IsVisible = true;
            }

        }
        private async void secileniTemizle_Clicked(object sender, EventArgs e)
        {
            if (VeriListesi.SelectedItem is Referanslar secili)
            {
                bool confirm = await DisplayAlert("⚠️ Uyarı!", "Seçilen satırı silmek istiyor musunuz?", "Evet", "Hayır");

                if (confirm)
                {
                    Kesintiler.Remove(secili);

                    
                    // Renumbers from 1 so SiraNo stays contiguous: removing row 2 of 4 turns the
                    // old rows 3 and 4 into 2 and 3.
                    for (int i = 0; i < Kesintiler.Count; i++)
                    {
                        Kesintiler[i].SiraNo = i + 1;
                    }
                    SaveSelectedItemsToCache();
                    // Referanslar raises no change notifications, so the renumbered values reach
                    // the screen by reloading: the saved JSON becomes a new collection rebound to
                    // VeriListesi.
                    LoadSelectedItemsFromCache();
                    // Seçili öğeyi temizle
                    VeriListesi.SelectedItem = null;
                }
            }
            else
            {
                await DisplayAlert("⚠️ Uyarı!", "Lütfen silmek için bir satır seçin.", "Tamam");
            }
        }

        private async void secileniDüzenle_Clicked(object sender, EventArgs e)
        {
            if (secilenKayit != null)
            {
                // Yeni bir sayfa oluşturuyoruz ve kayıt verilerini sayfaya aktarıyoruz.
                await Navigation.PushModalAsync(new EditKesintiPage(secilenKayit, updated =>
                {
                    // Düzenleme sayfasından dönüş verisini burada alıyoruz
                    int index = Kesintiler.IndexOf(updated);
                    // IndexOf finds the row because EditKesintiPage passes back the same instance
                    // it received, and Referanslar has no Equals override. Assigning the item to
                    // its own slot raises a Replace notification, which redraws the edited row.
                    Kesintiler[index] = updated;
                    SaveSelectedItemsToCache();
                    VeriListesi.SelectedItem = null;
                }));
                
            }
            else
            {
                await DisplayAlert("⚠️ Uyarı!", "Düzenlemek için önce bir satır seçin.", "Tamam");
            }
        }
        
        private void VeriListesi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When nothing is selected, CurrentSelection is empty and null is stored.
            secilenKayit = e.CurrentSelection.FirstOrDefault() as Referanslar;
        }

        /// <summary>
        /// Works in two steps. In form mode the first press hides the form frames and row buttons
        /// and relabels btnFoto and btnTemizle; the next press captures the screen.
        /// </summary>
        private async void TakeScreenshot(object sender, EventArgs e)
        {
            // Tablo seçili öğesini temizle
            VeriListesi.SelectedItem = null;

            if (btnFoto.Text == "Tabloya\nOdaklan")
            {
                frmBilgi.IsVisible = false;
                frmAra.IsVisible = false;
                frmEkle.IsVisible = false;
                btnDüzenle.IsVisible = false;
                btnSil.IsVisible = false;

                btnFoto.Text = "Ekran\nGörüntüsü";
                btnTemizle.Text = "Geri";
            }
            else
            {
                // frmButon is hidden before the capture so the buttons stay out of the image. It
                // is shown again on each exit path: null capture, success or exception.
                try
                {
                    // Butonları gizle
                    frmButon.IsVisible = false;

                    // Ekran görüntüsü al
                    var screenshot = await Screenshot.CaptureAsync();

                    // Eğer screenshot geçerli değilse çıkın
                    if (screenshot == null)
                    {
                        frmButon.IsVisible = true;
                        return;
                    }

                    // Ekran görüntüsünü bir Stream üzerinden alın
                    using var stream = await screenshot.OpenReadAsync();

                    // Kaydedilecek dosyanın adını belirleyin
                    string bugun = DateTime.Now.ToString("dd-MM-yyyy_HH-mm");
                    // The stamp is day-month-year_hour-minute, so two captures in the same minute
                    // get the same name and File.Create overwrites the earlier file.
                    string fileName = "Enerji Kesintileri_" + bugun + ".png";

                    // Downloads klasörünü alın
                    var downloadsPath = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads);
                    var filePath = Path.Combine(downloadsPath.AbsolutePath, fileName);

                    using (var fileStream = File.Create(filePath))
                    {
                        await stream.CopyToAsync(fileStream);
                    }

                    // Butonları tekrar görünür yap
                    frmButon.IsVisible = true;

                    await DisplayAlert("✅ Başarılı!", ($"Ekran görüntüsü Galeriye kaydedildi.\n{fileName}"), "Tamam");
                    
                }
                catch (Exception ex)
                {
                    frmButon.IsVisible = true;
                    await DisplayAlert("❌ Hata!!!", ex.Message, "Tamam");
                }
            }

        }

        /// <summary>
        /// Serializes the entire collection on each call, using the JsonProperty names from
        /// Referanslar, and replaces the earlier value under the same key.
        /// </summary>
        private void SaveSelectedItemsToCache()
        {
            // Kesintiler koleksiyonunu JSON formatına serileştirme
            var serializedData = JsonConvert.SerializeObject(Kesintiler);

            // JSON verisini Preferences'e kaydetme
            Preferences.Set("selectedItems", serializedData);
        }
        private void LoadSelectedItemsFromCache()
        {
            // Preferences'tan kaydedilen JSON verisini alma
            var loadedJson = Preferences.Get("selectedItems", string.Empty);

            // A missing or empty key leaves Kesintiler and the list binding as they were.
            if (!string.IsNullOrEmpty(loadedJson))
            {
                // JSON verisini geri seçili liste yapıyorum
                Kesintiler = JsonConvert.DeserializeObject<ObservableCollection<Referanslar>>(loadedJson);

                // Kesintiler nesnesini VeriListesi'ne atıyorum
                VeriListesi.ItemsSource = Kesintiler;

            }
        }

       

        /// <summary>
        /// Besides formatting the label, each date change also sets the default culture for threads
        /// that have no explicit culture.
        /// </summary>
        private async void OnDateSelected(object sender, DateChangedEventArgs e)
        {
            // Tablo seçili öğesini temizle
            VeriListesi.SelectedItem = null;

            // Date formatını Türkçe'ye ayarla
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("tr-TR");
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("tr-TR");

            // Türkçe kültürü
            var culture = new CultureInfo("tr-TR");

            // Uzun tarih formatı
            lblTarih.Text = e.NewDate.ToString("D",culture);
        }
    }
}
