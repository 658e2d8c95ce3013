using System;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// A separated list read as its items, as 074's job status triggers read a company variable that lists job status ids
    /// ("3,5"): each item trimmed, empty ones dropped; an absent value gives no items.
    /// </summary>
    public static class StringTokenizeExtensions
    {
        public static string[] Tokenize(this string value, char separator) =>
            value == null ? Array.Empty<string>() : value.Split(separator, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    }
}
