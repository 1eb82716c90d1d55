using System;
using Xamarin.Forms;
using System.Net.Http;
using System.Threading.Tasks;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Plugin.Messaging;


namespace PlanliKesintiler
{
    public partial class MainPage : FlyoutPage
    {
        /// <summary>
        /// Wires the flyout menu to the detail page, starts the background version check, and seeds
        /// three Application.Current.Properties keys ("SonVer", "ApkPath", "Com") so later readers
        /// never hit a missing key.
        /// </summary>
        public MainPage()
        {
            InitializeComponent();
           
            // Fire-and-forget: the constructor does not wait, so the stored properties stay at
            // their seeded values until the fetch completes and LoadDataAsync overwrites "SonVer"
            // and "ApkPath" with what the page gave.
            LoadDataAsync();
            flyoutPage.listView.ItemSelected += OnItemSelected;
            string posta = "gelistirici@example.com";
            string webSonVer = "NoData";
            string webApkPath = "https://uygulamalar.example/android";

            // An existing value wins over the default; the default is written only when the key is
            // absent, so a stored result from an earlier run is kept.
            if (Application.Current.Properties.ContainsKey("SonVer"))
            {
                webSonVer = Application.Current.Properties["SonVer"].ToString();
            }
            else
            {
                Application.Current.Properties["SonVer"] = webSonVer;
            }

            if (Application.Current.Properties.ContainsKey("ApkPath"))
            {
                webApkPath = Application.Current.Properties["ApkPath"].ToString();
            }
            else
            {
                Application.Current.Properties["ApkPath"] = webApkPath;
            }

            if (Application.Current.Properties.ContainsKey("Com"))
            {
                posta = Application.Current.Properties["Com"].ToString();
            }
            else
            {
                Application.Current.Properties["Com"] = posta;
            }
        }

        /// <summary>
        /// Each selection replaces Detail with a fresh page built by reflection, so item.TargetType
        /// needs a public parameterless constructor or CreateInstance throws.
        /// </summary>
        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as FlyoutPageNavigation.FlyoutPageItem;
            if (item != null)
            {
                Detail = new NavigationPage((Page)Activator.CreateInstance(item.TargetType));
                // Clearing the selection lets the same menu item be tapped again; without it
                // ItemSelected would not fire a second time for that item.
                flyoutPage.listView.SelectedItem = null;
                IsPresented = false;
            }
        }

        /// <summary>
        /// Overwrites both properties only when the page gave a link; error and not-found texts are
        /// not stored over the saved values.
        /// </summary>
        private async void LoadDataAsync()
        {
            // HTML'nin bulunduğu URL
            string url = "https://gelistirici.example/uygulamalar";

            // Fonksiyonu çağır ve sonucu al
            var spanContents = await GetSpanContentsAsync(url);

            // Sonuçları al
            string innerText = spanContents.span1Content;
            string href = spanContents.span2Content;

            // Sonuçları merkezi olarak tut
            if (Uri.IsWellFormedUriString(href, UriKind.Absolute))
            {
                Application.Current.Properties["SonVer"] = innerText;
                Application.Current.Properties["ApkPath"] = href;
            }
        }

        /// <summary>
        /// Never throws: any network or parse failure comes back as a pair of error strings in
        /// place of version and link.
        /// </summary>
        private async Task<(string span1Content, string span2Content)> GetSpanContentsAsync(string url)
        {
            try
            {
                using (HttpClient httpClient = new HttpClient())
                {
                    // HTML içeriğini almak için kullanacağımız URL'yi belirt.
                    string html = await httpClient.GetStringAsync(url);

                    // HTML içeriğini HtmlDocument nesnesine yükle.
                    HtmlDocument htmlDoc = new HtmlDocument();
                    htmlDoc.LoadHtml(html);

                    // Versiyon bilgisini içeren etiketi seç.
                    var innerTextNode = htmlDoc.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[9]/div/div[2]/div/div/div/div/div/a/div");

                    // Eğer inner text etiketi bulunduysa içeriğini al, bulunamazsa hata mesajı ver.
                    string innerTextContent = innerTextNode?.InnerText.Trim() ?? "Uygulama versiyon etiketi bulunamadı.";

                    // Uygulama linkini içeren a etiketini seç.
                    var hrefNode = htmlDoc.DocumentNode.SelectSingleNode("//*[@id='post-15']/div/div[9]/div/div[2]/div/div/div/div/div/a");

                    // Eğer href etiketi bulunduysa içeriğini al, bulunamazsa hata mesajı ver.
                    string hrefContent = hrefNode?.GetAttributeValue("href", "Href bulunamadı.") ?? "Uygulama link etiketi bulunamadı.";

                    // Both values come from the same anchor path, the text of its inner div and
                    // its href; a change to the page layout yields the not-found texts rather than
                    // an exception.
                    return (innerTextContent, hrefContent);
                }
            }
            catch (Exception ex)
            {
                // Hata mesajını döndür
                return ("⚠️ Hata!!!: " + ex.Message, "Hata: İçerik alınamadı.2");
            }
        }




    }

}
