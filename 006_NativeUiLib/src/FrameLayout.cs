/*
 * Extends the Android frame layout so that calling code can build a screen in code: each AddXxx
 * helper constructs one widget, attaches it to this frame and returns it for further setup. All of
 * those helpers go through SetLayoutParamaters, which fixes the child's width, height, gravity and
 * margins before calling AddView. Every AddView overload stamps the child with a random positive
 * id from one static generator shared by all instances, then hands it to the base class. The
 * constructors size the frame itself to fill its parent's width and wrap its content's height, and
 * Show passes the finished frame and an optional title to NativeUi.ShowLayout.
 */
using Android.Content;
using Android.Widget;
using System;
using Android.Util;
using CSharpShell.Dialogs;
using Android.Views;
using Android.App;
using Android.OS;

namespace NativeUiLib
{
    /// <summary>
    /// Shares its simple name with the base class it extends. Inside this class, LayoutParams
    /// resolves to the inherited FrameLayout.LayoutParams nested type, which carries gravity and
    /// margins. SetWidthAndHeight names LinearLayout.LayoutParams explicitly instead.
    /// </summary>
    public class FrameLayout : Android.Widget.FrameLayout
    {
        /// <summary>
        /// One generator serves all instances and is created once, when the type is first used.
        /// Every frame draws from it, so ids given to children of different frames come from a
        /// single pseudo-random sequence rather than from per-frame counters.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Takes its context from NativeUi.Context rather than from the caller, so it depends on
        /// that static value holding a usable context at this moment. It then sizes the frame like
        /// the other constructors: full width and content height.
        /// </summary>
        public FrameLayout() : base(NativeUi.Context)
        {
            SetWidthAndHeight(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        /// <summary>
        /// Takes an explicit context, for creating the frame under a context other than the one
        /// NativeUi holds. LayoutParams.WrapContent here is the inherited FrameLayout constant,
        /// which has the same value, -2, as the ViewGroup one.
        /// </summary>
        public FrameLayout(Context context) : base(context)
        {
            SetWidthAndHeight(ViewGroup.LayoutParams.MatchParent, LayoutParams.WrapContent);
        }

        /// <summary>
        /// Matches the two-argument signature Android uses when it inflates a view from XML, with
        /// attrs holding the XML attributes. The base constructor reads them first, and the size
        /// set afterwards replaces whatever layout params the frame has at that point.
        /// </summary>
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            SetWidthAndHeight(ViewGroup.LayoutParams.MatchParent, LayoutParams.WrapContent);
        }

        /// <summary>
        /// Adds a default style attribute to the inflation signature. The base constructor resolves
        /// attrs against that style before this body runs, so the trailing SetWidthAndHeight call
        /// again decides the frame's own size at construction.
        /// </summary>
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            SetWidthAndHeight(ViewGroup.LayoutParams.MatchParent, LayoutParams.WrapContent);
        }

        /// <summary>
        /// Replaces the frame's own layout params, the ones its parent reads, not those of any
        /// child. In Android, MatchParent is -1 and WrapContent is -2, so SetWidthAndHeight(300)
        /// gives a fixed width of 300 pixels with content height, while SetWidthAndHeight()
        /// restores full width and content height. Any margins or gravity held by the earlier
        /// params are lost, because a fresh object holding only width and height is built.
        /// </summary>
        public void SetWidthAndHeight(int width = LinearLayout.LayoutParams.MatchParent, int height = LinearLayout.LayoutParams.WrapContent)
        {
            // LinearLayout.LayoutParams is used whatever parent the frame ends up in. Built from
            // width and height alone, it holds zero margins and a weight of 0.
            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(width, height);
            // Assigning through base.LayoutParameters stores the params on this view itself.
            // Android requests a new layout pass when an attached view's params change, so calling
            // this after the frame is shown resizes it on the next pass.
            base.LayoutParameters = param;
        }

        /// <summary>
        /// Each AddView overload follows the same two steps: give the child a fresh id, then let
        /// the base FrameLayout attach it. SetLayoutParamaters calls this one-argument overload, so
        /// every view created by the AddXxx helpers also passes through here. Any id the child
        /// already had is overwritten.
        /// </summary>
        public override void AddView(Android.Views.View child)
        {
            Random r = random;
            // Random.Next treats its upper bound as exclusive, so ids fall between 1 and
            // 2147483646 inclusive. The value is therefore never zero or negative.
            child.Id = r.Next(1, int.MaxValue);
            base.AddView(child);
        }

        /// <summary>
        /// Inserts the child at a given position among the existing children. In a frame layout,
        /// later children draw over earlier ones, so the index decides stacking order as well as
        /// position in the child list. Android accepts -1 to mean append.
        /// </summary>
        public override void AddView(Android.Views.View child, int index)
        {
            Random r = random;
            child.Id = r.Next(1, int.MaxValue);
            base.AddView(child, index);
        }

        /// <summary>
        /// Android applies the explicit params to the child in place of any it already holds. The
        /// id is still drawn first, so an id set on the view before adding does not survive.
        /// </summary>
        public override void AddView(Android.Views.View child, int index, ViewGroup.LayoutParams @params)
        {
            Random r = random;
            child.Id = r.Next(1, int.MaxValue);
            base.AddView(child, index, @params);
        }

        /// <summary>
        /// Android builds default params for this frame type and puts the given width and height on
        /// them. The -1 and -2 constants mean match parent and wrap content here too, and any other
        /// value is a size in pixels.
        /// </summary>
        public override void AddView(Android.Views.View child, int width, int height)
        {
            Random r = random;
            child.Id = r.Next(1, int.MaxValue);
            base.AddView(child, width, height);
        }

        /// <summary>
        /// With params but no index, the child is appended at the end, so it draws on top of the
        /// children already present.
        /// </summary>
        public override void AddView(Android.Views.View child, ViewGroup.LayoutParams @params)
        {
            Random r = random;
            child.Id = r.Next(1, int.MaxValue);
            base.AddView(child, @params);
        }

        //android.webkit.WebView
        public WebView AddWebView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            // Every AddXxx helper has this shape: construct the widget with its parameterless
            // constructor and pass it, with the seven layout options, to SetLayoutParamaters,
            // which attaches it to this frame. The result is then cast back to the concrete type.
            // The cast matches because SetLayoutParamaters returns the same object it was given.
            var view = (WebView)SetLayoutParamaters(new WebView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TextView
        public TextView AddTextView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            // With every argument left at its default, the text view gets wrap-content width and
            // height, NoGravity, and margins as the params object already holds them. It therefore
            // sits at the frame's top left corner.
            var view = (TextView)SetLayoutParamaters(new TextView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TextClock
        public TextClock AddTextClock(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            // Each call creates a new widget, so calling the same helper twice adds two separate
            // controls to the frame, each with its own random id.
            var view = (TextClock)SetLayoutParamaters(new TextClock(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.EditText
        public EditText AddEditText(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (EditText)SetLayoutParamaters(new EditText(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.CheckedTextView
        public CheckedTextView AddCheckedTextView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (CheckedTextView)SetLayoutParamaters(new CheckedTextView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.AutoCompleteTextView
        public AutoCompleteTextView AddAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (AutoCompleteTextView)SetLayoutParamaters(new AutoCompleteTextView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.CheckBox
        public CheckBox AddCheckBox(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (CheckBox)SetLayoutParamaters(new CheckBox(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Spinner
        public Spinner AddSpinner(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (Spinner)SetLayoutParamaters(new Spinner(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.AbsSeekBar
        public AbsSeekBar AddAbsSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (AbsSeekBar)SetLayoutParamaters(new AbsSeekBar(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ActionMenuView
        public ActionMenuView AddActionMenuView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
        int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ActionMenuView)SetLayoutParamaters(new ActionMenuView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.AdapterViewFlipper
        public AdapterViewFlipper AddAdapterViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
            int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (AdapterViewFlipper)SetLayoutParamaters(new AdapterViewFlipper(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Button
        public Button AddButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
        int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            // Example: AddButton(true, false, GravityFlags.Center, leftMargin: 8) yields width -1
            // (match parent), height -2 (wrap content), gravity Center and a left margin of 8
            // pixels. The other three margins keep whatever the params object already held.
            var view = (Button)SetLayoutParamaters(new Button(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.CalendarView
        public CalendarView AddCalendarView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
            int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (CalendarView)SetLayoutParamaters(new CalendarView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Chronometer
        public Chronometer AddChronometer(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
            int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (Chronometer)SetLayoutParamaters(new Chronometer(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.CompoundButton
        public CompoundButton AddCompoundButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
            int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (CompoundButton)SetLayoutParamaters(new CompoundButton(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.DatePicker
        public DatePicker AddDatePicker(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
            int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (DatePicker)SetLayoutParamaters(new DatePicker(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.DialerFilter
        public DialerFilter AddDialerFilter(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (DialerFilter)SetLayoutParamaters(new DialerFilter(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.DigitalClock
        public DigitalClock AddDigitalClock(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (DigitalClock)SetLayoutParamaters(new DigitalClock(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ExpandableListView
        public ExpandableListView AddExpandableListView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ExpandableListView)SetLayoutParamaters(new ExpandableListView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Gallery
        public Gallery AddGallery(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (Gallery)SetLayoutParamaters(new Gallery(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.HorizontalScrollView
        public HorizontalScrollView AddHorizontalScrollView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (HorizontalScrollView)SetLayoutParamaters(new HorizontalScrollView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ScrollView
        public ScrollView AddScrollView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ScrollView)SetLayoutParamaters(new ScrollView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ImageButton
        public ImageButton AddImageButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ImageButton)SetLayoutParamaters(new ImageButton(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ImageSwitcher
        public ImageSwitcher AddImageSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ImageSwitcher)SetLayoutParamaters(new ImageSwitcher(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ImageView
        public ImageView AddImageView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ImageView)SetLayoutParamaters(new ImageView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ListPopupWindow
        public ListView AddListPopupWindow(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            // Despite the helper's name, this builds and returns a ListView, which is placed in
            // the frame like any other child.
            var view = (ListView)SetLayoutParamaters(new ListView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.MediaController
        public MediaController AddMediaController(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (MediaController)SetLayoutParamaters(new MediaController(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.MultiAutoCompleteTextView
        public MultiAutoCompleteTextView AddMultiAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (MultiAutoCompleteTextView)SetLayoutParamaters(new MultiAutoCompleteTextView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.NumberPicker
        public NumberPicker AddNumberPicker(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (NumberPicker)SetLayoutParamaters(new NumberPicker(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ProgressBar
        public ProgressBar AddProgressBar(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ProgressBar)SetLayoutParamaters(new ProgressBar(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.QuickContactBadge
        public QuickContactBadge AddQuickContactBadge(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (QuickContactBadge)SetLayoutParamaters(new QuickContactBadge(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.RadioButton
        public RadioButton AddRadioButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (RadioButton)SetLayoutParamaters(new RadioButton(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.RadioGroup
        public RadioGroup AddRadioGroup(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (RadioGroup)SetLayoutParamaters(new RadioGroup(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.RatingBar
        public RatingBar AddRatingBar(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (RatingBar)SetLayoutParamaters(new RatingBar(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.SearchView
        public SearchView AddSearchView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (SearchView)SetLayoutParamaters(new SearchView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.SeekBar
        public SeekBar AddSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (SeekBar)SetLayoutParamaters(new SeekBar(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.StackView
        public StackView AddStackView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (StackView)SetLayoutParamaters(new StackView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Switch
        public Switch AddSwitch(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (Switch)SetLayoutParamaters(new Switch(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TabHost
        public TabHost AddTabHost(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (TabHost)SetLayoutParamaters(new TabHost(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TableRow
        public TableRow AddTableRow(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (TableRow)SetLayoutParamaters(new TableRow(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TextSwitcher
        public TextSwitcher AddTextSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (TextSwitcher)SetLayoutParamaters(new TextSwitcher(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TimePicker
        public TimePicker AddTimePicker(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (TimePicker)SetLayoutParamaters(new TimePicker(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ToggleButton
        public ToggleButton AddToggleButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ToggleButton)SetLayoutParamaters(new ToggleButton(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.Toolbar
        public Toolbar AddToolbar(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (Toolbar)SetLayoutParamaters(new Toolbar(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.TwoLineListItem
        public TwoLineListItem AddTwoLineListItem(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (TwoLineListItem)SetLayoutParamaters(new TwoLineListItem(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.VideoView
        public VideoView AddVideoView(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (VideoView)SetLayoutParamaters(new VideoView(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ViewAnimator
        public ViewAnimator AddViewAnimator(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ViewAnimator)SetLayoutParamaters(new ViewAnimator(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ViewFlipper
        public ViewFlipper AddViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ViewFlipper)SetLayoutParamaters(new ViewFlipper(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ViewSwitcher
        public ViewSwitcher AddViewSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ViewSwitcher)SetLayoutParamaters(new ViewSwitcher(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ZoomButton
        public ZoomButton AddZoomButton(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ZoomButton)SetLayoutParamaters(new ZoomButton(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            return view;
        }
        //android.widget.ZoomControls
        public ZoomControls AddZoomControls(bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            var view = (ZoomControls)SetLayoutParamaters(new ZoomControls(),
                width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin);
            // Like every other helper, this returns a control that is already attached, so callers
            // configure it in place. Android refuses to add a view again while it still has a
            // parent.
            return view;
        }

        /// <summary>
        /// Attaches a view first and only afterwards, if params were given, replaces its layout
        /// params. The frame therefore attaches the child with whatever params it already held, or
        /// with defaults it generates, and the given params replace those later.
        /// </summary>
        private Android.Views.View AddNewView(Android.Views.View view, LayoutParams layoutParamaters = null)
        {
            try
            {
                // Goes through this class's one-argument AddView, so the view gets a random id
                // like any other child.
                AddView(view);
                if (layoutParamaters != null)
                    view.LayoutParameters = layoutParamaters;
            }
            catch (Exception ex)
            {
                // Any exception from attaching or assigning params is reported through
                // MessageBox.ShowAsync, with the message followed directly by the stack trace and
                // no separator, and is not rethrown. The call is not awaited, so the method
                // carries on without waiting for the message.
                MessageBox.ShowAsync(ex.Message + ex.StackTrace);
            }
            // Returns the same view whether or not the add succeeded, so the result alone does not
            // show that attaching failed.
            return view;
        }

        /// <summary>
        /// Turns the two booleans, the optional gravity and the four optional margins into
        /// FrameLayout params, assigns them to the view and attaches it. Unlike AddNewView it has
        /// no try/catch, so an exception from AddView reaches the caller of the AddXxx helper.
        /// </summary>
        private Android.Views.View SetLayoutParamaters(Android.Views.View view, bool width_MatchParent = false, bool height_MatchParent = false, Android.Views.GravityFlags? gravity = null,
          int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
        {
            FrameLayout.LayoutParams layoutParams = null;
            if (view.LayoutParameters != null)
            {
                // A view that already has params is copied into a new FrameLayout params object.
                // Width, height and gravity are overwritten below whichever branch runs, so this
                // branch only decides the starting margin values.
                layoutParams = new LayoutParams(view.LayoutParameters);
            }
            else
            {
                // A freshly constructed view has no params yet, so the helpers normally end up
                // here. The width and height chosen here are the same ones the next steps set
                // again.
                layoutParams = new LayoutParams(width_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent, height_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent);
            }

            // Height and width are written on every call, so a size the view had before is never
            // kept. Only MatchParent or WrapContent can come out of this method; a fixed pixel
            // size has to be set on the returned view's params afterwards.
            if (height_MatchParent)
                layoutParams.Height = ViewGroup.LayoutParams.MatchParent;
            else
                layoutParams.Height = ViewGroup.LayoutParams.WrapContent;
            if (width_MatchParent)
                layoutParams.Width = ViewGroup.LayoutParams.MatchParent;
            else
                layoutParams.Width = ViewGroup.LayoutParams.WrapContent;
            // Gravity is also always written, so passing null resets any earlier gravity to
            // NoGravity, which places the child at the top left. GravityFlags.Bottom |
            // GravityFlags.Right, for example, would place it at the bottom right instead.
            if (gravity != null)
                layoutParams.Gravity = (GravityFlags)gravity;
            else
                layoutParams.Gravity = GravityFlags.NoGravity;
            // Margins, in contrast, are written only when supplied, and a null leaves the existing
            // value. For example, passing only topMarin: 16 sets a 16-pixel top margin and leaves
            // the left, right and bottom margins unchanged.
            if (leftMargin != null)
                layoutParams.LeftMargin = (int)leftMargin;
            if (rightMargin != null)
                layoutParams.RightMargin = (int)rightMargin;
            if (topMarin != null)
                layoutParams.TopMargin = (int)topMarin;
            if (bottomMargin != null)
                layoutParams.BottomMargin = (int)bottomMargin;
            // Params are assigned before the view is attached because the one-argument AddView
            // keeps a child's existing params and generates defaults only when it has none.
            // Reversing the two steps would attach the view with default params first.
            view.LayoutParameters = layoutParams;
            // Routes through the overridden AddView, which gives the view its random id. The views
            // the helpers pass in are newly constructed and have no parent yet.
            AddView(view);
            // Returning the very same instance is what lets each helper cast the result back to
            // the type it created.
            return view;
        }

        /// <summary>
        /// Hands this frame, with its children as built so far, and the optional title to
        /// NativeUi.ShowLayout, which decides how the frame is presented. A null title is passed
        /// through unchanged.
        /// </summary>
        public void Show(string title = null)
        {
            NativeUi.ShowLayout(this, title);
        }
    }
}
