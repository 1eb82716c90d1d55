/*
 * Builds a tabbed view from SimpleTab entries: a Material TabLayout strip with custom title views,
 * plus a content layout where each tab's view sits in its own container and only the selected one
 * is visible. Tabs added before Build are only queued; Build renders them, and tabs added after
 * Build are rendered at once. Several lists (tabs, tabIcons, tabTextViews, tabContentViews) and
 * the strip's own tabs are kept index-aligned, so adding, removing and moving must touch every
 * one. ChangeTab is the one path for switching: it updates the index, selects the strip tab,
 * toggles content visibility and raises TabChanged. Strip sizing is redone in posted callbacks
 * because measured sizes exist only after layout.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using System.Collections.Generic;
using Android.OS;
using Android.Graphics.Drawables;
using System;
using Android.Graphics;
using Google.Android.Material.Tabs;


namespace AndroidSimpleViewTabs{

    public class SimpleAndroidTabsBuilder{
        /// <summary>
        /// Defines tab order; each SimpleTab.Index is kept equal to its position here.
        /// </summary>
        private List<SimpleTab> tabs = new List<SimpleTab>();
        private Context _context;
        /// <summary>
        /// Null until Build runs; AddTab uses this to decide between queuing and rendering now, and
        /// later Build calls return this same view.
        /// </summary>
        internal View finalLayout;
        private LinearLayout linTabsTitles;
        private LinearLayout linDrawerScrollContent;
        private Drawable underlineDrawable;
        /// <summary>
        /// One title button per rendered tab, in tab order; MoveTab uses each button's Parent to
        /// reattach titles to the strip.
        /// </summary>
        internal List<Button> tabTextViews = new List<Button>();
        /// <summary>
        /// Drawable decoded from a path icon (null for resource icons or none), with a flag telling
        /// GetTabIcon whether it has already been scaled.
        /// </summary>
        private List<(Drawable icon, bool resized)> tabIcons = new List<(Drawable icon, bool resized)>();
        /// <summary>
        /// Content container per tab, or null for a tab without content; nulls are kept so indices
        /// stay aligned with tabs.
        /// </summary>
        private List<View> tabContentViews = new List<View>();
        private bool _allowFlingToChangeTab;
        private bool _bottomTabs;
        private bool _tabDivider;
        private bool _autoVerticalScroll;
        private int _tabTextSizeSp;
        /// <summary>
        /// Time of the last accepted title click. Its default is DateTime.MinValue, so the first
        /// click always passes the 1000 ms gate.
        /// </summary>
        private DateTime lastClickTime;

        public SimpleTab[] Tabs => tabs.ToArray();

        public event EventHandler<SimpleTab> TabChanged;
        public event EventHandler<SimpleTab> TabLongClick;

        /// <summary>
        /// Set by ChangeTab to the index it last showed; RemoveAllTabs resets it to 0.
        /// </summary>
        public int CurrentTabIndex { get; private set; }

        /// <summary>
        /// Allows access to the underlying Tab Layout.  Any changes will override settings from the builder, so use with care.
        /// </summary>
        public TabLayout TabLayout { get; private set; }
        /// <summary>
        /// Mirrors CurrentTabIndex; the swipe handlers step from it to the neighbouring tab.
        /// </summary>
        int lastClickedIndex;


        /// <summary>
        /// Only stores options and configures the strip; no layout is inflated until Build. A
        /// tabTextSizeSp of 0 keeps the default text size, and scrollable mode lets many tabs
        /// overflow sideways.
        /// </summary>
        public SimpleAndroidTabsBuilder(Context context, bool autoVerticalScroll=true,bool tabDivider=false,int tabTextSizeSp=0, bool bottomTabs=false, bool allowFlingToChangeTab=false){
            _allowFlingToChangeTab=allowFlingToChangeTab;
            _tabDivider=tabDivider;
            _tabTextSizeSp=tabTextSizeSp;
            _context = context;
            _autoVerticalScroll = autoVerticalScroll;
            _bottomTabs=bottomTabs;
            TabLayout=new TabLayout(context);
            TabLayout.TabMode=TabLayout.ModeScrollable;
            TabLayout.SetPadding(0,0,0,0);
            TabLayout.SetPaddingRelative(0,0,0,0);
            // Selecting a tab in the strip, by touch or code, routes through ChangeTab to swap the
            // visible content, unless ChangeTab itself selected it.
            TabLayout.TabSelected+=(s,e)=>{
                if (e.Tab.Position != CurrentTabIndex)
                    ChangeTab(e.Tab.Position);
            };
        }

        /// <summary>
        /// Converts with the display density; for example, 2 dp at density 3.0 gives 6 px. Zero
        /// skips the lookup.
        /// </summary>
        public int dpToPx(int dp){
            if(dp==0)
                return 0;
            var dm = _context.Resources.DisplayMetrics;
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, dm);
        }

        /// <summary>
        /// Drops the entry at index from every aligned list, the content layout and the strip. It
        /// needs Build to have run, since linDrawerScrollContent is set there.
        /// </summary>
        private void RemoveTabAt(int index) {
            tabs.RemoveAt(index);
            tabIcons.RemoveAt(index);
            tabContentViews.RemoveAt(index);
            linDrawerScrollContent.RemoveViewAt(index);
            TabLayout.RemoveTabAt(index);
            tabTextViews.RemoveAt(index);
        }

        /// <summary>
        /// Needs Build to have run. Afterwards the next AddTab makes tabs.Count 1 and so shows that
        /// new tab.
        /// </summary>
        public void RemoveAllTabs() {
            tabs.Clear();
            tabIcons.Clear();
            tabContentViews.Clear();
            linDrawerScrollContent.RemoveAllViews();
            TabLayout.RemoveAllTabs();
            tabTextViews.Clear();
            CurrentTabIndex = 0;
        }

        /// <summary>
        /// Moves the tab in every index-aligned list, renumbers Index, and gives each strip
        /// position the title of the tab now at that index; the shown tab stays shown.
        /// </summary>
        public void MoveTab(int fromIndex, int toIndex) {
            // The shown tab is captured as an object so it can be reselected at its new index
            // after the lists shift.
            var current = CurrentTab;
            Move(tabs, fromIndex, toIndex);
            Move(tabIcons, fromIndex, toIndex);
            Move(tabContentViews, fromIndex, toIndex);
            Move(tabTextViews, fromIndex, toIndex);
            // The strip keeps its tab views in TabLayout's order; only their titles change places.
            for (int i = 0; i < tabs.Count; i++) {
                tabs[i].Index = i;
                // Each title button's Parent is its CreateTab container; putting it on strip
                // position i shows the title of the tab now at i. Example: moving 0 to 2 in
                // [A,B,C] gives [B,C,A], so position 0 now shows B's title.
                TabLayout.GetTabAt(i).SetCustomView((View)tabTextViews[i].Parent);
            }
            // Passing the object makes ChangeTab look up its new index; false keeps TabChanged
            // from firing for a reorder.
            ChangeTab(current, false);
        }

        /// <summary>
        /// toIndex refers to the list after removal: [A,B,C] moved from 0 to 2 becomes [B,C] and
        /// then [B,C,A].
        /// </summary>
        private static void Move<T>(List<T> list, int fromIndex, int toIndex) {
            var item = list[fromIndex];
            list.RemoveAt(fromIndex);
            list.Insert(toIndex, item);
        }

        /// <summary>
        /// Indexes the list directly, so it throws ArgumentOutOfRangeException when there are no
        /// tabs.
        /// </summary>
        public SimpleTab CurrentTab => GetTabAt(CurrentTabIndex);

        /// <summary>
        /// Add a view to the Tab control.
        /// </summary>
        /// <param name="content">Any Android control or layout to be shown when the tab is selected</param>
        /// <param name="title">Text to be shown on the tab</param>
        /// <param name="icon">Optional Resource ID of an icon drawable to be shown in the tab</param>
        /// <returns></returns>
        public SimpleTab AddTab(View content, string title, int icon=0) {
            // Index and builder are preset here but AddTab(SimpleTab) assigns both again.
            var tab = new SimpleTab {
                Content=content,
                Text=title,
                IconRes=icon,
                Index = tabs.Count,
                builder = this
            };
            return AddTab(tab);
        }

        /// <summary>
        /// Add a view to the Tab control.
        /// </summary>
        /// <param name="content">Any Android control or layout to be shown when the tab is selected</param>
        /// <param name="title">Text to be shown on the tab</param>
        /// <param name="iconPath">Optional path to the image file to be used for an icon in the tab</param>
        /// <returns></returns>
        public SimpleTab AddTab(View content, string title, string iconPath) {
            var tab = new SimpleTab {
                Content=content,
                Text=title,
                IconPath=iconPath,
                Index = tabs.Count,
                builder = this
            };
            return AddTab(tab);
        }

        /// <summary>
        /// Gets the SimpleTab at the given index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public SimpleTab GetTabAt(int index) {
            // No range check; the List indexer throws ArgumentOutOfRangeException for a bad index.
            return tabs[index];
        }
        
        /// <summary>
        /// Add a SimpleTab to the control
        /// </summary>
        /// <param name="tab"></param>
        /// <returns></returns>
        public SimpleTab AddTab(SimpleTab tab) {
            // Both are overwritten, so any SimpleTab passed in is placed at the end of this
            // builder.
            tab.builder=this;
            tab.Index = tabs.Count;
            tabs.Add(tab);
            // Before Build the tab is only queued; Build renders every queued tab in order.
            if(finalLayout != null) {

                CreateTabTitle(tab);

                //Create and add the tab's content
                var container = CreateTabContent(tab);
                if (container != null) {
                    linDrawerScrollContent.AddView(container);
                    container.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                }
                // Added even when null so tabContentViews stays aligned with tabs.
                tabContentViews.Add(container);
                // A first tab (after all were removed) is shown once its content is in place.
                if (tabs.Count == 1)
                    ChangeTab(0);
                // Strips margins again because the new strip tab view arrives with default layout
                // parameters.
                setCustomTab();
                //setting the tab height after it's been shown
                finalLayout.PostDelayed(() => {
                    try{
                        // The cast relies on the strip's parent being a LinearLayout
                        // (linTabsTitles).
                        var ctabLp = (LinearLayout.LayoutParams)TabLayout.LayoutParameters;
                        ctabLp.Height = LinearLayout.LayoutParams.WrapContent;
                        ctabLp.BottomMargin = 0;
                        ctabLp.MarginStart = 0;
                        ctabLp.MarginEnd = 0;
                        ctabLp.RightMargin = 0;
                        ctabLp.LeftMargin = 0;
                        ctabLp.BottomMargin = 0;
                        // Replaces the WrapContent set above with a fixed pixel height; it becomes
                        // 0 if no tab view can be measured.
                        ctabLp.Height = TextHeightFromTabs();
                        TabLayout.LayoutParameters = ctabLp;
                        TabLayout.PostInvalidate();
                    }
                    catch { }
                }, 10);

            }
            return tab;
        }
        /// <summary>
        /// Returns the layout containing the tab control and the content of the currently selected tab
        /// </summary>
        /// <returns></returns>
        public View Build() {
            // Builds only on the first call; later calls return the same view without touching the
            // tabs.
            if (finalLayout != null) {
                return finalLayout;
            }
            //create the drawers - title and content
            var mainInflater = (LayoutInflater) _context.GetSystemService(Context.LayoutInflaterService);
            // The two flags pick one of four layouts: strip on top or bottom, each with or without
            // vertical scrolling.
            if (_bottomTabs) {
                if (!_autoVerticalScroll) {

                    finalLayout = mainInflater.Inflate(Resource.Layout.SimpleTabsLayoutBottomTabs_NoScroll, null);
                } else {
                    finalLayout = mainInflater.Inflate(Resource.Layout.SimpleTabsLayoutBottomTabs, null);

                }
			} else if (!_autoVerticalScroll) {
                finalLayout = mainInflater.Inflate(Resource.Layout.SimpleTabsLayout_NoScroll, null);
            } else {
                finalLayout = mainInflater.Inflate(Resource.Layout.SimpleTabsLayout, null);

            }

            // Each of the four layouts must contain both ids: one holds the strip, the other the
            // tab contents.
            linTabsTitles = finalLayout.FindViewById<LinearLayout>(Resource.Id.linTabsTitles);
            linDrawerScrollContent = finalLayout.FindViewById<LinearLayout>(Resource.Id.linDrawerScrollContent);



            // Empties the strip and its holder before refilling them from tabs; errors here are
            // ignored.
            try {
                TabLayout.RemoveAllTabs();
                linTabsTitles.RemoveAllViews();
            }
            catch {

            }
            linTabsTitles.AddView(TabLayout);
            // Renders the queued tabs in order, so tabIcons, tabTextViews and tabContentViews fill
            // in step with tabs.
            for (int i = 0; i < tabs.Count; i++) {

                CreateTabTitle(tabs[i]);
                var container = CreateTabContent(tabs[i]);
                if (container != null) {
                    linDrawerScrollContent.AddView(container);
                    container.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                }
                tabContentViews.Add(container);

            }
            // Swipes on the outer layout move between tabs: left goes to the previous index and
            // right to the next, with no move past either end.
            if (_allowFlingToChangeTab) {
                var sto = new OnSwipeTouchListener(_context);
                sto.OnSwipeLeft += (e, s) => {
                if(lastClickedIndex>0)
                    ChangeTab(lastClickedIndex - 1);
                };
                sto.OnSwipeRight += (e, s) => {
                if (lastClickedIndex<tabs.Count-1)
                    ChangeTab(lastClickedIndex + 1);
                };
                finalLayout.SetOnTouchListener(sto);
            }
            // Deferred until the view is attached: shows tab 0 and sizes the strip, ignoring any
            // failure such as having no tabs, then resizes once more 20 ms later.
            finalLayout.Post(()=>{
                try{
                    ChangeTab(0);
                }
                catch { }
                try {
                    var tabLp = (LinearLayout.LayoutParams)TabLayout.LayoutParameters;
                    tabLp.Height = LinearLayout.LayoutParams.WrapContent;
                    tabLp.BottomMargin = 0;
                    tabLp.MarginStart = 0;
                    tabLp.MarginEnd = 0;
                    tabLp.RightMargin = 0;
                    tabLp.LeftMargin = 0;
                    tabLp.BottomMargin = 0;
                    tabLp.Height = TextHeightFromTabs();
                    TabLayout.LayoutParameters = tabLp;
                    TabLayout.PostInvalidate();
                }
                catch { }
                //setting the tab height after it's been shown
                TabLayout.PostDelayed(() => {
                    try{
                        var ctabLp = (LinearLayout.LayoutParams)TabLayout.LayoutParameters;
                        ctabLp.Height = LinearLayout.LayoutParams.WrapContent;
                        ctabLp.BottomMargin = 0;
                        ctabLp.MarginStart = 0;
                        ctabLp.MarginEnd = 0;
                        ctabLp.RightMargin = 0;
                        ctabLp.LeftMargin = 0;
                        ctabLp.BottomMargin = 0;
                        ctabLp.Height = TextHeightFromTabs();
                        TabLayout.LayoutParameters = ctabLp;
                        TabLayout.PostInvalidate();
                    }
                    catch { }
                }, 20);
            });
            return finalLayout;
        }
        /// <summary>
        /// Create control and add to the specified SimpleTab.
        /// </summary>
        /// <param name="tab"></param>
        private void CreateTabTitle(SimpleTab tab) {

            //resolve any image into a drawable
            Drawable imageDrawable = null;
            // Only path icons are decoded here; resource icons leave imageDrawable null. An entry
            // is still added so tabIcons stays aligned.
            if (tab.IconRes != 0 || !string.IsNullOrWhiteSpace(tab.IconPath)) {

                if (tab.IconRes == 0) {
                    imageDrawable = Drawable.CreateFromPath(tab.IconPath);
                }
            }
            // A false flag means GetTabIcon scales the drawable the first time it is asked for.
            tabIcons.Add((imageDrawable, false));
            TabLayout.Tab tab1 = TabLayout.NewTab();
            // The strip shows the CreateTab container instead of its default tab text.
            tab1.SetCustomView(CreateTab(tab));
            TabLayout.AddTab(tab1);

            setCustomTab();
            tab.tabRendered=true;
        }






        /// <summary>
        /// Convenience method to get pixels from sp
        /// </summary>
        /// <param name="sp"></param>
        /// <returns></returns>
        public int spToPx(float sp) {
            // Works like dpToPx but also follows the user's font-size setting; for example, 14 sp
            // at scaled density 2.0 gives 28 px, and the cast truncates.
            return sp == 0 ? 0 : (int)TypedValue.ApplyDimension(ComplexUnitType.Sp, sp, _context.Resources.DisplayMetrics);
        }


        /// <summary>
        /// Adds a SimpleTab to the display
        /// </summary>
        /// <param name="tab"></param>
        /// <returns></returns>
        private LinearLayout CreateTab(SimpleTab tab) {
            // Holds the icon, inserted first, and the title button side by side.
            var container = new LinearLayout(_context) {
                Orientation = Orientation.Horizontal
            };
            Drawable imageDrawable = null;
            var hasIcon = tab.IconRes != 0 || !string.IsNullOrWhiteSpace(tab.IconPath);
            if (hasIcon) {

                if (tab.IconRes == 0) {
                    imageDrawable = Drawable.CreateFromPath(tab.IconPath);
                }
            }

            // Borderless button style; its background is then replaced with the theme's
            // selectableItemBackground.
            var txt=new Button(_context,null, Resource.Style.Widget_AppCompat_Button_Borderless) {
                Text = tab.Text,
            };
            // Resolves the theme attribute to a resource id, or 0 if the theme lacks it; Recycle
            // releases the TypedArray after the read.
            int[] attrs = { Resource.Attribute.selectableItemBackground };
            var typedArray = _context.ObtainStyledAttributes(attrs);
            int backgroundResource = typedArray.GetResourceId(0, 0);
            typedArray.Recycle();
            txt.SetBackgroundResource(backgroundResource);
            txt.SetAllCaps(false);
            // Appended here, so tabTextViews follows the order in which titles are created.
            tabTextViews.Add(txt);
            txt.SetSingleLine(true);
            // Raw pixels, not dp: 6 px of right padding.
            txt.SetPadding(0,0,6,0);

            // Long-press reports the SimpleTab object rather than its index.
            txt.LongClick+=(e,s)=>{
                TabLongClick?.Invoke(this,tab);
            };

            txt.Click += (e, s) => {
                // Ignores a click on the tab already shown and any click within 1000 ms of the
                // last accepted one. tab.Index is read at click time, so it still works after
                // MoveTab.
                if (CurrentTabIndex == tab.Index || (DateTime.UtcNow.Subtract(lastClickTime)).TotalMilliseconds < 1000)
                    return;
                lastClickTime=DateTime.UtcNow;
                ChangeTab(tab.Index);
            };

            if(_tabTextSizeSp!=0){
                txt.SetTextSize(ComplexUnitType.Sp, _tabTextSizeSp);
            }
            // Taps on the container, such as on the icon, are forwarded to the button so both
            // share one handler.
            container.Click+=(e,s)=>{
                txt.PerformClick();
            };

            container.LongClick+=(e,s)=>{
                txt.PerformLongClick();
            };

            // The button goes in first; the icon is later inserted at position 0 so it sits to the
            // left.
            container.AddView(txt, new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { RightMargin = dpToPx(2) });

            txt.Gravity = GravityFlags.Top;
            ((LinearLayout.LayoutParams)txt.LayoutParameters).Gravity=GravityFlags.Top;
            if (hasIcon) {
                var ivImage = new ImageView(_context);
                ivImage.SetScaleType(ImageView.ScaleType.FitCenter);
                ivImage.SetAdjustViewBounds(true);
                if (imageDrawable != null) {
                    ivImage.SetImageDrawable(imageDrawable);
                }
                else {
                    // Falls back to IconRes when no drawable was decoded from a path.
                    ivImage.SetImageResource(tab.IconRes);
                }
                container.AddView(ivImage, 0, new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { LeftMargin = dpToPx(2) });

                try{
                    // Sets the icon height to the button's text size in pixels so icon and text
                    // line up; errors are ignored.
                    ivImage.LayoutParameters.Height=(int)(txt.TextSize);
                    ((LinearLayout.LayoutParams)ivImage.LayoutParameters).Gravity=GravityFlags.Top;
                }
                catch{}
            }
            
            return container;
        }

        /// <summary>
        /// Estimates the strip height from the TabLayout's single child, which holds one view per
        /// tab. It returns the first positive measured height. For an unmeasured tab view it uses a
        /// direct TextView child's text size plus 3 dp (e.g. 42 px at density 3.0 gives 51). If
        /// nothing is found it returns 0.
        /// </summary>
        private int TextHeightFromTabs(){
            var mt=(ViewGroup)TabLayout.GetChildAt(0);
            var mc=mt.ChildCount;
            for(var i=0;i<mc;i++)
            {
                var ic=(ViewGroup)mt.GetChildAt(i);
                if(ic.MeasuredHeight>0)
                    return ic.MeasuredHeight;
                var ict=ic.ChildCount;
                for(var it = 0; it < ict; it++)
                {
                    var txt = ic.GetChildAt(it) as TextView;
                    if (txt != null)
                        return (int)txt.TextSize+dpToPx(3);
                }
            }
            return 0;
        }

        /// <summary>
        /// Walks the TabLayout's inner views, zeroing paddings and margins and top-aligning rows,
        /// and draws divider backgrounds when _tabDivider is set. It is rerun after each add and
        /// tab change because new views arrive with default parameters. Any exception silently ends
        /// the walk.
        /// </summary>
        private void setCustomTab() {
            try { //strip away any margins from the tab's LinearLayouts
                var baseTab= ((ViewGroup)TabLayout.GetChildAt(0));
                baseTab.SetPadding(0,0,0,0);
                baseTab.SetPaddingRelative(0,0,0,0);
                // The TabLayout is a FrameLayout-based scroll view, so its child carries
                // FrameLayout parameters.
                var baselp=(FrameLayout.LayoutParams)(baseTab.LayoutParameters);
                baselp.Gravity=GravityFlags.Top;
                baselp.Height=LinearLayout.LayoutParams.WrapContent;
                baselp.BottomMargin = 0;
                baselp.MarginStart = 0;
                baselp.MarginEnd = 0;
                baselp.RightMargin = 0;
                baselp.LeftMargin = 0;
                baselp.TopMargin =0;
                baseTab.LayoutParameters=baselp;
                int tabRows = baseTab.ChildCount;
                for (int i = 0; i < tabRows; i++){
                    var baseRow = ((ViewGroup)baseTab.GetChildAt(i));
                    //base row is where you'd set the background, or a divider is.
                    var tView=baseRow as LinearLayout;
                    if(tView != null){
                        tView.Orientation=Orientation.Horizontal;
                        tView.SetPadding(0,0,0,0);
                        tView.SetPaddingRelative(0,0,0,0);
                        var lp=(LinearLayout.LayoutParams)baseRow.LayoutParameters;
                        lp.Height=ViewGroup.LayoutParams.WrapContent;
                        lp.BottomMargin = 0;
                        lp.MarginStart = 0;
                        lp.MarginEnd = 0;
                        lp.Height=ViewGroup.LayoutParams.WrapContent;
                        lp.Gravity=GravityFlags.Top;
                        
                        baseRow.RootView.SetPadding(0, 0, 0, 0);
                        baseRow.RootView.SetPaddingRelative(0,0,0,0);
                        // The Tag marks a row whose divider was drawn from the parent's color, so
                        // that row is skipped later. The Tag is set only on that success, so a
                        // DarkGray fallback is rebuilt on every call.
                        if(_tabDivider && tView.Tag==null){
                            ColorDrawable bgc=null;
                            try{                        
                                // Copies the background color of finalLayout's parent; if that
                                // background is not a ColorDrawable the cast throws and DarkGray
                                // is used.
                                bgc=new ColorDrawable(((ColorDrawable)((View)finalLayout.Parent).Background).Color);
                                tView.Tag=new Java.Lang.String();
                            }
                            catch{
                                bgc=new ColorDrawable(Color.DarkGray);
                            }
                            
                            var darkShadow = new ColorDrawable[]{
                                new ColorDrawable(Color.LightGray){ Alpha=200},
                                new ColorDrawable(Color.LightGray){ Alpha=200},
                                bgc
                            };
                            var lDrawable=new LayerDrawable(darkShadow);
                            // Insets leave a 1 dp light-gray line at each side: layer 0 shows on
                            // the right, layer 1 on the left, and the fill layer covers the
                            // middle. No layer covers the bottom 4 dp.
                            lDrawable.SetLayerInset(0, dpToPx(1), 0, 0, dpToPx(4));
                            lDrawable.SetLayerInset(1, 0, 0, dpToPx(1), dpToPx(4));
                            lDrawable.SetLayerInset(2, dpToPx(1), 0, dpToPx(1), dpToPx(4));
                            tView.Background=lDrawable;
                        }
                        tView.LayoutParameters=lp;
                    }

                    int baseRowChilds=baseRow.ChildCount;
                    for(var j=0;j<baseRowChilds;j++){
                        var ctextView=baseRow.GetChildAt(j);
                        // The title buttons are TextViews, so this branch reapplies the configured
                        // text size and turns off all caps; other children only lose margins and
                        // padding.
                        if(ctextView is TextView ctv){
                            var ctvlp=(LinearLayout.LayoutParams)ctv.LayoutParameters;
                            ctvlp.Gravity=GravityFlags.CenterVertical;
                            ctvlp.Height=ViewGroup.LayoutParams.WrapContent;
                            ctvlp.BottomMargin = 0;
                            ctvlp.MarginStart = 0;
                            ctvlp.MarginEnd = 0;
                            ctv.SetPadding(dpToPx(2),0,dpToPx(2),0);
                            ctv.SetPaddingRelative(0,0,0,0);
                            ctv.SetAllCaps(false);
                            ctv.LayoutParameters=ctvlp;
                            if(_tabTextSizeSp!=0){
                                ctv.SetTextSize(ComplexUnitType.Sp,_tabTextSizeSp);
                            }
                        }
                        else{
                            var ctvlp=(LinearLayout.LayoutParams)ctextView.LayoutParameters;
                            ctvlp.BottomMargin = 0;
                            ctvlp.MarginStart = 0;
                            ctvlp.MarginEnd = 0;
                            ctextView.SetPadding(0, 0, 0, 0);
                            ctextView.SetPaddingRelative(0,0,0,0);
                            ctextView.LayoutParameters=ctvlp;
                        }
                    }
                }
            }
            catch{}

        }

        /// <summary>
        /// Create and add the accompanying tab content for this tab
        /// </summary>
        /// <param name="tab"></param>
        private LinearLayout CreateTabContent(SimpleTab tab) {
            // A tab without content gets no container; the caller stores null to keep indices
            // aligned.
            if (tab.Content == null) {
                return null;
            }
            var container = new LinearLayout(_context);
            // Every container starts hidden; ChangeTab makes only the selected one visible.
            container.Visibility = ViewStates.Gone;
            container.AddView(tab.Content);
            return container;
        }

        /// <summary>
        /// Change to the specified tab
        /// </summary>
        /// <param name="tab"></param>
        public void ChangeTab(SimpleTab tab, bool raiseChangEvent=true) {
            // IndexOf returns -1 for a tab not in this builder, and ChangeTab ignores -1.
            ChangeTab(tabs.IndexOf(tab),raiseChangEvent);
        }
        
        /// <summary>
        /// Change to the tab at the specified index
        /// </summary>
        /// <param name="index"></param>
        public void ChangeTab(int index, bool raiseChangEvent=true) {
            // Only -1 is screened out; other out-of-range indices are not checked.
            if (index == -1)
                return;
            // Set before Select, so the TabSelected it raises does not change the tab a second time.
            CurrentTabIndex = index;
            lastClickedIndex = index;
            // Selecting only when needed avoids a redundant select; the TabSelected handler also
            // skips because CurrentTabIndex already matches.
            if(TabLayout.SelectedTabPosition != index) {
                TabLayout.GetTabAt(index).Select();
            }
            //still have to either show or hide the content
            for (int i = 0; i < tabContentViews.Count; i++) {
                if (tabContentViews[i] != null) {
                    tabContentViews[i].Visibility = i == index ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            // False lets MoveTab reselect the same tab without reporting a change.
            if (TabChanged != null && raiseChangEvent) {
                TabChanged(this, tabs[index]);
            }
            setCustomTab();
        }


        /// <summary>
        /// Lazily scales the path-based icon to 25 on first use and caches it with resized set to
        /// true. It returns null when there is no icon or when anything throws, for example an icon
        /// that is not a BitmapDrawable.
        /// </summary>
        private Drawable GetTabIcon(Button btn, int index) {
            try {
                if (tabIcons[index].icon == null)
                    return null;
                if (!tabIcons[index].resized) {
                    var btnHeight = 25;

                    tabIcons[index] = (Resize(tabIcons[index].icon, btnHeight, btnHeight), true);
                }
                return tabIcons[index].icon;
            }
            catch {
                return null;
            }
        }

        private Drawable Resize(Drawable image, int newWidth, int newHeight) {
            // Below Android P the target is doubled, so 25 becomes 50 px.
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.P) {
                newWidth *=2;
                newHeight *=2;
            }

            var currentBitmap=((BitmapDrawable)image).Bitmap;

            int width = currentBitmap.Width;
            int height = currentBitmap.Height;

            //calculate the scale
            float scaleWidth = ((float)newWidth) / width;
            float scaleHeight = ((float)newHeight) / height;

            // create matrix for the manipulation
            var matrix = new Android.Graphics.Matrix();
            // resize the bit map
            matrix.PostScale(scaleWidth, scaleHeight);

            // recreate the new Bitmap
            var resizedBitmap = Android.Graphics.Bitmap.CreateBitmap(currentBitmap, 0, 0, width, height, matrix, false);
            // create a drawable from Bitmap to post into an ImageView
            if(Android.OS.Build.VERSION.SdkInt == BuildVersionCodes.Kitkat) {
                return new BitmapDrawable(resizedBitmap);

            }
            else {
                return new BitmapDrawable(_context.Resources, resizedBitmap);

            }
        }

    }
}
