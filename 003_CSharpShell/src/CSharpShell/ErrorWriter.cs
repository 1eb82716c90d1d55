/*
 * Writes strings or objects to the console in red, with or without a newline. Each overload saves
 * the current foreground colour, switches to red, writes, then puts the saved colour back.
 */
using System;

namespace CSharpShell {
    public class ErrorWriter {
        public void Write(string msg) {
            string d = msg;

            // Restoring this saved value afterwards means text written later keeps whatever colour
            // was set before the call.
            var c = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.Write(d);
            Console.ForegroundColor = c;
        }

        public void Write(object obj) {
            object d = obj;

            var c = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.Write(d);
            Console.ForegroundColor = c;
        }

        public void WriteLine(string msg) {
            string d = msg;

            var c = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(d);
            Console.ForegroundColor = c;
        }

        public void WriteLine(object obj) {
            object d = obj;

            var c = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(d);
            Console.ForegroundColor = c;
        }
    }
}
