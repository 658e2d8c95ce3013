using System;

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

        /// <summary>
        /// True when both paths name the same folder: compared after PathCombine, with '/' read as '\', no trailing
        /// separator and case ignored (the file servers' paths are not case-sensitive).
        /// </summary>
        public static bool IsSameFolder(string path, string otherPath)
        {
            if (path == null || otherPath == null)
                return false;

            return string.Equals(ComparablePath(path), ComparablePath(otherPath), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when subfolderPath lies below folderPath (not the folder itself), compared as IsSameFolder compares.
        /// </summary>
        public static bool IsSubfolder(string folderPath, string subfolderPath)
        {
            if (folderPath == null || subfolderPath == null)
                return false;

            var folder = ComparablePath(folderPath);
            var subfolder = ComparablePath(subfolderPath);

            return subfolder.Length > folder.Length + 1
                   && subfolder.StartsWith(folder + "\\", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when path is folderPath itself or lies below it.
        /// </summary>
        public static bool IsSameOrSubFolder(string folderPath, string path)
        {
            return IsSameFolder(folderPath, path) || IsSubfolder(folderPath, path);
        }

        private static string ComparablePath(string path)
        {
            return PathCombine(path.Replace('/', '\\')).TrimEnd('\\');
        }
    }
}
