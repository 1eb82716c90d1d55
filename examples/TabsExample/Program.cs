// Shows a tab view with three tabs as the activity's content. Tap a title to change tab, hold it
// to hear of the long click, swipe the content to go to the tab beside; the third tab can move
// itself to the front or remove all tabs.
using Android.Widget;
using AndroidSimpleViewTabs;
using XamarinFormsUiLib;

public static class Program
{
    public static void Main()
    {
        var activity = Ui.Activity;
        activity.RunOnUiThread(() =>
        {
            var tabs = new SimpleAndroidTabsBuilder(activity, allowFlingToChangeTab: true);
            tabs.TabChanged += (s, tab) => Toast.MakeText(activity, "tab changed to " + tab.Text, ToastLength.Short).Show();
            tabs.TabLongClick += (s, tab) => Toast.MakeText(activity, "long click on " + tab.Text, ToastLength.Short).Show();
            tabs.AddTab(new TextView(activity) { Text = "First page" }, "One");
            tabs.AddTab(new SimpleTab { Content = new TextView(activity) { Text = "Second page" }, Text = "Two" });
            activity.SetContentView(tabs.Build());

            var third = new LinearLayout(activity) { Orientation = Orientation.Vertical };
            third.AddView(new TextView(activity) { Text = "Third page" });
            var move = new Button(activity) { Text = "Move this tab first" };
            move.Click += (s, e) => tabs.MoveTab(2, 0);
            third.AddView(move);
            var remove = new Button(activity) { Text = "Remove all tabs" };
            remove.Click += (s, e) =>
            {
                tabs.RemoveAllTabs();
                tabs.AddTab(new TextView(activity) { Text = "All tabs were removed; this one was added after." }, "New");
            };
            third.AddView(remove);
            tabs.AddTab(third, "Three");
        });
    }
}
