/*
 * Gives the table one factory method per widget type. Each creates the widget, passes it to
 * SetLayoutParamaters to size, align, space and add it to the table, then casts the returned view
 * back to its own type. Because that path ends in the one-argument AddView override, each widget
 * also gets a random ID before it joins the table. AddNewView is a separate route: it adds first,
 * applies optional parameters afterwards, and reports any exception in a message box instead of
 * throwing it.
 */
using Android.Views;
using Android.Widget;
using NativeUiLib.View;
using System;

namespace NativeUiLib {
	public partial class TableLayout {
		/// <summary>
		/// Every factory below has this shape and the same seven optional arguments, passed through
		/// unchanged. The two flags choose MatchParent over WrapContent for width and height,
		/// gravity sets the child's alignment, and each margin replaces the value in the new
		/// parameters only when given. The widget is constructed here, so the caller gets back the
		/// same instance that is now a child of this table.
		/// </summary>
		public WebView AddWebView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (WebView)(SetLayoutParamaters(new WebView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// With no arguments, AddTextView() yields a text view sized WrapContent by WrapContent,
		/// with NoGravity and no margins written. Text and other properties are left for the caller
		/// to set on the returned object.
		/// </summary>
		public TextView AddTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TextView)(SetLayoutParamaters(new TextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The cast back to TextClock cannot fail, since SetLayoutParamaters returns the very
		/// object it was given.
		/// </summary>
		public TextClock AddTextClock(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TextClock)(SetLayoutParamaters(new TextClock(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// AddEditText(width_MatchParent: true, leftMargin: 16, rightMargin: 16) gives Width
		/// MatchParent, Height WrapContent, NoGravity and 16 pixels left and right. The top and
		/// bottom margins stay as the new parameters start them.
		/// </summary>
		public EditText AddEditText(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (EditText)(SetLayoutParamaters(new EditText(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// A margin left null is not written, so a null top margin does not mean zero was set; it
		/// keeps whatever the freshly built parameters hold.
		/// </summary>
		public CheckedTextView AddCheckedTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (CheckedTextView)(SetLayoutParamaters(new CheckedTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// Calling the same factory twice adds two separate widgets, each with its own random ID;
		/// nothing here checks whether a widget of that type is already present.
		/// </summary>
		public AutoCompleteTextView AddAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (AutoCompleteTextView)(SetLayoutParamaters(new AutoCompleteTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// gravity: GravityFlags.CenterVertical, for instance, aligns the check box within its
		/// slot, while a null gravity writes NoGravity.
		/// </summary>
		public CheckBox AddCheckBox(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (CheckBox)(SetLayoutParamaters(new CheckBox(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// Only the layout is configured here; the spinner's items are left for the caller to
		/// supply on the returned object.
		/// </summary>
		public Spinner AddSpinner(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Spinner)(SetLayoutParamaters(new Spinner(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// Layout handling is identical for every type, so the trace for any factory is the same:
		/// build the parameters, attach them, add with a new ID, return.
		/// </summary>
		public AbsSeekBar AddAbsSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (AbsSeekBar)(SetLayoutParamaters(new AbsSeekBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ActionMenuView AddActionMenuView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ActionMenuView)(SetLayoutParamaters(new ActionMenuView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public AdapterViewFlipper AddAdapterViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (AdapterViewFlipper)(SetLayoutParamaters(new AdapterViewFlipper(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// AddButton(true, false, GravityFlags.Center, 8) traces as Width MatchParent, Height
		/// WrapContent, Gravity Center and LeftMargin 8, with the other margins untouched. AddView
		/// then gives the button its ID.
		/// </summary>
		public Button AddButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Button)(SetLayoutParamaters(new Button(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// width_MatchParent: true changes only the width, because the height flag still defaults
		/// to false, so the calendar's Height is WrapContent.
		/// </summary>
		public CalendarView AddCalendarView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (CalendarView)(SetLayoutParamaters(new CalendarView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public Chronometer AddChronometer(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Chronometer)(SetLayoutParamaters(new Chronometer(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public CompoundButton AddCompoundButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (CompoundButton)(SetLayoutParamaters(new CompoundButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// With both flags false, both dimensions fall to WrapContent, so the picker is sized by
		/// its own content.
		/// </summary>
		public DatePicker AddDatePicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (DatePicker)(SetLayoutParamaters(new DatePicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public DialerFilter AddDialerFilter(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (DialerFilter)(SetLayoutParamaters(new DialerFilter(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public DigitalClock AddDigitalClock(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (DigitalClock)(SetLayoutParamaters(new DigitalClock(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The list is added empty; whatever it is to show has to be set on the returned object.
		/// </summary>
		public ExpandableListView AddExpandableListView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ExpandableListView)(SetLayoutParamaters(new ExpandableListView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public Gallery AddGallery(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Gallery)(SetLayoutParamaters(new Gallery(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The scroll views come back empty. Content goes into the returned object, and with
		/// height_MatchParent false they wrap that content rather than filling the height.
		/// </summary>
		public HorizontalScrollView AddHorizontalScrollView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (HorizontalScrollView)(SetLayoutParamaters(new HorizontalScrollView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ScrollView AddScrollView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ScrollView)(SetLayoutParamaters(new ScrollView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ImageButton AddImageButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ImageButton)(SetLayoutParamaters(new ImageButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ImageSwitcher AddImageSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ImageSwitcher)(SetLayoutParamaters(new ImageSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ImageView AddImageView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ImageView)(SetLayoutParamaters(new ImageView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The object created, added and returned here is a ListView.
		/// </summary>
		public ListView AddListPopupWindow(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ListView)(SetLayoutParamaters(new ListView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public MediaController AddMediaController(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (MediaController)(SetLayoutParamaters(new MediaController(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public MultiAutoCompleteTextView AddMultiAutoCompleteTextView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (MultiAutoCompleteTextView)(SetLayoutParamaters(new MultiAutoCompleteTextView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public NumberPicker AddNumberPicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (NumberPicker)(SetLayoutParamaters(new NumberPicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// AddProgressBar(gravity: GravityFlags.CenterHorizontal) yields WrapContent both ways,
		/// with the bar centred horizontally in its slot and margins as the new parameters start
		/// them.
		/// </summary>
		public ProgressBar AddProgressBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ProgressBar)(SetLayoutParamaters(new ProgressBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public QuickContactBadge AddQuickContactBadge(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (QuickContactBadge)(SetLayoutParamaters(new QuickContactBadge(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public RadioButton AddRadioButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (RadioButton)(SetLayoutParamaters(new RadioButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// AddRadioButton adds its button to this table, not to a group returned here, so buttons
		/// meant to share one group have to be added to that group by the caller.
		/// </summary>
		public RadioGroup AddRadioGroup(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (RadioGroup)(SetLayoutParamaters(new RadioGroup(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public RatingBar AddRatingBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (RatingBar)(SetLayoutParamaters(new RatingBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// Every optional argument can be named independently, e.g. AddSearchView(bottomMargin: 4)
		/// writes only the bottom margin and leaves size at WrapContent and gravity at NoGravity.
		/// </summary>
		public SearchView AddSearchView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (SearchView)(SetLayoutParamaters(new SearchView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public SeekBar AddSeekBar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (SeekBar)(SetLayoutParamaters(new SeekBar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public StackView AddStackView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (StackView)(SetLayoutParamaters(new StackView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public Switch AddSwitch(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Switch)(SetLayoutParamaters(new Switch(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public TabHost AddTabHost(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TabHost)(SetLayoutParamaters(new TabHost(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// A row added here is a direct child of the table, so the table treats it as one row.
		/// Widgets made by the other factories are also direct children, so each of them takes a
		/// row of its own.
		/// </summary>
		public TableRow AddTableRow(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TableRow)(SetLayoutParamaters(new TableRow(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public TextSwitcher AddTextSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TextSwitcher)(SetLayoutParamaters(new TextSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The time picker gets the same parameters as any other widget here; nothing type-specific
		/// is configured.
		/// </summary>
		public TimePicker AddTimePicker(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TimePicker)(SetLayoutParamaters(new TimePicker(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ToggleButton AddToggleButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ToggleButton)(SetLayoutParamaters(new ToggleButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The two flags are independent, so (false, true) makes the toolbar WrapContent wide and
		/// MatchParent tall.
		/// </summary>
		public Toolbar AddToolbar(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (Toolbar)(SetLayoutParamaters(new Toolbar(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public TwoLineListItem AddTwoLineListItem(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (TwoLineListItem)(SetLayoutParamaters(new TwoLineListItem(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public VideoView AddVideoView(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (VideoView)(SetLayoutParamaters(new VideoView(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The animator and the flipper and switchers after it are added with no child views; their
		/// content is added to the returned object.
		/// </summary>
		public ViewAnimator AddViewAnimator(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ViewAnimator)(SetLayoutParamaters(new ViewAnimator(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ViewFlipper AddViewFlipper(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ViewFlipper)(SetLayoutParamaters(new ViewFlipper(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		public ViewSwitcher AddViewSwitcher(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ViewSwitcher)(SetLayoutParamaters(new ViewSwitcher(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// As with each factory, the ID is assigned during the add inside SetLayoutParamaters, so
		/// it is already set when the button is returned.
		/// </summary>
		public ZoomButton AddZoomButton(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ZoomButton)(SetLayoutParamaters(new ZoomButton(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// The returned controls are already attached to this table, so adding the same object to
		/// another parent would first need it removed from here.
		/// </summary>
		public ZoomControls AddZoomControls(bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null)
			=> (ZoomControls)(SetLayoutParamaters(new ZoomControls(), width_MatchParent, height_MatchParent, gravity, leftMargin, rightMargin, topMarin, bottomMargin));

		/// <summary>
		/// Adds the view with its current layout parameters through the ID-assigning AddView
		/// override, and only afterwards replaces them if layoutParamaters is given. Any exception
		/// from either step is shown in a message box and not rethrown, so the caller gets the view
		/// back even when it may not be in the table.
		/// </summary>
		private Android.Views.View AddNewView(Android.Views.View view, TableLayout.LayoutParams layoutParamaters = null) {
			try {
				AddView(view);
				if (layoutParamaters != null) {
					// Assigning parameters to a view that is already a child makes it request a
					// new layout, so these values take effect after the add.
					view.LayoutParameters = layoutParamaters;
				}
			} catch (Exception ex) {
				// The message is the exception text followed directly by its stack trace, with no
				// separator between them.
				CSharpShell.Dialogs.MessageBox.ShowAsync(ex.Message + ex.StackTrace);
			}
			return view;
		}
		/// <summary>
		/// Builds TableLayout parameters from the arguments, attaches them to the view and then
		/// adds the view through the one-argument AddView override, which gives it a random ID and
		/// uses these parameters. Every factory method ends here and gets back the object it passed
		/// in.
		/// </summary>
		private Android.Views.View SetLayoutParamaters(Android.Views.View view, bool width_MatchParent = false, bool height_MatchParent = false, GravityFlags? gravity = null, int? leftMargin = null, int? rightMargin = null, int? topMarin = null, int? bottomMargin = null) {
			TableLayout.LayoutParams layoutParamaters = null;
			// A view that already carries parameters has a new TableLayout set built from them;
			// otherwise the new set starts from the two flags.
			if (view.LayoutParameters != null) {
				layoutParamaters = new TableLayout.LayoutParams(view.LayoutParameters);
			} else {
				layoutParamaters = new TableLayout.LayoutParams(width_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent, height_MatchParent ? LayoutParams.MatchParent : LayoutParams.WrapContent);
			}

			// Height and width are written here even when the constructor already used the same
			// values, because parameters built from the view's old ones carry its old size. For
			// example, height_MatchParent false gives Height WrapContent whatever the view had
			// before.
			if (height_MatchParent) {
				layoutParamaters.Height = LayoutParams.MatchParent;
			} else {
				layoutParamaters.Height = LayoutParams.WrapContent;
			}

			if (width_MatchParent) {
				layoutParamaters.Width = LayoutParams.MatchParent;
			} else {
				layoutParamaters.Width = LayoutParams.WrapContent;
			}

			// A null gravity writes NoGravity rather than leaving the field alone, so this call
			// always decides the gravity.
			if (gravity != null) {
				layoutParamaters.Gravity = gravity.Value;
			} else {
				layoutParamaters.Gravity = GravityFlags.NoGravity;
			}

			// Each margin is written only when supplied; leftMargin 12 with the others null
			// changes only the left margin.
			if (leftMargin != null) {
				layoutParamaters.LeftMargin = leftMargin.Value;
			}
			if (rightMargin != null) {
				layoutParamaters.RightMargin = rightMargin.Value;
			}
			if (topMarin != null) {
				layoutParamaters.TopMargin = topMarin.Value;
			}
			if (bottomMargin != null) {
				layoutParamaters.BottomMargin = bottomMargin.Value;
			}
			// The parameters are attached before AddView so the table adds the view with them in
			// place; adding first would add it with its earlier parameters or with defaults the
			// table generates.
			view.LayoutParameters = layoutParamaters;
			// This goes through the override in the other part of the class, so the view's ID is
			// replaced by a random one here.
			AddView(view);

			// The view is returned as the base View type, and each factory casts it back to the
			// type it created.
			return (view);
		}
	}
}
