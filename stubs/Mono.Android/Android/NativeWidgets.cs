// Stand-in for the Android.Widget layouts and stock widgets that NativeUiLib builds native screens
// from: the layouts with their layout params (size, gravity, margins, position), and the widgets
// by name. On the device's text screen a layout shows its children in order, a button shows as
// (text) and is tapped by its text; the other widgets show what their base class shows.
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidDevice;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
    }

    public partial class ViewGroup
    {
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, index);
        }

        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new LayoutParams(width, height));

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            // As the Android overload that takes plain params: only the size is copied.
            public MarginLayoutParams(LayoutParams source) : base(source.Width, source.Height) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            public int MarginStart { get; set; }
            public int MarginEnd { get; set; }
        }
    }

    public class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { }
    }
}

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }

        /// <summary>
        /// The attrs argument is ignored here, as in the other layout constructors that take it, so
        /// no layout-file attribute applies; Android reads them.
        /// </summary>
        public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class FrameLayout
    {
        public FrameLayout(Context context, IAttributeSet attrs) : base(context) { }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public partial class RelativeLayout
    {
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context) { }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    public class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context) { }

        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context) { }

        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, int x, int y) : base(width, height)
            {
                X = x;
                Y = y;
            }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source.Width, source.Height) { }

            public int X { get; set; }
            public int Y { get; set; }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }

        public TableLayout(Context context, IAttributeSet attrs) : base(context) { Orientation = Orientation.Vertical; }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
        }
    }

    // A row of a table shows its cells on one line, separated by " | ".
    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }

        public override void RenderScreen(ScreenWriter w)
        {
            var cells = new ScreenWriter();
            base.RenderScreen(cells);
            w.Line(string.Join(" | ", cells.ToString().TrimEnd('\n').Split('\n')));
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public override void RenderScreen(ScreenWriter w) => w.Line("(" + Text + ")");
    }

    public abstract class CompoundButton : Button
    {
        protected CompoundButton(Context context) : base(context) { }
    }

    /// <summary>
    /// These compound buttons show as (text) like a plain button and keep no checked state, unlike
    /// Android's, which each hold one.
    /// </summary>
    public class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
    public class RadioButton : CompoundButton { public RadioButton(Context context) : base(context) { } }
    public class Switch : CompoundButton { public Switch(Context context) : base(context) { } }
    public class ToggleButton : CompoundButton { public ToggleButton(Context context) : base(context) { } }
    public class CheckedTextView : TextView { public CheckedTextView(Context context) : base(context) { } }
    public class TextClock : TextView { public TextClock(Context context) : base(context) { } }
    public class Chronometer : TextView { public Chronometer(Context context) : base(context) { } }
    public class DigitalClock : TextView { public DigitalClock(Context context) : base(context) { } }
    public class AutoCompleteTextView : EditText { public AutoCompleteTextView(Context context) : base(context) { } }
    public class MultiAutoCompleteTextView : AutoCompleteTextView { public MultiAutoCompleteTextView(Context context) : base(context) { } }
    public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }
    public class ZoomButton : ImageButton { public ZoomButton(Context context) : base(context) { } }
    public class QuickContactBadge : ImageView { public QuickContactBadge(Context context) : base(context) { } }
    public class ProgressBar : View { public ProgressBar(Context context) : base(context) { } }
    public abstract class AbsSeekBar : ProgressBar { protected AbsSeekBar(Context context) : base(context) { } }
    public class SeekBar : AbsSeekBar { public SeekBar(Context context) : base(context) { } }
    public class RatingBar : AbsSeekBar { public RatingBar(Context context) : base(context) { } }
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
    public class HorizontalScrollView : FrameLayout { public HorizontalScrollView(Context context) : base(context) { } }
    public class TabHost : FrameLayout { public TabHost(Context context) : base(context) { } }
    public class CalendarView : FrameLayout { public CalendarView(Context context) : base(context) { } }
    public class DatePicker : FrameLayout { public DatePicker(Context context) : base(context) { } }
    public class TimePicker : FrameLayout { public TimePicker(Context context) : base(context) { } }
    public class MediaController : FrameLayout { public MediaController(Context context) : base(context) { } }
    public class ViewAnimator : FrameLayout { public ViewAnimator(Context context) : base(context) { } }
    public class ViewFlipper : ViewAnimator { public ViewFlipper(Context context) : base(context) { } }
    public class ViewSwitcher : ViewAnimator { public ViewSwitcher(Context context) : base(context) { } }
    public class ImageSwitcher : ViewSwitcher { public ImageSwitcher(Context context) : base(context) { } }
    public class TextSwitcher : ViewSwitcher { public TextSwitcher(Context context) : base(context) { } }
    public class ActionMenuView : LinearLayout { public ActionMenuView(Context context) : base(context) { } }
    public class NumberPicker : LinearLayout { public NumberPicker(Context context) : base(context) { } }
    public class RadioGroup : LinearLayout { public RadioGroup(Context context) : base(context) { } }
    public class SearchView : LinearLayout { public SearchView(Context context) : base(context) { } }
    public class ZoomControls : LinearLayout { public ZoomControls(Context context) : base(context) { } }
    public class DialerFilter : RelativeLayout { public DialerFilter(Context context) : base(context) { } }
    public class TwoLineListItem : RelativeLayout { public TwoLineListItem(Context context) : base(context) { } }
    /// <summary>
    /// ListView, Spinner, Gallery, AdapterViewFlipper and StackView are plain view groups here with
    /// no adapter, unlike Android, where each is an AdapterView that takes its items from an
    /// adapter and throws on AddView.
    /// </summary>
    public class ListView : ViewGroup { public ListView(Context context) : base(context) { } }
    public class ExpandableListView : ListView { public ExpandableListView(Context context) : base(context) { } }
    public class Spinner : ViewGroup { public Spinner(Context context) : base(context) { } }
    public class Gallery : ViewGroup { public Gallery(Context context) : base(context) { } }
    public class AdapterViewFlipper : ViewGroup { public AdapterViewFlipper(Context context) : base(context) { } }
    public class StackView : ViewGroup { public StackView(Context context) : base(context) { } }
    public class Toolbar : ViewGroup { public Toolbar(Context context) : base(context) { } }
    public class VideoView : SurfaceView { public VideoView(Context context) : base(context) { } }
}

namespace Android.Webkit
{
    public class WebView : Android.Widget.AbsoluteLayout
    {
        public WebView(Context context) : base(context) { }
    }
}
