// Stand-in for the parts of Mono.Android and Material Components that the tab view library
// (AndroidSimpleViewTabs) calls: Material's TabLayout with its inner strip of tab views, the
// padding, backgrounds, tags and long clicks of views, text sizes, touch events and the gesture
// detector that finds a fling in them, display metrics and dimensions, styled attributes, and the
// colour, layer and bitmap drawables. On the text screen a TabLayout is one line of tab titles,
// the one at the selected position between stars; a long press reaches a view through ScreenHold
// and a swipe through ScreenSwipe.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidDevice;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string LayoutInflaterService = "layout_inflater";

        public Resources Resources => new Resources();

        // The app's themes set none of the attributes asked for, so each holds no resource.
        public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(attrs.Length);
    }
}

namespace Android.Content.Res
{
    public sealed class Resources : Java.Lang.Object
    {
        // The device's screen: 1080 x 1920 pixels at density 2 (320 dpi).
        public DisplayMetrics DisplayMetrics => new DisplayMetrics { Density = 2f, ScaledDensity = 2f };

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    // Once recycled it goes back to the pool and may no longer be read.
    public sealed class TypedArray : Java.Lang.Object
    {
        readonly int[] resourceIds;
        bool recycled;

        internal TypedArray(int length) { resourceIds = new int[length]; }

        public int GetResourceId(int index, int defValue) => recycled ? throw new InvalidOperationException("Cannot make calls to a recycled instance!")
            : resourceIds[index] != 0 ? resourceIds[index] : defValue;

        public void Recycle() => recycled = true;
    }
}

namespace Android.Util
{
    public sealed class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
        public float ScaledDensity { get; set; }
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            _ => value,
        };
    }
}

namespace Android.Views
{
    public partial class View
    {
        IOnTouchListener touchListener;
        int[] padding = new int[4];

        public Drawable Background { get; set; }

        public Java.Lang.Object Tag { get; set; }

        // Nothing is measured on the text screen.
        public int MeasuredHeight => 0;

        public View RootView => Parent is View parent ? parent.RootView : this;

        public event EventHandler<LongClickEventArgs> LongClick;

        public bool PerformLongClick()
        {
            if (LongClick is null)
                return false;
            var e = new LongClickEventArgs(true);
            LongClick(this, e);
            return e.Handled;
        }

        public bool PostDelayed(Action action, long delayMillis) => Device.MainHandler.PostDelayed(action, delayMillis);

        // The device draws the text screen again after each message of the main thread anyway.
        public void PostInvalidate() { }

        public void SetPadding(int left, int top, int right, int bottom) => padding = new[] { left, top, right, bottom };

        public void SetPaddingRelative(int start, int top, int end, int bottom) => padding = new[] { start, top, end, bottom };

        // A drawable resource is a blank placeholder here; 0 takes the background away.
        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : new Drawable();

        public void SetOnTouchListener(IOnTouchListener l) => touchListener = l;

        // The user long-presses the view whose text is target.
        public virtual bool ScreenHold(string target) => false;

        // The user's finger goes down and up again elsewhere; false when no view here takes it.
        public virtual bool ScreenSwipe(MotionEvent down, MotionEvent up)
        {
            if (touchListener is null || !touchListener.OnTouch(this, down))
                return false;
            touchListener.OnTouch(this, up);
            return true;
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }

            public bool Handled { get; set; }
        }
    }

    public partial class ViewGroup
    {
        public override bool ScreenHold(string target) => Shown.Any(c => c.ScreenHold(target));

        // The innermost view that takes the touch gets it, as on Android.
        public override bool ScreenSwipe(MotionEvent down, MotionEvent up) =>
            Shown.Any(c => c.ScreenSwipe(down, up)) || base.ScreenSwipe(down, up);
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        float x, y;

        public MotionEventActions Action { get; private set; }

        public long EventTime { get; private set; }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new MotionEvent { EventTime = eventTime, Action = action, x = x, y = y };

        public float GetX() => x;

        public float GetY() => y;
    }

    // Finds a fling in the touch events it is given: a finger that goes up faster than the
    // minimum fling velocity (50 dp a second) after it went down.
    public class GestureDetector : Java.Lang.Object
    {
        readonly IOnGestureListener listener;
        readonly float minimumFlingVelocity;
        MotionEvent down;

        public GestureDetector(Context context, IOnGestureListener listener)
        {
            this.listener = listener;
            minimumFlingVelocity = TypedValue.ApplyDimension(ComplexUnitType.Dip, 50, context.Resources.DisplayMetrics);
        }

        public bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                down = e;
                return listener.OnDown(e);
            }
            if (e.Action != MotionEventActions.Up || down is null)
                return false;
            var seconds = Math.Max(e.EventTime - down.EventTime, 1) / 1000f;
            float velocityX = (e.GetX() - down.GetX()) / seconds, velocityY = (e.GetY() - down.GetY()) / seconds;
            var first = down;
            down = null;
            return (Math.Abs(velocityX) > minimumFlingVelocity || Math.Abs(velocityY) > minimumFlingVelocity)
                && listener.OnFling(first, e, velocityX, velocityY);
        }

        public interface IOnGestureListener
        {
            bool OnDown(MotionEvent e);

            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
        }

        public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener
        {
            public virtual bool OnDown(MotionEvent e) => false;

            public virtual bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
        }
    }
}

namespace Android.Widget
{
    public partial class TextView
    {
        public float TextSize { get; private set; } = TypedValue.ApplyDimension(ComplexUnitType.Sp, 14, new Resources().DisplayMetrics);

        public GravityFlags Gravity { get; set; }

        bool allCaps, singleLine;

        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = TypedValue.ApplyDimension(unit, size, Context.Resources.DisplayMetrics);

        public void SetAllCaps(bool allCaps) => this.allCaps = allCaps;

        public void SetSingleLine(bool singleLine) => this.singleLine = singleLine;

        public override bool ScreenHold(string target) => Text == target && PerformLongClick();
    }
}

namespace Google.Android.Material.Tabs
{
    // Material's tab strip: its first child is the strip (a horizontal LinearLayout) that holds a
    // TabView for each tab, and a tab's custom view goes inside its TabView. The first tab added
    // is selected, and selecting a tab raises TabSelected. The selection shows on the strip's
    // child at the selected position, as Material draws its indicator.
    public class TabLayout : FrameLayout
    {
        public const int ModeScrollable = 0;
        public const int ModeFixed = 1;

        readonly List<Tab> tabs = new();
        readonly LinearLayout strip;
        Tab selected;

        public TabLayout(Context context) : base(context)
        {
            strip = new LinearLayout(context);
            AddView(strip, new FrameLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent));
        }

        public int TabMode { get; set; } = ModeFixed;

        public int SelectedTabPosition => selected?.Position ?? -1;

        public event EventHandler<TabSelectedEventArgs> TabSelected;

        public Tab NewTab() => new Tab(this);

        public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

        public void AddTab(Tab tab)
        {
            tab.Position = tabs.Count;
            tabs.Add(tab);
            strip.AddView(tab.View, tab.Position, new LinearLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent));
            if (tabs.Count == 1)
                tab.Select();
        }

        // When the selected tab goes, the one before it (or the new first) is selected.
        public void RemoveTabAt(int position)
        {
            var tab = tabs[position];
            strip.RemoveView(tab.View);
            tabs.RemoveAt(position);
            for (int i = position; i < tabs.Count; i++)
                tabs[i].Position = i;
            if (tab == selected)
            {
                selected = null;
                GetTabAt(Math.Max(0, position - 1))?.Select();
            }
        }

        public void RemoveAllTabs()
        {
            foreach (var tab in tabs)
                strip.RemoveView(tab.View);
            tabs.Clear();
            selected = null;
        }

        void SelectTab(Tab tab)
        {
            if (tab == selected)
                return;
            selected = tab;
            TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
        }

        // The titles in the order the strip shows them.
        public override void RenderScreen(ScreenWriter w)
        {
            var titles = Enumerable.Range(0, strip.ChildCount)
                .Select(i => i == SelectedTabPosition ? "*(" + Title(strip.GetChildAt(i)) + ")*" : "(" + Title(strip.GetChildAt(i)) + ")");
            w.Line("tabs: " + string.Join(" ", titles));
        }

        static string Title(View view) => view is TextView text ? text.Text
            : view is ViewGroup group ? Enumerable.Range(0, group.ChildCount).Select(i => Title(group.GetChildAt(i))).FirstOrDefault(t => t is not null)
            : null;

        public class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;

            internal Tab(TabLayout parent)
            {
                this.parent = parent;
                View = new TabView(parent.Context, this);
            }

            public int Position { get; internal set; } = -1;

            public View CustomView { get; private set; }

            public TabView View { get; }

            // A view shown in another tab's view is taken from there first, as Material does.
            public Tab SetCustomView(View view)
            {
                View.RemoveAllViews();
                (view?.Parent as ViewGroup)?.RemoveView(view);
                if (view is not null)
                    View.AddView(view);
                CustomView = view;
                return this;
            }

            public void Select() => parent.SelectTab(this);
        }

        public sealed class TabView : LinearLayout
        {
            internal TabView(Context context, Tab tab) : base(context) { Tab = tab; }

            public Tab Tab { get; }
        }

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab) { Tab = tab; }

            public Tab Tab { get; }
        }
    }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        // The part of source at x, y of width by height, scaled by m.
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter) =>
            new Bitmap((int)Math.Round(width * m.ScaleX), (int)Math.Round(height * m.ScaleY));
    }

    public sealed class Matrix : Java.Lang.Object
    {
        internal float ScaleX = 1, ScaleY = 1;

        public bool PostScale(float sx, float sy)
        {
            ScaleX *= sx;
            ScaleY *= sy;
            return true;
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) { Color = color; }

        public Color Color { get; }

        public int Alpha { get; set; } = 255;
    }

    public class LayerDrawable : Drawable
    {
        readonly Drawable[] layers;
        readonly int[][] insets;

        public LayerDrawable(Drawable[] layers)
        {
            this.layers = layers;
            insets = layers.Select(_ => new int[4]).ToArray();
        }

        public void SetLayerInset(int index, int l, int t, int r, int b) => insets[index] = new[] { l, t, r, b };
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }
    }
}
