/*
 * Selects which provider checks to run, with one bool flag per operation, and derives the setup
 * those checks need. NeedsDirectory is true when any flag is set. NeedsFile covers only the plain
 * file operations, and NeedsFileSpecialChars covers only the special-character file operations.
 */
namespace WorkBook.StorageProvider.Abstractions.Tests
{
    public class StorageProviderTestCase
    {
        public bool NeedsDirectory
        {
            get
            {
                // This lists every flag declared below, so a new flag must be added here if it
                // should trigger directory setup.
                return CreateDirectory
                    || CreateDirectorySpecialChars
                    || UploadFiles
                    || ListDirectory
                    || UploadFileSpecialChars
                    || DownloadFile
                    || DownloadFileSpecialChars
                    || CopyFile
                    || CopyFileSpecialChars
                    || MoveFile
                    || MoveDirectory
                    || DeleteFile
                    || DeleteFileSpecialChars
                    || DeleteDirectory
                    || DownloadFileFromSubFolderWithForwardSlashSeparator
                    || DownloadFileFromSubFolderWithBackwardSlashSeparator;
            }
        }

        public bool NeedsFile
        {
            get
            {
                // MoveDirectory, the subfolder downloads and the special-character flags are left
                // out; for example, setting only MoveDirectory makes NeedsDirectory true but
                // NeedsFile false.
                return UploadFiles
                    || ListDirectory
                    || DownloadFile
                    || CopyFile
                    || MoveFile
                    || DeleteFile;
            }
        }

        public bool NeedsFileSpecialChars
        {
            get
            {
                // CreateDirectorySpecialChars is not part of this set, and MoveFile has no
                // special-character variant.
                return UploadFileSpecialChars
                    || DownloadFileSpecialChars
                    || CopyFileSpecialChars
                    || DeleteFileSpecialChars;
            }
        }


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

        /// <summary>
        /// Separate flags cover subfolder downloads addressed with '/' and with '\' separators.
        /// </summary>
        public bool DownloadFileFromSubFolderWithForwardSlashSeparator { get; set; }

        public bool DownloadFileFromSubFolderWithBackwardSlashSeparator { get; set; }

    }
}
