/*
 * Wraps the platform absolute layout so that each child added through AddView gets a random
 * positive view id, and offers one factory method per widget type. Each factory creates the widget
 * and passes it to SetLayoutParamaters. That method sets its size from two flags and then adds it
 * through the overridden AddView, so the id is assigned on the way in. Constructors size the
 * layout itself as full width and content height through SetWidthAndHeight, and Show hands the
 * finished layout to NativeUi for display. The random generator is static state shared across
 * instances.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AlertDialog = Android.App.AlertDialog;

namespace NativeUiLib
{
    /// <summary>
    /// Children sit at absolute coordinates. When a widget has no layout parameters yet, the
    /// factories here place it at x 0, y 0, so widgets added that way start at the top-left corner
    /// until their parameters are changed.
    /// </summary>
    public class AbsoluteLayout : Android.Widget.AbsoluteLayout
    {
        /// <summary>
        /// One generator is shared by all instances, so children added one after another never
        /// draw from generators seeded alike.
        /// </summary>
        private static readonly Random SharedRandom = new();

        /// <summary>
        /// The parameterless form takes its context from NativeUi.Context, so that context must be
        /// ready before a layout is created this way.
        /// </summary>
        public AbsoluteLayout() : base(NativeUi.Context)
        {
            this.SetWidthAndHeight();
        }
        /// <summary>
        /// Each constructor forwards to the matching platform constructor and then applies the
        /// default size from SetWidthAndHeight, so a new layout asks its parent for full width and
        /// content height.
        /// </summary>
        public AbsoluteLayout(Context context) : base(context) {
            this.SetWidthAndHeight();
        }
        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs) {
            this.SetWidthAndHeight();
        }
        public AbsoluteLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) {
            this.SetWidthAndHeight();
        }

        /// <summary>
        /// Every AddView overload draws a fresh id from SharedRandom before handing the child to
        /// the base class. This overwrites any id the child already had, for example one set in
        /// code just before the call.
        /// </summary>
        public override void AddView(Android.Views.View child) {
            var r = SharedRandom;
            // Next has an exclusive upper bound, so ids fall in 1 to Int32.MaxValue - 1. They are
            // never zero or negative, which keeps them apart from View.NoId (-1).
            child.Id = r.Next(1, Int32.MaxValue);
            base.AddView(child);
        }
        /// <summary>
        /// Same id assignment for the index form; the index goes to the base unchanged.
        /// </summary>
        public override void AddView(Android.Views.View child, int index) {
            var r = SharedRandom;
            child.Id = r.Next(1, Int32.MaxValue);
            base.AddView(child, index);
        }
        /// <summary>
        /// The supplied parameters go to the base as given; only the id is changed here.
        /// </summary>
        public override void AddView(Android.Views.View child, int index, ViewGroup.LayoutParams @params) {
            var r = SharedRandom;
            child.Id = r.Next(1, Int32.MaxValue);
            base.AddView(child, index, @params);
        }
        /// <summary>
        /// Width and height in this form are passed straight to the base, which turns them into
        /// layout parameters.
        /// </summary>
        public override void AddView(Android.Views.View child, int width, int height) {
            var r = SharedRandom;
            child.Id = r.Next(1, Int32.MaxValue);
            base.AddView(child, width, height);
        }
        /// <summary>
        /// The id is set first, then the base applies the given parameters while adding the child.
        /// </summary>
        public override void AddView(Android.Views.View child, ViewGroup.LayoutParams @params) {
            var r = SharedRandom;
            child.Id = r.Next(1, Int32.MaxValue);
            base.AddView(child, @params);
        }
        
        /// <summary>
        /// Sets the parameters this layout presents to its own parent, not those of its children.
        /// The defaults give full width and content height. Passing pixel sizes or the
        /// MatchParent/WrapContent constants overrides either one.
        /// </summary>
        public void SetWidthAndHeight(int width = ViewGroup.LayoutParams.MatchParent, int height = ViewGroup.LayoutParams.WrapContent)
        {
            // LinearLayout.LayoutParams is used for this layout's own size, so the values fit a
            // LinearLayout parent directly. A parent of another kind may swap them for its own
            // type when the layout is added.
            var lp = new LinearLayout.LayoutParams(width, height);
            this.LayoutParameters = lp;
        }

        /// <summary>
        /// Every Add* method below follows this pattern. It constructs the widget with its
        /// parameterless constructor, lets SetLayoutParamaters size and add it, and returns it with
        /// its own type. With both flags false the widget wraps its content in each direction; a
        /// true flag makes that direction fill the layout.
        /// </summary>
        public WebView AddWebView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            // The cast back from View holds because SetLayoutParamaters returns the same instance
            // it was given.
            return (WebView)this.SetLayoutParamaters(new WebView(), width_MatchParent, height_MatchParent);
        }
        public TextView AddTextView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TextView)this.SetLayoutParamaters(new TextView(), width_MatchParent, height_MatchParent);
        }
        public TextClock AddTextClock(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TextClock)this.SetLayoutParamaters(new TextClock(), width_MatchParent, height_MatchParent);
        }
        public EditText AddEditText(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (EditText)this.SetLayoutParamaters(new EditText(), width_MatchParent, height_MatchParent);
        }
        public CheckedTextView AddCheckedTextView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (CheckedTextView)this.SetLayoutParamaters(new CheckedTextView(), width_MatchParent, height_MatchParent);
        }
        public AutoCompleteTextView AddAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (AutoCompleteTextView)this.SetLayoutParamaters(new AutoCompleteTextView(), width_MatchParent, height_MatchParent);
        }
        public CheckBox AddCheckBox(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (CheckBox)this.SetLayoutParamaters(new CheckBox(), width_MatchParent, height_MatchParent);
        }

        public Spinner AddSpinner(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Spinner)this.SetLayoutParamaters(new Spinner(), width_MatchParent, height_MatchParent);
        }
        public AbsSeekBar AddAbsSeekBar(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (AbsSeekBar)this.SetLayoutParamaters(new AbsSeekBar(), width_MatchParent, height_MatchParent);
        }
        public ActionMenuView AddActionMenuView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ActionMenuView)this.SetLayoutParamaters(new ActionMenuView(), width_MatchParent, height_MatchParent);
        }
        public AdapterViewFlipper AddAdapterViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (AdapterViewFlipper)this.SetLayoutParamaters(new AdapterViewFlipper(), width_MatchParent, height_MatchParent);
        }
        public Button AddButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Button)this.SetLayoutParamaters(new Button(), width_MatchParent, height_MatchParent);
        }
        public CalendarView AddCalendarView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (CalendarView)this.SetLayoutParamaters(new CalendarView(), width_MatchParent, height_MatchParent);
        }
        public Chronometer AddChronometer(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Chronometer)this.SetLayoutParamaters(new Chronometer(), width_MatchParent, height_MatchParent);
        }
        public CompoundButton AddCompoundButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (CompoundButton)this.SetLayoutParamaters(new CompoundButton(), width_MatchParent, height_MatchParent);
        }
        public DatePicker AddDatePicker(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (DatePicker)this.SetLayoutParamaters(new DatePicker(), width_MatchParent, height_MatchParent);
        }
        public DialerFilter AddDialerFilter(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (DialerFilter)this.SetLayoutParamaters(new DialerFilter(), width_MatchParent, height_MatchParent);
        }
        public DigitalClock AddDigitalClock(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (DigitalClock)this.SetLayoutParamaters(new DigitalClock(), width_MatchParent, height_MatchParent);
        }

        
        public ExpandableListView AddExpandableListView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ExpandableListView)this.SetLayoutParamaters(new ExpandableListView(), width_MatchParent, height_MatchParent);
        }
        public Gallery AddGallery(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Gallery)this.SetLayoutParamaters(new Gallery(), width_MatchParent, height_MatchParent);
        }
        public HorizontalScrollView AddHorizontalScrollView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (HorizontalScrollView)this.SetLayoutParamaters(new HorizontalScrollView(), width_MatchParent, height_MatchParent);
        }
        public ScrollView AddScrollView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ScrollView)this.SetLayoutParamaters(new ScrollView(), width_MatchParent, height_MatchParent);
        }
        public ImageButton AddImageButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ImageButton)this.SetLayoutParamaters(new ImageButton(), width_MatchParent, height_MatchParent);
        }
        public ImageSwitcher AddImageSwitcher(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ImageSwitcher)this.SetLayoutParamaters(new ImageSwitcher(), width_MatchParent, height_MatchParent);
        }
        public ImageView AddImageView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ImageView)this.SetLayoutParamaters(new ImageView(), width_MatchParent, height_MatchParent);
        }
        /// <summary>
        /// Despite the method name, a ListView is created and returned here, sized and added like
        /// the others.
        /// </summary>
        public ListView AddListPopupWindow(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ListView)this.SetLayoutParamaters(new ListView(), width_MatchParent, height_MatchParent);
        }
        public MediaController AddMediaController(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (MediaController)this.SetLayoutParamaters(new MediaController(), width_MatchParent, height_MatchParent);
        }
        public MultiAutoCompleteTextView AddMultiAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (MultiAutoCompleteTextView)this.SetLayoutParamaters(new MultiAutoCompleteTextView(), width_MatchParent, height_MatchParent);
        }
        public NumberPicker AddNumberPicker(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (NumberPicker)this.SetLayoutParamaters(new NumberPicker(), width_MatchParent, height_MatchParent);
        }
        public ProgressBar AddProgressBar(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ProgressBar)this.SetLayoutParamaters(new ProgressBar(), width_MatchParent, height_MatchParent);
        }
        public QuickContactBadge AddQuickContactBadge(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (QuickContactBadge)this.SetLayoutParamaters(new QuickContactBadge(), width_MatchParent, height_MatchParent);
        }
        public RadioButton AddRadioButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (RadioButton)this.SetLayoutParamaters(new RadioButton(), width_MatchParent, height_MatchParent);
        }
        public RadioGroup AddRadioGroup(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (RadioGroup)this.SetLayoutParamaters(new RadioGroup(), width_MatchParent, height_MatchParent);
        }
        public RatingBar AddRatingBar(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (RatingBar)this.SetLayoutParamaters(new RatingBar(), width_MatchParent, height_MatchParent);
        }
        public SearchView AddSearchView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (SearchView)this.SetLayoutParamaters(new SearchView(), width_MatchParent, height_MatchParent);
        }
        public SeekBar AddSeekBar(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (SeekBar)this.SetLayoutParamaters(new SeekBar(), width_MatchParent, height_MatchParent);
        }
        public StackView AddStackView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (StackView)this.SetLayoutParamaters(new StackView(), width_MatchParent, height_MatchParent);
        }
        public Switch AddSwitch(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Switch)this.SetLayoutParamaters(new Switch(), width_MatchParent, height_MatchParent);
        }
        public TabHost AddTabHost(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TabHost)this.SetLayoutParamaters(new TabHost(), width_MatchParent, height_MatchParent);
        }
        public TableRow AddTableRow(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TableRow)this.SetLayoutParamaters(new TableRow(), width_MatchParent, height_MatchParent);
        }
        public TextSwitcher AddTextSwitcher(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TextSwitcher)this.SetLayoutParamaters(new TextSwitcher(), width_MatchParent, height_MatchParent);
        }
        public TimePicker AddTimePicker(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TimePicker)this.SetLayoutParamaters(new TimePicker(), width_MatchParent, height_MatchParent);
        }
        public ToggleButton AddToggleButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ToggleButton)this.SetLayoutParamaters(new ToggleButton(), width_MatchParent, height_MatchParent);
        }
        public Toolbar AddToolbar(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (Toolbar)this.SetLayoutParamaters(new Toolbar(), width_MatchParent, height_MatchParent);
        }
        public TwoLineListItem AddTwoLineListItem(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (TwoLineListItem)this.SetLayoutParamaters(new TwoLineListItem(), width_MatchParent, height_MatchParent);
        }
        public VideoView AddVideoView(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (VideoView)this.SetLayoutParamaters(new VideoView(), width_MatchParent, height_MatchParent);
        }
        public ViewAnimator AddViewAnimator(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ViewAnimator)this.SetLayoutParamaters(new ViewAnimator(), width_MatchParent, height_MatchParent);
        }
        public ViewFlipper AddViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ViewFlipper)this.SetLayoutParamaters(new ViewFlipper(), width_MatchParent, height_MatchParent);
        }
        public ViewSwitcher AddViewSwitcher(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ViewSwitcher)this.SetLayoutParamaters(new ViewSwitcher(), width_MatchParent, height_MatchParent);
        }
        public ZoomButton AddZoomButton(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ZoomButton)this.SetLayoutParamaters(new ZoomButton(), width_MatchParent, height_MatchParent);
        }
        public ZoomControls AddZoomControls(bool width_MatchParent = false, bool height_MatchParent = false)
        {
            return (ZoomControls)this.SetLayoutParamaters(new ZoomControls(), width_MatchParent, height_MatchParent);
        }


        /// <summary>
        /// Adds a view as it is. When parameters are supplied it assigns them afterwards; with
        /// null, the view keeps whatever parameters the add left it. Any exception is shown to the
        /// user instead of being thrown, and the view is returned either way, whether or not it was
        /// attached.
        /// </summary>
        Android.Views.View AddNewView(Android.Views.View view, LayoutParams layoutParamaters = null)
        {
            try
            {
                // Going through this class's AddView means the view gets a random id before any
                // later step can fail.
                AddView(view);
                if (layoutParamaters is not null)
                {
                    view.LayoutParameters = layoutParamaters;
                }
            }
            catch (Exception ex)
            {
                // ShowAsync is not awaited, so this method returns the view at once while the
                // message is still being shown. Message and stack trace are joined with no
                // separator.
                CSharpShell.Dialogs.MessageBox.ShowAsync(ex.Message + ex.StackTrace);
            }
            return view;
        }
        /// <summary>
        /// Sizes a view, adds it to this layout and returns the same instance. The two flags alone
        /// decide the final width and height, and any size the view already carried is discarded.
        /// </summary>
        Android.Views.View SetLayoutParamaters(Android.Views.View view, bool width_MatchParent = false, bool height_MatchParent = false)
        {
            LayoutParams? lp = null;
            if (view.LayoutParameters is not null)
            {
                // Existing parameters are copied into the absolute-layout parameter type, so the
                // view ends up with the type this layout works with, whatever type it carried
                // before.
                lp = new LayoutParams(view.LayoutParameters);
            }
            else
            {
                // Without prior parameters, a new set is built from the flags with x and y at 0.
                // Example: flags width true, height false give MatchParent width and WrapContent
                // height at position 0,0.
                lp = new LayoutParams(width_MatchParent ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent, height_MatchParent ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent, 0, 0);
            }
            // Width and height are set again here in both branches, so a size copied from earlier
            // parameters never survives.
            if (height_MatchParent)
            {
                lp.Height = ViewGroup.LayoutParams.MatchParent;
            } else
            {
                lp.Height = ViewGroup.LayoutParams.WrapContent;
            }

            if (width_MatchParent)
            {
                lp.Width = ViewGroup.LayoutParams.MatchParent;
            } else
            {
                lp.Width = ViewGroup.LayoutParams.WrapContent;
            }
            // Parameters are assigned before the add, so the base class finds them on the view and
            // does not fall back to generated defaults.
            view.LayoutParameters = lp;



            // This call goes to the override above, which assigns the random id. Adding a view
            // that already has a parent makes the base class throw, and nothing in this method
            // catches it.
            this.AddView(view);
            return view;
        }
        /// <summary>
        /// Passes this layout and the optional title to NativeUi.ShowLayout. What is displayed for
        /// a null title is decided there.
        /// </summary>
        public void Show(string? title = null)
        {
            NativeUi.ShowLayout(this, title);
        }
    }
}
