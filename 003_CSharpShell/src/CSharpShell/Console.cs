using System;
using System.Reflection;
using System.Text;

namespace CSharpShell {
    /// <summary>
    /// The app's console: output is appended to the activity's console view in the current
    /// foreground color, and input is read from the lines the user enters there.
    /// </summary>
    public static class Console {
        // Set by MainActivity through reflection when it is created.
        internal static Android.App.Activity activity;

        static readonly StringBuilder readBuffer = new StringBuilder();

        public static ConsoleColor ForegroundColor { get; set; } = ConsoleColor.Gray;

        /// <summary>
        /// Windows Forms dialogs exist only when the program runs on a Windows PC.
        /// </summary>
        public static bool IsPc => OperatingSystem.IsWindows();

        public static Assembly WinFormsAssembly => Assembly.Load("System.Windows.Forms");

        // The view is the activity's, reached late-bound like the other calls into the app.
        static dynamic View => ((dynamic)activity).consoleView;

        public static void Write(object value) {
            View.Write(value?.ToString() ?? string.Empty, ForegroundColor);
        }

        public static void WriteLine(object value) {
            Write(value?.ToString() + "\n");
        }

        /// <summary>
        /// Blocks until the user ends a line in the console view; must not run on the UI thread.
        /// </summary>
        public static string ReadLine() {
            lock (readBuffer) {
                if (readBuffer.Length > 0) {
                    var rest = readBuffer.ToString().TrimEnd('\n');
                    readBuffer.Clear();
                    return rest;
                }
            }
            return (string)View.ReadLine();
        }

        /// <summary>
        /// Returns the next character of the line being read, "\n" included, reading a new line
        /// when the last one is used up.
        /// </summary>
        public static int Read() {
            lock (readBuffer) {
                if (readBuffer.Length == 0)
                    readBuffer.Append((string)View.ReadLine()).Append('\n');
                var c = readBuffer[0];
                readBuffer.Remove(0, 1);
                return c;
            }
        }
    }
}
