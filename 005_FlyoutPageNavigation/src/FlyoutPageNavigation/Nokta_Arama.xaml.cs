/*
 * Runs a point search against a spreadsheet workbook by writing the query into a cell,
 * recalculating the sheet, and reading the result rows back into a list bound to the page's
 * ListView. The loading and calculation run on a background task, and every UI change is queued
 * back onto the main thread. After each search the list last shown is saved to preferences as
 * JSON, and it is restored when the page appears. The query and the workbook path are shared with
 * other pages through Application.Current.Properties. Each row's buttons copy its text, open map
 * links, send a message to a contact page, or share it through WhatsApp.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using HtmlAgilityPack;
using System.Threading.Tasks;
using GemBox.Spreadsheet;
using FlyoutPageNavigation;
using System.IO;
using System.Globalization;
using System.Net.Http;
using Newtonsoft.Json;


namespace FlyoutPageNavigation
{
    public partial class Nokta_Arama : Xamarin.Forms.ContentPage
    {
        /// <summary>
        /// Holds the list bound to lstView. It is replaced whole by each search or cache load, and
        /// it is the value that gets serialized to preferences.
        /// </summary>
        private ObservableCollection<NoktaModel> NoktaGrup { get; set; }
        public Nokta_Arama()
        {
            InitializeComponent();
        }
        void araClick(object sender, EventArgs e)
        {
            // The click handler runs on the UI thread, so this only queues the spinner start, and
            // the work below then runs off that thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                activityIndicator.IsRunning = true;
                activityIndicator.IsVisible = true;
            });

            // UI thread'inde çalışan işlemi Task.Run ile başlatıyoruz

            Task.Run(() =>
            {
                try
                {
                    // Each search fills its own list, so a second tap cannot mix into this one.
                    var noktaGrup = new ObservableCollection<NoktaModel>();

                    // Throws if the "Path" key was never set, and the catch below turns that into
                    // an alert.
                    String path = Application.Current.Properties["Path"].ToString();

                    SpreadsheetInfo.SetLicense("FREE-LIMITED-KEY");
                    // The handler is attached only around Load and removed right after it, so
                    // loading continues in trial mode past the free limit without leaving a
                    // handler on the static event after each search.
                    EventHandler<FreeLimitEventArgs> onLimit = (limitSender, limitArgs) =>
                        limitArgs.FreeLimitReachedAction = FreeLimitReachedAction.ContinueAsTrial;
                    SpreadsheetInfo.FreeLimitReached += onLimit;

                    var workbook = ExcelFile.Load(path);
                    SpreadsheetInfo.FreeLimitReached -= onLimit;
                    var worksheet = workbook.Worksheets["sayfa1"]; // Excel sayfa adı

                    // The sheet's formulas do the searching. Writing the query to A2 and calling
                    // Calculate refreshes A3, A4 and A5, which this method reads as the found
                    // text, the display text and the row count.
                    worksheet.Cells["A2"].Value = txtArama.Text; //listenin değiştiğini hesaplatıyoruz.
                    worksheet.Calculate();

                    var cellBulundu = worksheet.Cells["A3"];
                    var cellGöster = worksheet.Cells["A4"];

                    var sonuc_sayisi = worksheet.Cells["A5"];

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        txtBulundu.Text = Convert.ToString(cellBulundu.Value);
                        txtGöster.Text = Convert.ToString(cellGöster.Value);
                    });

                    // Rows 1 to the count in A5 are read, so a count of 3 reads rows 1, 2 and 3. A
                    // null count converts to 0, so no rows are read, while a non-numeric or
                    // out-of-range value throws into the catch.
                    for (int sayi = Convert.ToInt16(sonuc_sayisi.Value), satir = 1; satir <= sayi; satir++)
                    {
                        var cell1 = worksheet.Cells[satir, 4];
                        var cell2 = worksheet.Cells[satir, 5];
                        var cell3 = worksheet.Cells[satir, 6];
                        var cell4 = worksheet.Cells[satir, 7];
                        var cell5 = worksheet.Cells[satir, 8];
                        var cell6 = worksheet.Cells[satir, 9];
                        var cell7 = worksheet.Cells[satir, 10];
                        var cell8 = worksheet.Cells[satir, 11];

                        // Column order differs from field order: column 5 feeds Grup and column 6
                        // feeds Tesis, and columns 7 and 8 are joined with a space into one
                        // Koordinat string.
                        noktaGrup.Add(new NoktaModel
                        {
                            ID = Convert.ToString(cell1.Value),
                            Tesis = Convert.ToString(cell3.Value),
                            Grup = Convert.ToString(cell2.Value),
                            Koordinat = Convert.ToString(cell4.Value) + " " + Convert.ToString(cell5.Value),
                            Yandex = Convert.ToString(cell6.Value),
                            Google = Convert.ToString(cell7.Value),
                            Bilgi = Convert.ToString(cell8.Value)
                        });
                    }
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Setting the field and ItemsSource together on the UI thread keeps the
                        // cached field equal to what is on screen.
                        lstView.ItemsSource = NoktaGrup = noktaGrup;
                    });
                }
                catch (Exception ex)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
                    });
                }
                finally
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        activityIndicator.IsRunning = false;
                        activityIndicator.IsVisible = false;
                        // This runs even after a failure, and stores the list last shown. It is
                        // queued after the ItemsSource update.
                        SaveSelectedItemsToCache();
                    });
                }
            });
        }
        private void SaveSelectedItemsToCache()
        {
            // Overwrites the "selectedItems" preference with whatever NoktaGrup holds at that
            // moment.
            string serializedItems = JsonConvert.SerializeObject(NoktaGrup);
            Preferences.Set("selectedItems", serializedItems);
        }
        private void LoadSelectedItemsFromCache()
        {
            string serializedItems = Preferences.Get("selectedItems", string.Empty);
            // When nothing has been stored, the default empty string leaves the current list
            // untouched.
            if (!string.IsNullOrEmpty(serializedItems))
            {
                NoktaGrup = JsonConvert.DeserializeObject<ObservableCollection<NoktaModel>>(serializedItems);
                lstView.ItemsSource = NoktaGrup;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // Restores the query that txtChanged stored. Both the "Arama" and "Ver" keys must
            // already exist in Properties, or the lookup throws.
            txtArama.Text = Application.Current.Properties["Arama"].ToString();
            
            txtVeri.Text = Application.Current.Properties["Ver"].ToString();

            LoadSelectedItemsFromCache();
        }

        void txtChanged(System.Object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            // Turkish casing maps i to İ and ı to I, so the query reaches the sheet in Turkish
            // uppercase.
            var normalStr2 = txtArama.Text.ToUpper(new CultureInfo("tr-TR", false)); //https://stackoverflow.com/questions/758865/setting-the-locale-to-turkish/758894#758894
            txtArama.Text = normalStr2;
            Application.Current.Properties["Arama"] = txtArama.Text;
        }


        void Copyboard(System.Object sender, System.EventArgs e)
        {
            // The button's CommandParameter carries the text to copy. The clipboard task is not
            // awaited, so the success alert is shown without waiting for the copy to finish.
            Clipboard.SetTextAsync(((Button)sender).CommandParameter.ToString());
            DisplayAlert("✅ Başarılı!", "Nokta bilgileri panoya kopyalandı.", "OK");
        }


        protected void LinkYandex(object sender, System.EventArgs e)
        {
            var btn = ((Button)sender).CommandParameter;

            try
            {
                // The parameter must be an absolute URL, because an empty or relative value makes
                // the Uri constructor throw, which shows up as an alert.
                Device.OpenUri(new System.Uri((btn).ToString()));
            }
            catch (Exception ex)
            {
                DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
            }
        }


        protected void LinkGoogle(object sender, System.EventArgs e)
        {
            var btn = ((Button)sender).CommandParameter;

            try
            {
                // Same handling as LinkYandex, with the Google link from the row's button.
                Device.OpenUri(new System.Uri((btn).ToString()));
            }
            catch (Exception ex)
            {
                DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
            }
        }

        void gmailClick(object sender, System.EventArgs e)
        {
            string msg = ((Button)sender).CommandParameter.ToString();

            // The message goes to the contact page through the shared "Hata" property. The flyout
            // detail is replaced rather than pushed, so no back step leads to this search.
            Application.Current.Properties["Hata"] = msg;
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(new iletişimHata());
        }

        async void whatsappClick(object sender, System.EventArgs e)
        {
            // Escaping turns spaces and line breaks into percent codes so the whole message fits
            // in the link's text query, for example "A B" becomes "A%20B".
            string msg = Uri.EscapeDataString(((Button)sender).CommandParameter.ToString());

            string whatsappUrl = $"https://wa.me/?text={msg}";

            try
            {
                await Launcher.OpenAsync(new Uri(whatsappUrl));
            }
            catch (Exception ex)
            {
                await DisplayAlert("⚠️ Hata!!!", $"WhatsApp açılamadı: {ex.Message}", "Tamam");
            }

        }
    }
}
