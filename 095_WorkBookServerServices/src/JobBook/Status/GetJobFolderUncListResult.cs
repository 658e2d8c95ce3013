/*
 * Carries one row of a query result about a job folder: its id, an optional storage provider id, a
 * UNC string, a primary flag and two path strings. The column attributes bind result columns to
 * the private fields by Storage name. There is no table mapping and no change notification, so
 * instances are plain data holders filled as the results are read.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;



namespace WorkBook.Server.Services.JobBook.Status
{
    public class GetJobFolderUncListResult
    {
        /// <summary>
        /// JobFolderId is the only non-nullable column, so a NULL in that result column cannot be
        /// read into it and materializing the row fails.
        /// </summary>
        private int _JobFolderId;
        private System.Nullable<int> _StorageProviderId;
        private string _UNC;
        private System.Nullable<bool> _IsPrimary;
        private string _JobSubFolderStructurePath;
        private string _RootFolderPath;
        public GetJobFolderUncListResult()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL")]
        public int JobFolderId
        {
            get
            {
                return this._JobFolderId;
            }
            set
            {
                if ((this._JobFolderId != value))
                {
                    this._JobFolderId = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
        public System.Nullable<int> StorageProviderId
        {
            get
            {
                return this._StorageProviderId;
            }
            set
            {
                if ((this._StorageProviderId != value))
                {
                    this._StorageProviderId = value;
                }
            }
        }
        /// <summary>
        /// The DbType only describes the column; the setter does not enforce the 1000-character
        /// length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="nvarchar(1000)")]
        public string UNC
        {
            get
            {
                return this._UNC;
            }
            set
            {
                if ((this._UNC != value))
                {
                    this._UNC = value;
                }
            }
        }
        /// <summary>
        /// Three states: true, false, or null when the column is NULL, so a plain if needs == true
        /// or GetValueOrDefault.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit")]
        public System.Nullable<bool> IsPrimary
        {
            get
            {
                return this._IsPrimary;
            }
            set
            {
                if ((this._IsPrimary != value))
                {
                    this._IsPrimary = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="nvarchar(1000)")]
        public string JobSubFolderStructurePath
        {
            get
            {
                return this._JobSubFolderStructurePath;
            }
            set
            {
                if ((this._JobSubFolderStructurePath != value))
                {
                    this._JobSubFolderStructurePath = value;
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="nvarchar(1000)")]
        public string RootFolderPath
        {
            get
            {
                return this._RootFolderPath;
            }
            set
            {
                if ((this._RootFolderPath != value))
                {
                    this._RootFolderPath = value;
                }
            }
        }
    }
}
