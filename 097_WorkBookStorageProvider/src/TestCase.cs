/*
 * Holds one boolean switch per storage operation and derives three flags from them, each true when
 * any switch in its list is set.
 */
using WorkBook.StorageService.ServiceModel;

namespace WorkBook.StorageProvider
{
    public class TestCase
    {
        /// <summary>
        /// Lists all fourteen switches, so this is true whenever any switch is set; a new switch
        /// must be added here to keep that.
        /// </summary>
        public bool NeedsDirectory =>
            CreateDirectory || CreateDirectorySpecialChars || UploadFiles || ListDirectory ||
            UploadFileSpecialChars || DownloadFile || DownloadFileSpecialChars || CopyFile ||
            CopyFileSpecialChars || MoveFile || MoveDirectory || DeleteFile || DeleteFileSpecialChars ||
            DeleteDirectory;

        /// <summary>
        /// Omits the directory-only and special-character switches, e.g. setting only
        /// CopyFileSpecialChars leaves this false while NeedsFileSpecialChars is true.
        /// </summary>
        public bool NeedsFile => UploadFiles || ListDirectory || DownloadFile || CopyFile || MoveFile || DeleteFile;

        public bool NeedsFileSpecialChars =>
            UploadFileSpecialChars || DownloadFileSpecialChars || CopyFileSpecialChars ||
            DeleteFileSpecialChars;

        public bool CreateDirectory { get; set; }
        public bool CreateDirectorySpecialChars { get; set; }
        public bool UploadFiles { get; set; }
        public bool ListDirectory { get; set; }
        public bool UploadFileSpecialChars { get; set; }
        public bool DownloadFile { get; set; }
        public bool DownloadFileSpecialChars { get; set; }
        public bool CopyFile { get; set; }
        public bool CopyFileSpecialChars { get; set; }
        public bool MoveFile { get; set; }
        public bool MoveDirectory { get; set; }
        public bool DeleteFile { get; set; }
        public bool DeleteFileSpecialChars { get; set; }
        public bool DeleteDirectory { get; set; }
    }
}
