/*
 * Maps rows of the dbo.MailImportAttachment and dbo.DocumentImport tables onto LINQ to SQL entity
 * classes, and defines three plain row shapes for lists of folder locations. In the two entity
 * classes, each column value lives in the private field named by its ColumnAttribute Storage. Each
 * column setter ignores an equal value; otherwise it raises PropertyChanging, writes the field and
 * then raises PropertyChanged, and this is how a change tracker learns which objects to update.
 * MailImportAttachment also holds a foreign-key reference to a parent MailImport. Its MailImportId
 * and the parent's MailImportAttachments collection are kept consistent whenever that reference is
 * reassigned.
 */
namespace WorkBook.Server.Services.StorageProvider {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    /// <summary>
    /// One attachment row that belongs to a mail import. The attachment's identity comes from the
    /// database, and its link to the parent goes through both the MailImportId column and the
    /// MailImport reference.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MailImportAttachment")]
    public class MailImportAttachment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single shared instance with an empty property name, so raising PropertyChanging
        /// allocates nothing. The cost is that handlers are told something is about to change but
        /// not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private int _MailImportId;

        private string _ContentId;

        private string _ContentType;

        private string _Filename;

        private System.Nullable<int> _Filesize;

        /// <summary>
        /// Holds the loaded or assigned parent. Its HasLoadedOrAssignedValue flag decides whether
        /// MailImportId may still be set directly.
        /// </summary>
        private EntityRef<MailImport> _MailImport;

        #region Construction

        public MailImportAttachment() {
            // A default EntityRef has no entity and HasLoadedOrAssignedValue false, so a new
            // attachment starts with no parent and an editable MailImportId.
            this._MailImport = default(EntityRef<MailImport>);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The property is AttachmentId but it stores into _RecordId. LINQ to SQL writes that field
        /// directly when it materializes a row, so loading raises no change events. IsDbGenerated
        /// with AutoSync.OnInsert means the database assigns the value and it is read back after
        /// insert; until then it is 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AttachmentId {
            get {
                return this._RecordId;
            }
            set {
                // An equal value returns before any event is raised, so reassigning the same id is
                // not reported as a change.
                if ((_RecordId != value)) {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("AttachmentId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", DbType="Int NOT NULL")]
        public int MailImportId {
            get {
                return this._MailImportId;
            }
            set {
                if ((_MailImportId != value)) {
                    // Once a parent has been loaded or assigned, the id can only change through
                    // the MailImport property. For example, after MailImport is set to a parent
                    // whose id is 7, setting MailImportId to 8 throws, while setting it to 7
                    // passes the equality check and does nothing.
                    if (this._MailImport.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._MailImportId = value;
                    this.SendPropertyChanged("MailImportId");
                }
            }
        }

        /// <summary>
        /// String comparison here is by value, so assigning an equal string raises no events. Null
        /// and an empty string count as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentId", DbType="NVarChar(MAX)")]
        public string ContentId {
            get {
                return this._ContentId;
            }
            set {
                if ((_ContentId != value)) {
                    this.SendPropertyChanging();
                    this._ContentId = value;
                    this.SendPropertyChanged("ContentId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContentType", DbType="NVarChar(MAX)")]
        public string ContentType {
            get {
                return this._ContentType;
            }
            set {
                if ((_ContentType != value)) {
                    this.SendPropertyChanging();
                    this._ContentType = value;
                    this.SendPropertyChanged("ContentType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filename", DbType="NVarChar(MAX)")]
        public string Filename {
            get {
                return this._Filename;
            }
            set {
                if ((_Filename != value)) {
                    this.SendPropertyChanging();
                    this._Filename = value;
                    this.SendPropertyChanged("Filename");
                }
            }
        }

        /// <summary>
        /// Nullable comparison is lifted: null to null is equal, but null to 0 counts as a change
        /// and raises events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filesize", DbType="Int")]
        public System.Nullable<int> Filesize {
            get {
                return this._Filesize;
            }
            set {
                if ((_Filesize != value)) {
                    this.SendPropertyChanging();
                    this._Filesize = value;
                    this.SendPropertyChanged("Filesize");
                }
            }
        }
        #endregion

        #region Associations

        /// <summary>
        /// The foreign-key side of the MailImport_MailImportAttachment link, matching this
        /// MailImportId to the parent's MailImportId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="MailImport_MailImportAttachment", Storage="_MailImport", ThisKey="MailImportId", OtherKey="MailImportId", IsForeignKey=true)]
        public MailImport MailImport {
            get {
                return this._MailImport.Entity;
            }
            set {
                MailImport previousValue = this._MailImport.Entity;
                // The setter also runs when no value has been loaded or assigned yet, even if
                // value equals the current null. For example, a new attachment with MailImportId 5
                // that is assigned MailImport = null enters here, marks the reference as assigned
                // and resets MailImportId to 0.
                if (((previousValue != value) 
                            || (this._MailImport.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before removing from the old parent's
                        // collection. If that removal calls back into this setter with null, the
                        // check above then sees old and new both null with a value already
                        // assigned, and it returns without recursing.
                        this._MailImport.Entity = null;
                        previousValue.MailImportAttachments.Remove(this);
                    }
                    this._MailImport.Entity = value;
                    if ((value != null)) {
                        // Adding to the new parent's collection and copying its key keeps both
                        // directions and the column consistent. For example, assigning a parent
                        // whose MailImportId is 12 sets _MailImportId to 12.
                        value.MailImportAttachments.Add(this);
                        this._MailImportId = value.MailImportId;
                    }
                    else {
                        // Detaching from any parent resets the key to 0 rather than leaving the
                        // old parent's id.
                        this._MailImportId = default(int);
                    }
                    this.SendPropertyChanged("MailImport");
                }
            }
        }
        #endregion

        /// <summary>
        /// Raised in pairs around each real change. PropertyChanging always carries an empty name,
        /// and PropertyChanged carries the property name.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can alter or add to how the pre-change notice is raised. Nothing
        /// is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new event-args object is created for each call because it carries the changed
        /// property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One row of dbo.DocumentImport describing a file found for import. It carries references as
    /// plain nullable ids and has no associations, so no setter here checks or syncs a related
    /// object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DocumentImport")]
    public class DocumentImport : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private System.Nullable<int> _ResourceId;

        private System.Nullable<int> _RefType;

        private System.Nullable<int> _RefId;

        private System.Nullable<int> _JobFolderId;

        private string _Filename;

        private string _FileExtension;

        private string _Subfolder;

        private System.Nullable<System.DateTime> _FileModifiedDate;

        private System.Nullable<long> _FileSize;

        private System.Nullable<int> _DocId;

        private System.Nullable<int> _ExtensionId;

        private bool _IsPortalDocument;

        private System.Nullable<int> _UserId;

        private int _ProviderId;

        private System.Nullable<int> _MailImportId;

        private bool _IsMailImportAttachment;

        #region Construction

        public DocumentImport() {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The database assigns this identity and reads it back after insert, so it is 0 on a new
        /// unsaved object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId {
            get {
                return this._RecordId;
            }
            set {
                if ((_RecordId != value)) {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
        public System.Nullable<int> ResourceId {
            get {
                return this._ResourceId;
            }
            set {
                if ((_ResourceId != value)) {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType {
            get {
                return this._RefType;
            }
            set {
                if ((_RefType != value)) {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId {
            get {
                return this._RefId;
            }
            set {
                if ((_RefId != value)) {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int")]
        public System.Nullable<int> JobFolderId {
            get {
                return this._JobFolderId;
            }
            set {
                if ((_JobFolderId != value)) {
                    this.SendPropertyChanging();
                    this._JobFolderId = value;
                    this.SendPropertyChanged("JobFolderId");
                }
            }
        }

        /// <summary>
        /// Declared as NVarChar(500) here, while the attachment's Filename is NVarChar(MAX).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Filename", DbType="NVarChar(500)")]
        public string Filename {
            get {
                return this._Filename;
            }
            set {
                if ((_Filename != value)) {
                    this.SendPropertyChanging();
                    this._Filename = value;
                    this.SendPropertyChanged("Filename");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExtension", DbType="NVarChar(100)")]
        public string FileExtension {
            get {
                return this._FileExtension;
            }
            set {
                if ((_FileExtension != value)) {
                    this.SendPropertyChanging();
                    this._FileExtension = value;
                    this.SendPropertyChanged("FileExtension");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subfolder", DbType="NVarChar(500)")]
        public string Subfolder {
            get {
                return this._Subfolder;
            }
            set {
                if ((_Subfolder != value)) {
                    this.SendPropertyChanging();
                    this._Subfolder = value;
                    this.SendPropertyChanged("Subfolder");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileModifiedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> FileModifiedDate {
            get {
                return this._FileModifiedDate;
            }
            set {
                if ((_FileModifiedDate != value)) {
                    this.SendPropertyChanging();
                    this._FileModifiedDate = value;
                    this.SendPropertyChanged("FileModifiedDate");
                }
            }
        }

        /// <summary>
        /// Declared as BigInt mapped to long, while the attachment's Filesize is a nullable Int.
        /// Values move between the two types only with a conversion.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize", DbType="BigInt")]
        public System.Nullable<long> FileSize {
            get {
                return this._FileSize;
            }
            set {
                if ((_FileSize != value)) {
                    this.SendPropertyChanging();
                    this._FileSize = value;
                    this.SendPropertyChanged("FileSize");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocId", DbType="Int")]
        public System.Nullable<int> DocId {
            get {
                return this._DocId;
            }
            set {
                if ((_DocId != value)) {
                    this.SendPropertyChanging();
                    this._DocId = value;
                    this.SendPropertyChanged("DocId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtensionId", DbType="Int")]
        public System.Nullable<int> ExtensionId {
            get {
                return this._ExtensionId;
            }
            set {
                if ((_ExtensionId != value)) {
                    this.SendPropertyChanging();
                    this._ExtensionId = value;
                    this.SendPropertyChanged("ExtensionId");
                }
            }
        }

        /// <summary>
        /// A NOT NULL bit mapped to a plain bool, so a new object defaults to false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPortalDocument", DbType="Bit NOT NULL")]
        public bool IsPortalDocument {
            get {
                return this._IsPortalDocument;
            }
            set {
                if ((_IsPortalDocument != value)) {
                    this.SendPropertyChanging();
                    this._IsPortalDocument = value;
                    this.SendPropertyChanged("IsPortalDocument");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
        public System.Nullable<int> UserId {
            get {
                return this._UserId;
            }
            set {
                if ((_UserId != value)) {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Declared NOT NULL and not nullable, so a new object carries 0 unless it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProviderId", DbType="Int NOT NULL")]
        public int ProviderId {
            get {
                return this._ProviderId;
            }
            set {
                if ((_ProviderId != value)) {
                    this.SendPropertyChanging();
                    this._ProviderId = value;
                    this.SendPropertyChanged("ProviderId");
                }
            }
        }

        /// <summary>
        /// Unlike the attachment's MailImportId, this is a nullable id with no foreign-key guard,
        /// so it can be changed at any time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailImportId", DbType="Int")]
        public System.Nullable<int> MailImportId {
            get {
                return this._MailImportId;
            }
            set {
                if ((_MailImportId != value)) {
                    this.SendPropertyChanging();
                    this._MailImportId = value;
                    this.SendPropertyChanged("MailImportId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMailImportAttachment", DbType="Bit")]
        public bool IsMailImportAttachment {
            get {
                return this._IsMailImportAttachment;
            }
            set {
                if ((_IsMailImportAttachment != value)) {
                    this.SendPropertyChanging();
                    this._IsMailImportAttachment = value;
                    this.SendPropertyChanged("IsMailImportAttachment");
                }
            }
        }
        #endregion

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A row shape with no TableAttribute and no key, so LINQ to SQL can only fill it from query
    /// results; it does not track or submit its changes. It also raises no change events.
    /// </summary>
    public class GetResourcePipelineFileFolderUncListResult {

        private System.Nullable<int> _StorageProviderId;

        private string _UNC;

        private string _TemplateUNC;

        private string _RootFolderPath;

        public GetResourcePipelineFileFolderUncListResult() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
        public System.Nullable<int> StorageProviderId {
            get {
                return this._StorageProviderId;
            }
            set {
                // The inequality check has no other effect: an equal value would leave the field
                // the same anyway.
                if ((this._StorageProviderId != value)) {
                    this._StorageProviderId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="nvarchar(1000)")]
        public string UNC {
            get {
                return this._UNC;
            }
            set {
                if ((this._UNC != value)) {
                    this._UNC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateUNC", DbType="nvarchar(1000)")]
        public string TemplateUNC {
            get {
                return this._TemplateUNC;
            }
            set {
                if ((this._TemplateUNC != value)) {
                    this._TemplateUNC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="nvarchar(1000)")]
        public string RootFolderPath {
            get {
                return this._RootFolderPath;
            }
            set {
                if ((this._RootFolderPath != value)) {
                    this._RootFolderPath = value;
                }
            }
        }
    }

    /// <summary>
    /// Row shape for a job folder location list, with the same plain assign-only setters and no
    /// change tracking.
    /// </summary>
    public class GetJobFolderUncListResult {

        private int _JobFolderId;

        private System.Nullable<int> _StorageProviderId;

        private string _UNC;

        private System.Nullable<bool> _IsPrimary;

        private string _JobSubFolderStructurePath;

        private string _RootFolderPath;

        public GetJobFolderUncListResult() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFolderId", DbType="Int NOT NULL")]
        public int JobFolderId {
            get {
                return this._JobFolderId;
            }
            set {
                if ((this._JobFolderId != value)) {
                    this._JobFolderId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
        public System.Nullable<int> StorageProviderId {
            get {
                return this._StorageProviderId;
            }
            set {
                if ((this._StorageProviderId != value)) {
                    this._StorageProviderId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="nvarchar(1000)")]
        public string UNC {
            get {
                return this._UNC;
            }
            set {
                if ((this._UNC != value)) {
                    this._UNC = value;
                }
            }
        }

        /// <summary>
        /// A nullable Bit, so a row can be neither true nor false; callers have to decide how to
        /// treat null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit")]
        public System.Nullable<bool> IsPrimary {
            get {
                return this._IsPrimary;
            }
            set {
                if ((this._IsPrimary != value)) {
                    this._IsPrimary = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="nvarchar(1000)")]
        public string JobSubFolderStructurePath {
            get {
                return this._JobSubFolderStructurePath;
            }
            set {
                if ((this._JobSubFolderStructurePath != value)) {
                    this._JobSubFolderStructurePath = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="nvarchar(1000)")]
        public string RootFolderPath {
            get {
                return this._RootFolderPath;
            }
            set {
                if ((this._RootFolderPath != value)) {
                    this._RootFolderPath = value;
                }
            }
        }
    }

    /// <summary>
    /// Row shape for a resource folder location list. It differs from the job folder shape in that
    /// its FolderId column is nullable.
    /// </summary>
    public class GetResourceFolderUncListResult {

        private System.Nullable<int> _FolderId;

        private System.Nullable<int> _StorageProviderId;

        private string _UNC;

        private string _SubFolderStructurePath;

        private string _RootFolderPath;

        public GetResourceFolderUncListResult() {
        }

        /// <summary>
        /// Nullable here, unlike GetJobFolderUncListResult.JobFolderId, so a row may arrive without
        /// a folder id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderId", DbType="Int")]
        public System.Nullable<int> FolderId {
            get {
                return this._FolderId;
            }
            set {
                if ((this._FolderId != value)) {
                    this._FolderId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="Int")]
        public System.Nullable<int> StorageProviderId {
            get {
                return this._StorageProviderId;
            }
            set {
                if ((this._StorageProviderId != value)) {
                    this._StorageProviderId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UNC", DbType="nvarchar(1000)")]
        public string UNC {
            get {
                return this._UNC;
            }
            set {
                if ((this._UNC != value)) {
                    this._UNC = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubFolderStructurePath", DbType="nvarchar(1000)")]
        public string SubFolderStructurePath {
            get {
                return this._SubFolderStructurePath;
            }
            set {
                if ((this._SubFolderStructurePath != value)) {
                    this._SubFolderStructurePath = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RootFolderPath", DbType="nvarchar(1000)")]
        public string RootFolderPath {
            get {
                return this._RootFolderPath;
            }
            set {
                if ((this._RootFolderPath != value)) {
                    this._RootFolderPath = value;
                }
            }
        }
    }
}
