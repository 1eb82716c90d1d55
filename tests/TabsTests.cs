/*
 * Each test starts a fresh example run, drives it with tap, hold and swipe commands, and reads the
 * screen text, where the selected title is starred. Toasts in the output are counted to tell how
 * many times an event fired.
 */
using Xunit;

namespace Tests;

/// <summary>
/// The tab view library (001) through its example as the launcher starts it: tabs One and Two
/// are added before Build, Three after it; each tab change and long click shows a toast.
/// </summary>
public class TabsTests
{
    static AppRun Start() => new AppRun(Path.Combine(AppContext.BaseDirectory, "examples", "TabsExample"));

    /// <summary>
    /// Counts exact matches only, so an event raised twice gives 2 and each assert of 1 catches a
    /// duplicate.
    /// </summary>
    static int Toasts(AppRun app, string text) => app.Output.Count(o => o == "~ toast: " + text);

    [Fact]
    public void TabsAddedBeforeAndAfterBuildAreShownWithTheFirstTabsContent()
    {
        using var app = Start();
        Assert.Contains("tabs: *(One)* (Two) (Three)\nFirst page\n", app.Screen);
        Assert.DoesNotContain("Second page", app.Screen);
        // The first tab selected at start raises the change event once.
        Assert.Equal(1, Toasts(app, "tab changed to One"));
    }

    [Fact]
    public void TappingATitleShowsItsContentAndRaisesTabChangedOnce()
    {
        using var app = Start();
        var screen = app.Do("tap Two");
        Assert.Contains("tabs: (One) *(Two)* (Three)\nSecond page\n", screen);
        Assert.DoesNotContain("First page", screen);
        Assert.Equal(1, Toasts(app, "tab changed to Two"));
    }

    [Fact]
    public void HoldingATitleRaisesTabLongClickWithoutChangingTab()
    {
        using var app = Start();
        var screen = app.Do("hold Three");
        Assert.Equal(1, Toasts(app, "long click on Three"));
        // The starred title is still One after the hold.
        Assert.Contains("*(One)*", screen);
    }

    [Fact]
    public void AFlingAcrossTheContentGoesToTheTabBesideAndAShortSwipeDoesNot()
    {
        using var app = Start();
        // A swipe of 100 is too short to change tab; a plain swipe right moves one tab on, and a
        // swipe left on the first tab stays there.
        Assert.Contains("*(One)*", app.Do("swipe right 100"));
        Assert.Contains("tabs: (One) *(Two)* (Three)\nSecond page\n", app.Do("swipe right"));
        Assert.Contains("tabs: *(One)* (Two) (Three)\nFirst page\n", app.Do("swipe left"));
        Assert.Contains("*(One)*", app.Do("swipe left"));
        Assert.Equal(1, Toasts(app, "tab changed to Two"));
    }

    [Fact]
    public void AfterAllTabsAreRemovedATabAddedIsShownWithItsContent()
    {
        using var app = Start();
        // Two swipes right reach Three, so the removal starts from the last tab.
        app.Do("swipe right");
        app.Do("swipe right");
        var screen = app.Do("tap Remove all tabs");
        Assert.Contains("tabs: *(New)*\nAll tabs were removed; this one was added after.\n", screen);
        Assert.DoesNotContain("page", screen);
    }

    [Fact]
    public void AMovedTabKeepsItsTitleWithItsContent()
    {
        using var app = Start();
        app.Do("swipe right");
        app.Do("swipe right");
        // After the move the order is Three, One, Two and Three stays selected; tapping One then
        // shows First page, so each content moved with its title.
        Assert.Contains("tabs: *(Three)* (One) (Two)\nThird page\n", app.Do("tap Move this tab first"));
        Assert.Contains("tabs: (Three) *(One)* (Two)\nFirst page\n", app.Do("tap One"));
    }
}
