// A user program of the app: it builds one screen from each kind of NativeUiLib layout, with an
// options-menu item and a file picked through another app, and shows it as the activity's content.
using Android.App;
using Android.Content;
using Android.Views;
using NativeUiLib;

public static class Program
{
    public static void Main()
    {
        // The Tap and Reset closures share this variable, so after a Reset the next tap counts
        // from 0 again.
        int taps = 0;
        var screen = new NativeUiLib.LinearLayout();
        var heading = screen.AddTextView(width_MatchParent: true, gravity: GravityFlags.CenterHorizontal, bottomMargin: 16);
        heading.Text = "Linear: a counter";
        var count = screen.AddTextView(leftMargin: 8);
        count.Text = "Taps: 0";
        var tap = screen.AddButton(gravity: GravityFlags.Right, rightMargin: 8);
        tap.Text = "Tap me";
        // Pre-increment, so the first tap shows "Taps: 1".
        tap.Click += (s, e) => count.Text = "Taps: " + ++taps;

        var frame = new NativeUiLib.FrameLayout();
        frame.AddTextView(gravity: GravityFlags.Center, topMarin: 4).Text = "Frame: centred text";
        screen.SetLayoutParamaters(frame, width_MatchParent: true, topMarin: 12);

        var relative = new NativeUiLib.RelativeLayout();
        var picked = relative.AddTextView(width_MatchParent: true, leftMargin: 8);
        picked.Text = "Relative: no file picked";
        var pick = relative.AddButton(topMarin: 40);
        pick.Text = "Pick a file";
        // Request code 1 is not checked by the ActivityResult handler below, so any result raised
        // there updates this text; data is read only when the result is Ok.
        pick.Click += (s, e) => ((Activity)NativeUi.Context).StartActivityForResult(new Intent(Intent.ActionGetContent), 1);
        NativeUi.ActivityResult += (requestCode, result, data) =>
            picked.Text = result == Result.Ok ? "Relative: picked " + data.Data : "Relative: nothing picked";
        screen.AddView(relative);

        var absolute = new NativeUiLib.AbsoluteLayout();
        absolute.AddTextView(width_MatchParent: true).Text = "Absolute: at the top left";
        screen.AddView(absolute);

        var table = new NativeUiLib.TableLayout();
        // Each tuple becomes one row of two text cells; the first row serves as a header only
        // through its text.
        foreach (var (name, value) in new[] { ("Layout", "Kind"), ("Table", "rows of cells") })
        {
            var row = table.AddTableRow(width_MatchParent: true);
            row.AddView(new NativeUiLib.TextView { Text = name });
            row.AddView(new NativeUiLib.TextView { Text = value });
        }
        screen.AddView(table);

        // The menu item's Action sets taps back to 0 and shows "Taps: 0" in one expression.
        NativeUi.OptionsMenu.OptionsMenuItems.Add(new OptionsMenuItem
        {
            Title = "Reset",
            Action = () => count.Text = "Taps: " + (taps = 0),
        });
        screen.Show("Native UI");
    }
}
