/*
 * Starts the native UI example and checks both its printed screen and the layout parameters its
 * helpers gave each view. Start empties the static options-menu list first, because all the tests'
 * apps share one process, then waits up to 300 times for the heading, because the program may draw
 * after the first idle. Shown is the whole first screen, which later tests compare against after a
 * reset.
 */
using Android.Views;
using NativeUiLib;
using Xunit;
using LinearParams = Android.Widget.LinearLayout.LayoutParams;

namespace Tests;

/// <summary>
/// NativeUiExample started as the launcher starts it: layouts built with NativeUiLib's helpers and
/// shown as the activity's content, with an options menu and an activity result.
/// </summary>
public class NativeUiTests
{
    static AppRun Start()
    {
        // One process runs every app of the tests; on the device each app has its own.
        NativeUi.OptionsMenu.OptionsMenuItems.Clear();
        var app = new AppRun(Path.Combine(AppContext.BaseDirectory, "examples", "NativeUiExample"));
        // On a busy machine the program may show its screen after the app first went quiet.
        for (int i = 0; i < 300 && !app.Screen.StartsWith("=== Native UI"); i++)
            app.Device.WaitIdle(100);
        return app;
    }

    const string Shown = "=== Native UI ===\nLinear: a counter\nTaps: 0\n(Tap me)\nFrame: centred text\nRelative: no file picked\n(Pick a file)\nAbsolute: at the top left\nLayout | Kind\nTable | rows of cells\n";

    [Fact]
    public void EachLayoutKindPlacesItsHelpersControlsBySizeGravityAndMargins()
    {
        using var app = Start();
        var screen = (ViewGroup)NativeUi.ContentLayout;
        // The cast goes through object so any layout-params type can be asked for; a wrong type
        // throws InvalidCastException.
        T Params<T>(ViewGroup parent, int index) => (T)(object)parent.GetChildAt(index).LayoutParameters;

        // The screen's children, by index: 0 heading, 2 button, 3 frame, 4 relative, 5 absolute, 6
        // table.
        var heading = Params<LinearParams>(screen, 0);
        Assert.Equal((ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, GravityFlags.CenterHorizontal, 16), (heading.Width, heading.Height, heading.Gravity, heading.BottomMargin));
        var button = Params<LinearParams>(screen, 2);
        Assert.Equal((ViewGroup.LayoutParams.WrapContent, GravityFlags.Right, 8, 0), (button.Width, button.Gravity, button.RightMargin, button.LeftMargin));
        var frame = (ViewGroup)screen.GetChildAt(3);
        Assert.Equal((ViewGroup.LayoutParams.MatchParent, 12), (Params<LinearParams>(screen, 3).Width, Params<LinearParams>(screen, 3).TopMargin));
        var centred = Params<Android.Widget.FrameLayout.LayoutParams>(frame, 0);
        Assert.Equal((GravityFlags.Center, 4), (centred.Gravity, centred.TopMargin));
        var relative = Params<Android.Widget.RelativeLayout.LayoutParams>((ViewGroup)screen.GetChildAt(4), 1);
        Assert.Equal(40, relative.TopMargin);
        var absolute = Params<Android.Widget.AbsoluteLayout.LayoutParams>((ViewGroup)screen.GetChildAt(5), 0);
        Assert.Equal((ViewGroup.LayoutParams.MatchParent, 0, 0), (absolute.Width, absolute.X, absolute.Y));
        var table = (ViewGroup)screen.GetChildAt(6);
        Assert.Equal(ViewGroup.LayoutParams.MatchParent, Params<Android.Widget.TableLayout.LayoutParams>(table, 0).Width);
        // Whichever AddView they went through, the children got their own positive ids.
        var ids = Enumerable.Range(0, screen.ChildCount).Select(i => screen.GetChildAt(i).Id).ToList();
        // Every child has its own positive id, whichever AddView it went through.
        Assert.All(ids, id => Assert.True(id > 0));
        Assert.Equal(ids.Count, ids.Distinct().Count());
    }

    [Fact]
    public void TheShownLayoutIsTheScreenUnderItsTitle()
    {
        using var app = Start();

        Assert.Equal(Shown, app.Screen);
        // The content view's first child holds the shown layout as its first child.
        var content = (ViewGroup)app.Device.Activity.FindViewById<ViewGroup>(Android.Resource.Id.Content).GetChildAt(0);
        Assert.Same(NativeUi.ContentLayout, content.GetChildAt(0));
    }

    [Fact]
    public void TappingTheButtonCountsInItsLabel()
    {
        using var app = Start();
        app.Do("tap Tap me");

        // Two taps leave the label at 2.
        Assert.Contains("Taps: 2\n", app.Do("tap Tap me"));
    }

    [Fact]
    public void TheOptionsMenuItemRunsItsAction()
    {
        using var app = Start();
        app.Do("tap Tap me");

        Assert.EndsWith("[menu]\n  (Reset)\n", app.Do("menu"));
        // The menu key closes the open menu.
        Assert.DoesNotContain("[menu]", app.Do("menu"));
        app.Do("menu");
        // Reset puts the counter back to 0, so the whole first screen shows again.
        Assert.Equal(Shown, app.Do("tap Reset"));
    }

    [Fact]
    public void AnActivityResultReachesTheProgram()
    {
        using var app = Start();
        Assert.Contains("[dialog] android.intent.action.GET_CONTENT\n", app.Do("tap Pick a file"));
        app.Do("type result /sdcard/a.txt");

        Assert.Contains("Relative: picked /sdcard/a.txt\n", app.Do("tap OK"));
        app.Do("tap Pick a file");
        // Going back from the picker gives the program a result with nothing picked.
        Assert.Contains("Relative: nothing picked\n", app.Do("back"));
    }

    [Fact]
    public void ShowingAnotherLayoutReplacesTheFirstAndNoTitleKeepsTheTitle()
    {
        using var app = Start();
        var second = new NativeUiLib.TableLayout();
        second.AddTextView().Text = "Second screen";
        // Showing a second layout replaces the first on screen but keeps the heading.
        second.Show();
        app.Device.WaitIdle();

        Assert.Equal("=== Native UI ===\nSecond screen\n", app.Screen);
    }

    [Fact]
    public void TheParamsHelperSetsSizeAndGravityEveryTimeButMarginsOnlyWhenGiven()
    {
        using var app = Start();
        var layout = new NativeUiLib.LinearLayout();
        var view = new NativeUiLib.TextView { LayoutParameters = new LinearParams(100, 100) { Gravity = GravityFlags.Right, TopMargin = 3 } };

        // The helper sets wrap-content size and no gravity even though the view had 100 by 100 and
        // Right, sets the given left margin, and adds the view to the layout.
        var placed = (LinearParams)layout.SetLayoutParamaters(view, leftMargin: 5).LayoutParameters;

        Assert.Equal((ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.NoGravity, 5), (placed.Width, placed.Height, placed.Gravity, placed.LeftMargin));
        Assert.Same(layout, view.Parent);
    }
}
