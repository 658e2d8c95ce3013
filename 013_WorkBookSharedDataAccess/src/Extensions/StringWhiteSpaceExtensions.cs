namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// string.IsNullOrWhiteSpace in the extension form that 061's material group patch and 087's general journal call.
    /// </summary>
    public static class StringWhiteSpaceExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

        /// <summary>
        /// The value trimmed, with each run of white space inside it made one space, as 087's creditor create
        /// (DebtorService.26) cleans a contact name before measuring its length; an absent value becomes empty,
        /// because that caller reads the length of the result.
        /// </summary>
        public static string TrimAndCleanUnnecessaryWhitespaces(this string value) =>
            value == null ? string.Empty : System.Text.RegularExpressions.Regex.Replace(value.Trim(), @"\s+", " ");
    }
}
