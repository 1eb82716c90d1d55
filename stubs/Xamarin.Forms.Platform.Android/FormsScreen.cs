// Part of the Xamarin.Forms platform stand-in: the view that holds the loaded application. It
// makes the shown pages appear and disappear, shows them and their alerts on the device's text
// screen and takes the user's taps, typing, item picks, menu and back.
using AndroidDevice;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class FormsScreen : global::Android.Views.ViewGroup
    {
        readonly Application application;
        readonly List<AlertArguments> alerts = new();
        List<Page> shown = new();

        public FormsScreen(global::Android.Content.Context context, Application application) : base(context)
        {
            this.application = application;
            // Alerts are queued here and drawn as text under the page until they are answered; the
            // Android platform of Xamarin.Forms shows each one as a native AlertDialog instead.
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => alerts.Add(args));
        }

        public void Detach() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);

        // The pages on screen, outermost first: a modal page covers the main page; a flyout page
        // shows its menu while presented and its detail; navigation and tabs show their current page.
        List<Page> VisiblePages()
        {
            var pages = new List<Page>();
            var root = application.MainPage;
            if (root?.Navigation.ModalStack.LastOrDefault() is { } modal)
                root = modal;
            void Add(Page page)
            {
                if (page is null)
                    return;
                pages.Add(page);
                switch (page)
                {
                    case FlyoutPage flyout:
                        if (flyout.IsPresented)
                            Add(flyout.Flyout);
                        Add(flyout.Detail);
                        break;
                    case IPageContainer<Page> container:
                        Add(container.CurrentPage);
                        break;
                }
            }
            Add(root);
            return pages;
        }

        // Pages that left the screen disappear and the new ones appear, as their renderers do.
        void Sync()
        {
            var now = VisiblePages();
            foreach (var page in shown.Except(now).Reverse())
                page.SendDisappearing();
            foreach (var page in now.Except(shown))
            {
                // The real platform sets IsPlatformEnabled on each element it makes a renderer
                // for. This stub sets it only on pages, and only when they first come on screen.
                // The views on those pages never get it, and web views are the only ones given a
                // renderer.
                page.IsPlatformEnabled = true;
                page.SendAppearing();
                WebViewRenderer.Attach(page);
            }
            shown = now;
        }

        public override void RenderScreen(ScreenWriter w)
        {
            if (ChildCount > 0)
            {
                base.RenderScreen(w);
                return;
            }
            Sync();
            var root = shown.FirstOrDefault();
            if (root is not null)
                RenderPage(w, root);
            foreach (var alert in alerts)
            {
                w.Line("[alert] " + alert.Title);
                using (w.Indent())
                {
                    w.Line(alert.Message);
                    w.Line(string.Join(" ", new[] { alert.Accept, alert.Cancel }.Where(b => b is not null).Select(b => "(" + b + ")")));
                }
            }
        }

        void RenderPage(ScreenWriter w, Page page)
        {
            switch (page)
            {
                case FlyoutPage flyout:
                    if (flyout.IsPresented)
                    {
                        w.Line("[menu] " + flyout.Flyout.Title);
                        using (w.Indent())
                            RenderPage(w, flyout.Flyout);
                    }
                    if (flyout.Detail is not null)
                        RenderPage(w, flyout.Detail);
                    break;
                case NavigationPage navigation:
                    if (navigation.CurrentPage is { } current)
                    {
                        bool back = navigation.Navigation.NavigationStack.Count > 1;
                        if (NavigationPage.GetHasNavigationBar(current) && (back || !string.IsNullOrEmpty(current.Title)))
                            w.Line((back ? "< " : "") + "# " + current.Title);
                        RenderContent(w, current);
                    }
                    break;
                case IPageContainer<Page> container:
                    if (container.CurrentPage is { } tab)
                        RenderPage(w, tab);
                    break;
                default:
                    if (!string.IsNullOrEmpty(page.Title) && page.Parent is not NavigationPage && page.Parent is not FlyoutPage)
                        w.Line("# " + page.Title);
                    RenderContent(w, page);
                    break;
            }
        }

        void RenderContent(ScreenWriter w, Page page)
        {
            foreach (var item in page.ToolbarItems)
                w.Line("(" + item.Text + ")");
            if (page is ContentPage content)
                RenderView(w, content.Content);
            else if (page is not IPageContainer<Page> && page is not FlyoutPage)
                foreach (var child in page.LogicalChildren.OfType<View>())
                    RenderView(w, child);
            else
                RenderPage(w, page);
        }

        static string Named(Element element, string text) =>
            string.IsNullOrEmpty(element.StyleId) ? text : element.StyleId + ": " + text;

        void RenderView(ScreenWriter w, View view)
        {
            if (view is null || !view.IsVisible)
                return;
            switch (view)
            {
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    if (!string.IsNullOrEmpty(text))
                        w.Line(label.GestureRecognizers.OfType<TapGestureRecognizer>().Any() ? "(" + text + ")" : text);
                    break;
                case Button button:
                    w.Line("(" + (string.IsNullOrEmpty(button.Text) ? button.StyleId : button.Text) + ")");
                    break;
                case ImageButton imageButton:
                    w.Line("(" + imageButton.StyleId + ")");
                    break;
                case InputView input:
                    var placeholder = (input as Entry)?.Placeholder ?? (input as Editor)?.Placeholder;
                    w.Line(Named(input, "[" + input.Text + "]" + (string.IsNullOrEmpty(input.Text) && !string.IsNullOrEmpty(placeholder) ? " " + placeholder : "")));
                    break;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                        w.Line("... (busy)");
                    break;
                case WebView web:
                    w.Line(Named(web, "web " + (web.Source as UrlWebViewSource)?.Url));
                    break;
                case ListView or ItemsView:
                    RenderItems(w, view);
                    break;
                case CheckBox check:
                    w.Line(Named(check, check.IsChecked ? "[x]" : "[ ]"));
                    break;
                case Switch toggle:
                    w.Line(Named(toggle, toggle.IsToggled ? "[on]" : "[off]"));
                    break;
                case Picker picker:
                    w.Line(Named(picker, "<" + picker.SelectedItem + ">"));
                    break;
                case DatePicker date:
                    w.Line(Named(date, "<" + date.Date.ToString(date.Format) + ">"));
                    break;
                case TimePicker time:
                    w.Line(Named(time, "<" + DateTime.Today.Add(time.Time).ToString(time.Format) + ">"));
                    break;
                default:
                    foreach (var child in view.LogicalChildren.OfType<View>())
                        RenderView(w, child);
                    break;
            }
        }

        void RenderItems(ScreenWriter w, View list)
        {
            int n = 0;
            foreach (var item in Items(list))
            {
                var itemWriter = new ScreenWriter();
                switch (ItemShown(list, item))
                {
                    case TextCell cell:
                        itemWriter.Line(cell.Text);
                        if (!string.IsNullOrEmpty(cell.Detail))
                            itemWriter.Line(cell.Detail);
                        break;
                    case ViewCell cell:
                        RenderView(itemWriter, cell.View);
                        break;
                    case View itemView:
                        RenderView(itemWriter, itemView);
                        break;
                    case var other:
                        itemWriter.Line(other?.ToString());
                        break;
                }
                // A one-line item stays on its number's line.
                var lines = itemWriter.ToString().TrimEnd('\n').Split('\n');
                w.Line(++n + "." + (lines.Length == 1 ? " " + lines[0] : ""));
                if (lines.Length > 1)
                    using (w.Indent())
                        foreach (var line in lines)
                            w.Line(line);
            }
        }

        // The items of a ListView or an ItemsView (a CollectionView).
        static List<object> Items(View list) =>
            (list is ListView listView ? listView.ItemsSource : ((ItemsView)list).ItemsSource)?.Cast<object>().ToList() ?? new List<object>();

        // The cell or view an item is shown with, made from the list's item template.
        static object ItemShown(View list, object item)
        {
            var template = list is ListView listView ? listView.ItemTemplate : ((ItemsView)list).ItemTemplate;
            if (template is DataTemplateSelector selector)
                template = selector.SelectTemplate(item, list);
            if (template?.CreateContent() is not BindableObject content)
                return item;
            content.BindingContext = item;
            if (content is Element element)
                element.Parent = list;
            return content;
        }

        // Closes the oldest open alert with the given answer; false when none is open.
        bool Answer(Func<AlertArguments, bool?> choose)
        {
            if (alerts.FirstOrDefault() is not { } alert || choose(alert) is not bool accepted)
                return false;
            alerts.Remove(alert);
            alert.Result.TrySetResult(accepted);
            return true;
        }

        IEnumerable<View> Views(View view)
        {
            if (view is null || !view.IsVisible)
                yield break;
            yield return view;
            foreach (var child in view.LogicalChildren.OfType<View>().SelectMany(Views))
                yield return child;
        }

        IEnumerable<View> ShownViews() => shown.OfType<ContentPage>().SelectMany(p => Views(p.Content));

        public override bool ScreenTap(string target)
        {
            if (ChildCount > 0)
                return base.ScreenTap(target);
            if (alerts.Count > 0)
                return Answer(alert => target == alert.Accept ? true : target == alert.Cancel ? false : null);
            if (shown.SelectMany(p => p.ToolbarItems).FirstOrDefault(i => i.Text == target) is IMenuItemController toolbarItem)
            {
                toolbarItem.Activate();
                return true;
            }
            return Tap(ShownViews(), target);
        }

        static bool Tap(IEnumerable<View> views, string target)
        {
            foreach (var view in views.ToList())
            {
                bool named = view.StyleId == target;
                switch (view)
                {
                    case Button button when named || button.Text == target:
                        if (!button.IsEnabled)
                            return false;
                        ((IButtonController)button).SendClicked();
                        return true;
                    case ImageButton imageButton when named:
                        ((IButtonController)imageButton).SendClicked();
                        return true;
                    case Label label when named || label.Text == target:
                        var tap = label.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                        if (tap is null)
                            continue;
                        tap.SendTapped(label);
                        return true;
                    case CheckBox check when named:
                        check.IsChecked = !check.IsChecked;
                        return true;
                    case Switch toggle when named:
                        toggle.IsToggled = !toggle.IsToggled;
                        return true;
                }
            }
            return false;
        }

        public override bool ScreenType(string name, string text)
        {
            if (ChildCount > 0)
                return base.ScreenType(name, text);
            // Into a picker, the text picks the item shown with it.
            if (ShownViews().OfType<Picker>().FirstOrDefault(v => v.StyleId == name) is { } picker)
            {
                int index = picker.Items.IndexOf(text);
                if (index >= 0)
                    picker.SelectedIndex = index;
                return index >= 0;
            }
            var input = ShownViews().OfType<InputView>().FirstOrDefault(v => v.StyleId == name);
            if (input is null || input.IsReadOnly)
                return false;
            // The whole text is set in one change, so TextChanged fires once. Typing into an Entry
            // on Android raises it for each edit.
            input.Text = text;
            return true;
        }

        public override bool ScreenItem(int number, string target)
        {
            if (ChildCount > 0)
                return base.ScreenItem(number, target);
            // The menu of a presented flyout lies over the detail and takes the pick first.
            var presented = shown.OfType<FlyoutPage>().Where(f => f.IsPresented).Select(f => f.Flyout).OfType<ContentPage>().FirstOrDefault();
            var views = presented is not null ? Views(presented.Content) : ShownViews();
            foreach (var list in views.Where(v => v is ListView or ItemsView).ToList())
            {
                var items = Items(list);
                if (number < 1 || number > items.Count)
                    continue;
                var item = items[number - 1];
                if (target is not null)
                {
                    var shownItem = ItemShown(list, item);
                    var root = shownItem is ViewCell cell ? cell.View : shownItem as View;
                    return Tap(Views(root), target);
                }
                switch (list)
                {
                    case ListView listView:
                        // No cell is passed here, whereas the Android list adapter passes the cell
                        // that was tapped.
                        listView.NotifyRowTapped(number - 1, null);
                        return true;
                    case SelectableItemsView selectable when selectable.SelectionMode != SelectionMode.None:
                        selectable.SelectedItem = item;
                        return true;
                }
                return false;
            }
            return false;
        }

        public override bool ScreenMenu()
        {
            if (ChildCount > 0)
                return base.ScreenMenu();
            if (shown.OfType<FlyoutPage>().FirstOrDefault() is not { } flyout)
                return false;
            flyout.IsPresented = !flyout.IsPresented;
            return true;
        }

        // An open alert waits for the user, whatever turns behind it.
        public override bool IsBusy =>
            ChildCount > 0 ? base.IsBusy : alerts.Count == 0 && ShownViews().OfType<ActivityIndicator>().Any(i => i.IsRunning);

        // Back closes an open alert, then a presented flyout menu, then pops a modal or a
        // navigation stack; false when there is nothing to go back from.
        public bool Back()
        {
            if (Answer(alert => false))
                return true;
            if (shown.OfType<FlyoutPage>().FirstOrDefault(f => f.IsPresented) is { } flyout)
            {
                flyout.IsPresented = false;
                return true;
            }
            return application.MainPage?.Navigation.ModalStack.LastOrDefault() is { } modal
                ? modal.SendBackButtonPressed() || Pop(modal)
                : application.MainPage?.SendBackButtonPressed() == true;
        }

        bool Pop(Page modal)
        {
            modal.Navigation.PopModalAsync();
            return true;
        }
    }
}
