/*
 * Extends the platform linear layout into a vertical container that fills its parent's width,
 * wraps its content's height, and gives each added child a random positive Id. Every AddView
 * overload draws that Id from one static generator before calling the base method, so each path
 * that adds a child passes through that step, including the typed Add* helpers. Each helper
 * constructs a view and passes it to SetLayoutParamaters, which builds LinearLayout parameters
 * from the width, height, gravity and margin arguments, attaches them and calls AddView. The
 * helper then casts the same view back to its type. Show hands the finished layout to
 * NativeUi.ShowLayout.
 */
using Android.Util;
using Android.Views;
using System;
using System.Runtime.CompilerServices;

namespace NativeUiLib
{
    /// <summary>
    /// Adds no per-instance fields to the base layout; the only state it keeps is the static
    /// generator below, which every instance and every AddView overload reads.
    /// </summary>
    public class LinearLayout : Android.Widget.LinearLayout
    {
        /// <summary>
        /// One generator is shared by all instances, so children added one after another never
        /// draw from generators seeded alike.
        /// </summary>
        private static readonly Random SharedRandom = new();

        /// <summary>
        /// Takes its context from NativeUi.Context, so that value must be ready before the first
        /// parameterless construction. Like every constructor here, it sets vertical stacking and
        /// then replaces this layout's own parameters with width MatchParent (-1) and height
        /// WrapContent (-2).
        /// </summary>
        public LinearLayout() : base(NativeUi.Context)
        {
            Orientation = Android.Widget.Orientation.Vertical;
            SetWidthAndHeight(-1, -2);
        }
        /// <summary>
        /// Does the same setup as the parameterless constructor, but with a context supplied by the
        /// caller.
        /// </summary>
        public LinearLayout(Android.Content.Context context) : base(context)
        {
            Orientation = Android.Widget.Orientation.Vertical;
            SetWidthAndHeight(-1, -2);
        }

        /// <summary>
        /// The base constructor reads the attribute set first, and the two lines below run
        /// afterwards. So an orientation given in the attributes is overwritten with vertical, and
        /// the layout parameters are replaced as well.
        /// </summary>
        public LinearLayout(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Orientation = Android.Widget.Orientation.Vertical;
            SetWidthAndHeight(-1, -2);
        }
        /// <summary>
        /// Same order as the attribute constructor: base styling is applied first, then the
        /// vertical orientation and default size overwrite it.
        /// </summary>
        public LinearLayout(Android.Content.Context context, IAttributeSet attrs, int defStyleAttr)
           : base(context, attrs, defStyleAttr)
        {
            Orientation = Android.Widget.Orientation.Vertical;
            SetWidthAndHeight(-1, -2);
        }
        /// <summary>
        /// Builds fresh LinearLayout parameters rather than editing the current ones, so any
        /// gravity, weight or margins this layout held before are dropped. The defaults follow the
        /// platform constants, where -1 is MatchParent and -2 is WrapContent. SetWidthAndHeight()
        /// therefore fills the parent's width and wraps the content's height. A call such as
        /// SetWidthAndHeight(300, 200) sets a fixed size of 300 by 200 pixels.
        /// </summary>
        public void SetWidthAndHeight(int width = -1, int height = -2)
        {
            var layoutParamaters = new Android.Widget.LinearLayout.LayoutParams(width, height);
            this.LayoutParameters = layoutParamaters;
        }
        /// <summary>
        /// Overwrites any Id the child already had, including one the caller set, before the base
        /// call adds it. Random.Next(1, int.MaxValue) excludes its upper bound, so the Id falls
        /// between 1 and 2,147,483,646 and is never zero or negative.
        /// </summary>
        public override void AddView(Android.Views.View child)
        {
            var random = SharedRandom;
            child.Id = random.Next(1, int.MaxValue);
            base.AddView(child);
        }
        /// <summary>
        /// Applies the same Id step as the one-argument overload. The index goes to the base method
        /// unchanged and picks the insertion position among the existing children.
        /// </summary>
        public override void AddView(Android.Views.View child, int index)
        {
            var random = SharedRandom;
            child.Id = random.Next(1, int.MaxValue);
            base.AddView(child, index);
        }
        /// <summary>
        /// Applies the same Id step, then passes the index and the caller's layout parameters to
        /// the base method as given.
        /// </summary>
        public override void AddView(Android.Views.View child, int index, ViewGroup.LayoutParams @params)
        {
            var random = SharedRandom;
            child.Id = random.Next(1, int.MaxValue);
            base.AddView(child, index, @params);
        }
        /// <summary>
        /// Applies the same Id step. The width and height are passed to the base method, which uses
        /// them for the child's layout parameters.
        /// </summary>
        public override void AddView(Android.Views.View child, int width, int height)
        {
            var random = SharedRandom;
            child.Id = random.Next(1, int.MaxValue);
            base.AddView(child, width, height);
        }
        /// <summary>
        /// Applies the same Id step, then adds the child with the caller's layout parameters at the
        /// base method's default position.
        /// </summary>
        public override void AddView(Android.Views.View child, ViewGroup.LayoutParams @params)
        {
            var random = SharedRandom;
            child.Id = random.Next(1, int.MaxValue);
            base.AddView(child, @params);
        }

        /// <summary>
        /// Every Add* helper in this block works the same way. It builds a view with its
        /// parameterless constructor and passes it with all seven arguments to SetLayoutParamaters,
        /// which attaches parameters and adds the view. It then casts the result back to the
        /// concrete type. The cast holds because SetLayoutParamaters returns the very object it was
        /// given. With every argument left at its default, the view wraps its content on both axes,
        /// has no gravity and keeps zero margins. The view is appended after the existing children.
        /// </summary>
        public WebView AddWebView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (WebView)SetLayoutParamaters(new WebView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// For example, AddTextView(true, false, GravityFlags.Center, 16) appends a text view with
        /// width MatchParent, height WrapContent, centred gravity, a left margin of 16 pixels and
        /// the other three margins left at zero.
        /// </summary>
        public TextView AddTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TextView)SetLayoutParamaters(new TextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TextClock AddTextClock(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TextClock)SetLayoutParamaters(new TextClock(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public EditText AddEditText(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (EditText)SetLayoutParamaters(new EditText(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public CheckedTextView AddCheckedTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (CheckedTextView)SetLayoutParamaters(new CheckedTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public AutoCompleteTextView AddAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (AutoCompleteTextView)SetLayoutParamaters(new AutoCompleteTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public CheckBox AddCheckBox(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (CheckBox)SetLayoutParamaters(new CheckBox(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Spinner AddSpinner(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Spinner)SetLayoutParamaters(new Spinner(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public AbsSeekBar AddAbsSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (AbsSeekBar)SetLayoutParamaters(new AbsSeekBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ActionMenuView AddActionMenuView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ActionMenuView)SetLayoutParamaters(new ActionMenuView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public AdapterViewFlipper AddAdapterViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (AdapterViewFlipper)SetLayoutParamaters(new AdapterViewFlipper(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Button AddButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Button)SetLayoutParamaters(new Button(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public CalendarView AddCalendarView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (CalendarView)SetLayoutParamaters(new CalendarView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Chronometer AddChronometer(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Chronometer)SetLayoutParamaters(new Chronometer(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public CompoundButton AddCompoundButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (CompoundButton)SetLayoutParamaters(new CompoundButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public DatePicker AddDatePicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (DatePicker)SetLayoutParamaters(new DatePicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public DialerFilter AddDialerFilter(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (DialerFilter)SetLayoutParamaters(new DialerFilter(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public DigitalClock AddDigitalClock(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (DigitalClock)SetLayoutParamaters(new DigitalClock(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ExpandableListView AddExpandableListView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ExpandableListView)SetLayoutParamaters(new ExpandableListView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Gallery AddGallery(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Gallery)SetLayoutParamaters(new Gallery(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public HorizontalScrollView AddHorizontalScrollView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (HorizontalScrollView)SetLayoutParamaters(new HorizontalScrollView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        /// <summary>
        /// Gets the same treatment as every other helper. The returned view is already a child of
        /// this layout, so the caller can fill it without adding it again.
        /// </summary>
        public ScrollView AddScrollView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ScrollView)SetLayoutParamaters(new ScrollView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageButton AddImageButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ImageButton)SetLayoutParamaters(new ImageButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageSwitcher AddImageSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ImageSwitcher)SetLayoutParamaters(new ImageSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ImageView AddImageView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ImageView)SetLayoutParamaters(new ImageView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ListView AddListPopupWindow(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ListView)SetLayoutParamaters(new ListView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public MediaController AddMediaController(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (MediaController)SetLayoutParamaters(new MediaController(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public MultiAutoCompleteTextView AddMultiAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (MultiAutoCompleteTextView)SetLayoutParamaters(new MultiAutoCompleteTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public NumberPicker AddNumberPicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (NumberPicker)SetLayoutParamaters(new NumberPicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ProgressBar AddProgressBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ProgressBar)SetLayoutParamaters(new ProgressBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public QuickContactBadge AddQuickContactBadge(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (QuickContactBadge)SetLayoutParamaters(new QuickContactBadge(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public RadioButton AddRadioButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (RadioButton)SetLayoutParamaters(new RadioButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public RadioGroup AddRadioGroup(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (RadioGroup)SetLayoutParamaters(new RadioGroup(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public RatingBar AddRatingBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (RatingBar)SetLayoutParamaters(new RatingBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public SearchView AddSearchView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (SearchView)SetLayoutParamaters(new SearchView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public SeekBar AddSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (SeekBar)SetLayoutParamaters(new SeekBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public StackView AddStackView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (StackView)SetLayoutParamaters(new StackView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Switch AddSwitch(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Switch)SetLayoutParamaters(new Switch(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TabHost AddTabHost(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TabHost)SetLayoutParamaters(new TabHost(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TableRow AddTableRow(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TableRow)SetLayoutParamaters(new TableRow(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TextSwitcher AddTextSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TextSwitcher)SetLayoutParamaters(new TextSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TimePicker AddTimePicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TimePicker)SetLayoutParamaters(new TimePicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ToggleButton AddToggleButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ToggleButton)SetLayoutParamaters(new ToggleButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public Toolbar AddToolbar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (Toolbar)SetLayoutParamaters(new Toolbar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public TwoLineListItem AddTwoLineListItem(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (TwoLineListItem)SetLayoutParamaters(new TwoLineListItem(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public VideoView AddVideoView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (VideoView)SetLayoutParamaters(new VideoView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewAnimator AddViewAnimator(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ViewAnimator)SetLayoutParamaters(new ViewAnimator(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewFlipper AddViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ViewFlipper)SetLayoutParamaters(new ViewFlipper(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ViewSwitcher AddViewSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ViewSwitcher)SetLayoutParamaters(new ViewSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ZoomButton AddZoomButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ZoomButton)SetLayoutParamaters(new ZoomButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
        public ZoomControls AddZoomControls(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) => (ZoomControls)SetLayoutParamaters(new ZoomControls(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);

        private Android.Views.View AddNewView(Android.Views.View view, Android.Widget.LinearLayout.LayoutParams layoutParamaters = null)
        {
            try
            {
                if (layoutParamaters != null)
                {
                    view.LayoutParameters = layoutParamaters;
                }
                this.AddView(view);
            }
            catch (Exception e)
            {
                CSharpShell.Dialogs.MessageBox.ShowAsync(e.Message + e.StackTrace);
            }
            return view;
        }
        /// <summary>
        /// Builds the child's LinearLayout parameters, attaches them to the view, and adds the view
        /// to this layout through the overridden AddView, which also assigns a random Id. The same
        /// view is returned so callers can chain or cast it. Width and height are always set from
        /// the two flags, and gravity is always set. A margin changes only when its argument is
        /// non-null. The view must not already have a parent, because the base add step runs on
        /// every call.
        /// </summary>
        public Android.Views.View SetLayoutParamaters(Android.Views.View view, bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            Android.Widget.LinearLayout.LayoutParams linearLayoutParams;
            // When the view already carries parameters, a LinearLayout copy is built from them
            // instead of a fresh object, so the result is always the LinearLayout type this
            // container reads.
            if (view.LayoutParameters != null)
            {
                // The width and height copied here do not survive: both are overwritten just
                // below, so only the two flags decide the final size.
                linearLayoutParams = new Android.Widget.LinearLayout.LayoutParams(view.LayoutParameters);
            }
            else
            {
                // A fresh object starts with zero margins and zero weight. Its width and height
                // are set from the flags here and then set again to the same values below.
                linearLayoutParams = new Android.Widget.LinearLayout.LayoutParams(
                    width_MatchParent ? Android.Widget.LinearLayout.LayoutParams.MatchParent : Android.Widget.LinearLayout.LayoutParams.WrapContent,
                    height_MatchParent ? Android.Widget.LinearLayout.LayoutParams.MatchParent : Android.Widget.LinearLayout.LayoutParams.WrapContent);
            }

            // This runs on both branches above, so a view that arrived as MatchParent but is
            // passed height_MatchParent false ends up with WrapContent height.
            if (height_MatchParent)
            {
                linearLayoutParams.Height = Android.Widget.LinearLayout.LayoutParams.MatchParent;
            }
            else
            {
                linearLayoutParams.Height = Android.Widget.LinearLayout.LayoutParams.WrapContent;
            }

            // Same rule for width: false always means WrapContent, never the view's earlier width.
            if (width_MatchParent)
            {
                linearLayoutParams.Width = Android.Widget.LinearLayout.LayoutParams.MatchParent;
            }
            else
            {
                linearLayoutParams.Width = Android.Widget.LinearLayout.LayoutParams.WrapContent;
            }

            // A null gravity does not keep the earlier value; it resets to NoGravity. Because this
            // layout stacks vertically, the gravity mostly places the child across the width, for
            // example Center or Right.
            if (gravity != null)
            {
                linearLayoutParams.Gravity = (GravityFlags)gravity;
            }
            else
            {
                linearLayoutParams.Gravity = GravityFlags.NoGravity;
            }

            // Each margin changes only when its argument is non-null, so passing only leftMargin:
            // 8 changes the left margin and leaves the other three as the parameter object already
            // held them. Values are taken as pixels, and negative numbers are passed on unchecked.
            if (leftMargin != null)
            {
                linearLayoutParams.LeftMargin = (int)leftMargin;
            }
            if (rightMargin != null)
            {
                linearLayoutParams.RightMargin = (int)rightMargin;
            }
            // The top margin comes from the parameter spelled topMarin; callers that use named
            // arguments must use that spelling.
            if (topMarin != null)
            {
                linearLayoutParams.TopMargin = (int)topMarin;
            }
            if (bottomMargin != null)
            {
                linearLayoutParams.BottomMargin = (int)bottomMargin;
            }


            // The parameters are attached before the add step, so the base layout measures the
            // child with these values from its first pass.
            view.LayoutParameters = linearLayoutParams;
            // Calls the one-argument AddView override, so this is where the child's Id is replaced
            // with a random one. If the view already has a parent, the base add step fails here,
            // and the exception reaches the caller.
            this.AddView(view);

            // Returns the same instance it received, already attached. The typed helpers rely on
            // this for their casts.
            return view;
        }

        /// <summary>
        /// Passes this layout and the optional title on to NativeUi.ShowLayout. A null title is
        /// forwarded as null. Children added later still belong to this same layout object.
        /// </summary>
        public void Show(string title = null)
        {
            NativeUi.ShowLayout(this, title);
        }
    }
}
