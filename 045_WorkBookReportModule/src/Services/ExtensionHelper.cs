/*
 * Provides a string extension that shortens text to a given maximum length.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace WorkBook.Report.Module.Services
{
    public static class ExtensionHelper
    {
        public static string Truncate(this string text, int length)
        {
            // Null text yields null; shorter text comes back whole, so "abc" with length 5 gives
            // "abc".
            return text?.Substring(0, System.Math.Min(text.Length, length));
        }

    }
}
