// Stand-in for RecyclerView (AndroidX) and Android.Widget.PopupMenu: a list whose rows the device
// shows numbered (the user picks row n with `item n`, or taps a button in it with
// `item n tap <text>`), and a popup menu shown like a dialog until an item is tapped.
using Android.Content;
using Android.Views;
using AndroidDevice;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }

        public override void RenderScreen(ScreenWriter w)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                var row = new ScreenWriter();
                GetChildAt(i).RenderScreen(row);
                var lines = row.ToString().TrimEnd('\n').Split('\n');
                w.Line(i + 1 + ". " + string.Join(" ", lines));
            }
        }

        public override bool ScreenItem(int number, string target)
        {
            var row = GetChildAt(number - 1);
            if (row is null)
                return false;
            return target is null ? row.PerformClick() : row.ScreenTap(target);
        }

        public override bool ScreenTap(string target) => false;
    }
}

namespace Android.Widget
{
    public class PopupMenu : Java.Lang.Object
    {
        readonly MenuDialog dialog;

        /// <summary>
        /// Context and anchor are ignored: the menu shows as a dialog on the text screen, not as a
        /// popup next to the anchor view.
        /// </summary>
        public PopupMenu(Context context, View anchor) { dialog = new MenuDialog(this); }

        public IMenu Menu { get; } = new Android.Views.Menu();

        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Show() => dialog.Show();

        public void Dismiss() => dialog.Dismiss();

        public class MenuItemClickEventArgs : EventArgs
        {
            public MenuItemClickEventArgs(IMenuItem item) { Item = item; }

            public IMenuItem Item { get; }
        }

        sealed class MenuDialog : Android.App.Dialog
        {
            readonly PopupMenu menu;

            public MenuDialog(PopupMenu menu) { this.menu = menu; }

            internal override void RenderScreen(ScreenWriter w)
            {
                w.Line("[menu]");
                using (w.Indent())
                    foreach (var item in menu.Menu.Items)
                        w.Line("(" + item.TitleFormatted + ")");
            }

            internal override bool ScreenTap(string target)
            {
                var item = menu.Menu.Items.FirstOrDefault(i => i.TitleFormatted.ToString() == target);
                if (item is null)
                    return false;
                Dismiss();
                menu.MenuItemClick?.Invoke(menu, new MenuItemClickEventArgs(item));
                return true;
            }
        }
    }
}
