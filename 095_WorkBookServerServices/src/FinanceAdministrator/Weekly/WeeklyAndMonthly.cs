/*
 * Defines LINQ to SQL entity classes that turn database rows into objects: one for account rows,
 * one for the dbo.ArpGrp table and one for the dbo.JobInvoiceAccrual table. Each class keeps its
 * column values in private backing fields named by the Storage setting of its Column attributes,
 * so the mapper can read and write those fields directly instead of going through the properties.
 * Every property setter follows one order: compare with the stored value, raise PropertyChanging,
 * store, then raise PropertyChanged with the property name. A DataContext or bound UI that
 * subscribes to these events can see the old value before it is replaced and learn afterwards
 * which member changed.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
    /// <summary>
    /// The Table attribute has no Name, so LINQ to SQL maps this class to a table named after the
    /// class itself. None of its columns set a DbType, so their SQL types are inferred from the CLR
    /// types of the members.
    /// </summary>
    [Table()]
    public class ArpAccountData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object is reused for every PropertyChanging raise, so nothing is
        /// allocated per change. Because its property name is empty, listeners learn only that some
        /// property on this instance is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ArpAccId;
        
        private string _Expr;
        
        private System.Nullable<int> _ArpGrpId;
        
        private System.Nullable<int> _ArpAccgrpId;
        
        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to build entities from rows. Every field
        /// starts at its default (0 or null) until the mapper or a caller assigns it.
        /// </summary>
        public ArpAccountData()
        {
        }

        /// <summary>
        /// As the primary key, this value gives the DataContext the entity's identity for tracking,
        /// and it goes into the WHERE clause of updates and deletes. It is not flagged as
        /// database-generated, so callers must supply it before an insert.
        /// </summary>
        [Column(Storage="_ArpAccId", IsPrimaryKey=true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                // Assigning the value already held raises no events, so a repeated assignment does
                // not count as a change. For example, setting 7 over 7 is silent, while setting 8
                // over 7 fires both events.
                if ((this._ArpAccId != value))
                {
                    // Raised before the field is written, so a listener can still read the old
                    // value; LINQ to SQL change tracking uses this to record original values.
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells the mapper the column is non-nullable, but the setter itself
        /// accepts null without any check.
        /// </summary>
        [Column(Storage="_Expr", CanBeNull=false)]
        public string Expr
        {
            get
            {
                return this._Expr;
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // fires no events. Null assigned over null is also treated as no change.
                if ((this._Expr != value))
                {
                    this.SendPropertyChanging();
                    this._Expr = value;
                    this.SendPropertyChanged("Expr");
                }
            }
        }
        
        [Column(Storage="_ArpGrpId")]
        public System.Nullable<int> ArpGrpId
        {
            get
            {
                return this._ArpGrpId;
            }
            set
            {
                // The lifted nullable comparison treats two nulls as equal and null versus any
                // number as different. Clearing the value from 3 to null fires both events; null
                // to null fires none.
                if ((this._ArpGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpGrpId = value;
                    this.SendPropertyChanged("ArpGrpId");
                }
            }
        }
        
        [Column(Storage="_ArpAccgrpId")]
        public System.Nullable<int> ArpAccgrpId
        {
            get
            {
                return this._ArpAccgrpId;
            }
            set
            {
                if ((this._ArpAccgrpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccgrpId = value;
                    this.SendPropertyChanged("ArpAccgrpId");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the shared empty-name arguments just before any mapped field
        /// changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Checks for subscribers first, so an entity with no listeners, such as one created with
        /// new, can be modified without a null reference error. Because the method is virtual, a
        /// derived class can intercept or replace the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call allocates a fresh argument object because it carries the specific property
        /// name, unlike the shared changing arguments.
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
    /// Maps the dbo.ArpGrp table. Unlike the account class, its columns declare explicit SQL types,
    /// which LINQ to SQL uses when it generates commands and when CreateDatabase builds a schema.
    /// </summary>
    [Table(Name="dbo.ArpGrp")]
    public class ArpGrp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ArpGrpId;
        
        private string _ArpGrpNo;
        
        private int _CompId;
        
        private string _ArpGrpDesc;
        
        private int _ArpScope;
        
        private System.Nullable<int> _ArpAccGrpId;
        
        public ArpGrp()
        {
        }

        /// <summary>
        /// This is an identity key. IsDbGenerated keeps the value out of INSERT statements, and
        /// AutoSync.OnInsert makes the DataContext read the generated number back after
        /// SubmitChanges. That read-back goes through the setter, so the new entity raises both
        /// events once more.
        /// </summary>
        [Column(Storage="_ArpGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ArpGrpId
        {
            get
            {
                return this._ArpGrpId;
            }
            set
            {
                if ((this._ArpGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpGrpId = value;
                    this.SendPropertyChanged("ArpGrpId");
                }
            }
        }
        
        /// <summary>
        /// The class does not enforce the 50-character limit, so a longer string is rejected only
        /// when the database receives it.
        /// </summary>
        [Column(Storage="_ArpGrpNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
        public string ArpGrpNo
        {
            get
            {
                return this._ArpGrpNo;
            }
            set
            {
                if ((this._ArpGrpNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpGrpNo = value;
                    this.SendPropertyChanged("ArpGrpNo");
                }
            }
        }
        
        /// <summary>
        /// Declared as a plain int, so it cannot hold null. A new instance carries 0 until it is
        /// assigned.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int NOT NULL")]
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
        
        [Column(Storage="_ArpGrpDesc", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ArpGrpDesc
        {
            get
            {
                return this._ArpGrpDesc;
            }
            set
            {
                if ((this._ArpGrpDesc != value))
                {
                    this.SendPropertyChanging();
                    this._ArpGrpDesc = value;
                    this.SendPropertyChanged("ArpGrpDesc");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable as well, so a new instance submits 0 unless the caller sets a value.
        /// </summary>
        [Column(Storage="_ArpScope", DbType="Int NOT NULL")]
        public int ArpScope
        {
            get
            {
                return this._ArpScope;
            }
            set
            {
                if ((this._ArpScope != value))
                {
                    this.SendPropertyChanging();
                    this._ArpScope = value;
                    this.SendPropertyChanged("ArpScope");
                }
            }
        }
        
        /// <summary>
        /// This is the only nullable column in this table; when the value is empty, the mapper
        /// writes NULL.
        /// </summary>
        [Column(Storage="_ArpAccGrpId", DbType="Int")]
        public System.Nullable<int> ArpAccGrpId
        {
            get
            {
                return this._ArpAccGrpId;
            }
            set
            {
                if ((this._ArpAccGrpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccGrpId = value;
                    this.SendPropertyChanged("ArpAccGrpId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Maps dbo.JobInvoiceAccrual. Apart from the identity key, every column is nullable both in
    /// SQL and in its CLR type, so a row can be inserted with only the generated key and every
    /// other column NULL.
    /// </summary>
    [Table(Name="dbo.JobInvoiceAccrual")]
    public class JobInvoiceAccrual : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobInvoiceAccrualId;
        
        /// <summary>
        /// SQL DateTime accepts nothing earlier than the year 1753, so a value such as
        /// DateTime.MinValue fails at submit time, while null is stored as NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _CalculationDate;
        
        private System.Nullable<int> _RespiteDays;
        
        private System.Nullable<int> _CreatedResourceId;
        
        private System.Nullable<System.DateTime> _ApproveDate;
        
        private System.Nullable<int> _ApprovedBy;
        
        private System.Nullable<int> _JournalNumber;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<int> _CalculationTypeId;
        
        private System.Nullable<int> _CompId;

        public JobInvoiceAccrual()
        {
        }
        
        /// <summary>
        /// Follows the same identity pattern as ArpGrp.ArpGrpId: the database assigns the number
        /// and it is read back after the insert.
        /// </summary>
        [Column(Storage="_JobInvoiceAccrualId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int JobInvoiceAccrualId
        {
            get
            {
                return this._JobInvoiceAccrualId;
            }
            set
            {
                if ((this._JobInvoiceAccrualId != value))
                {
                    this.SendPropertyChanging();
                    this._JobInvoiceAccrualId = value;
                    this.SendPropertyChanged("JobInvoiceAccrualId");
                }
            }
        }
        
        [Column(Storage="_CalculationDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CalculationDate
        {
            get
            {
                return this._CalculationDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Replacing a Local value with
                // a Utc value that has the same ticks therefore fires no events and is not
                // recorded as a change.
                if ((this._CalculationDate != value))
                {
                    this.SendPropertyChanging();
                    this._CalculationDate = value;
                    this.SendPropertyChanged("CalculationDate");
                }
            }
        }
        
        /// <summary>
        /// A nullable count of days; null and 0 are distinct, so setting 0 over null is recorded as
        /// a change.
        /// </summary>
        [Column(Storage="_RespiteDays", DbType="Int")]
        public System.Nullable<int> RespiteDays
        {
            get
            {
                return this._RespiteDays;
            }
            set
            {
                if ((this._RespiteDays != value))
                {
                    this.SendPropertyChanging();
                    this._RespiteDays = value;
                    this.SendPropertyChanged("RespiteDays");
                }
            }
        }
        
        [Column(Storage="_CreatedResourceId", DbType="Int")]
        public System.Nullable<int> CreatedResourceId
        {
            get
            {
                return this._CreatedResourceId;
            }
            set
            {
                if ((this._CreatedResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._CreatedResourceId = value;
                    this.SendPropertyChanged("CreatedResourceId");
                }
            }
        }
        
        [Column(Storage="_ApproveDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ApproveDate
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
        
        [Column(Storage="_ApprovedBy", DbType="Int")]
        public System.Nullable<int> ApprovedBy
        {
            get
            {
                return this._ApprovedBy;
            }
            set
            {
                if ((this._ApprovedBy != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovedBy = value;
                    this.SendPropertyChanged("ApprovedBy");
                }
            }
        }
        
        /// <summary>
        /// A nullable int, so a row can exist without a journal number until one is assigned.
        /// </summary>
        [Column(Storage="_JournalNumber", DbType="Int")]
        public System.Nullable<int> JournalNumber
        {
            get
            {
                return this._JournalNumber;
            }
            set
            {
                if ((this._JournalNumber != value))
                {
                    this.SendPropertyChanging();
                    this._JournalNumber = value;
                    this.SendPropertyChanged("JournalNumber");
                }
            }
        }
        
        [Column(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [Column(Storage="_CalculationTypeId", DbType="Int")]
        public System.Nullable<int> CalculationTypeId
        {
            get
            {
                return this._CalculationTypeId;
            }
            set
            {
                if ((this._CalculationTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CalculationTypeId = value;
                    this.SendPropertyChanged("CalculationTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike the non-nullable ArpGrp.CompId. An ArpGrp value converts into this
        /// property implicitly, but copying this value into an ArpGrp needs a null check or an
        /// explicit conversion.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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

        
        /// <summary>
        /// Like the other classes, this raise uses the shared empty-name arguments, so the changing
        /// notification does not identify which property changed.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Guards against having no subscribers in the same way as the other entity classes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Passes the property name supplied by each setter, so listeners can tell, for example, a
        /// PostDate change from an ApproveDate change.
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
