using Android.OS;
using ApkTemplate;
using Xamarin.Forms;
using Xunit;

namespace Tests;

/// <summary>
/// Pages of the other versions in 005, built with the program but not on its menu: the test opens
/// one as the menu opens a page, then drives it on the text screen.
/// </summary>
public class OtherVersionsTests
{
    [Fact]
    public void TheOutagePlannerAddsEditsAndDeletesRows()
    {
        using var app = new AppRun();
        var data = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
        Assert.StartsWith(app.DataFolder, data);
        File.WriteAllText(Path.Combine(data, "referanslar.json"), """[{"SIRA NO":1,"REFERANS NO":"REF-42","İLÇE":"Melikgazi","MAHALLE":"Gesi"}]""");
        Assert.True(SpinWait.SpinUntil(() => Application.Current?.MainPage is FlyoutPage, 10000));
        var planner = AppSettings.appAssembly.GetType("PlanliKesintiler.EnerjiKesintileri");
        new Handler(Looper.MainLooper).Post(() =>
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage((Page)Activator.CreateInstance(planner)));

        // A row from a found reference and two picked times, then an empty one after the warning.
        app.Do("type aramaEntry ref-42");
        Assert.Contains("Melikgazi", app.Do("tap Ara"));
        app.Do("type baslangicPicker 08:30");
        app.Do("type bitisPicker 10:00");
        app.Do("tap Listele");
        Assert.Contains("Listede boş alanlar var", app.Do("tap Listele"));
        Assert.Contains("2.\n  Sıra No: 2", app.Do("tap Evet"));

        app.Do("item 1");
        Assert.Contains("EntryBitis: [10:00]", app.Do("tap btnDüzenle"));
        app.Do("type EntryBitis 11:00");
        app.Do("tap Kaydet");

        app.Do("item 2");
        app.Do("tap btnSil");
        var screen = app.Do("tap Evet");
        Assert.Contains("1.\n  Sıra No: 1\n  Referans No: REF-42\n  İlçe: Melikgazi\n  Mahalle: Gesi\n  Başlangıç: 08:30\n  Bitiş: 11:00\n", screen);
        Assert.DoesNotContain("Sıra No: 2", screen);
        Assert.Null(app.Device.Crash);
    }

    static Page New(string type) => (Page)Activator.CreateInstance(AppSettings.appAssembly.GetType(type));

    // Offline the site cannot be fetched: the version and link saved before stay, and the
    // settings page opens that link.
    [Fact]
    public void ZaldeNexKeepsItsSavedVersionAndLinkWhenTheSiteCannotBeFetched()
    {
        using var app = new AppRun();
        Assert.True(SpinWait.SpinUntil(() => Application.Current?.MainPage is FlyoutPage, 10000));
        new Handler(Looper.MainLooper).Post(() =>
        {
            Application.Current.Properties["SonVer"] = "Nostalji Evi 1.2";
            Application.Current.Properties["ApkPath"] = "https://indir.example/nostalji.apk";
            Application.Current.MainPage = New("ZaldeNex.Splash");
        });
        Assert.True(SpinWait.SpinUntil(() => Application.Current.MainPage.GetType().FullName == "ZaldeNex.MainPage", 10000));
        app.Device.WaitIdle();
        new Handler(Looper.MainLooper).Post(() => ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(New("ZaldeNex.Ayarlar")));

        Assert.Contains("Yayınlandı : Nostalji Evi 1.2", app.Do("tap lbl3"));
        Assert.Contains("~ open https://indir.example/nostalji.apk", app.Output);
    }

    // An address the web page sends to the browser is cancelled there, and its spinner stops.
    [Fact]
    public void ZaldeNexWebPageHandsAShopAddressToTheBrowserAndStopsItsSpinner()
    {
        using var app = new AppRun();
        Assert.True(SpinWait.SpinUntil(() => Application.Current?.MainPage is FlyoutPage, 10000));
        Page page = null;
        new Handler(Looper.MainLooper).Post(() =>
        {
            Application.Current.Properties["loadWebView"] = "https://dolap.com/urun/1";
            ((FlyoutPage)Application.Current.MainPage).Detail = new NavigationPage(page = New("ZaldeNex.Anasayfa"));
        });
        app.Device.WaitIdle();

        Assert.Contains("~ open https://dolap.com/urun/1", app.Output);
        Assert.False(page.FindByName<Image>("loadingImage").IsVisible);
    }
}
