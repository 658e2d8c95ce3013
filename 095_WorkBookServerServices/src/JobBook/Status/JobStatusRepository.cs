/*
 * Maps rows from several database tables and query results to LINQ to SQL entity classes: a
 * customer list view, enumeration rows, resource-to-project links, job folders and a job status
 * record. Every class except JobFolderList implements INotifyPropertyChanging and
 * INotifyPropertyChanged. In those classes each setter compares the new value with the stored one.
 * Only on a real change does it raise PropertyChanging, assign the field, and raise
 * PropertyChanged with the property name, so a DataContext can track which entities became dirty.
 * JobFolderList setters only assign and raise no events. Column attributes tell LINQ to SQL the
 * storage field, SQL type, nullability and key columns it uses to build queries and updates.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    
    
    /// <summary>
    /// Read shape holding a customer's id and name, a description text, and company and resource
    /// ids. It is keyed on CustId alone, so within one DataContext two rows with the same CustId
    /// resolve to one tracked instance.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobCustomerListView : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
               
        /// <summary>
        /// Backing fields are named in each ColumnAttribute's Storage, so LINQ to SQL writes
        /// materialized values straight into them without running the setters or raising events.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
        
        private string _EnumDesc;
        
        private int _CompId;
        
        private int _ResId;
        
        /// <summary>
        /// One static instance is shared by every PropertyChanging raise in this class, so no
        /// allocation happens per change; its property name is empty because the changing notice
        /// only has to say that some value is about to change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        public JobCustomerListView() {
        }
        
        /// <summary>
        /// CustId is the only key column, so it is what identifies this row to the DataContext's
        /// identity cache and change tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CustId {
            get {
                return this._CustId;
            }
            set {
                // The guard skips both events when the value is unchanged, so assigning 5 over 5
                // leaves the entity clean while assigning 6 marks it as changing.
                if ((this._CustId != value)) {
                    // PropertyChanging has to fire before the field is overwritten; that is the
                    // point at which a tracking DataContext can still capture the old value.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// The setter does not enforce the NVarChar(250) length or NOT NULL; a longer or null value
        /// is only rejected by the database when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName {
            get {
                return this._CustName;
            }
            set {
                // String != compares by value and is case-sensitive, so changing "abc" to "ABC"
                // raises both events, while assigning an equal string from another instance raises
                // none.
                if ((this._CustName != value)) {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="nvarchar(500) NOT NULL", CanBeNull=false)]
        public string EnumDesc {
            get {
                return this._EnumDesc;
            }
            set {
                if ((this._EnumDesc != value)) {
                    this.SendPropertyChanging();
                    this._EnumDesc = value;
                    this.SendPropertyChanged("EnumDesc");
                }
            }
        }
        
        /// <summary>
        /// CompId and ResId are plain non-key columns; rows that differ only in them still share
        /// the CustId identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
        public int ResId {
            get {
                return this._ResId;
            }
            set {
                if ((this._ResId != value)) {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so subclasses can change or extend notification; the null check skips the raise
        /// when nothing has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, each raise allocates new event args that carry the property
        /// name, so listeners can tell which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One row of the dbo.wbEnum table, pairing a header id and value with a description of up to
    /// 500 characters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbEnum")]
    public class wbEnum : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
               
        private int _EnumId;
        
        private int _EnumHdrId;
        
        private int _EnumVal;
        
        private string _EnumDesc;
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        public wbEnum() {
        }
        
        /// <summary>
        /// EnumId is an identity column filled in by the database; AutoSync.Always makes LINQ to
        /// SQL read it back after both insert and update, so a new object's 0 is replaced by the
        /// generated id after SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int EnumId {
            get {
                return this._EnumId;
            }
            set {
                if ((this._EnumId != value)) {
                    this.SendPropertyChanging();
                    this._EnumId = value;
                    this.SendPropertyChanged("EnumId");
                }
            }
        }
        
        /// <summary>
        /// EnumHdrId and EnumVal together form a composite key, so an entry is found by header and
        /// value, not by EnumId, even though EnumId is generated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumHdrId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EnumHdrId {
            get {
                return this._EnumHdrId;
            }
            set {
                if ((this._EnumHdrId != value)) {
                    this.SendPropertyChanging();
                    this._EnumHdrId = value;
                    this.SendPropertyChanged("EnumHdrId");
                }
            }
        }
        
        /// <summary>
        /// Changing either key part on a tracked object changes its identity; LINQ to SQL does not
        /// allow key members of a tracked entity to be updated that way, so a new object is needed
        /// instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EnumVal {
            get {
                return this._EnumVal;
            }
            set {
                if ((this._EnumVal != value)) {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDesc", DbType="nvarchar(500) NOT NULL", CanBeNull=false)]
        public string EnumDesc {
            get {
                return this._EnumDesc;
            }
            set {
                if ((this._EnumDesc != value)) {
                    this.SendPropertyChanging();
                    this._EnumDesc = value;
                    this.SendPropertyChanged("EnumDesc");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Row of dbo.RessProjekter, linking a resource id to a project with its name and a bit status.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
    public class RessProjekter : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
               
        private int _RessID;
        
        private int _ProjektID;
        
        private string _ProjektNavn;
        
        private bool _ProjektStatus;
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        public RessProjekter() {
        }
        
        /// <summary>
        /// RessID is not part of the key, so for change tracking each ProjektID identifies exactly
        /// one row in a DataContext regardless of RessID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
        public int RessID {
            get {
                return this._RessID;
            }
            set {
                if ((this._RessID != value)) {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProjektID {
            get {
                return this._ProjektID;
            }
            set {
                if ((this._ProjektID != value)) {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ProjektNavn {
            get {
                return this._ProjektNavn;
            }
            set {
                if ((this._ProjektNavn != value)) {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged("ProjektNavn");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a new object that never sets it is written
        /// as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
        public bool ProjektStatus {
            get {
                return this._ProjektStatus;
            }
            set {
                if ((this._ProjektStatus != value)) {
                    this.SendPropertyChanging();
                    this._ProjektStatus = value;
                    this.SendPropertyChanged("ProjektStatus");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Two-column enumeration shape with a nullable value and a description, with no SQL types
    /// declared on its columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class wbEnumTable : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
               
        private System.Nullable<int> _EnumVal;
        
        private string _EnumDescr;
        
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        public wbEnumTable() {
        }
        
        /// <summary>
        /// The key is a nullable int; lifted != treats null and null as equal, so assigning null
        /// over null raises no events, while null to 3 does.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", IsPrimaryKey=true)]
        public System.Nullable<int> EnumVal {
            get {
                return this._EnumVal;
            }
            set {
                if ((this._EnumVal != value)) {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Without a DbType, LINQ to SQL derives the SQL type from the CLR string type;
        /// CanBeNull=false still marks the column as non-nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", CanBeNull=false)]
        public string EnumDescr {
            get {
                return this._EnumDescr;
            }
            set {
                if ((this._EnumDescr != value)) {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Job folder row from dbo.JobFolderList, holding location strings and flags for a job. No
    /// column is marked as a key, so LINQ to SQL can query these rows but cannot insert, update or
    /// delete them through SubmitChanges.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobFolderList")]
    public class JobFolderList {
               
        private int _JobID;
        
        private int _JobFolderId;
        
        private bool _IsPrimary;
        
        private string _Title;
        
        private string _Path;
        
        private string _UNC;
        
        private string _JobSubFolderStructurePath;
        
        private bool _ShowInApp;
        
        private System.Nullable<int> _StorageProviderId;
        
        /// <summary>
        /// The class implements neither notification interface, so any DataContext tracking would
        /// need to compare against a copy of the original values rather than be told about changes.
        /// </summary>
        public JobFolderList() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                // The equality guard only skips a redundant assignment here; no event is raised
                // either way.
                if ((this._JobID != value)) {
                    this._JobID = value;
                }
            }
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
        public bool IsPrimary {
            get {
                return this._IsPrimary;
            }
            set {
                if ((this._IsPrimary != value)) {
                    this._IsPrimary = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
        public string Title {
            get {
                return this._Title;
            }
            set {
                if ((this._Title != value)) {
                    this._Title = value;
                }
            }
        }
        
        /// <summary>
        /// Path, UNC and JobSubFolderStructurePath have no NOT NULL in their DbType, so null is a
        /// valid value for each of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path", DbType="nvarchar(1000)")]
        public string Path {
            get {
                return this._Path;
            }
            set {
                if ((this._Path != value)) {
                    this._Path = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobSubFolderStructurePath", DbType="nvarchar(500)")]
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
        
        /// <summary>
        /// ShowInApp is a non-nullable bool, so an unset value reads as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInApp", DbType="Bit NOT NULL")]
        public bool ShowInApp {
            get {
                return this._ShowInApp;
            }
            set {
                if ((this._ShowInApp != value)) {
                    this._ShowInApp = value;
                }
            }
        }
        
        /// <summary>
        /// StorageProviderId is nullable to match the nullable int column; a database NULL arrives
        /// as an empty Nullable&lt;int&gt; and not as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StorageProviderId", DbType="int")]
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
    }
    
    /// <summary>
    /// Subset of the dbo.Job table covering identity, name, project, status, type and closing date,
    /// used to read and change a job's status.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    public class JobStatus : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
        
        private int _JobID;
                        
        private string _JobNavn;
        
        private int _ProjektID;
        
        private int _JobStatusID;

        private int _JobTypeID;
        
        private System.DateTime _AfslutningsDato;

        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public JobStatus() {
        }
        
        /// <summary>
        /// Every column here uses UpdateCheck.Never, so the UPDATE that LINQ to SQL generates
        /// matches the row by the JobID key only. A concurrent change to another column is
        /// therefore not detected as a conflict, and the last submit wins.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                if ((this._JobID != value)) {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobNavn is mapped as NVarChar(255) NOT NULL; length and null are checked by the database
        /// at submit, not by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string JobNavn {
            get {
                return this._JobNavn;
            }
            set {
                if ((this._JobNavn != value)) {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int ProjektID {
            get {
                return this._ProjektID;
            }
            set {
                if ((this._ProjektID != value)) {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// JobStatusID is a plain int with no range check here; whatever value is assigned is what
        /// gets written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobStatusID {
            get {
                return this._JobStatusID;
            }
            set {
                if ((this._JobStatusID != value)) {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// The column is SmallInt while the property is int, so an assigned value must fit -32768
        /// to 32767 for the database to accept it on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int JobTypeID {
            get {
                return this._JobTypeID;
            }
            set {
                if ((this._JobTypeID != value)) {
                    this.SendPropertyChanging();
                    this._JobTypeID = value;
                    this.SendPropertyChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// AfslutningsDato is a non-nullable DateTime, so a new object left at its default holds
        /// DateTime.MinValue. That value lies below the earliest value SQL Server's datetime type
        /// accepts, so it must be set before inserting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.DateTime AfslutningsDato {
            get {
                return this._AfslutningsDato;
            }
            set {
                if ((this._AfslutningsDato != value)) {
                    this.SendPropertyChanging();
                    this._AfslutningsDato = value;
                    this.SendPropertyChanged("AfslutningsDato");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same pattern as the other entities: raised before the field changes, always with the
        /// shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Raised after the assignment with the exact property name string, so a listener reading
        /// the property sees the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
