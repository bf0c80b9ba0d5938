/*
 * Console diagnostics for DEBUG builds only: every method carries Conditional("DEBUG"), so in
 * other builds the compiler drops each call, and the evaluation of its arguments, entirely.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace Daldevel.RemoteDesktopManager
{
    public static class DebugHelper
    {
        [Conditional("DEBUG")]
        [DebuggerHidden]
        public static void Assert(bool condition, string message)
        {
        }

        [Conditional("DEBUG")]
        [DebuggerHidden]
        public static void Assert(bool condition, string message, string debugMessage)
        {
            if (!condition)
            {
                Console.WriteLine(message);

                if (!string.IsNullOrEmpty(debugMessage))
                {
                    Console.WriteLine(debugMessage);
                }

                Console.WriteLine("");
            }
        }

        [Conditional("DEBUG")]
        [DebuggerHidden]
        public static void WriteLine(string message, params string[] format)
        {
            DateTime now = DateTime.Now;

            // The "s" format gives a sortable local timestamp (year-month-dayThour:minute:second),
            // which prefixes every line.
            string buffer = now.ToString("s") + ": ";

            // With no format arguments the message is written unchanged, so braces in it are not
            // parsed by string.Format and cannot throw.
            if (format.Any())
            {
                buffer += string.Format(message, format);
            }
            else
            {
                buffer += message;
            }

            Console.WriteLine(buffer);
        }

        [Conditional("DEBUG")]
        [DebuggerHidden]
        public static void WriteLine(Exception ex)
        {
        }
    }
}
