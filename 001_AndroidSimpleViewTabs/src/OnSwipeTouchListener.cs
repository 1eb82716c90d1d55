/*
 * Feeds a view's touches into a GestureDetector whose GestureListener calls back into this class,
 * and re-raises each detected swipe as one of four .NET events. It derives from Java.Lang.Object
 * so Android can hold it as a View.IOnTouchListener.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidSimpleViewTabs{
    public class OnSwipeTouchListener : Java.Lang.Object, View.IOnTouchListener{
        GestureDetector gestureDetector;

        public event EventHandler OnSwipeLeft;
        public event EventHandler OnSwipeRight;
        public event EventHandler OnSwipeTop;
        public event EventHandler OnSwipeBottom;

        public OnSwipeTouchListener(Context ctx)
        {
            gestureDetector = new GestureDetector(ctx, new GestureListener(this));
        }

        /// <summary>
        /// Returns the detector's verdict, which is true from the first down event because
        /// GestureListener.OnDown claims it.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e) => gestureDetector.OnTouchEvent(e);

        /// <summary>
        /// Called by GestureListener; raises the event only when something has subscribed.
        /// </summary>
        internal void onSwipeRight() => OnSwipeRight?.Invoke(this, EventArgs.Empty);

        internal void onSwipeLeft() => OnSwipeLeft?.Invoke(this, EventArgs.Empty);

        internal void onSwipeTop() => OnSwipeTop?.Invoke(this, EventArgs.Empty);

        internal void onSwipeBottom() => OnSwipeBottom?.Invoke(this, EventArgs.Empty);
    }
}
