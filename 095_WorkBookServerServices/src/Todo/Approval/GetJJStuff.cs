/*
 * Maps two SQL Server tables to LINQ to SQL entity classes: JobAdjustmentDetail for
 * dbo.JobAdjustmentDetails and ConversationsResource for dbo.ConversationsResource. Each holds one
 * row as private fields behind public properties. Every setter follows the same sequence: it
 * compares the new value with the stored one, and only when they differ raises PropertyChanging,
 * writes the field, then raises PropertyChanged with the property's name. Each Column attribute
 * names its backing field as Storage, so LINQ to SQL fills the fields directly when it loads a row
 * and no change events fire during materialization. The two classes share no state; each keeps its
 * own static event-args instance.
 */
using System;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Entity for one row of dbo.JobAdjustmentDetails. It implements both change-notification
    /// interfaces, so a LINQ to SQL DataContext can track edits through events instead of keeping a
    /// full copy of each loaded entity to compare on submit.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.JobAdjustmentDetails")]
    public class JobAdjustmentDetail : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Single shared args object passed with every PropertyChanging event from this class. Its
        /// property name is the empty string, so handlers learn only that the entity is about to
        /// change, not which property. The specific name arrives only with PropertyChanged.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backing field for the identity key. It stays 0 on a new instance until the database
        /// assigns a value on insert.
        /// </summary>
        private int _RecordId;

        /// <summary>
        /// Nullable fields like this one correspond to columns declared without NOT NULL. A null
        /// here is stored as SQL NULL.
        /// </summary>
        private System.Nullable<int> _JobReservationId;

        /// <summary>
        /// Non-nullable value fields map to NOT NULL columns. A new instance whose property is
        /// never assigned is therefore submitted with the default 0 rather than NULL.
        /// </summary>
        private int _JobId;

        private int _AdjustmentNumber;

        private System.Nullable<System.DateTime> _AdjustmentDate;

        private System.Nullable<int> _CurrencyId;

        /// <summary>
        /// Reference-type field where null maps to SQL NULL. The NVarChar(25) limit of its column
        /// is not checked in this class and is left to the database when changes are submitted.
        /// </summary>
        private string _CurrencyCode;

        private int _ExpType;

        private string _ExpTypeDescr;

        /// <summary>
        /// The Money-typed columns from here on are all held as decimal?. SQL money keeps at most
        /// four decimal places, so the stored value can carry fewer digits than the decimal
        /// assigned here.
        /// </summary>
        private System.Nullable<decimal> _Price;

        private System.Nullable<decimal> _Expense;

        private System.Nullable<decimal> _ExpensePartInvoiced;

        private System.Nullable<decimal> _PreviouslyAdjustments;

        private System.Nullable<decimal> _ActualTALRATOR;

        private System.Nullable<decimal> _NewAdjustment;

        private System.Nullable<decimal> _CompletionRate;

        private System.Nullable<decimal> _NewTALRATOR;

        private System.Nullable<decimal> _PreviouslyPartielInvoiced;

        /// <summary>
        /// LINQ to SQL creates entities through this parameterless constructor when materializing
        /// query results. It then writes the column values straight into the backing fields named
        /// by Storage.
        /// </summary>
        public JobAdjustmentDetail()
        {
        }

        /// <summary>
        /// The primary key is an IDENTITY value generated by the database. AutoSync.OnInsert makes
        /// LINQ to SQL read the new key back into _RecordId after the insert during SubmitChanges,
        /// writing the field through Storage rather than through this setter, so that write raises
        /// no events.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RecordId", AutoSync = System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // Setting the same value again is a no-op. No events fire and the field is
                // untouched, so listeners and the change tracker hear nothing.
                if ((this._RecordId != value))
                {
                    // PropertyChanging is raised before the assignment so listeners still see the
                    // old value. Reordering these three steps would let a listener observe the new
                    // value as if it were the original.
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobReservationId", DbType = "Int")]
        public System.Nullable<int> JobReservationId
        {
            get
            {
                return this._JobReservationId;
            }
            set
            {
                // Lifted comparison on int?: null != null is false, so assigning null over null
                // raises nothing. Null versus 5, or 5 versus 6, counts as a change and fires both
                // events.
                if ((this._JobReservationId != value))
                {
                    this.SendPropertyChanging();
                    this._JobReservationId = value;
                    this.SendPropertyChanged("JobReservationId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // JobId is a plain int, so the only way to clear it is to assign 0. That value is
                // then written to the NOT NULL column as-is.
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AdjustmentNumber", DbType = "Int NOT NULL")]
        public int AdjustmentNumber
        {
            get
            {
                return this._AdjustmentNumber;
            }
            set
            {
                if ((this._AdjustmentNumber != value))
                {
                    this.SendPropertyChanging();
                    this._AdjustmentNumber = value;
                    this.SendPropertyChanged("AdjustmentNumber");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_AdjustmentDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> AdjustmentDate
        {
            get
            {
                return this._AdjustmentDate;
            }
            set
            {
                // DateTime? values compare by ticks only. Two times that differ only in
                // DateTimeKind count as equal and raise no events, and the field keeps the earlier
                // Kind.
                if ((this._AdjustmentDate != value))
                {
                    this.SendPropertyChanging();
                    this._AdjustmentDate = value;
                    this.SendPropertyChanged("AdjustmentDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CurrencyId", DbType = "Int")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CurrencyCode", DbType = "NVarChar(25)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                // String != compares contents ordinally, so a different string instance with the
                // same characters raises nothing. Replacing null with an empty string counts as a
                // change and fires both events.
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ExpType", DbType = "Int NOT NULL")]
        public int ExpType
        {
            get
            {
                return this._ExpType;
            }
            set
            {
                // ExpType is a NOT NULL int with no range check here. Any integer, including
                // negatives, is accepted and passed on to the database.
                if ((this._ExpType != value))
                {
                    this.SendPropertyChanging();
                    this._ExpType = value;
                    this.SendPropertyChanged("ExpType");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ExpTypeDescr", DbType = "NVarChar(128)")]
        public string ExpTypeDescr
        {
            get
            {
                return this._ExpTypeDescr;
            }
            set
            {
                if ((this._ExpTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ExpTypeDescr = value;
                    this.SendPropertyChanged("ExpTypeDescr");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Price", DbType = "Money")]
        public System.Nullable<decimal> Price
        {
            get
            {
                return this._Price;
            }
            set
            {
                // Decimal comparison is numeric, so 1.0 and 1.00 are equal. Setting one over the
                // other raises no events and leaves the stored scale unchanged.
                if ((this._Price != value))
                {
                    this.SendPropertyChanging();
                    this._Price = value;
                    this.SendPropertyChanged("Price");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Expense", DbType = "Money")]
        public System.Nullable<decimal> Expense
        {
            get
            {
                return this._Expense;
            }
            set
            {
                if ((this._Expense != value))
                {
                    this.SendPropertyChanging();
                    this._Expense = value;
                    this.SendPropertyChanged("Expense");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ExpensePartInvoiced", DbType = "Money")]
        public System.Nullable<decimal> ExpensePartInvoiced
        {
            get
            {
                return this._ExpensePartInvoiced;
            }
            set
            {
                if ((this._ExpensePartInvoiced != value))
                {
                    this.SendPropertyChanging();
                    this._ExpensePartInvoiced = value;
                    this.SendPropertyChanged("ExpensePartInvoiced");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_PreviouslyAdjustments", DbType = "Money")]
        public System.Nullable<decimal> PreviouslyAdjustments
        {
            get
            {
                return this._PreviouslyAdjustments;
            }
            set
            {
                if ((this._PreviouslyAdjustments != value))
                {
                    this.SendPropertyChanging();
                    this._PreviouslyAdjustments = value;
                    this.SendPropertyChanged("PreviouslyAdjustments");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ActualTALRATOR", DbType = "Money")]
        public System.Nullable<decimal> ActualTALRATOR
        {
            get
            {
                return this._ActualTALRATOR;
            }
            set
            {
                if ((this._ActualTALRATOR != value))
                {
                    this.SendPropertyChanging();
                    this._ActualTALRATOR = value;
                    this.SendPropertyChanged("ActualTALRATOR");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_NewAdjustment", DbType = "Money")]
        public System.Nullable<decimal> NewAdjustment
        {
            get
            {
                return this._NewAdjustment;
            }
            set
            {
                // Like every setter in this class, this one raises the shared empty-name
                // PropertyChanging first, so a handler must wait for PropertyChanged to learn that
                // NewAdjustment was the property touched.
                if ((this._NewAdjustment != value))
                {
                    this.SendPropertyChanging();
                    this._NewAdjustment = value;
                    this.SendPropertyChanged("NewAdjustment");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CompletionRate", DbType = "Money")]
        public System.Nullable<decimal> CompletionRate
        {
            get
            {
                return this._CompletionRate;
            }
            set
            {
                if ((this._CompletionRate != value))
                {
                    this.SendPropertyChanging();
                    this._CompletionRate = value;
                    this.SendPropertyChanged("CompletionRate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_NewTALRATOR", DbType = "Money")]
        public System.Nullable<decimal> NewTALRATOR
        {
            get
            {
                return this._NewTALRATOR;
            }
            set
            {
                if ((this._NewTALRATOR != value))
                {
                    this.SendPropertyChanging();
                    this._NewTALRATOR = value;
                    this.SendPropertyChanged("NewTALRATOR");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_PreviouslyPartielInvoiced", DbType = "Money")]
        public System.Nullable<decimal> PreviouslyPartielInvoiced
        {
            get
            {
                return this._PreviouslyPartielInvoiced;
            }
            set
            {
                if ((this._PreviouslyPartielInvoiced != value))
                {
                    this.SendPropertyChanging();
                    this._PreviouslyPartielInvoiced = value;
                    this.SendPropertyChanged("PreviouslyPartielInvoiced");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name args immediately before any property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a property value has been written, carrying that property's name as passed
        /// by its setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is attached; without subscribers
        /// a change costs just the comparison and assignment. It is protected virtual, so a derived
        /// class can override it to run its own work before each change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates a new PropertyChangedEventArgs on each notification, unlike the changing side,
        /// because each event carries the specific property name supplied by the calling setter.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Entity for one row of dbo.ConversationsResource. It is built on the same pattern as
    /// JobAdjustmentDetail, with its own fields, events and notification helpers.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.ConversationsResource")]
    public class ConversationsResource : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Separate static instance from the one in JobAdjustmentDetail. It likewise carries an
        /// empty property name, so PropertyChanging handlers here cannot tell which property is
        /// about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backing field for the database-generated key. It is 0 on a new instance and filled in
        /// after insert.
        /// </summary>
        private int _ConvResId;

        private int _ConversationId;

        private int _ResourceId;

        private System.Nullable<System.DateTime> _CreateDate;

        private System.Nullable<int> _CreateResourceId;

        /// <summary>
        /// Bool fields map to Bit NOT NULL columns and start as false on a new instance, so an
        /// unset flag is saved as 0.
        /// </summary>
        private bool _Favorite;

        private System.Nullable<int> _UnReadPosts;

        private System.Nullable<System.DateTime> _LastRead;

        private bool _IsMentioned;

        private System.Nullable<System.DateTime> _UnsubscribeDate;

        private System.Nullable<System.DateTime> _UpdateDate;

        private bool _IsAutoInserted;

        private bool _ShowInInbox;

        /// <summary>
        /// Parameterless constructor used by LINQ to SQL to create instances before filling their
        /// fields from a query result.
        /// </summary>
        public ConversationsResource()
        {
        }

        /// <summary>
        /// Identity primary key. After SubmitChanges inserts the row, AutoSync.OnInsert copies the
        /// generated value into _ConvResId directly, bypassing this setter and its events.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ConvResId", AutoSync = System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ConvResId
        {
            get
            {
                return this._ConvResId;
            }
            set
            {
                if ((this._ConvResId != value))
                {
                    this.SendPropertyChanging();
                    this._ConvResId = value;
                    this.SendPropertyChanged("ConvResId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ConversationId", DbType = "Int NOT NULL")]
        public int ConversationId
        {
            get
            {
                return this._ConversationId;
            }
            set
            {
                if ((this._ConversationId != value))
                {
                    this.SendPropertyChanging();
                    this._ConversationId = value;
                    this.SendPropertyChanged("ConversationId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                // Nullable DateTime comparison: assigning a value over null, or null over a value,
                // counts as a change. Two values with equal ticks do not.
                if ((this._CreateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_CreateResourceId", DbType = "Int")]
        public System.Nullable<int> CreateResourceId
        {
            get
            {
                return this._CreateResourceId;
            }
            set
            {
                if ((this._CreateResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateResourceId = value;
                    this.SendPropertyChanged("CreateResourceId");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Favorite", DbType = "Bit NOT NULL")]
        public bool Favorite
        {
            get
            {
                return this._Favorite;
            }
            set
            {
                // For bool properties every real toggle is a change. Setting false to true and
                // back raises two separate Changing/Changed pairs.
                if ((this._Favorite != value))
                {
                    this.SendPropertyChanging();
                    this._Favorite = value;
                    this.SendPropertyChanged("Favorite");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_UnReadPosts", DbType = "Int")]
        public System.Nullable<int> UnReadPosts
        {
            get
            {
                return this._UnReadPosts;
            }
            set
            {
                // UnReadPosts is int?, so null and 0 are distinct values here. Changing null to 0
                // raises both events and stores 0 rather than NULL.
                if ((this._UnReadPosts != value))
                {
                    this.SendPropertyChanging();
                    this._UnReadPosts = value;
                    this.SendPropertyChanged("UnReadPosts");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_LastRead", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastRead
        {
            get
            {
                return this._LastRead;
            }
            set
            {
                if ((this._LastRead != value))
                {
                    this.SendPropertyChanging();
                    this._LastRead = value;
                    this.SendPropertyChanged("LastRead");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_IsMentioned", DbType = "Bit NOT NULL")]
        public bool IsMentioned
        {
            get
            {
                return this._IsMentioned;
            }
            set
            {
                if ((this._IsMentioned != value))
                {
                    this.SendPropertyChanging();
                    this._IsMentioned = value;
                    this.SendPropertyChanged("IsMentioned");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_UnsubscribeDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UnsubscribeDate
        {
            get
            {
                return this._UnsubscribeDate;
            }
            set
            {
                // Assigning null to UnsubscribeDate when it already holds a date counts as a
                // change and writes SQL NULL on submit.
                if ((this._UnsubscribeDate != value))
                {
                    this.SendPropertyChanging();
                    this._UnsubscribeDate = value;
                    this.SendPropertyChanged("UnsubscribeDate");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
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

        [System.Data.Linq.Mapping.Column(Storage = "_IsAutoInserted", DbType = "Bit NOT NULL")]
        public bool IsAutoInserted
        {
            get
            {
                return this._IsAutoInserted;
            }
            set
            {
                if ((this._IsAutoInserted != value))
                {
                    this.SendPropertyChanging();
                    this._IsAutoInserted = value;
                    this.SendPropertyChanged("IsAutoInserted");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ShowInInbox", DbType = "Bit NOT NULL")]
        public bool ShowInInbox
        {
            get
            {
                return this._ShowInInbox;
            }
            set
            {
                if ((this._ShowInInbox != value))
                {
                    this.SendPropertyChanging();
                    this._ShowInInbox = value;
                    this.SendPropertyChanged("ShowInInbox");
                }
            }
        }

        /// <summary>
        /// Raised with this class's shared empty-name args just before a property value is
        /// overwritten.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the new value is in place, with the property name given by the setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes PropertyChanging only when a handler is attached. Derived classes can override
        /// it to hook every pending change in this entity.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates fresh event args per call so each PropertyChanged notification names the
        /// property that was just written.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
