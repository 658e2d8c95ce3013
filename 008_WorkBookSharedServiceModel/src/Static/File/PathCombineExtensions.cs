namespace WorkBook.Shared.ServiceModel.Static
{
    /// <summary>
    /// DocumentStaticMethods.PathCombine called on an array of parts (030's DocumentsService compares paths so).
    /// </summary>
    public static class PathCombineExtensions
    {
        public static string PathCombine(this string[] parts) => DocumentStaticMethods.PathCombine(parts);
    }
}
