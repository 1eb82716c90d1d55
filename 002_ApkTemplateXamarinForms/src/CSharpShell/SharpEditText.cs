/*
 * A multi-line Android text editor that keeps the keyboard from suggesting or correcting words and
 * reports every cursor or selection change as an event. The constructors only pass their arguments
 * on to the base editor.
 */
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using ApkTemplate_Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.ViewGroup;
using SelectionChangedEventArgs = ApkTemplate_Core.SelectionChangedEventArgs;

namespace csharpshell
{
    public class SharpEditText : AppCompatEditText
    {
        private Android.Widget.RelativeLayout contentView;
        private VelocityTracker mVelocityTracker;
        private Scroller mScroller;
        private float mLastMotionY;
        private Int32 mScrollY = 0;
        private Boolean didMove = false;
        private Int32 mMinScroll = 0;
        private Int32 mFlingV;
        private Int32 sHeight;

        public override bool IsSuggestionsEnabled => false;

        /// <summary>
        /// Raised after the base handles the change, with start and end offsets that are equal when
        /// only the cursor moved.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public SharpEditText(Context context) : base(context)
        {
        }

        public SharpEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public SharpEditText(Context context, IAttributeSet attrs, Int32 defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        /// <summary>
        /// Used by the Xamarin runtime when it wraps a Java object that already exists.
        /// </summary>
        protected SharpEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base runs first and fills outAttrs, and its input type is then replaced entirely.
        /// </summary>
        public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
        {
            var retval = base.OnCreateInputConnection(outAttrs);

            // Clearing the class, variation and flag bits stops values set by the base or by
            // layout attributes from mixing with the bits set below.
            outAttrs.InputType &= ~InputTypes.MaskClass;
            outAttrs.InputType &= ~InputTypes.MaskVariation;
            outAttrs.InputType &= ~InputTypes.MaskFlags;

            outAttrs.InputType |= InputTypes.ClassText;
            outAttrs.InputType |= InputTypes.TextFlagMultiLine;
            outAttrs.InputType |= InputTypes.TextFlagNoSuggestions;
            // Keyboards treat this visible-password variation as text not to predict or correct.
            outAttrs.InputType |= InputTypes.TextVariationVisiblePassword;

            // Enter inserts a newline instead of an action, and landscape keyboards show no
            // full-screen extract editor.
            outAttrs.ImeOptions |= ImeFlags.NoEnterAction;
            outAttrs.ImeOptions |= ImeFlags.NoExtractUi;

            return retval;
        }

        protected override void OnSelectionChanged(Int32 selStart, Int32 selEnd)
        {
            // The base runs first, so handlers read the updated selection.
            base.OnSelectionChanged(selStart, selEnd);

            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(selStart, selEnd));
        }
    }
}
