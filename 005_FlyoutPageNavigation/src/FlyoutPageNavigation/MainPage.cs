/*
 * Root flyout page of the app. The constructor loads the XAML, starts a web fetch that is not
 * awaited, wires menu selection, then seeds Application.Current.Properties keys with defaults
 * where they are missing. The fetch downloads an HTML page, picks four values out of it by XPath
 * and writes them into the DataNet, FileNet, SonVer and ApkPathNet keys, but only when the
 * matching link parses as an absolute URI. Choosing a menu item swaps Detail for a new page of the
 * item's TargetType inside a NavigationPage.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace FlyoutPageNavigation
{
    public class MainPage : FlyoutPage
    {
        /// <summary>
        /// Set by InitializeComponent from the XAML element of the same name; it must be non-null
        /// before the constructor subscribes to its listView.
        /// </summary>
        internal FlyoutMenuPage flyoutPage;

        public MainPage()
        {
            InitializeComponent();

            // Fire-and-forget, since LoadDataAsync is async void. Failures inside the fetch come
            // back as error texts, not exceptions. Seeding only writes keys that are absent, so a
            // fetched link overwrites the defaults whichever of the two runs first.
            LoadDataAsync();
            this.flyoutPage.listView.ItemSelected += OnItemSelected; 
            // Defaults written for any key not yet present; a key that is present is only read
            // into these locals.
            string Arama = "", Path = "NoData", File = "NoFile", Com = @"iletisim@uygulama.example",Ver= "NoData", SonVer= "NoData", ApkPath=@"https://indir.example/android", Secim = "No";

            //Properties değerlerini oku
            if (Application.Current.Properties.ContainsKey("Arama")) { Arama = Application.Current.Properties["Arama"].ToString(); }
            else { Application.Current.Properties["Arama"] = Arama; }
            // After each read-or-seed pair the key is guaranteed to exist, so later code can index
            // Properties by it directly.
            if (Application.Current.Properties.ContainsKey("Path")) { Path = Application.Current.Properties["Path"].ToString(); }
            else { Application.Current.Properties["Path"] = Path; }
            if (Application.Current.Properties.ContainsKey("File")) { File = Application.Current.Properties["File"].ToString(); }
            else { Application.Current.Properties["File"] = File; }
            // DataNet and FileNet both read into and seed from the local File. A missing DataNet
            // is therefore seeded with the stored File value, or "NoFile" when none was stored.
            if (Application.Current.Properties.ContainsKey("DataNet")) { File = Application.Current.Properties["DataNet"].ToString(); }
            else { Application.Current.Properties["DataNet"] = File; }
            if (Application.Current.Properties.ContainsKey("FileNet")) { File = Application.Current.Properties["FileNet"].ToString(); }
            else { Application.Current.Properties["FileNet"] = File; }
            if (Application.Current.Properties.ContainsKey("Ver")) { Ver = Application.Current.Properties["Ver"].ToString(); }
            else { Application.Current.Properties["Ver"] = Ver; }
            if (Application.Current.Properties.ContainsKey("SonVer")) { SonVer = Application.Current.Properties["SonVer"].ToString(); }
            else { Application.Current.Properties["SonVer"] = SonVer; }
            if (Application.Current.Properties.ContainsKey("ApkPathNet")) { ApkPath = Application.Current.Properties["ApkPathNet"].ToString(); }
            else { Application.Current.Properties["ApkPathNet"] = ApkPath; }
            if (Application.Current.Properties.ContainsKey("Com")) { Com = Application.Current.Properties["Com"].ToString(); }
            else { Application.Current.Properties["Com"] = Com; }
            if (Application.Current.Properties.ContainsKey("Secim")) { Secim = Application.Current.Properties["Secim"].ToString(); }
            else { Application.Current.Properties["Secim"] = Secim; }
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is FlyoutPageItem item)
            {
                // TargetType must derive from Page and have a public parameterless constructor, or
                // this line throws. Clearing the selection afterwards lets the same item be chosen
                // again.
                Detail = new NavigationPage((Page)Activator.CreateInstance(item.TargetType));
                ((ListView)sender).SelectedItem = null;
                // Closes the flyout so the new detail page is visible.
                IsPresented = false;
            }
        }

        private async void LoadDataAsync()
        {
            string url = "https://uygulama.example/uygulamalar";
            // Tuple order is first link, the version text inside that link, the second block's
            // version text, then the second link. So href1 goes to DataNet, spanContent2 to
            // FileNet, spanContent3 to SonVer and href4 to ApkPathNet.
            var (spanContent, spanContentFile, spanContentVer, spancontentApk) = await GetSpanContentsAsync(url);

            // Each pair replaces the saved values only when its link is an address; error and
            // missing-node texts are not stored over them.
            if (Uri.IsWellFormedUriString(spanContent, UriKind.Absolute))
            {
                Application.Current.Properties["DataNet"] = spanContent;
                Application.Current.Properties["FileNet"] = spanContentFile;
            }
            // Only the fourth value, the link, is checked; the version text is stored with it
            // unchecked.
            if (Uri.IsWellFormedUriString(spancontentApk, UriKind.Absolute))
            {
                Application.Current.Properties["SonVer"] = spanContentVer;
                Application.Current.Properties["ApkPathNet"] = spancontentApk;
            }
        }


        /// <summary>
        /// Any exception from the download or parsing yields four fallback texts. None of them is
        /// an absolute URI, so LoadDataAsync stores nothing from a failed run.
        /// </summary>
        private async Task<(string, string, string, string)> GetSpanContentsAsync(string url)
        {
            try
            {
                // A new client is created and disposed on every call.
                using (var httpClient = new System.Net.Http.HttpClient())
                {
                    var html = await httpClient.GetStringAsync(url);

                    var htmlDocument = new HtmlAgilityPack.HtmlDocument();
                    htmlDocument.LoadHtml(html);

                    // An absolute positional path: if the page layout shifts, SelectSingleNode
                    // returns null and the fallback text is used.
                    HtmlAgilityPack.HtmlNode divElement1 = htmlDocument.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[3]/div/div[2]/div/div[2]/div/div/div/a");
                    // Yields the second argument when the anchor exists but has no href.
                    string href1 = divElement1 != null ? divElement1.GetAttributeValue("href", "Href bulunamdı.") : "Eklenti link etiketi bulunamadı.";

                    // The div inside the same anchor as the first node; its trimmed text is the
                    // version label.
                    HtmlAgilityPack.HtmlNode spanNode2 = htmlDocument.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[3]/div/div[2]/div/div[2]/div/div/div/a/div");
                    string spanContent2 = spanNode2 != null ? spanNode2.InnerText.Trim() : "Eklenti versiyon span etiketi bulunamadı.";

                    // div[1] instead of div[2] selects the neighbouring block, which the fourth
                    // value also reads.
                    HtmlAgilityPack.HtmlNode spanNode3 = htmlDocument.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[3]/div/div[2]/div/div[1]/div/div/div/a/div");
                    string spanContent3 = spanNode3 != null ? spanNode3.InnerText.Trim() : "Uygulama versiyon span etiketi bulunamadı.";

                    // "div" etiketinin içindeki "a" etiketinin "href" özelliğini alın
                    HtmlAgilityPack.HtmlNode divElement4 = htmlDocument.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[3]/div/div[2]/div/div[1]/div/div/div/a");
                    string href4 = divElement4 != null ? divElement4.GetAttributeValue("href", "Href bulunamadı.") : "Uygulama link etiketi bulunamadı.";

                    return (href1, spanContent2, spanContent3, href4);
                }
            }
            catch (Exception ex)
            {
                return ("⚠️ Hata!!!: " + ex.Message, "Hata: İçerik alınamadı.2", "Hata: İçerik alınamadı.3", "Hata: İçerik alınamadı.4");
            }
        }

        /// <summary>
        /// Loads the XAML tied to MainPage and binds named elements to fields; FindByName returns
        /// null for a name the XAML does not define.
        /// </summary>
        public void InitializeComponent()
        {
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(MainPage));

            // Assign each named element to its corresponding field
            flyoutPage = this.FindByName<FlyoutMenuPage>("flyoutPage");
        }
    }
}
