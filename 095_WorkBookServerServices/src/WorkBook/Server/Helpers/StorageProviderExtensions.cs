namespace WorkBook.Server.Helpers
{
    using System;
    using System.Data.Linq;
    using System.Data.Sql;
    using System.IO;
    using System.Linq;
    using System.Web;

    using WorkBook.Server.Services;

    /// <summary>
    /// Storage provider extensions
    /// </summary>
    public static class StorageProviderExtensions
    {
        /// <summary>
        /// Checks for invalid path characters
        /// </summary>
        /// <typeparam name="T">Type of datacontext</typeparam>
        /// <param name="domainService">Domain service</param>
        /// <param name="path">The path string to check</param>
        public static void CheckInvalidPathCharacters<T>(this WorkBookDomainService<T> domainService, string path) where T : DataContext, new()
        {
            // Forward slashes are normalised so that the file name is split at the last separator
            // of either kind.
            path = path.Replace('/', '\\');

            // Invalid path characters
            var invalidPathChars = Path.GetInvalidPathChars();
            foreach (var item in path)
            {
                if (invalidPathChars.Contains(item))
                {
                    // Message 64268 is formatted with the offending character and raised as a
                    // message exception.
                    throw new WorkBookMessageException(string.Format(domainService.GetMessageByID(64268), item));
                }
            }

            // Invalid filename characters
            var invalidFileNameChars = Path.GetInvalidFileNameChars();
            // This takes the text after the last backslash. With no backslash, LastIndexOf gives
            // -1 and the whole path is checked as the file name. For example, "a/b:c" becomes
            // "a\b:c", the file name is "b:c", and it fails because of ':'.
            var fileName = path.Substring(path.LastIndexOf('\\') + 1, path.Length - (path.LastIndexOf('\\') + 1));
            foreach (var item in fileName)
            {
                if (invalidFileNameChars.Contains(item))
                {
                    throw new WorkBookMessageException(string.Format(domainService.GetMessageByID(64268), item));
                }
            }
        }

        /// <summary>
        /// Cleans the file name.
        /// </summary>
        /// <typeparam name="T">Type of datacontext</typeparam>
        /// <param name="domainService">Domain service</param>
        /// <param name="fileName">Name of the file.</param>
        public static string CleanFileName<T>(this WorkBookDomainService<T> domainService, string fileName)
            where T : DataContext, new()
        {
            // Invalid characters are removed rather than replaced, so "a:b?.txt" becomes "ab.txt",
            // and a name made only of invalid characters becomes empty.
            foreach (var item in Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(item.ToString(), string.Empty);
            }

            return fileName;
        }
    }
}
