/*
 * Maps the storage database for LINQ to SQL. Two tables (directories and files) and two views are
 * mapped to classes through attributes, and four stored procedures are mapped to methods. Callers
 * create a context and query its Table properties, which run when enumerated. The procedure
 * methods run at once on the server and return the procedure's integer return value. Warning 1591
 * (missing XML comments on public members) is switched off for this file and restored at its end.
 */
#pragma warning disable 1591

namespace StorageProvider
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    /// <summary>
    /// LINQ to SQL data context of the database storage: the directory and file tables, their views with the
    /// full directory path, and the procedures that delete, copy and rename on the server.
    /// </summary>
    [Database(Name = "StorageDb")]
    public partial class DBStorageDataClassDataContext : DataContext
    {
        /// <summary>
        /// This is shared by every context instance. The mapping built from this class's attributes
        /// is kept with it and reused, not rebuilt for each new context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Takes its connection string from the project settings entry
        /// StorageProviderConnectionString.
        /// </summary>
        public DBStorageDataClassDataContext()
            : base(global::StorageProvider.Properties.Settings.Default.StorageProviderConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Uses the given connection string in place of the settings entry.
        /// </summary>
        public DBStorageDataClassDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Works over a connection the caller already holds.
        /// </summary>
        public DBStorageDataClassDataContext(System.Data.IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each call hands back the table for the entity type. Queries on it stay unexecuted until
        /// enumerated.
        /// </summary>
        public Table<DBStorageDirectory> DBStorageDirectories
        {
            get { return this.GetTable<DBStorageDirectory>(); }
        }

        public Table<DBStorageFile> DBStorageFiles
        {
            get { return this.GetTable<DBStorageFile>(); }
        }

        /// <summary>
        /// The view classes declare no primary key, so LINQ to SQL can read through them but cannot
        /// insert, update or delete with them.
        /// </summary>
        public Table<DBStorageDirView> DBStorageDirViews
        {
            get { return this.GetTable<DBStorageDirView>(); }
        }

        public Table<DBStorageFilesView> DBStorageFilesViews
        {
            get { return this.GetTable<DBStorageFilesView>(); }
        }

        /// <summary>Deletes the directory with its files and subdirectories; returns 1 on success.</summary>
        [Function(Name = "dbo.DBStorageDeleteDirectoryByPrimaryKey")]
        public int DBStorageDeleteDirectoryByPrimaryKey([Parameter(Name = "DirectoryID", DbType = "Int")] Nullable<int> directoryID)
        {
            // ExecuteMethodCall reads the Function and Parameter attributes of the method it is
            // given. GetCurrentMethod must therefore be called inside the mapped method itself. A
            // null id is sent as SQL NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), directoryID);
            return (int)result.ReturnValue;
        }

        /// <summary>Deletes the file; returns 1 on success.</summary>
        [Function(Name = "dbo.DBStorageDeleteFileByPrimaryKey")]
        public int DBStorageDeleteFileByPrimaryKey([Parameter(Name = "FileID", DbType = "Int")] Nullable<int> fileID)
        {
            // Same call pattern: the attributes of this method name the procedure and its FileID
            // parameter.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), fileID);
            return (int)result.ReturnValue;
        }

        /// <summary>Copies the file (content included) into the destination directory; returns the procedure's result.</summary>
        [Function(Name = "dbo.DBStorageFileCopy")]
        public int DBStorageFileCopy([Parameter(Name = "FileID", DbType = "Int")] Nullable<int> fileID, [Parameter(Name = "DestDirectoryID", DbType = "Int")] Nullable<int> destDirectoryID)
        {
            // Both arguments are passed in the order of the mapped parameters, FileID then
            // DestDirectoryID.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), fileID, destDirectoryID);
            return (int)result.ReturnValue;
        }

        /// <summary>Renames the file (its original name); returns 1 on success.</summary>
        [Function(Name = "dbo.DBStorageFileUpdate")]
        public int DBStorageFileUpdate([Parameter(Name = "FileID", DbType = "Int")] Nullable<int> fileID, [Parameter(Name = "FileName", DbType = "NVarChar(255)")] string fileName)
        {
            // The new name goes to the procedure as NVarChar(255).
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), fileID, fileName);
            return (int)result.ReturnValue;
        }
    }

    [Table(Name = "dbo.DBStorageDirectory")]
    public partial class DBStorageDirectory
    {
        /// <summary>
        /// The identity value is produced by the database. AutoSync.OnInsert writes it back into
        /// this property after SubmitChanges inserts the row.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int DirectoryID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DirectoryName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ParentDirectoryID { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> CreatedDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ModifiedDate { get; set; }
    }

    [Table(Name = "dbo.DBStorageFile")]
    public partial class DBStorageFile
    {
        /// <summary>
        /// Same identity handling as the directory key: the new id is read back on insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY", AutoSync = AutoSync.OnInsert)]
        public int FileID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> DirectoryID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string OriginalName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UniqueName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string FileExtension { get; set; }

        /// <summary>
        /// The size is stored as text, so ordering or adding sizes needs a conversion first.
        /// </summary>
        [Column(DbType = "NVarChar(50)")]
        public string Size { get; set; }

        /// <summary>
        /// UpdateCheck.Never leaves the large content out of the optimistic concurrency comparison
        /// in updates and deletes; the other columns still take part in it.
        /// </summary>
        [Column(DbType = "VarBinary(MAX)", UpdateCheck = UpdateCheck.Never)]
        public Binary FileContent { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> UploadedDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ModifiedDate { get; set; }
    }

    /// <summary>A directory with its full path (names from the root, separated by "\").</summary>
    [Table(Name = "dbo.DBStorageDirView")]
    public partial class DBStorageDirView
    {
        /// <summary>
        /// Nullable here, unlike the table's key, and no column of the view is marked as a key.
        /// </summary>
        [Column(DbType = "Int")]
        public Nullable<int> DirectoryID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DirectoryName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string FullDirectoryName { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> ParentDirectoryID { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> CreatedDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ModifiedDate { get; set; }
    }

    /// <summary>A file with the full path of its directory.</summary>
    [Table(Name = "dbo.DBStorageFilesView")]
    public partial class DBStorageFilesView
    {
        /// <summary>
        /// FileID is the only non-nullable column of this view.
        /// </summary>
        [Column(DbType = "Int NOT NULL")]
        public int FileID { get; set; }

        [Column(DbType = "Int")]
        public Nullable<int> DirectoryID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string DirectoryName { get; set; }

        [Column(DbType = "NVarChar(MAX)")]
        public string FullDirectoryName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string OriginalName { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string UniqueName { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string FileExtension { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string Size { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> UploadedDate { get; set; }

        [Column(DbType = "DateTime")]
        public Nullable<DateTime> ModifiedDate { get; set; }
    }
}
#pragma warning restore 1591
