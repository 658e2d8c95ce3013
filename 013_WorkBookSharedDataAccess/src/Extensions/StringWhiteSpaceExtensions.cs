namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// string.IsNullOrWhiteSpace in the extension form that 061's material group patch and 087's general journal call.
    /// </summary>
    public static class StringWhiteSpaceExtensions
    {
        public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);
    }
}
