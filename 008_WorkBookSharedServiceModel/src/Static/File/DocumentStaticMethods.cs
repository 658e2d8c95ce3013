namespace WorkBook.Shared.ServiceModel.Static
{
    /// <summary>
    /// Path helpers of the documents storage. Written from its callers (062's FollowUpService builds the document
    /// approval folders with PathCombine(prefix, "Document Approvals", directory); 027 and 087 combine folder
    /// sections the same way).
    /// </summary>
    public static class DocumentStaticMethods
    {
        /// <summary>
        /// Joins the non-empty parts with a backslash, one separator between two parts whatever the parts end or start
        /// with ('\' or '/'); the leading separators of the first part (a UNC "\\server") stay.
        /// </summary>
        public static string PathCombine(params string[] parts)
        {
            var result = string.Empty;
            foreach (var part in parts)
            {
                if (string.IsNullOrEmpty(part))
                    continue;
                result = result.Length == 0
                    ? part.TrimEnd('\\', '/')
                    : result + "\\" + part.Trim('\\', '/');
            }

            return result;
        }
    }
}
