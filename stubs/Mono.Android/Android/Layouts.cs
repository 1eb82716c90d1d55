// Stand-in for what the tab view library and the layout inflater need of the Android.Widget
// layouts beside NativeWidgets.cs: a child added without layout parameters gets its layout's
// defaults, children are removed by index, and images, which the text screen does not show.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Views
{
    public partial class ViewGroup
    {
        public virtual void RemoveViewAt(int index)
        {
            var child = children[index];
            children.RemoveAt(index);
            child.Parent = null;
        }

        // The parameters a child added without any gets.
        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
    }
}

namespace Android.Widget
{
    public partial class FrameLayout
    {
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
    }

    public partial class LinearLayout
    {
        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => Orientation == Orientation.Horizontal
            ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
            : new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }

        public Drawable Drawable { get; private set; }

        public void SetImageDrawable(Drawable drawable) => Drawable = drawable;

        // The drawable resources are not rendered on the text screen.
        public void SetImageResource(int resId) => Drawable = null;

        public void SetScaleType(ScaleType scaleType) { }

        public void SetAdjustViewBounds(bool adjustViewBounds) { }

        public sealed class ScaleType : Java.Lang.Object
        {
            public static ScaleType FitCenter { get; } = new ScaleType();
        }
    }
}
