// Part of the Xamarin.Forms platform stand-in: the renderer of a shown WebView. It renders no page;
// it goes to the view's address as Android's WebView does, raising Navigating and then (unless
// cancelled) Navigated, when the view is first shown, when its Source changes and on Reload.
using System.Runtime.CompilerServices;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    static class WebViewRenderer
    {
        static readonly ConditionalWeakTable<WebView, object> attached = new();

        // Renders the web views of a page that appears.
        public static void Attach(Page page)
        {
            if (page is not ContentPage content)
                return;
            foreach (var web in Views(content.Content).OfType<WebView>())
            {
                if (attached.TryGetValue(web, out _))
                    continue;
                attached.Add(web, null);
                web.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == WebView.SourceProperty.PropertyName)
                        Load(web, WebNavigationEvent.NewPage);
                };
                ((IWebViewController)web).ReloadRequested += (s, e) => Load(web, WebNavigationEvent.Refresh);
                Load(web, WebNavigationEvent.NewPage);
            }
        }

        static IEnumerable<View> Views(View view) =>
            view is null ? Enumerable.Empty<View>() : new[] { view }.Concat(view.LogicalChildren.OfType<View>().SelectMany(Views));

        // The page takes a moment to come, so the screen shows the view loading in between.
        static void Load(WebView web, WebNavigationEvent how) => new Handler(Looper.MainLooper).Post(() =>
        {
            if (web.Source is not UrlWebViewSource { Url: { } url } source)
                return;
            var controller = (IWebViewController)web;
            var navigating = new WebNavigatingEventArgs(how, source, url);
            controller.SendNavigating(navigating);
            if (!navigating.Cancel)
                new Handler(Looper.MainLooper).PostDelayed(() =>
                    controller.SendNavigated(new WebNavigatedEventArgs(how, source, url, WebNavigationResult.Success)), 100);
        });
    }
}
