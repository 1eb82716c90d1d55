/*
 * A RelativeLayout subclass for building screens in code. Its constructors give the layout its own
 * full-width, wrap-height parameters. Every AddView overload stamps the child with a random
 * positive id before handing it to the base class. The Add... factory methods each create a
 * widget, pass it through SetLayoutParamaters to build RelativeLayout parameters from two
 * match-parent flags and optional margins, attach it through the overridden AddView, and return it
 * typed. Show hands the finished layout and an optional title to NativeUi.ShowLayout, so children
 * are normally added before it is called. The only state shared across instances is the static
 * Random used for ids.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using NativeUiLib;
using System;
using System.Runtime.CompilerServices;

namespace NativeUiLib
{
    /// <summary>
    /// Shadows the platform class name inside NativeUiLib, so code in this namespace that writes
    /// RelativeLayout gets this subclass. Inside it, the unqualified LayoutParams resolves to the
    /// inherited Android.Widget.RelativeLayout.LayoutParams.
    /// </summary>
    public class RelativeLayout : Android.Widget.RelativeLayout
    {
        /// <summary>
        /// One generator shared by every instance and every AddView call. Reusing it keeps
        /// successive ids from one seeded sequence rather than creating a new Random per call. No
        /// locking is done, so calls are expected to come from the thread that builds the UI.
        /// </summary>
        private static readonly Random SharedRandom = new();

        /// <summary>
        /// Takes its context from NativeUi.Context, so this overload only works once that value is
        /// usable. Like the other constructors, it then applies the default sizing.
        /// </summary>
        public RelativeLayout() : base(NativeUi.Context)
        {
            SetWidthAndHeight();
        }

        /// <summary>
        /// Each constructor ends with the same SetWidthAndHeight call, so a layout built from code
        /// or inflated with attributes starts with MatchParent width and WrapContent height.
        /// </summary>
        public RelativeLayout(Context context) : base(context)
        {
            SetWidthAndHeight();
        }

        /// <summary>
        /// The attribute set is nullable here and passed to the base unchanged. The defStyleAttr
        /// overload below declares it non-null.
        /// </summary>
        public RelativeLayout(Context context, IAttributeSet? attrs) : base(context, attrs)
        {
            SetWidthAndHeight();
        }

        /// <summary>
        /// The style attribute only affects what the base constructor reads. The sizing applied
        /// afterwards still overwrites any layout width or height that the attributes produced.
        /// </summary>
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            SetWidthAndHeight();
        }
        /// <summary>
        /// Defaults to MatchParent (-1) for width and WrapContent (-2) for height, which are the
        /// platform's sentinel values. Pixel sizes can be passed instead. For example,
        /// SetWidthAndHeight(300) gives 300 wide and wrap-content tall.
        /// </summary>
        public void SetWidthAndHeight(int width = LayoutParams.MatchParent, int height = LayoutParams.WrapContent)
        {
            // The object built is a LinearLayout.LayoutParams, not a RelativeLayout one. Its width
            // and height describe how this layout sits inside whatever parent it is later added
            // to.
            Android.Widget.LinearLayout.LayoutParams layoutParams = new(width, height);
            // Replaces any parameters set earlier, including ones from XML attributes. A later
            // call, for example after construction, fully overrides the constructor's defaults.
            LayoutParameters = layoutParams;
        }

        /// <summary>
        /// Overwrites any id the child already had, so callers must read child.Id after adding, not
        /// before. The id is what lets RelativeLayout positioning rules refer to this child as a
        /// sibling.
        /// </summary>
        public override void AddView(Android.Views.View child)
        {
            Random rnd = SharedRandom;
            // Random.Next(1, int.MaxValue) excludes the upper bound, so ids fall in 1..2147483646.
            // They are always positive and never 0.
            child.Id = rnd.Next(1, int.MaxValue);
            base.AddView(child);
        }

        /// <summary>
        /// Same id stamping as the single-argument overload, then insertion at the given child
        /// index. If the base implementation forwards to another AddView overload, that override
        /// draws again and the last drawn id is the one kept.
        /// </summary>
        public override void AddView(Android.Views.View child, int index)
        {
            Random rnd = SharedRandom;
            child.Id = rnd.Next(1, int.MaxValue);
            base.AddView(child, index);
        }

        /// <summary>
        /// This overload also receives explicit parameters, which are passed through untouched. The
        /// only change made to the child here is its id.
        /// </summary>
        public override void AddView(Android.Views.View child, int index, ViewGroup.LayoutParams? @params)
        {
            Random rnd = SharedRandom;
            child.Id = rnd.Next(1, int.MaxValue);
            base.AddView(child, index, @params);
        }

        /// <summary>
        /// Width and height are pixel values or the MatchParent and WrapContent sentinels. The base
        /// class turns them into parameters after the id has been assigned.
        /// </summary>
        public override void AddView(Android.Views.View child, int width, int height)
        {
            Random rnd = SharedRandom;
            child.Id = rnd.Next(1, int.MaxValue);
            base.AddView(child, width, height);
        }

        /// <summary>
        /// Passes caller-supplied parameters straight through. Margins or rules inside them
        /// therefore survive, unlike in the factory path, which rebuilds width and height.
        /// </summary>
        public override void AddView(Android.Views.View child, ViewGroup.LayoutParams? @params)
        {
            Random rnd = SharedRandom;
            child.Id = rnd.Next(1, int.MaxValue);
            base.AddView(child, @params);
        }

        /// <summary>
        /// Each Add... factory follows this shape: construct the widget with its parameterless
        /// constructor, size and attach it via SetLayoutParamaters, then cast the returned
        /// reference back. The cast cannot fail because SetLayoutParamaters returns the same
        /// instance it was given.
        /// </summary>
        public WebView AddWebView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (WebView)SetLayoutParamaters(
                new WebView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);

        /// <summary>
        /// With every argument left at its default, the widget ends up wrap-content in both
        /// directions. The margins also keep whatever values the parameters already held, which is
        /// 0 for freshly built parameters.
        /// </summary>
        public TextView AddTextView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TextView)SetLayoutParamaters(new TextView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public TextClock AddTextClock(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TextClock)SetLayoutParamaters(new TextClock(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public EditText AddEditText(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (EditText)SetLayoutParamaters(
                new EditText(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public CheckedTextView AddCheckedTextView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (CheckedTextView)SetLayoutParamaters(
                new CheckedTextView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public AutoCompleteTextView AddAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (AutoCompleteTextView)SetLayoutParamaters(
                new AutoCompleteTextView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public CheckBox AddCheckBox(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (CheckBox)SetLayoutParamaters(
                new CheckBox(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Spinner AddSpinner(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Spinner)SetLayoutParamaters(
                new Spinner(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// Passing only leftMargin: 8 gives wrap width, wrap height and LeftMargin 8. The other
        /// three margins are left unchanged because their arguments are null.
        /// </summary>
        public AbsSeekBar AddAbsSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (AbsSeekBar)SetLayoutParamaters(
                new AbsSeekBar(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ActionMenuView AddActionMenuView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ActionMenuView)SetLayoutParamaters(
                new ActionMenuView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public AdapterViewFlipper AddAdapterViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (AdapterViewFlipper)SetLayoutParamaters(
                new AdapterViewFlipper(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Button AddButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Button)SetLayoutParamaters(
                new Button(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public CalendarView AddCalendarView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (CalendarView)SetLayoutParamaters(
                new CalendarView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Chronometer AddChronometer(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Chronometer)SetLayoutParamaters(
                new Chronometer(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public CompoundButton AddCompoundButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (CompoundButton)SetLayoutParamaters(
                new CompoundButton(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public DatePicker AddDatePicker(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (DatePicker)SetLayoutParamaters(
                new DatePicker(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public DialerFilter AddDialerFilter(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (DialerFilter)SetLayoutParamaters(
                new DialerFilter(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public DigitalClock AddDigitalClock(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (DigitalClock)SetLayoutParamaters(
                new DigitalClock(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ExpandableListView AddExpandableListView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ExpandableListView)SetLayoutParamaters(
                new ExpandableListView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Gallery AddGallery(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Gallery)SetLayoutParamaters(
                new Gallery(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// The returned container is attached to this layout. Views later put inside it are added
        /// through that container's own AddView, not this class's override.
        /// </summary>
        public HorizontalScrollView AddHorizontalScrollView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (HorizontalScrollView)SetLayoutParamaters(
                new HorizontalScrollView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ScrollView AddScrollView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ScrollView)SetLayoutParamaters(
                new ScrollView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageButton AddImageButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ImageButton)SetLayoutParamaters(
                new ImageButton(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageSwitcher AddImageSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ImageSwitcher)SetLayoutParamaters(
                new ImageSwitcher(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageView AddImageView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ImageView)SetLayoutParamaters(
                new ImageView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// The widget created and returned here is a ListView, and the return type and cast match
        /// that.
        /// </summary>
        public ListView AddListPopupWindow(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ListView)SetLayoutParamaters(
                new ListView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public MediaController AddMediaController(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (MediaController)SetLayoutParamaters(
                new MediaController(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public MultiAutoCompleteTextView AddMultiAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (MultiAutoCompleteTextView)SetLayoutParamaters(
                new MultiAutoCompleteTextView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public NumberPicker AddNumberPicker(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (NumberPicker)SetLayoutParamaters(
                new NumberPicker(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ProgressBar AddProgressBar(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ProgressBar)SetLayoutParamaters(
                new ProgressBar(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public QuickContactBadge AddQuickContactBadge(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (QuickContactBadge)SetLayoutParamaters(
                new QuickContactBadge(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public RadioButton AddRadioButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (RadioButton)SetLayoutParamaters(
                new RadioButton(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public RadioGroup AddRadioGroup(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (RadioGroup)SetLayoutParamaters(
                new RadioGroup(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public RatingBar AddRatingBar(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (RatingBar)SetLayoutParamaters(
                new RatingBar(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public SearchView AddSearchView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (SearchView)SetLayoutParamaters(
                new SearchView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public SeekBar AddSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (SeekBar)SetLayoutParamaters(
                new SeekBar(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public StackView AddStackView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (StackView)SetLayoutParamaters(
                new StackView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Switch AddSwitch(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Switch)SetLayoutParamaters(
                new Switch(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public TabHost AddTabHost(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TabHost)SetLayoutParamaters(
                new TabHost(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// The parameters built for this row are RelativeLayout parameters describing its place in
        /// this layout. They are not table-row parameters.
        /// </summary>
        public TableRow AddTableRow(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TableRow)SetLayoutParamaters(
                new TableRow(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public TextSwitcher AddTextSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TextSwitcher)SetLayoutParamaters(
                new TextSwitcher(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public TimePicker AddTimePicker(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TimePicker)SetLayoutParamaters(
                new TimePicker(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ToggleButton AddToggleButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ToggleButton)SetLayoutParamaters(
                new ToggleButton(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public Toolbar AddToolbar(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (Toolbar)SetLayoutParamaters(
                new Toolbar(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public TwoLineListItem AddTwoLineListItem(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (TwoLineListItem)SetLayoutParamaters(
                new TwoLineListItem(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public VideoView AddVideoView(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (VideoView)SetLayoutParamaters(
                new VideoView(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewAnimator AddViewAnimator(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ViewAnimator)SetLayoutParamaters(
                new ViewAnimator(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewFlipper AddViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ViewFlipper)SetLayoutParamaters(
                new ViewFlipper(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewSwitcher AddViewSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ViewSwitcher)SetLayoutParamaters(
                new ViewSwitcher(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        public ZoomButton AddZoomButton(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ZoomButton)SetLayoutParamaters(
                new ZoomButton(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// Like every factory above, the new widget is already a child of this layout when it is
        /// returned, so adding it again would hit the base class's check for a view that already
        /// has a parent.
        /// </summary>
        public ZoomControls AddZoomControls(bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) =>
            (ZoomControls)SetLayoutParamaters(
                new ZoomControls(), width_MatchParent, height_MatchParent, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// Attaches a view with optional caller-built parameters and reports any failure in a
        /// message box instead of throwing. The view is returned whether or not the add succeeded.
        /// </summary>
        private Android.Views.View AddNewView(Android.Views.View view, LayoutParams? layoutParamaters = null)
        {
            try
            {
                // A null argument leaves the view's existing parameters in place. The base AddView
                // can then fall back to its own defaults.
                if (layoutParamaters != null)
                {
                    view.LayoutParameters = layoutParamaters;
                }
                // Goes through the overridden single-argument AddView, so the view is given a
                // random id as well.
                AddView(view);
            }
            catch (Exception e)
            {
                // The message and stack trace are concatenated with no separator. The returned
                // task is not awaited, so execution continues to the return straight away.
                CSharpShell.Dialogs.MessageBox.ShowAsync(e.Message + e.StackTrace);
            }
            // Returned even after an exception. In that case the caller may receive a view that
            // was never attached to this layout.
            return view;
        }
        /// <summary>
        /// Builds RelativeLayout parameters for a view, applies the flags and margins, attaches it
        /// through the overridden AddView (which assigns an id), and returns the same instance.
        /// Example: width_MatchParent true, height_MatchParent false, topMarin 12 gives Width -1,
        /// Height -2, TopMargin 12, and the other margins untouched.
        /// </summary>
        private Android.Views.View SetLayoutParamaters(Android.Views.View view, bool width_MatchParent = false, bool height_MatchParent = false, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            LayoutParams? layoutParameters = null;
            // A view whose constructor already assigned parameters takes the copy branch. Its
            // existing values become the starting point for anything the flags and margins do not
            // set.
            if (view.LayoutParameters != null)
            {
                // The source has the static type ViewGroup.LayoutParams, so the copy constructor
                // for that type is the one chosen. Width and height from it are overwritten just
                // below anyway.
                layoutParameters = new LayoutParams(view.LayoutParameters);
            }
            else
            {
                // The flags pick MatchParent or WrapContent per axis. The same choice is written
                // again below, so both branches end with identical width and height.
                layoutParameters = new LayoutParams(width_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent, height_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent);
            }
            // Height is always set from the flag. An existing MatchParent height on the view is
            // lost unless height_MatchParent is passed as true.
            if (height_MatchParent)
            {
                layoutParameters.Height = Android.Widget.RelativeLayout.LayoutParams.MatchParent;
            }
            else
            {
                layoutParameters.Height = Android.Widget.RelativeLayout.LayoutParams.WrapContent;
            }
            // Width follows the same rule, so a copied fixed pixel width is replaced with
            // WrapContent when the flag is false.
            if (width_MatchParent)
            {
                layoutParameters.Width = LayoutParams.MatchParent;
            }
            else
            {
                layoutParameters.Width = LayoutParams.WrapContent;
            }
            // A null margin leaves the current value, which is either copied or 0. Any supplied
            // int is written as given, including 0 or a negative number.
            if (leftMargin is int lm)
            {
                layoutParameters.LeftMargin = lm;
            }
            if (rightMargin is int rm)
            {
                layoutParameters.RightMargin = rm;
            }
            if (topMarin is int tm)
            {
                layoutParameters.TopMargin = tm;
            }
            if (bottomMargin is int bm)
            {
                layoutParameters.BottomMargin = bm;
            }
            // The new object replaces the view's parameters before it is attached. The base class
            // therefore keeps these values and does not generate defaults.
            view.LayoutParameters = layoutParameters;
            // The single-argument AddView override runs here, so the child's id is drawn at this
            // point. Reading view.Id before this call returns the old value.
            AddView(view);
            // Returns the instance that was passed in, which is what lets each factory's downcast
            // succeed.
            return view;
        }
        /// <summary>
        /// Passes this layout and the title to NativeUi.ShowLayout, with a null title forwarded
        /// unchanged. Children are normally added before this call so they are part of what is
        /// shown.
        /// </summary>
        public void Show(string? title = null)
        {
            NativeUi.ShowLayout(this, title);
        }
    }
}
