/*
 * Runs the flyout-page app with text commands and checks each page's printed screen, the outside
 * actions it reports as lines starting with ~, and the files it keeps. Workbook writes a
 * spreadsheet with ClosedXML: its first sheet numbers the point rows that match the term in A2 and
 * copies them in match order, and its second sheet lists missing records. Pick loads a workbook
 * through the settings page's file picker, and Served hands one out over local HTTP for the
 * download buttons. Pages are opened by menu position: 1 search, 2 missing records, 3 web page, 4
 * contact, 5 settings, 6 about.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using ClosedXML.Excel;
using Xamarin.Forms;
using Xunit;

namespace Tests;

// FlyoutPageNavigation's screens, driven as a user drives them from the launcher, on a workbook
// made as the README says.
public class FlyoutPageNavigationTests
{
    /// <summary>
    /// Eight values per point, written to columns N through U: a number, two name fields, two
    /// coordinates, two map addresses built from those coordinates, and a description.
    /// </summary>
    static readonly string[][] Points =
    {
        new[] { "1", "KUZEY", "ALİ DAĞI POMPA", "38.72", "35.48", "https://yandex.example/?pt=35.48,38.72", "https://maps.example/?q=38.72,35.48", "Ali Dağı pompa" },
        new[] { "2", "GÜNEY", "İNCESU DEPO", "38.62", "35.18", "https://yandex.example/?pt=35.18,38.62", "https://maps.example/?q=38.62,35.18", "İncesu depo" },
        new[] { "3", "KUZEY", "TALAS DEPO", "38.69", "35.55", "https://yandex.example/?pt=35.55,38.69", "https://maps.example/?q=38.69,35.55", "Talas depo" },
    };

    // sayfa1: A1 the version, A2 the term, A3-A5 and E-L formulas over the points in N-U (M numbers
    // the matches); sayfa2: A1 counts the missing records below it.
    static string Workbook(string folder, int missing = 2)
    {
        var path = Path.Combine(folder, "nokta.xlsx");
        using var book = new XLWorkbook();
        var s = book.AddWorksheet("sayfa1");
        s.Cell("A1").Value = "2025.1";
        // A3 reports how many rows matched, as the largest match number in M. A5 caps the number
        // shown at 5.
        s.Cell("A3").FormulaA1 = "\"Bulunan: \"&MAX(M2:M11)";
        s.Cell("A4").FormulaA1 = "\"Gösterilen: \"&A5";
        s.Cell("A5").FormulaA1 = "MIN(MAX(M2:M11),5)";
        for (int r = 2; r <= 11; r++)
        {
            // Column M numbers the rows whose name in P contains the term in A2. Each match gets
            // one more than the largest number above it, and M1 is empty, so the first match is 1.
            // With the term İNCESU only row 3 matches, so M3 is 1.
            s.Cell(r, 13).FormulaA1 = $"IF(AND(P{r}<>\"\",ISNUMBER(SEARCH($A$2,P{r}))),MAX(M$1:M{r - 1})+1,\"\")";
            for (int c = 0; c < 8; c++)
            {
                char col = (char)('N' + c);
                // Columns E to L of row r show match number r-1: MATCH finds that number in M, and
                // INDEX takes the same row from N to U. IFERROR leaves rows without such a match
                // empty.
                s.Cell(r, 5 + c).FormulaA1 = $"IFERROR(INDEX({col}$2:{col}$11,MATCH(ROW()-1,$M$2:$M$11,0)),\"\")";
                // Only rows 2 to 4 get point data, so the remaining rows never match.
                if (r - 2 < Points.Length)
                    s.Cell(r, 14 + c).Value = Points[r - 2][c];
            }
        }
        var e = book.AddWorksheet("sayfa2");
        // A1 counts the filled cells of A2:A300. Record row r is numbered r+2 and named after r,
        // so the first record is 4 with KUYU 2.
        e.Cell("A1").FormulaA1 = "COUNTA(A2:A300)";
        for (int r = 2; r < missing + 2; r++)
        {
            e.Cell(r, 1).Value = (r + 2).ToString();
            e.Cell(r, 2).Value = "DOĞU";
            e.Cell(r, 3).Value = "KUYU " + r;
        }
        book.SaveAs(path);
        return path;
    }

    // Serves the same answer to every request on 127.0.0.1; gives its address.
    sealed class Served : IDisposable
    {
        readonly HttpListener listener = new();

        public Served(byte[] body)
        {
            // Port 0 lets the system choose a free port. It is read and released, and the
            // HttpListener then takes it.
            var port = new TcpListener(IPAddress.Loopback, 0);
            port.Start();
            Url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
            port.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background loop answers each request with the same body until the listener closes.
            // The tests dispose one at once to get an address that refuses connections.
            Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    await context.Response.OutputStream.WriteAsync(body);
                    context.Response.Close();
                }
            });
        }

        public string Url { get; }

        public void Dispose() => listener.Close();
    }

    /// <summary>
    /// Only the ~ lines are kept: the copies, opened links, sends and toasts the app reports.
    /// </summary>
    static string Notices(AppRun app) => string.Join("\n", app.Output.Where(o => o.StartsWith("~")));

    static string Open(AppRun app, int item)
    {
        app.Do("menu");
        return app.Do("item " + item);
    }

    // Settings: the device's file picker is answered with the path.
    static string Pick(AppRun app, string path)
    {
        // The settings page's picker is answered by typing the path; the returned screen shows the
        // load result.
        Open(app, 5);
        app.Do("tap Dosya Seç");
        app.Do("type path " + path);
        return app.Do("tap OK");
    }

    [Fact]
    public void SearchFillsLabelsAndListFromTheWorkbookAndShowsThemAgainOnReturn()
    {
        using var app = new AppRun();
        Assert.Contains("Lokal Dosya!!!", Pick(app, Workbook(app.DataFolder)));
        // OK closes the load alert before the search page is opened.
        app.Do("tap OK");
        Open(app, 1);

        // The field shows the typed term upper-cased as İNCESU.
        Assert.Contains("txtArama: [İNCESU]", app.Do("type txtArama incesu"));
        var shown = app.Do("tap Ara");

        // The screen shows A1, A3 and A4, then one entry with the matched row's E to L values.
        Assert.Contains("2025.1\nBulunan: 1\nGösterilen: 1\n1.\n  2\n  GÜNEY\n  İNCESU DEPO\n  38.62 35.18\n  İncesu depo\n", shown);
        Open(app, 6);
        // Leaving for page 6 and coming back shows the term and the result again.
        Assert.Contains("txtArama: [İNCESU]\n(Ara)\n2025.1\n1.\n  2\n  GÜNEY\n  İNCESU DEPO", Open(app, 1));
    }

    [Fact]
    public void WithoutAWorkbookSearchAndMissingRecordsShowTheLoadErrorAndAnEmptyTermListsEveryPoint()
    {
        using var app = new AppRun();
        // With no workbook loaded, both search and the missing-records page show a
        // could-not-find-file alert.
        Assert.Contains("[alert] ⚠️ Hata!!!\n  Could not find file", app.Do("tap Ara"));
        app.Do("tap OK");
        Assert.Contains("[alert] ⚠️ Hata!!!\n  Could not find file", Open(app, 2));
        // After OK, the missing-records page no longer shows the busy spinner.
        Assert.DoesNotContain("(busy)", app.Do("tap OK"));
        Pick(app, Workbook(app.DataFolder));
        app.Do("tap OK");
        Open(app, 1);

        var shown = app.Do("tap Ara");

        // With no term typed, all three points are found and listed.
        Assert.Contains("Bulunan: 3", shown);
        Assert.Contains("3.\n  3\n  KUZEY\n  TALAS DEPO", shown);
    }

    [Fact]
    public void PointActionsCopyOpenTheMapsShareOnWhatsAppAndByMail()
    {
        using var app = new AppRun();
        var workbook = Workbook(app.DataFolder);
        using (var book = new XLWorkbook(workbook))
        {
            // İncesu has no Yandex address.
            book.Worksheet("sayfa1").Cell("S3").Value = "";
            book.Save();
        }
        Pick(app, workbook);
        app.Do("tap OK");
        Open(app, 1);
        app.Do("type txtArama talas");
        app.Do("tap Ara");

        Assert.Contains("Nokta bilgileri panoya kopyalandı.", app.Do("item 1 tap Kopyala"));
        app.Do("tap OK");
        app.Do("item 1 tap Yandex");
        app.Do("item 1 tap Google");
        app.Do("item 1 tap WhatsApp");
        var mail = app.Do("item 1 tap E-posta");
        app.Do("tap Gönder");

        Assert.Contains("# Koordinat Paylaşma\ntxtKimeH: []\ntxtKonuH: [Wellavex Rehberim Koordinat Paylaşma]\ntxtAçıklamaH: [Talas depo]", mail);
        // The notices come in the order of the taps, and the WhatsApp link carries the description
        // URL-encoded.
        Assert.Equal("~ copied: Talas depo\n~ open https://yandex.example/?pt=35.55,38.69\n~ open https://maps.example/?q=38.69,35.55\n"
            + "~ open https://wa.me/?text=Talas%20depo\n~ android.intent.action.SEND\n  email: \n  subject: Wellavex Rehberim Koordinat Paylaşma\n  text: Talas depo", Notices(app));
        Assert.Contains("# Nokta Arama", app.Do("tap Geri"));
        // A point without an address shows the error.
        app.Do("type txtArama incesu");
        app.Do("tap Ara");
        // Tapping Yandex for a point with an empty address gives an alert rather than a crash.
        Assert.Contains("[alert] ⚠️ Hata!!!", app.Do("item 1 tap Yandex"));
        Assert.Null(app.Device.Crash);
    }

    [Fact]
    public void MissingRecordsAreListedFromSayfa2AndEachIsSharedOrReported()
    {
        using var app = new AppRun();
        Pick(app, Workbook(app.DataFolder));
        app.Do("tap OK");

        // Record 2 is KUYU 3. The WhatsApp and report taps below act on that record.
        Assert.Contains("# Eksik Kayıt\n1.\n  4\n  DOĞU\n  KUYU 2\n  (WhatsApp)\n  (Bildir)\n2.\n  5\n  DOĞU\n  KUYU 3", Open(app, 2));
        app.Do("item 2 tap WhatsApp");
        var report = app.Do("item 2 tap Bildir");
        app.Do("tap Gönder");

        // The report form is filled with the contact address, a subject and the record's name as
        // the first line of its text.
        Assert.Contains("# Eksik Kayıt Bildir\ntxtKimeE: [iletisim@uygulama.example]\ntxtKonuE: [Wellavex Tesisleri Eksik Koordinat Bildirme]\ntxtAçıklamaE: [KUYU 3\n", report);
        Assert.Contains("~ open https://wa.me/?text=KUYU%203\n~ android.intent.action.SEND\n  email: iletisim@uygulama.example\n  subject: Wellavex Tesisleri Eksik Koordinat Bildirme\n  text: KUYU 3\n\nBİLGİLERİ GİRİN", Notices(app));
        Assert.Contains("# Eksik Kayıt\n1.", app.Do("tap Geri"));
    }

    // Past 150 rows a sheet the free limit is reached: the missing records stop there (Stop), the
    // search goes on (ContinueAsTrial).
    [Fact]
    public void TheFreeLimitIsReachedPastRow150AndEachPagesChoiceIsApplied()
    {
        using var app = new AppRun();
        // 160 missing records are written to sayfa2, served over HTTP and loaded with the download
        // button.
        using var served = new Served(File.ReadAllBytes(Workbook(app.DataFolder, 160)));
        Open(app, 5);
        app.Do("type txtNetYol " + served.Url);
        app.Do("tap İndir");
        app.Do("tap OK");

        var missing = Open(app, 2);
        Open(app, 1);

        // Record k sits on sheet row k+1, so the listing stops after record 149, on row 150.
        Assert.Contains("\n149.\n", missing);
        Assert.DoesNotContain("\n150.\n", missing);
        Assert.Contains("Bulunan: 3", app.Do("tap Ara"));
    }

    [Fact]
    public void SettingsDownloadExportEditResetAndShareTheAppLink()
    {
        using var app = new AppRun();
        var workbook = Workbook(app.DataFolder);
        using var served = new Served(File.ReadAllBytes(workbook));
        var shown = Open(app, 5);
        // Before any load, the settings page shows its first-start defaults NoData and NoFile.
        Assert.Contains("Dosya Yok!!!\n(İndir)\nGüncelleme Var!!!\nUygulama : Wellavex Rehberim 1.0\nEn son versiyon : NoData\n(Apk İndir : https://indir.example/android)", shown);

        app.Do("type txtNetYol " + served.Url);
        Assert.Contains("Dosya indirildi ve uygulama belleğine kaydedildi.", app.Do("tap İndir"));
        shown = app.Do("tap OK");
        Assert.Contains("Eklenti Güncel!\n(Yenile)", shown);
        Assert.Contains("txtDosya: [NoFile]", shown);
        // The kept workbook is named NoFile, as txtDosya shows, and export copies it under that
        // name into sdcard/Documents.
        Assert.Contains("Dosya başarıyla kopyalandı.", app.Do("tap Dışa Aktar"));
        Assert.True(File.Exists(Path.Combine(app.DataFolder, "sdcard", "Documents", "NoFile")));
        app.Do("tap OK");
        // A new workbook replaces the one kept before; a download that fails keeps it, and so
        // does a reset.
        var kept = Directory.GetFiles(app.DataFolder, "NoFile", SearchOption.AllDirectories).Single(f => !f.Contains("sdcard"));
        app.Do("tap Dosya Seç");
        app.Do("type path " + workbook);
        app.Do("tap OK");
        app.Do("tap OK");
        // Picking a workbook removes the copy kept before.
        Assert.False(File.Exists(kept));
        var closed = new Served(Array.Empty<byte>());
        closed.Dispose();
        app.Do("type txtNetYol " + closed.Url);
        Assert.Contains("[alert] ⚠️ Hata!!!", app.Do("tap Güncelle"));
        // After the failed update exactly one nokta.xlsx is left, under a cache folder.
        Assert.Single(Directory.GetFiles(app.DataFolder, "nokta.xlsx", SearchOption.AllDirectories), f => f.Contains("cache"));
        app.Do("tap Ok");

        app.Do("type txtİletişim biz@ornek.example");
        app.Do("tap WhatsApp");
        app.Do("tap E-posta");
        app.Do("tap Kopyala");
        app.Do("tap OK");
        app.Do("tap Apk İndir : https://indir.example/android");
        // The contact address typed in settings fills the contact page's recipient.
        Assert.Contains("txtKime: [biz@ornek.example]", Open(app, 4));
        shown = Open(app, 5);
        shown = app.Do("tap Sıfırla");
        // The reset keeps the cached workbook, as the failed download did.
        Assert.Single(Directory.GetFiles(app.DataFolder, "nokta.xlsx", SearchOption.AllDirectories), f => f.Contains("cache"));

        // The WhatsApp text holds the app link message with the version NoData, URL-encoded.
        Assert.Contains("~ open https://wa.me/?text=Wellavex%20Rehberim%20uygulama%20linki%20(NoData)%0A%0A%E2%9A%A0%EF%B8%8FChrome%20ile%20indirin.%0A%0Ahttps%3A%2F%2Findir.example%2Fandroid\n"
            + "~ android.intent.action.SEND\n  email: \n  subject: Wellavex Rehberim uygulama link (NoData)\n  text: https://indir.example/android\n"
            + "~ copied: https://indir.example/android\n~ open https://indir.example/android", Notices(app));
        Assert.Contains("Dosya Yok!!!\n(İndir)", shown);
        // After the reset, the fields show the first-start defaults again.
        Assert.Contains("txtYol: [NoData]\ntxtDosya: [NoFile]\ntxtİletişim: [iletisim@mail.example]", shown);
    }

    [Fact]
    public void ContactPageSendsClearsAndGoesBack()
    {
        using var app = new AppRun();
        Assert.Contains("txtKime: [iletisim@uygulama.example]\ntxtKonu: [] Konu", Open(app, 4));
        app.Do("type txtKonu Soru");
        app.Do("type txtAçıklama Merhaba");
        app.Do("tap Gönder");
        // Clearing restores the empty subject and description, with their placeholder texts after
        // them.
        Assert.Contains("txtKonu: [] Konu\ntxtAçıklama: [] Açıklama", app.Do("tap Temizle"));
        // Typing with no text empties the recipient, so the second send has an empty address,
        // subject and text.
        app.Do("type txtKime");
        app.Do("tap Gönder");

        Assert.Equal("~ android.intent.action.SEND\n  email: iletisim@uygulama.example\n  subject: Soru\n  text: Merhaba\n"
            + "~ android.intent.action.SEND\n  email: \n  subject: \n  text: ", Notices(app));
        Assert.Contains("# Nokta Arama", app.Do("tap Geri"));
    }

    [Fact]
    public void AboutShowsTheVersionAndOpensItsLinkAndTheWebPageLoadsGoesHomeAndReloads()
    {
        using var app = new AppRun();
        Assert.Contains("Wellavex Uygulamaları Rehberi\n1.0\n", Open(app, 6));
        app.Do("tap Bağlantıyı Aç");

        var web = Open(app, 3);
        app.Do("tap Yenile");
        app.Do("tap Anasayfa");

        Assert.Contains("(Anasayfa)\n(Yenile)\nMyWebView: web https://posta.example\n", web);
        // The web view's own loads report nothing; the one notice is the about page's link.
        Assert.Equal("~ open https://app.example", Notices(app));
        // The spinner turns while each load goes on, and stops once the page has come.
        var screens = app.Output.Where(o => o.Contains("MyWebView")).ToList();
        // The first load, Yenile and Anasayfa each show the busy spinner once.
        Assert.Equal(3, screens.Count(o => o.Contains("... (busy)")));
        Assert.DoesNotContain("... (busy)", screens[^1]);
    }

    [Fact]
    public void VersionAndLinksAreReadFromThePageOrGiveTheCodesOwnTexts()
    {
        using var app = new AppRun();
        // Offline the fixed address cannot be fetched: its error texts are not stored over the
        // values kept (here the first start's defaults).
        Assert.Contains("En son versiyon : NoData\n(Apk İndir : https://indir.example/android)\ntxtNetYol: [NoFile]", Open(app, 5));
        var page = Application.Current.MainPage;
        // GetSpanContentsAsync is private, so it is found by reflection, and Fetch blocks on its
        // task.
        var fetch = page.GetType().GetMethod("GetSpanContentsAsync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        (string, string, string, string) Fetch(string url) => ((Task<(string, string, string, string)>)fetch.Invoke(page, new object[] { url })).Result;
        // Each link is nested four divs deep. The page puts both links at the depth under post-15
        // that the method reads.
        static string Link(string href, string text) => $"<div><div><div><div><a href='{href}'><div> {text} </div></a></div></div></div></div>";
        using var served = new Served(Encoding.UTF8.GetBytes("<html><body><div id='post-15'><div><div></div><div></div><div><div><div></div><div><div>"
            + Link("https://indir.example/app.apk", "Wellavex Rehberim 1.2") + Link("https://indir.example/nokta.xlsx", "nokta_5.xlsx")
            + "</div></div></div></div></div></div></body></html>"));
        using var empty = new Served(Encoding.UTF8.GetBytes("<html><body><div id='post-15'></div></body></html>"));
        var closed = new Served(Array.Empty<byte>());
        closed.Dispose();

        // The tuple holds the second link's address and text, then the first link's text and
        // address. The link text is trimmed of its spaces.
        Assert.Equal(("https://indir.example/nokta.xlsx", "nokta_5.xlsx", "Wellavex Rehberim 1.2", "https://indir.example/app.apk"), Fetch(served.Url));
        // An empty post gives a not-found message in each of the four places.
        Assert.Equal(("Eklenti link etiketi bulunamadı.", "Eklenti versiyon span etiketi bulunamadı.", "Uygulama versiyon span etiketi bulunamadı.", "Uygulama link etiketi bulunamadı."), Fetch(empty.Url));
        var failed = Fetch(closed.Url);
        // An unreachable address gives an error in the first place and numbered messages in the
        // other three.
        Assert.StartsWith("⚠️ Hata!!!: ", failed.Item1);
        Assert.Equal(("Hata: İçerik alınamadı.2", "Hata: İçerik alınamadı.3", "Hata: İçerik alınamadı.4"), (failed.Item2, failed.Item3, failed.Item4));
    }

    [Fact]
    public void SleepSavesTheLastPageAndTheAppBringsItBackOnItsReturnAndNextStart()
    {
        using var app = new AppRun();
        Open(app, 5);
        app.Do("type txtİletişim biz@ornek.example");
        Open(app, 6);
        // The detail page is kept to check that the app's return brings back the same instance.
        var before = ((FlyoutPage)Application.Current.MainPage).Detail;

        Assert.Contains("# Hakkında", app.Do("home"));

        var after = ((FlyoutPage)Application.Current.MainPage).Detail;
        Assert.Same(before, after);
        Assert.Equal("Hakkında", ((NavigationPage)after).CurrentPage.GetType().Name);
        // Going to sleep writes the last page's type name and the settings value into the property
        // store.
        var store = File.ReadAllText(Directory.GetFiles(app.DataFolder, "PropertyStore.forms", SearchOption.AllDirectories).Single());
        Assert.Contains("FlyoutPageNavigation.Hakkında, FlyoutPageNavigation", store);
        Assert.Contains("biz@ornek.example", store);

        // The next start shows the splash, then the last page in the flyout page.
        app.Device.Stop();
        // A new start on the same data folder reads that store and shows the last page once it is
        // idle.
        var next = AndroidDevice.Device.Start(AppRun.AppFolder, app.DataFolder);
        next.WaitIdle();
        next.Stop();
        Assert.Contains("# Hakkında", next.Screen);
    }
}
