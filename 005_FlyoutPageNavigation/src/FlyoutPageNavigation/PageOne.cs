/*
 * Page listing rows from a spreadsheet whose path is stored in Properties["Path"]. On the first
 * successful appearance it loads sheet "sayfa2" on a background thread into NoktaGrup, marks the
 * page loaded and caches the rows as JSON in Preferences. Later appearances rebuild the collection
 * from that JSON instead. Row buttons share a row's text through WhatsApp or store it in
 * Properties["Hata"] and open a contact page.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace FlyoutPageNavigation
{
    public class Eksik_Kayıt : ContentPage
    {
        /// <summary>
        /// Replaced, not cleared, when the cache is read, so ItemsSource has to be reassigned to
        /// the new instance each time.
        /// </summary>
        ObservableCollection<NoktaModel> NoktaGrup { get; set; }
        internal CollectionView lstView;
        internal RowDefinition gridSatır1;
        internal RowDefinition gridSatır2;
        internal RowDefinition gridSatır3;
        internal ActivityIndicator indicator;
        /// <summary>
        /// Set only after every row was added, so a failed load leaves it false and the next
        /// appearance retries.
        /// </summary>
        bool isLoaded;

        public Eksik_Kayıt()
        {
            InitializeComponent();
            NoktaGrup = new ObservableCollection<NoktaModel>();
        }

        protected async override void OnAppearing()
        {

            base.OnAppearing();
            try
            {        
                if (!isLoaded)
                {
                    indicator.IsVisible = true;
                    indicator.IsRunning = true;
                    // Drops rows left by an earlier failed attempt, so a retry does not duplicate
                    // them.
                    NoktaGrup.Clear();
                    await LoadDataAsync();
                    // Assigned only after the background load finishes, so the adds on the worker
                    // thread are not raised to a bound view.
                    lstView.ItemsSource = NoktaGrup;
                      
                }
                else
                {
                    LoadSelectedItemsFromCache();
                }

            }
            catch (Exception ex)
            {
                // Covers a missing "Path" key, an unreadable file or a missing sheet.
                await DisplayAlert("⚠️ Hata!!!", ex.Message, "OK");
            }
            finally
            {
                // Runs on the cached path too, where the indicator was never shown.
                indicator.IsRunning = false;
                indicator.IsVisible = false;
            }
        }

        private async Task LoadDataAsync()
        {
                await Task.Run(() =>
                {
                    string Path = Application.Current.Properties["Path"].ToString();
                    GemBox.Spreadsheet.SpreadsheetInfo.SetLicense("FREE-LIMITED-KEY");
                    // A handler is added on each call and chooses the Stop action when the
                    // library's free limit is reached.
                    GemBox.Spreadsheet.SpreadsheetInfo.FreeLimitReached += (sender, e) =>
                    {
                        e.FreeLimitReachedAction = GemBox.Spreadsheet.FreeLimitReachedAction.Stop;
                    };
                    var workbook = GemBox.Spreadsheet.ExcelFile.Load(Path);
                    var worksheet = workbook.Worksheets["sayfa2"];
                    // Cell A1 holds the row count. For example, A1 = 3 reads rows 2, 3 and 4. The
                    // subrange below spans rows 2 to 150, which is 149 rows.
                    int toplam = Convert.ToInt16(worksheet.Cells["A1"].Value);
                    for (int i = 0; i < toplam; i++)
                    {
                        string A, B, C;
                        var eksikCells = worksheet.Cells.GetSubrange("A2:C150");
                        A = Convert.ToString(eksikCells[i, 0].Value);
                        B = Convert.ToString(eksikCells[i, 1].Value);
                        C = Convert.ToString(eksikCells[i, 2].Value);
                        // Column B goes to Grup and column C to Tesis.
                        NoktaGrup.Add(new NoktaModel() { ID = Convert.ToString(A), Tesis = Convert.ToString(C), Grup = Convert.ToString(B) });
                    }
                // Both lines still run on the worker thread, after the loop has finished.
                isLoaded = true;
                SaveSelectedItemsToCache();
                });
        }

          private async void whatsappClick(object sender, System.EventArgs e)
        {

            // The button's CommandParameter text is percent-encoded, so "a b" becomes "a%20b" in
            // the wa.me text parameter.
            string gonderYazi = System.Uri.EscapeDataString(((Button)sender).CommandParameter.ToString());
            string link = "https://wa.me/?text=" + gonderYazi;
            try
            {
                await Launcher.OpenAsync(new Uri(link));
            }
            catch (Exception ex)
            {
                await DisplayAlert("⚠️ Hata!!!", "WhatsApp açılamadı: " + ex.Message, "Tamam");
            }
        }

        /// <summary>
        /// Assumes the app's MainPage is a FlyoutPage, as Splash sets it; any other type makes the
        /// cast throw.
        /// </summary>
        private void bildirClick(object sender, System.EventArgs e)
        {
            string Hata = ((Button)sender).CommandParameter.ToString();
            Application.Current.Properties["Hata"] = Hata;
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(new iletişimEksik());
        }

        //cache işlemleri
        //listeyi kalıcı olarak sakla
        private void SaveSelectedItemsToCache()
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(NoktaGrup);
            // Önbelleğe kaydedin (Xamarin.Essentials.Preferences kullanıyorum, bu örnekte).
            Xamarin.Essentials.Preferences.Set("selectedItems1", json);
        }

        /// <summary>
        /// A missing or empty entry leaves the current collection and ItemsSource as they are.
        /// </summary>
        private void LoadSelectedItemsFromCache()
        {
            // Önbellekten verileri yükleyin.
            string json = Xamarin.Essentials.Preferences.Get("selectedItems1", string.Empty);
            if (!string.IsNullOrEmpty(json))
            {
                NoktaGrup = Newtonsoft.Json.JsonConvert.DeserializeObject<ObservableCollection<NoktaModel>>(json);

                lstView.ItemsSource = NoktaGrup;
            }
        }
        /// <summary>
        /// Binds the XAML-named list, grid rows and indicator to their fields.
        /// </summary>
        public void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(Eksik_Kayıt));

            // Assign each named element to its corresponding field
            lstView = this.FindByName<CollectionView>("lstView");
            gridSatır1 = this.FindByName<RowDefinition>("gridSatır1");
            gridSatır2 = this.FindByName<RowDefinition>("gridSatır2");
            gridSatır3 = this.FindByName<RowDefinition>("gridSatır3");
            indicator = this.FindByName<ActivityIndicator>("indicator");
        }
    }

}
