/*
 * Turns a finished fling into a swipe in one of four directions and passes it to the owning
 * OnSwipeTouchListener. OnDown claims each gesture so the detector keeps tracking it. OnFling then
 * picks the dominant axis and requires both distance and speed above 150 before it calls the
 * matching callback.
 */
using System;
using Android.Views;
namespace AndroidSimpleViewTabs {
    public class GestureListener : GestureDetector.SimpleOnGestureListener {
        OnSwipeTouchListener _listener;

        public GestureListener(OnSwipeTouchListener listener){
            _listener = listener;
        }


        /// <summary>
        /// Pixel distance the finger must travel along the dominant axis. The velocity limit below
        /// is compared with the detector's pixels-per-second value.
        /// </summary>
        private static int SWIPE_THRESHOLD = 150;
        private static int SWIPE_VELOCITY_THRESHOLD = 150;
        /// <summary>
        /// Claiming the down event makes GestureDetector.OnTouchEvent return true, so the view
        /// keeps getting the move and up events that OnFling needs.
        /// </summary>
        public override bool OnDown(MotionEvent e)
        {
            return true;
        }
        public override bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
        {
            bool result = false;
            try
            {
                float diffY = e2.GetY() - e1.GetY();
                float diffX = e2.GetX() - e1.GetX();
                // Horizontal wins only when it is strictly larger, so an exact diagonal counts as
                // vertical. Example: diffX=200 and diffY=-120 is horizontal; 200>150, and if
                // |velocityX|>150 it is a right swipe.
                if (Math.Abs(diffX) > Math.Abs(diffY))
                {
                    if (Math.Abs(diffX) > SWIPE_THRESHOLD && Math.Abs(velocityX) > SWIPE_VELOCITY_THRESHOLD)
                    {
                        if (diffX > 0)
                        {
                            _listener.onSwipeRight();
                        }
                        else
                        {
                            _listener.onSwipeLeft();
                        }
                        result = true;
                    }
                }
                else if (Math.Abs(diffY) > SWIPE_THRESHOLD && Math.Abs(velocityY) > SWIPE_VELOCITY_THRESHOLD)
                {
                    // Screen Y grows downward, so a positive diffY is a swipe toward the bottom.
                    if (diffY > 0)
                    {
                        _listener.onSwipeBottom();
                    }
                    else
                    {
                        _listener.onSwipeTop();
                    }
                    result = true;
                }
            }
            catch (Exception)
            {
            }
            // True only once a callback has returned; if a swipe handler throws, the catch skips
            // the assignment and false is returned.
            return result;
        }
    }
}
