// Part of the device stand-in: a system dialog that asks the user for one line of text, used by
// the device's own pickers.
using Android.App;

namespace AndroidDevice
{
    public sealed partial class Device
    {
        // Shows a dialog with one field; the task gives what the user typed when they tap OK,
        // or null when they tap Cancel or go back.
        public Task<string> AskAsync(string title, string field)
        {
            var answer = new TaskCompletionSource<string>();
            MainHandler.Post(() => new PromptDialog(title, field, answer).Show());
            return answer.Task;
        }

        sealed class PromptDialog : Dialog
        {
            readonly string title, field;
            readonly TaskCompletionSource<string> answer;
            string text = string.Empty;

            public PromptDialog(string title, string field, TaskCompletionSource<string> answer)
            {
                this.title = title;
                this.field = field;
                this.answer = answer;
                DismissEvent += (s, e) => answer.TrySetResult(null);
            }

            internal override void RenderScreen(ScreenWriter w)
            {
                w.Line("[dialog] " + title);
                using (w.Indent())
                {
                    w.Line(field + ": [" + text + "]");
                    w.Line("(OK) (Cancel)");
                }
            }

            internal override bool ScreenType(string name, string value)
            {
                if (name != field)
                    return false;
                text = value;
                return true;
            }

            internal override bool ScreenTap(string target)
            {
                if (target != "OK" && target != "Cancel")
                    return false;
                if (target == "OK")
                    answer.TrySetResult(text);
                Dismiss();
                return true;
            }
        }
    }
}
