/*
 * Carries one file's metadata, without its content, from the files view to clients. GetDBFilesList
 * builds one instance per matching DBStorageFilesView row, copying IDs, names, extension, size and
 * dates. The bytes are fetched separately by FileID through GetDBFileContent.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace StorageProvider
{
    [Serializable]
    public class FileStructure
    {
        /// <summary>
        /// Nullable here because it is copied straight from the view column, unlike
        /// DirectoryStructure.DirectoryID, which is unwrapped with .Value.
        /// </summary>
        private int? _directoryID = null;
        /// <summary>
        /// The file owner directory ID
        /// </summary>
        public int? DirectoryID
        {
            get
            {
                return this._directoryID;
            }
            set
            {
                if (this._directoryID != value)
                {
                    this._directoryID = value;
                }
            }
        }

        /// <summary>
        /// GetDBFilesList does not set this, so in its results only FullDirectoryName identifies
        /// the owning directory.
        /// </summary>
        private string _directoryName;
        /// <summary>
        /// The file owner directory Name
        /// </summary>
        public string DirectoryName
        {
            get
            {
                return this._directoryName;
            }
            set
            {
                if (this._directoryName != value)
                {
                    this._directoryName = value;
                }
            }
        }

        private string _fullDirectoryName;
        /// <summary>
        /// The file owner directory's full directory (from Root)
        /// </summary>
        public string FullDirectoryName
        {
            get
            {
                return this._fullDirectoryName;
            }
            set
            {
                if (this._fullDirectoryName != value)
                {
                    this._fullDirectoryName = value;
                }
            }
        }


        /// <summary>
        /// Passed to GetDBFileContent, DeleteDBFile, MoveDBFile and CopyDBFile to act on the stored
        /// row.
        /// </summary>
        private int _fileID;
        /// <summary>
        /// The fileID as the PK of class
        /// </summary>
        [Key]
        public int FileID
        {
            get
            {
                return this._fileID;
            }
            set
            {
                if (this._fileID != value)
                {
                    this._fileID = value;
                }
            }
        }

        /// <summary>
        /// Name the file was uploaded with. MoveDBFile compares it to detect a clash in the
        /// destination directory, and GetDBFilesList sorts its results by this name in descending
        /// order.
        /// </summary>
        private string _originalName;
        /// <summary>
        /// The file original Name
        /// </summary>
        public string OriginalName
        {
            get
            {
                return this._originalName;
            }
            set
            {
                if (this._originalName != value)
                {
                    this._originalName = value;
                }
            }
        }

        /// <summary>
        /// Key for lookups within a directory: GetDBFileIDByNameAndDirectory matches on it.
        /// MoveDBFile without overwrite appends a counter, turning 'report' into 'report (1)', then
        /// 'report (2)' if that save fails.
        /// </summary>
        private string _uniqueName;
        /// <summary>
        /// The file unique name 
        /// </summary>
        public string UniqueName
        {
            get
            {
                return this._uniqueName;
            }
            set
            {
                if (this._uniqueName != value)
                {
                    this._uniqueName = value;
                }
            }
        }

        /// <summary>
        /// Not set by GetDBFilesList, so it stays null in the lists built there.
        /// </summary>
        private string _fileURL;
        /// <summary>
        /// The file link
        /// </summary>
        public string FileURL
        {
            get
            {
                return this._fileURL;
            }
            set
            {
                if (this._fileURL != value)
                {
                    this._fileURL = value;
                }
            }
        }

        /// <summary>
        /// Held without dots. DBInsertDBFiles takes the text after the last dot of the original
        /// name, so 'a.tar.gz' gives 'gz' and a name with no dot gives an empty string.
        /// GetDBFilesList strips dots again when copying.
        /// </summary>
        private string _fileExtension;
        /// <summary>
        /// The file extension (example "bmp", "doc")
        /// </summary>
        public string FileExtension
        {
            get
            {
                return this._fileExtension;
            }
            set
            {
                if (this._fileExtension != value)
                {
                    this._fileExtension = value;
                }
            }
        }

        /// <summary>
        /// Display text rather than a byte count: either the caller's value or
        /// StorageProviderUtilities.ByteConverter applied to the content length. It is recomputed
        /// when content is appended.
        /// </summary>
        private string size;
        /// <summary>
        /// The file size
        /// </summary>
        public string Size
        {
            get
            {
                return this.size;
            }
            set
            {
                if (this.size != value)
                {
                    this.size = value;
                }
            }
        }

        /// <summary>
        /// Set to the server's local DateTime.Now when DBInsertNewFile creates the row.
        /// </summary>
        private DateTime? _uploadedDate = null;
        /// <summary>
        /// The uploaded date of the file
        /// </summary>
        public DateTime? UploadedDate
        {
            get
            {
                return this._uploadedDate;
            }
            set
            {
                if (this._uploadedDate != value)
                {
                    this._uploadedDate = value;
                }
            }
        }

        private DateTime? _modifiedDate;
        /// <summary>
        /// The file modified date
        /// </summary>
        public DateTime? ModifiedDate
        {
            get
            {
                return this._modifiedDate;
            }
            set
            {
                if (this._modifiedDate != value)
                {
                    this._modifiedDate = value;
                }
            }
        }
    }
}
