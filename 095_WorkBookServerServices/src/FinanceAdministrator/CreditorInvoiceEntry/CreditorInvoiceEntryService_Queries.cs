/*
 * Maps invoice-approval data to objects through LINQ to SQL attributes. Two classes bind to named
 * tables in the dbo schema: approver messages and an approver details list. The other two carry an
 * empty table name and only describe the columns of log and message rows. Every property setter
 * follows one pattern: it compares the new value with the stored field, and only on a difference
 * raises PropertyChanging, writes the field, then raises PropertyChanged with the property name.
 * That order lets a change tracker take its snapshot before the field moves, and lets listeners
 * read the new value afterwards. No class holds logic beyond these notifications.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    /// <summary>
    /// Row shape for a change-log entry, where each row pairs a voucher number and a table and
    /// column name with an old and a new value. The Table attribute carries an empty name, so the
    /// class names no table of its own. Its Column attributes only tell LINQ to SQL which storage
    /// field each result column fills.
    /// </summary>
    [Table(Name = "")]
    public class LogEntitySet : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging call. Its empty property name means
        /// listeners learn only that some member of this object is about to change, not which one.
        /// Sharing is possible because the args carry no per-call data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Each Column attribute below names one of these fields as its Storage, so LINQ to SQL
        /// writes materialized values straight into the field, bypassing the setter and raising no
        /// notifications.
        /// </summary>
        private string _VouchNo;
        private DateTime _LogDate;
        private string _ResourceName;
        private string _TableName;
        private string _ColumnName;
        private string _OldValue;
        private string _NewValue;
        /// <summary>
        /// Nullable so a log row can carry no resource; the matching column has no CanBeNull =
        /// false, so a database null is kept here as null.
        /// </summary>
        private Nullable<int> _ResourceId;
        private int _RecordId;
        /// <summary>
        /// LINQ to SQL creates rows through this parameterless constructor before filling the
        /// storage fields.
        /// </summary>
        public LogEntitySet()
        {
        }
        /// <summary>
        /// CanBeNull = false declares the column as never null, even though the string field itself
        /// can hold null in memory.
        /// </summary>
        [Column(Storage = "_VouchNo", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return _VouchNo;
            }
            set
            {
                // Strings compare by value here, so setting "V100" over "V100" raises no events
                // and leaves the object unchanged as far as a change tracker can tell.
                if ((_VouchNo != value)) {
                    // Raised before the field is written so a tracker listening to
                    // PropertyChanging can still capture the prior state.
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// DateTime is a value type, so the column is read as required; a newly constructed entry
        /// holds DateTime.MinValue until this is set.
        /// </summary>
        [Column(Storage = "_LogDate")]
        public DateTime LogDate
        {
            get
            {
                return _LogDate;
            }
            set
            {
                if ((_LogDate != value)) {
                    this.SendPropertyChanging();
                    this._LogDate = value;
                    this.SendPropertyChanged("LogDate");
                }
            }
        }
        [Column(Storage = "_ResourceName", CanBeNull = false)]
        public string ResourceName
        {
            get
            {
                return _ResourceName;
            }
            set
            {
                if ((_ResourceName != value)) {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }
        [Column(Storage = "_TableName", CanBeNull = false)]
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                if ((_TableName != value)) {
                    this.SendPropertyChanging();
                    this._TableName = value;
                    this.SendPropertyChanged("TableName");
                }
            }
        }
        [Column(Storage = "_ColumnName", CanBeNull = false)]
        public string ColumnName
        {
            get
            {
                return _ColumnName;
            }
            set
            {
                if ((_ColumnName != value)) {
                    this.SendPropertyChanging();
                    this._ColumnName = value;
                    this.SendPropertyChanged("ColumnName");
                }
            }
        }
        [Column(Storage = "_OldValue", CanBeNull = false)]
        public string OldValue
        {
            get
            {
                return _OldValue;
            }
            set
            {
                if ((_OldValue != value)) {
                    this.SendPropertyChanging();
                    this._OldValue = value;
                    this.SendPropertyChanged("OldValue");
                }
            }
        }
        [Column(Storage = "_NewValue", CanBeNull = false)]
        public string NewValue
        {
            get
            {
                return _NewValue;
            }
            set
            {
                if ((_NewValue != value)) {
                    this.SendPropertyChanging();
                    this._NewValue = value;
                    this.SendPropertyChanged("NewValue");
                }
            }
        }
        [Column(Storage = "_ResourceId")]
        public Nullable<int> ResourceId
        {
            get
            {
                return _ResourceId;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null over null is no change, while null to 5
                // or 5 to null counts as a change and raises both events.
                if ((_ResourceId != value)) {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        /// <summary>
        /// RecordId is the only member flagged IsPrimaryKey, so it alone gives a log row its
        /// identity for a DataContext that tracks objects by key.
        /// </summary>
        [Column(Storage = "_RecordId", IsPrimaryKey = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value)) {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// Both events are null until a listener attaches; the Send methods check for that before
        /// raising.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can change or suppress the notification; every setter in this
        /// class calls it before writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null)) {
                // Passes the shared empty-name args from the static field, not the name of the
                // property being set.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Called after the field is written, with the literal property name, so handlers that read
        /// the property see the new value. The name is passed on as given; nothing here checks it
        /// against a real property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null)) {
                // A new args object is built per call, unlike the changing event, because each
                // call names a different property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Entity for one message about a voucher, sent from one resource to another, with a read flag
    /// and a read time. It binds to dbo.VendInvApproverMessage and gives a DbType on every column,
    /// so each member states the SQL type of its column, including NOT NULL where it applies.
    /// </summary>
    [Table(Name = "dbo.VendInvApproverMessage")]
    public class VendInvApproverMessage : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same empty-name args as in the other classes; each class keeps its own static copy.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RecordId;
        private int _CompId;
        private string _VouchNo;
        private int _FromResourceId;
        private int _ToResourceId;
        private DateTime _MessageDate;
        private string _MessageText;
        private bool _IsRead;
        private Nullable<DateTime> _ReadDate;
        public VendInvApproverMessage()
        {
        }
        /// <summary>
        /// The database assigns this identity value on insert. IsDbGenerated makes LINQ to SQL
        /// leave it out of the INSERT, and AutoSync.OnInsert reads the generated number back into
        /// _RecordId afterwards. A new message thus shows 0 until it is submitted, then the
        /// assigned number, for example 42.
        /// </summary>
        [Column(Storage = "_RecordId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value)) {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// Required Int column; the field is 0 until set.
        /// </summary>
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value)) {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        /// <summary>
        /// Declared nvarchar(50) NOT NULL, so the column takes a non-null voucher number of at most
        /// 50 characters.
        /// </summary>
        [Column(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value)) {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// FromResourceId and ToResourceId are both required ints, so every stored message has a
        /// sender and a receiver and neither can be null.
        /// </summary>
        [Column(Storage = "_FromResourceId", DbType = "Int NOT NULL")]
        public int FromResourceId
        {
            get
            {
                return this._FromResourceId;
            }
            set
            {
                if ((this._FromResourceId != value)) {
                    this.SendPropertyChanging();
                    this._FromResourceId = value;
                    this.SendPropertyChanged("FromResourceId");
                }
            }
        }
        [Column(Storage = "_ToResourceId", DbType = "Int NOT NULL")]
        public int ToResourceId
        {
            get
            {
                return this._ToResourceId;
            }
            set
            {
                if ((this._ToResourceId != value)) {
                    this.SendPropertyChanging();
                    this._ToResourceId = value;
                    this.SendPropertyChanged("ToResourceId");
                }
            }
        }
        /// <summary>
        /// Required DateTime column; like every DateTime field here, it holds DateTime.MinValue
        /// until it is assigned.
        /// </summary>
        [Column(Storage = "_MessageDate", DbType = "DateTime NOT NULL")]
        public DateTime MessageDate
        {
            get
            {
                return this._MessageDate;
            }
            set
            {
                if ((this._MessageDate != value)) {
                    this.SendPropertyChanging();
                    this._MessageDate = value;
                    this.SendPropertyChanged("MessageDate");
                }
            }
        }
        /// <summary>
        /// NVarChar(MAX) NOT NULL lets the text be of any length but never null.
        /// </summary>
        [Column(Storage = "_MessageText", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string MessageText
        {
            get
            {
                return this._MessageText;
            }
            set
            {
                if ((this._MessageText != value)) {
                    this.SendPropertyChanging();
                    this._MessageText = value;
                    this.SendPropertyChanged("MessageText");
                }
            }
        }
        /// <summary>
        /// IsRead and ReadDate are separate columns; nothing in this class keeps them in step, so
        /// setting one leaves the other as it was.
        /// </summary>
        [Column(Storage = "_IsRead", DbType = "Bit NOT NULL")]
        public bool IsRead
        {
            get
            {
                return this._IsRead;
            }
            set
            {
                if ((this._IsRead != value)) {
                    this.SendPropertyChanging();
                    this._IsRead = value;
                    this.SendPropertyChanged("IsRead");
                }
            }
        }
        [Column(Storage = "_ReadDate", DbType = "DateTime")]
        public Nullable<DateTime> ReadDate
        {
            get
            {
                return this._ReadDate;
            }
            set
            {
                // Replacing null with a date, or a date with null, raises both events; null over
                // null raises none.
                if ((this._ReadDate != value)) {
                    this.SendPropertyChanging();
                    this._ReadDate = value;
                    this.SendPropertyChanged("ReadDate");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised first by every setter in this class, before the field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Raised last by every setter, once the field holds the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Row shape for a message as shown to a reader: date, text, read time and a name held in
    /// RessName. Like LogEntitySet, it has an empty table name and no DbType, so it describes
    /// result columns rather than a table.
    /// </summary>
    [Table(Name = "")]
    public class MessageEntitySet : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private DateTime _MessageDate;
        private string _MessageText;
        private Nullable<DateTime> _ReadDate;
        private string _RessName;
        
        public MessageEntitySet()
        {
        }
        /// <summary>
        /// MessageDate is the only member of this class marked IsPrimaryKey.
        /// </summary>
        [Column(Storage = "_MessageDate", IsPrimaryKey = true)]
        public DateTime MessageDate
        {
            get
            {
                return this._MessageDate;
            }
            set
            {
                if ((this._MessageDate != value))
                {
                    this.SendPropertyChanging();
                    this._MessageDate = value;
                    this.SendPropertyChanged("MessageDate");
                }
            }
        }
        [Column(Storage = "_MessageText", CanBeNull = false)]
        public string MessageText
        {
            get
            {
                return this._MessageText;
            }
            set
            {
                if ((this._MessageText != value))
                {
                    this.SendPropertyChanging();
                    this._MessageText = value;
                    this.SendPropertyChanged("MessageText");
                }
            }
        }
        /// <summary>
        /// Nullable, so a row with no read time keeps null here.
        /// </summary>
        [Column(Storage = "_ReadDate")]
        public Nullable<DateTime> ReadDate
        {
            get
            {
                return this._ReadDate;
            }
            set
            {
                if ((this._ReadDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReadDate = value;
                    this.SendPropertyChanged("ReadDate");
                }
            }
        }
        /// <summary>
        /// Declared non-null, like MessageText.
        /// </summary>
        [Column(Storage = "_RessName", CanBeNull = false)]
        public string RessName
        {
            get
            {
                return this._RessName;
            }
            set
            {
                if ((this._RessName != value))
                {
                    this.SendPropertyChanging();
                    this._RessName = value;
                    this.SendPropertyChanged("RessName");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same pattern as the other classes: shared empty-name args, raised only when a listener
        /// is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Builds fresh args carrying the name passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Entity for one row of dbo.VendInvApproverAllDetailsList: an approver entry on a voucher with
    /// role, priority, job and account texts, an amount, approval state and a deletion flag.
    /// Members whose DbType says NOT NULL are plain value types or strings with CanBeNull = false.
    /// Every other member is a Nullable value type or a string that may be null.
    /// </summary>
    [Table(Name = "dbo.VendInvApproverAllDetailsList")]
    public class VendInvApproverAllDetailsList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RecordID;
        private int _CompId;
        private string _VouchNo;
        private string _RoleName;
        private int _ResourceID;
        private string _ApproverName;
        private Nullable<int> _Priority;
        private string _JobText;
        private string _AccountText;
        private Nullable<decimal> _CheckAmount;
        private string _AuthorityName;
        private bool _IsApproved;
        private Nullable<DateTime> _ApproveDate;
        private string _ApprovedByName;
        private bool _IsDeleted;
        private Nullable<DateTime> _UpdateDate;
        private bool _AllowMove;
        private string _EmpName;
        private string _AccNo;
        private string _AccDesc;
        private string _JobNavn;
        public VendInvApproverAllDetailsList()
        {
        }
        /// <summary>
        /// RecordID is the key but, unlike VendInvApproverMessage.RecordId, is not marked
        /// database-generated, so LINQ to SQL uses whatever value this object holds, including on
        /// insert.
        /// </summary>
        [Column(Storage = "_RecordID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }
        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        [Column(Storage = "_VouchNo", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        [Column(Storage = "_RoleName", DbType = "NVarChar(1000)")]
        public string RoleName
        {
            get
            {
                return this._RoleName;
            }
            set
            {
                if ((this._RoleName != value))
                {
                    this.SendPropertyChanging();
                    this._RoleName = value;
                    this.SendPropertyChanged("RoleName");
                }
            }
        }
        [Column(Storage = "_ResourceID", DbType = "Int NOT NULL")]
        public int ResourceID
        {
            get
            {
                return this._ResourceID;
            }
            set
            {
                if ((this._ResourceID != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceID = value;
                    this.SendPropertyChanged("ResourceID");
                }
            }
        }
        [Column(Storage = "_ApproverName", DbType = "NVarChar(255)")]
        public string ApproverName
        {
            get
            {
                return this._ApproverName;
            }
            set
            {
                if ((this._ApproverName != value))
                {
                    this.SendPropertyChanging();
                    this._ApproverName = value;
                    this.SendPropertyChanged("ApproverName");
                }
            }
        }
        /// <summary>
        /// Nullable, so an entry can have no priority; null to 1 counts as a change and raises both
        /// events.
        /// </summary>
        [Column(Storage = "_Priority", DbType = "Int")]
        public Nullable<int> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                }
            }
        }
        [Column(Storage = "_JobText", DbType = "NVarChar(269)")]
        public string JobText
        {
            get
            {
                return this._JobText;
            }
            set
            {
                if ((this._JobText != value))
                {
                    this.SendPropertyChanging();
                    this._JobText = value;
                    this.SendPropertyChanged("JobText");
                }
            }
        }
        [Column(Storage = "_AccountText", DbType = "nvarchar(253)")]
        public string AccountText
        {
            get
            {
                return this._AccountText;
            }
            set
            {
                if ((this._AccountText != value))
                {
                    this.SendPropertyChanging();
                    this._AccountText = value;
                    this.SendPropertyChanged("AccountText");
                }
            }
        }
        /// <summary>
        /// Decimal(18,2) keeps two places after the point and up to sixteen before, so a value such
        /// as 1234.567 is stored with only two decimals. The in-memory decimal keeps every digit
        /// until it is saved and read back.
        /// </summary>
        [Column(Storage = "_CheckAmount", DbType = "Decimal(18,2)")]
        public Nullable<decimal> CheckAmount
        {
            get
            {
                return this._CheckAmount;
            }
            set
            {
                // Nullable<decimal> compares by numeric value: 10.0m and 10.00m are equal, so
                // swapping one for the other raises no events.
                if ((this._CheckAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CheckAmount = value;
                    this.SendPropertyChanged("CheckAmount");
                }
            }
        }
        [Column(Storage = "_AuthorityName", DbType = "NVarChar(255)")]
        public string AuthorityName
        {
            get
            {
                return this._AuthorityName;
            }
            set
            {
                if ((this._AuthorityName != value))
                {
                    this.SendPropertyChanging();
                    this._AuthorityName = value;
                    this.SendPropertyChanged("AuthorityName");
                }
            }
        }
        /// <summary>
        /// IsApproved, IsDeleted and AllowMove are required bits; each is false on a newly
        /// constructed object until set.
        /// </summary>
        [Column(Storage = "_IsApproved", DbType = "Bit NOT NULL")]
        public bool IsApproved
        {
            get
            {
                return this._IsApproved;
            }
            set
            {
                if ((this._IsApproved != value))
                {
                    this.SendPropertyChanging();
                    this._IsApproved = value;
                    this.SendPropertyChanged("IsApproved");
                }
            }
        }
        /// <summary>
        /// ApproveDate and ApprovedByName are nullable and set independently; nothing in this class
        /// ties them to IsApproved.
        /// </summary>
        [Column(Storage = "_ApproveDate", DbType = "DateTime")]
        public Nullable<DateTime> ApproveDate
        {
            get
            {
                return this._ApproveDate;
            }
            set
            {
                if ((this._ApproveDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApproveDate = value;
                    this.SendPropertyChanged("ApproveDate");
                }
            }
        }
        [Column(Storage = "_ApprovedByName", DbType = "NVarChar(255)")]
        public string ApprovedByName
        {
            get
            {
                return this._ApprovedByName;
            }
            set
            {
                if ((this._ApprovedByName != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedByName = value;
                    this.SendPropertyChanged("ApprovedByName");
                }
            }
        }
        [Column(Storage = "_IsDeleted", DbType = "Bit NOT NULL")]
        public bool IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                }
            }
        }
        /// <summary>
        /// Nullable, so an entry that was never updated keeps null here.
        /// </summary>
        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        [Column(Storage = "_AllowMove", DbType = "Bit NOT NULL")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                }
            }
        }
        [Column(Storage = "_EmpName", DbType = "NVarChar(255)")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        [Column(Storage = "_AccNo", DbType = "nvarchar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        [Column(Storage = "_AccDesc", DbType = "nvarchar(200)")]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }
        [Column(Storage = "_JobNavn", DbType = "NVarChar(255)")]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }
        /// <summary>
        /// Both events stay null until a listener attaches, and each setter goes through the Send
        /// methods below.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter of this class before its field is written, with the shared
        /// empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Called by every setter of this class after its field is written, naming the property
        /// that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
