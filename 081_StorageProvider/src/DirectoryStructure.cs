/*
 * Carries one directory row from the storage views to clients. GetDirectoryList copies each
 * DBStorageDirView field into a new instance and returns them as a flat list ordered by full path.
 * Parent links are kept as IDs, so callers such as CopyDirectories find the immediate children of
 * a directory by comparing ParentDirectoryID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace StorageProvider
{
    [Serializable]
    public class DirectoryStructure
    {
        /// <summary>
        /// Filled from the view's nullable DirectoryID through .Value, so a view row with no ID
        /// makes the try block in GetDirectoryList fail and that method return null.
        /// </summary>
        private int _directoryID;
        /// <summary>
        /// The directory id as PK
        /// </summary>
        [Key]
        public int DirectoryID
        {
            get
            {
                return this._directoryID;
            }
            set
            {
                // The guard raises no notification, so assigning an equal value ends the same as
                // assigning a new one; every setter in this class except SubDirectories follows
                // this pattern.
                if (this._directoryID != value)
                {
                    this._directoryID = value;
                }
            }
        }

        private string _directoryName;
        /// <summary>
        /// The directory name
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

        /// <summary>
        /// Backslash-joined path from the root, e.g. 'Root\Docs'. Descendants are found by the
        /// prefix 'Root\Docs\', which matches 'Root\Docs\2020' but not 'Root\Docs2'.
        /// </summary>
        private string _fullDirectoryName;
        /// <summary>
        /// The full directory name ie 'Root\Mydatabase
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
        /// Null marks a top-level directory; InsertDirectory stores null when it has no parent ID
        /// to attach.
        /// </summary>
        private int? _parentDirectory = null;
        /// <summary>
        /// The parent directory 
        /// </summary>
        public int? ParentDirectoryID
        {
            get
            {
                return this._parentDirectory;
            }
            set
            {
                if (this._parentDirectory != value)
                {
                    this._parentDirectory = value;
                }
            }
        }

        private DateTime? _createdDate;
        /// <summary>
        /// The created date of directory
        /// </summary>
        public DateTime? CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if (this._createdDate != value)
                {
                    this._createdDate = value;
                }
            }
        }

        private DateTime? _modifiedDate;
        /// <summary>
        /// The modified date of directory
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

        /// <summary>
        /// GetDirectoryList does not set this, so its results carry null here and any tree has to
        /// be rebuilt from ParentDirectoryID.
        /// </summary>
        private List<DirectoryStructure> _subDirectories;
        /// <summary>
        /// The object list of the sub directories
        /// </summary>
        public List<DirectoryStructure> SubDirectories
        {
            get
            {
                return this._subDirectories;
            }
            set
            {
                this._subDirectories = value;
            }
        }        
    }
}
