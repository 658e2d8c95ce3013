using System;
using System.Diagnostics;
using System.Text;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (the error window; no file of the first commit holds it): the texts of an exception that
    /// the error window shows and reports.
    /// </summary>
    public static class ErrorHelper
    {
        /// <summary>
        /// The exception's type and message, then one line a frame of its stack trace with the method, its IL offset and,
        /// where the symbols give them, the file and line; an inner exception follows the same way.
        /// </summary>
        public static string GetStackTraceWithLI(Exception exception)
        {
            var text = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (current != exception)
                {
                    text.AppendLine("--- inner exception ---");
                }
                text.AppendLine(current.GetType().FullName + ": " + current.Message);
                foreach (var frame in new StackTrace(current, true).GetFrames() ?? new StackFrame[0])
                {
                    var method = frame.GetMethod();
                    text.Append("   at ");
                    text.Append(method == null ? "?" : (method.DeclaringType == null ? string.Empty : method.DeclaringType.FullName + ".") + method.Name);
                    text.Append(" (IL offset 0x" + frame.GetILOffset().ToString("X4") + ")");
                    if (frame.GetFileName() != null)
                    {
                        text.Append(" in " + frame.GetFileName() + ":line " + frame.GetFileLineNumber());
                    }
                    text.AppendLine();
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// The aggregate exception's own text followed by the text of each exception it holds (flattened), numbered.
        /// </summary>
        public static string AggToString(this AggregateException exception)
        {
            var text = new StringBuilder(exception.ToString());
            int number = 0;
            foreach (var inner in exception.Flatten().InnerExceptions)
            {
                number++;
                text.AppendLine();
                text.AppendLine("--- inner exception " + number + " ---");
                text.Append(inner.ToString());
            }
            return text.ToString();
        }
    }
}
