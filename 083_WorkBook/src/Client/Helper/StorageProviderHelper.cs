using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The client's document storage helpers (not in the first commit; written from its callers, with the members the
    /// built callers use): the file types the server knows (loaded once at sign-in with the user's settings) and the
    /// icon each file extension is shown with. In WorkBook.Client.Helper, where its callers name it
    /// (WorkBook.Client.Helper.StorageProviderHelper); the downloads are in StorageProviderHelper.Downloads.cs.
    /// </summary>
    public static partial class StorageProviderHelper
    {
        private static readonly DocumentsDomainContext documentsContext = new DocumentsDomainContext();

        /// <summary>Loads the file types (extension, description, icon); App loads them in its settings batch.</summary>
        public static LoadOperation<FileType> LoadFileTypes()
        {
            return documentsContext.Load(documentsContext.GetFileTypesQuery());
        }

        /// <summary>
        /// The icon file of the loaded file type with the given extension (as Path.GetExtension gives it, with its dot;
        /// the file types may list it with or without), or null for an extension no file type has.
        /// </summary>
        public static string GetFileTypeIconFile(string extension)
        {
            var key = (extension ?? string.Empty).TrimStart('.');
            var fileType = documentsContext.FileTypes.FirstOrDefault(x => string.Equals((x.Extension ?? string.Empty).TrimStart('.'), key, StringComparison.OrdinalIgnoreCase));
            return fileType == null ? null : fileType.IconFile;
        }
    }
}
