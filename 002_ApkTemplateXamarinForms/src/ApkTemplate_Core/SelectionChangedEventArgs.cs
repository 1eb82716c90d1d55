using System;

namespace ApkTemplate_Core
{
    /// <summary>
    /// The selection of a text view after it changed.
    /// </summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(int selectionStart, int selectionEnd)
        {
            SelectionStart = selectionStart;
            SelectionEnd = selectionEnd;
        }

        public int SelectionStart { get; }

        public int SelectionEnd { get; }
    }
}
