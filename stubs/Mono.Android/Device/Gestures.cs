// The device's touch gestures on the text screen: a long press on a view by its text, and a
// swipe across the content, which the view under the finger gets as touch events.
using Android.Views;

namespace AndroidDevice
{
    public sealed partial class Device
    {
        bool Hold(string target) => Dialogs.Count == 0 && Activity.ContentFrame.ScreenHold(target);

        // The finger goes down in the middle of the 1080 x 1920 screen and up 100 ms later,
        // distance pixels (500 unless given) to the left or right.
        bool Swipe(string rest)
        {
            var parts = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || parts[0] is not ("left" or "right") || Dialogs.Count > 0)
                return false;
            float distance = parts.Length > 1 && float.TryParse(parts[1], out var d) ? d : 500;
            long time = Environment.TickCount64;
            var down = MotionEvent.Obtain(time, time, MotionEventActions.Down, 540, 960, 0);
            var up = MotionEvent.Obtain(time, time + 100, MotionEventActions.Up, 540 + (parts[0] == "left" ? -distance : distance), 960, 0);
            return Activity.ContentFrame.ScreenSwipe(down, up);
        }
    }
}
