// Stand-in for Android.Views of Mono.Android: views and view groups that the device shows on its
// text screen, menus, the window and the input-method connection types.
using Android.Content;
using AndroidDevice;

namespace Android.Views
{
    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context baseContext) : base(baseContext) { }
    }

    /// <summary>
    /// Android's ViewStates also has Invisible (4); only Visible and Gone exist here.
    /// </summary>
    public enum ViewStates
    {
        Visible = 0,
        Gone = 8,
    }

    public interface IViewParent { }

    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        /// <summary>
        /// Context stays null for a view made from a Java reference, unlike Mono.Android, which
        /// reads it from the Java view.
        /// </summary>
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }

        /// <summary>
        /// Id starts at 0 here, while Android gives a view without an id View.NO_ID (-1), so
        /// FindViewById(0) can return any view whose id was never set.
        /// </summary>
        public int Id { get; set; }

        public IViewParent Parent { get; internal set; }

        public ViewStates Visibility { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            if (Click is null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        public bool Post(Action action) => Device.MainHandler.Post(action);

        public virtual View FindViewById(int id) => Id == id ? this : null;

        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;

        // What the view shows on the device's text screen.
        public virtual void RenderScreen(ScreenWriter w) { }

        // The user taps the view whose text or name is target; false when no such view is here.
        public virtual bool ScreenTap(string target) => false;

        // The user types text into the field named name.
        public virtual bool ScreenType(string name, string text) => false;

        // The user types keys on the keyboard into the native text field that has the focus.
        public virtual bool ScreenKeys(string keys) => false;

        // The user picks item number (from 1) of a list, or taps target inside that item.
        public virtual bool ScreenItem(int number, string target) => false;

        // The user opens the view's own menu; false when it has none.
        public virtual bool ScreenMenu() => false;

        // True while the view shows that work goes on (a turning busy indicator).
        public virtual bool IsBusy => false;
    }

    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new();

        public ViewGroup(Context context) : base(context) { }

        protected ViewGroup(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => Shell.children.Count;

        public View GetChildAt(int index) => index >= 0 && index < ChildCount ? Shell.children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            // Android raises Java.Lang.IllegalStateException for a child that already has a
            // parent; this stub throws InvalidOperationException instead.
            if (child.Parent is not null)
                throw new InvalidOperationException("The specified child already has a parent.");
            child.LayoutParameters ??= GenerateDefaultLayoutParams();
            child.Parent = this;
            children.Insert(index < 0 ? children.Count : index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        public override View FindViewById(int id) =>
            base.FindViewById(id) ?? children.Select(c => c.FindViewById(id)).FirstOrDefault(v => v is not null);

        // A bound view (a binding's peer) shows the children of its view on the Java side.
        ViewGroup Shell => Handle != IntPtr.Zero && Jvm.Deref(Handle) is ViewGroup g ? g : this;

        IEnumerable<View> Shown => Shell.children.Where(c => c.Visibility == ViewStates.Visible).ToList();

        public override void RenderScreen(ScreenWriter w)
        {
            foreach (var child in Shown)
                child.RenderScreen(w);
        }

        public override bool ScreenTap(string target) => Shown.Any(c => c.ScreenTap(target));

        public override bool ScreenType(string name, string text) => Shown.Any(c => c.ScreenType(name, text));

        public override bool ScreenKeys(string keys) => Shown.Any(c => c.ScreenKeys(keys));

        public override bool ScreenItem(int number, string target) => Shown.Any(c => c.ScreenItem(number, target));

        public override bool ScreenMenu() => Shown.Any(c => c.ScreenMenu());

        public override bool IsBusy => Shown.Any(c => c.IsBusy);

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public sealed class Window : Java.Lang.Object
    {
        public Android.Graphics.Color StatusBarColor { get; private set; }

        public void SetStatusBarColor(Android.Graphics.Color color) => StatusBarColor = color;
    }

    public enum ShowAsAction
    {
        Never = 0,
    }

    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        Java.Lang.ICharSequence TitleFormatted { get; }

        IMenuItem SetShowAsAction(ShowAsAction actionEnum);

        IMenuItem SetIcon(Android.Graphics.Drawables.Drawable icon);
    }

    public interface IMenu
    {
        IList<IMenuItem> Items { get; }

        IMenuItem Add(string title);

        void Clear();
    }

    // The options menu the device opens on the user's menu command.
    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        public IList<IMenuItem> Items { get; } = new List<IMenuItem>();

        public IMenuItem Add(string title)
        {
            var item = new MenuItem(title);
            Items.Add(item);
            return item;
        }

        public void Clear() => Items.Clear();

        sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            public MenuItem(string title) { TitleFormatted = new Java.Lang.String(title); }

            public Java.Lang.ICharSequence TitleFormatted { get; }

            /// <summary>
            /// Both setters ignore their argument; Android keeps the icon and the action-bar
            /// placement on the item.
            /// </summary>
            public IMenuItem SetShowAsAction(ShowAsAction actionEnum) => this;

            public IMenuItem SetIcon(Android.Graphics.Drawables.Drawable icon) => this;
        }
    }

    public sealed class VelocityTracker : Java.Lang.Object { }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum ImeFlags
    {
        NoExtractUi = 268435456,
        NoEnterAction = 1073741824,
    }

    public sealed class EditorInfo : Java.Lang.Object
    {
        public Android.Text.InputTypes InputType { get; set; }
        public ImeFlags ImeOptions { get; set; }
    }

    public sealed class ExtractedTextRequest : Java.Lang.Object { }

    public sealed class ExtractedText : Java.Lang.Object
    {
        public int SelectionStart { get; set; }
    }

    public interface IInputConnection
    {
        bool CommitText(Java.Lang.ICharSequence text, int newCursorPosition);

        bool DeleteSurroundingText(int beforeLength, int afterLength);

        ExtractedText GetExtractedText(ExtractedTextRequest request, int flags);
    }

    public class InputConnectionWrapper : Java.Lang.Object, IInputConnection
    {
        readonly IInputConnection target;

        /// <summary>
        /// The mutable flag is ignored; in Android it decides whether setTarget may later replace
        /// the target.
        /// </summary>
        public InputConnectionWrapper(IInputConnection target, bool mutable) { this.target = target; }

        protected InputConnectionWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) { }

        public virtual bool CommitText(Java.Lang.ICharSequence text, int newCursorPosition) => target?.CommitText(text, newCursorPosition) ?? false;

        public virtual bool DeleteSurroundingText(int beforeLength, int afterLength) => target?.DeleteSurroundingText(beforeLength, afterLength) ?? false;

        public virtual ExtractedText GetExtractedText(ExtractedTextRequest request, int flags) => target?.GetExtractedText(request, flags);
    }
}
