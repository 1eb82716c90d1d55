/*
 * Gives each stock Android view a parameterless constructor by subclassing it and passing
 * NativeUi.Context to the base. The context is read each time a widget is built, so widgets made
 * after the context changes use the new activity. Constructors are not inherited, so new X() is
 * the only constructor these names offer; the base constructors that take attributes or styles are
 * not reachable through them. The empty NativeUiLib.View namespace at the end makes a bare View
 * inside NativeUiLib name that namespace, so the Android view type is written out in full there.
 */
namespace NativeUiLib
{
    // The stock widgets the Add helpers of the layouts create with new X(): each is the Android
    // widget of that name, made in NativeUi.Context like the layouts, so that must be set first.
    // Declared in NativeUiLib, so they come before Android.Widget in every layout file.
    public class WebView : Android.Webkit.WebView { public WebView() : base(NativeUi.Context) { } }
    /// <summary>
    /// Inside NativeUiLib, TextView means this class. EditText, Button, CheckBox and the other
    /// text-based widgets below derive from the Android classes, not from this one, so a test such
    /// as x is TextView written in this namespace is false for them; Android.Widget.TextView
    /// matches them all.
    /// </summary>
    public class TextView : Android.Widget.TextView { public TextView() : base(NativeUi.Context) { } }
    public class TextClock : Android.Widget.TextClock { public TextClock() : base(NativeUi.Context) { } }
    public class EditText : Android.Widget.EditText { public EditText() : base(NativeUi.Context) { } }
    public class CheckedTextView : Android.Widget.CheckedTextView { public CheckedTextView() : base(NativeUi.Context) { } }
    public class AutoCompleteTextView : Android.Widget.AutoCompleteTextView { public AutoCompleteTextView() : base(NativeUi.Context) { } }
    /// <summary>
    /// CheckBox, like Switch and ToggleButton, derives from Android.Widget.CompoundButton, not from
    /// NativeUiLib.CompoundButton below, so matching on the short name CompoundButton here misses
    /// them.
    /// </summary>
    public class CheckBox : Android.Widget.CheckBox { public CheckBox() : base(NativeUi.Context) { } }
    public class Spinner : Android.Widget.Spinner { public Spinner() : base(NativeUi.Context) { } }
    /// <summary>
    /// SeekBar and RatingBar below derive from the Android AbsSeekBar, so neither the short name
    /// AbsSeekBar nor ProgressBar here matches them.
    /// </summary>
    public class AbsSeekBar : Android.Widget.AbsSeekBar { public AbsSeekBar() : base(NativeUi.Context) { } }
    public class ActionMenuView : Android.Widget.ActionMenuView { public ActionMenuView() : base(NativeUi.Context) { } }
    public class AdapterViewFlipper : Android.Widget.AdapterViewFlipper { public AdapterViewFlipper() : base(NativeUi.Context) { } }
    public class Button : Android.Widget.Button { public Button() : base(NativeUi.Context) { } }
    public class CalendarView : Android.Widget.CalendarView { public CalendarView() : base(NativeUi.Context) { } }
    public class Chronometer : Android.Widget.Chronometer { public Chronometer() : base(NativeUi.Context) { } }
    public class CompoundButton : Android.Widget.CompoundButton { public CompoundButton() : base(NativeUi.Context) { } }
    public class DatePicker : Android.Widget.DatePicker { public DatePicker() : base(NativeUi.Context) { } }
    public class DialerFilter : Android.Widget.DialerFilter { public DialerFilter() : base(NativeUi.Context) { } }
    public class DigitalClock : Android.Widget.DigitalClock { public DigitalClock() : base(NativeUi.Context) { } }
    public class ExpandableListView : Android.Widget.ExpandableListView { public ExpandableListView() : base(NativeUi.Context) { } }
    public class Gallery : Android.Widget.Gallery { public Gallery() : base(NativeUi.Context) { } }
    public class HorizontalScrollView : Android.Widget.HorizontalScrollView { public HorizontalScrollView() : base(NativeUi.Context) { } }
    public class ScrollView : Android.Widget.ScrollView { public ScrollView() : base(NativeUi.Context) { } }
    public class ImageButton : Android.Widget.ImageButton { public ImageButton() : base(NativeUi.Context) { } }
    /// <summary>
    /// ImageSwitcher and TextSwitcher derive from Android.Widget.ViewSwitcher, and ViewSwitcher and
    /// ViewFlipper from the Android ViewAnimator, so none of them is a NativeUiLib.ViewSwitcher or
    /// NativeUiLib.ViewAnimator.
    /// </summary>
    public class ImageSwitcher : Android.Widget.ImageSwitcher { public ImageSwitcher() : base(NativeUi.Context) { } }
    public class ImageView : Android.Widget.ImageView { public ImageView() : base(NativeUi.Context) { } }
    /// <summary>
    /// ListView, Gallery, Spinner and StackView get their items from an adapter set later; the
    /// constructor gives them only their context.
    /// </summary>
    public class ListView : Android.Widget.ListView { public ListView() : base(NativeUi.Context) { } }
    public class MediaController : Android.Widget.MediaController { public MediaController() : base(NativeUi.Context) { } }
    public class MultiAutoCompleteTextView : Android.Widget.MultiAutoCompleteTextView { public MultiAutoCompleteTextView() : base(NativeUi.Context) { } }
    public class NumberPicker : Android.Widget.NumberPicker { public NumberPicker() : base(NativeUi.Context) { } }
    public class ProgressBar : Android.Widget.ProgressBar { public ProgressBar() : base(NativeUi.Context) { } }
    public class QuickContactBadge : Android.Widget.QuickContactBadge { public QuickContactBadge() : base(NativeUi.Context) { } }
    public class RadioButton : Android.Widget.RadioButton { public RadioButton() : base(NativeUi.Context) { } }
    /// <summary>
    /// A NativeUiLib.RadioButton is still an Android RadioButton, so a RadioGroup treats it as one
    /// of its buttons.
    /// </summary>
    public class RadioGroup : Android.Widget.RadioGroup { public RadioGroup() : base(NativeUi.Context) { } }
    public class RatingBar : Android.Widget.RatingBar { public RatingBar() : base(NativeUi.Context) { } }
    public class SearchView : Android.Widget.SearchView { public SearchView() : base(NativeUi.Context) { } }
    public class SeekBar : Android.Widget.SeekBar { public SeekBar() : base(NativeUi.Context) { } }
    public class StackView : Android.Widget.StackView { public StackView() : base(NativeUi.Context) { } }
    public class Switch : Android.Widget.Switch { public Switch() : base(NativeUi.Context) { } }
    public class TabHost : Android.Widget.TabHost { public TabHost() : base(NativeUi.Context) { } }
    public class TableRow : Android.Widget.TableRow { public TableRow() : base(NativeUi.Context) { } }
    public class TextSwitcher : Android.Widget.TextSwitcher { public TextSwitcher() : base(NativeUi.Context) { } }
    public class TimePicker : Android.Widget.TimePicker { public TimePicker() : base(NativeUi.Context) { } }
    public class ToggleButton : Android.Widget.ToggleButton { public ToggleButton() : base(NativeUi.Context) { } }
    public class Toolbar : Android.Widget.Toolbar { public Toolbar() : base(NativeUi.Context) { } }
    public class TwoLineListItem : Android.Widget.TwoLineListItem { public TwoLineListItem() : base(NativeUi.Context) { } }
    public class VideoView : Android.Widget.VideoView { public VideoView() : base(NativeUi.Context) { } }
    public class ViewAnimator : Android.Widget.ViewAnimator { public ViewAnimator() : base(NativeUi.Context) { } }
    public class ViewFlipper : Android.Widget.ViewFlipper { public ViewFlipper() : base(NativeUi.Context) { } }
    public class ViewSwitcher : Android.Widget.ViewSwitcher { public ViewSwitcher() : base(NativeUi.Context) { } }
    public class ZoomButton : Android.Widget.ZoomButton { public ZoomButton() : base(NativeUi.Context) { } }
    public class ZoomControls : Android.Widget.ZoomControls { public ZoomControls() : base(NativeUi.Context) { } }
}

// The namespace TableLayout_AddMethod.cs imports; the widgets themselves live in NativeUiLib
// above, where the other layout files find them.
namespace NativeUiLib.View
{
}
