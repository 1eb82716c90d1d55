/*
 * Root flyout page. Its constructor seeds any missing stored settings with defaults and starts
 * refreshing them from the shop website, and picking a menu item swaps the detail page. The
 * refresh downloads the site's HTML, reads a release label, a download link and three social links
 * by fixed XPath, and stores only values that are absolute addresses. Other pages read these keys
 * from Application.Current.Properties, so the defaults must exist before those pages are built.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using System.Threading.Tasks;
using HtmlAgilityPack;


namespace ZaldeNex
{
    public partial class MainPage : FlyoutPage
    {
        public MainPage()
        {
            InitializeComponent();

            // Not awaited: it runs on in the background after its first incomplete await, so the
            // defaults below are normally set first and the scraped values overwrite them later.
            LoadDataAsync();

            flyoutPage.listView.ItemSelected += OnItemSelected;

            // Defaults are written only for missing keys, so values saved in earlier runs are
            // kept.
            if (!Application.Current.Properties.ContainsKey("SonVer"))
                Application.Current.Properties["SonVer"] = "NoData";

            if (!Application.Current.Properties.ContainsKey("ApkPath"))
                Application.Current.Properties["ApkPath"] = "https://downloads.example";


            if (!Application.Current.Properties.ContainsKey("Com"))
                Application.Current.Properties["Com"] = "owner@mail.example,admin@shop.example";

            if (!Application.Current.Properties.ContainsKey("loadWebView"))
                Application.Current.Properties["loadWebView"] = "https://shop.example";

            // The save is started but not awaited.
            Xamarin.Forms.Application.Current.SavePropertiesAsync();
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Only items of this type are acted on; for any other item the cast yields null and
            // nothing happens.
            FlyoutPageNavigation.FlyoutPageItem item = e.SelectedItem as FlyoutPageNavigation.FlyoutPageItem;
            if (item != null)
            {
                // TargetType must derive from Page and have a public parameterless constructor, or
                // creation or the cast throws.
                Detail = new NavigationPage((Page)System.Activator.CreateInstance(item.TargetType));
                // Clearing the selection lets the same item be picked again; the resulting event
                // carries a null item, which the check above skips.
                flyoutPage.listView.SelectedItem = null;
                // Closes the flyout after navigating.
                IsPresented = false;
            }
        }


        /// <summary>
        /// The site is downloaded twice, once per helper. On any failure the helpers return
        /// readable error texts; only links that are addresses (and their version) are stored, so
        /// the values saved before stay.
        /// </summary>
        private async void LoadDataAsync()
        {
            string url = "https://shop.example";
            var (value, link) = await GetSpanContentsAsync(url);
            // An error text such as "Hata: İçerik alınamadı." is not an absolute address, so it is
            // rejected here together with its version text, keeping the two stored values paired.
            if (System.Uri.IsWellFormedUriString(link, System.UriKind.Absolute))
            {
                Xamarin.Forms.Application.Current.Properties["SonVer"] = value;
                Xamarin.Forms.Application.Current.Properties["ApkPath"] = link;
            }


            string url1 = "https://shop.example"; // Hedef URL
            var (link1, link2, link3) = await GetThreeHrefContentsAsync(url1);
            // Each social link is checked on its own, so one failed link leaves only that key
            // unchanged.
            if (System.Uri.IsWellFormedUriString(link1, System.UriKind.Absolute))
                Xamarin.Forms.Application.Current.Properties["insLink"] = link1;
            if (System.Uri.IsWellFormedUriString(link2, System.UriKind.Absolute))
                Xamarin.Forms.Application.Current.Properties["tubeLink"] = link2;
            if (System.Uri.IsWellFormedUriString(link3, System.UriKind.Absolute))
                Xamarin.Forms.Application.Current.Properties["faceLink"] = link3;


            // Awaited here, unlike the save in the constructor.
            await Xamarin.Forms.Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Returns the release text and the download link. Node1 is a div inside the anchor that
        /// node2 selects, so both values come from the same link on the page.
        /// </summary>
        private async Task<(string, string)> GetSpanContentsAsync(string url)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // HTML'yi al
                    var html = await httpClient.GetStringAsync(url);

                    // HTML'yi yükle
                    var doc = new HtmlDocument();
                    doc.LoadHtml(html);

                    // Bağlantı içindeki <div> etiketini seç
                    var node1 = doc.DocumentNode.SelectSingleNode("//*[@id='post-61']/div/div[4]/div/div[3]/div/div/div/a/div");

                    // "Yayınlandı" Div etiketini al
                    string yayindiDiv = node1 != null ? node1.InnerText.Trim() : "Uygulama versiyon etiketi bulunamadı.";

                    var node2 = doc.DocumentNode.SelectSingleNode("//*[@id='post-61']/div/div[4]/div/div[3]/div/div/div/a");

                    // "ApkPath" Href etiketini al
                    string apkPathHref = node2 != null ? node2.GetAttributeValue("href", "Href bulunamadı.") : "Uygulama link etiketi bulunamadı.";

                    return (yayindiDiv, apkPathHref);
                }
            }
            catch (System.Exception ex)
            {
                // The exception message goes into the version slot and a fixed text into the link
                // slot; neither is an absolute address.
                return ($"⚠️ Hata!!!: {ex.Message}", "Hata: İçerik alınamadı.");
            }
        }

        /// <summary>
        /// Reads the three anchors of one footer container by position: a[3] is returned first,
        /// then a[2], then a[1].
        /// </summary>
        private async Task<(string, string, string)> GetThreeHrefContentsAsync(string url)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    // HTML'yi al
                    var html = await httpClient.GetStringAsync(url);

                    // HTML'yi yükle
                    var doc = new HtmlDocument();
                    doc.LoadHtml(html);

                    // Instagram Href etiketini al
                    var node1 = doc.DocumentNode.SelectSingleNode("//*[@id='colophon']/div[3]/div/div/div[1]/div/div/div/a[3]");

                    string instagram = node1 != null ? node1.GetAttributeValue("href", "Href bulunamadı.") : "İlk link bulunamadı.";


                    // Youtube Href etiketini al
                    var node2 = doc.DocumentNode.SelectSingleNode("//*[@id='colophon']/div[3]/div/div/div[1]/div/div/div/a[2]");

                    string youtube = node2 != null ? node2.GetAttributeValue("href", "Href bulunamadı.") : "İkinci link bulunamadı.";

                    // Facebook Href etiketini al
                    var node3 = doc.DocumentNode.SelectSingleNode("//*[@id='colophon']/div[3]/div/div/div[1]/div/div/div/a[1]");

                    string facebook = node3 != null ? node3.GetAttributeValue("href", "Href bulunamadı.") : "Üçüncü link bulunamadı.";

                    return (instagram, youtube, facebook);

                }
            }
            catch (System.Exception ex)
            {
                // All three slots hold non-address text, so the caller stores none of them.
                return ($"⚠️ Hata!!!: {ex.Message}", "Hata: İçerik alınamadı.", "Hata: İçerik alınamadı.");
            }
        }



    }
}
