/*
 * Maps one row of the dbo.TaskRes table to an object for LINQ to SQL, with one public property per
 * column. Each property reads and writes a private backing field, and the Column attribute names
 * that field as its Storage. Every setter follows the same three steps: it returns without doing
 * anything if the value is unchanged, raises PropertyChanging, writes the field, and then raises
 * PropertyChanged with the property's name. The only state the properties share is the pair of
 * handler delegates behind the two events. The events' add and remove accessors update those
 * delegates with a lock-free compare-and-swap loop.
 */
namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.CompilerServices;
    using System.Threading;

    /// <summary>
    /// LINQ to SQL binds this class to dbo.TaskRes through the Table attribute. Because the class
    /// implements INotifyPropertyChanging, a DataContext can learn about a modification from the
    /// event instead of comparing every loaded object against a stored copy.
    /// </summary>
    [Table(Name="dbo.TaskRes")]
    public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Because Column names this field as Storage, LINQ to SQL fills it directly when it loads
        /// a row, so loading does not run the setter or raise events. The same holds for every
        /// other mapped field below.
        /// </summary>
        private int _TaskResId;

        private int _TaskId;

        /// <summary>
        /// Nullable because the mapped column allows NULL. Lifted comparison in the setter treats
        /// null and null as equal, and null and any number as different.
        /// </summary>
        private  int? _ResId;

        private  int? _AId;

        /// <summary>
        /// Decimal storage for a Money NOT NULL column. A new object starts at 0 until it is
        /// assigned.
        /// </summary>
        private  decimal _Hrs;

        private  decimal _HrsNotBooked;

        private  decimal _HrsRem;

        private  decimal _HrsTimeReg;

        /// <summary>
        /// Unlike the other hour fields, this one is nullable, so null means no value rather than
        /// zero.
        /// </summary>
        private  decimal? _HrsEstRem;

        private  decimal? _Cost;

        private  decimal? _Sale;

        private  bool _Done;

        private  DateTime? _DoneDate;

        private  bool _SchedLock;

        private  bool _DropCapacityCalc;

        private  int? _ExeTrgParm;

        private  bool _IsUpdated;

        private  string _Comment;

        private  DateTime? _ReadDate;

        private  DateTime? _CreateDate;

        private  int? _CreateId;

        private  DateTime? _UpdateDate;

        private  int? _UpdateId;

        private  string _MseUID;

        private  string _Origin;

        private  string _MseURL;

        private  int? _PlanParm;

        private  string _MsExchSyncExchKey;

        private  DateTime? _MsExchSyncLastMod;

        private  int? _RecalcParm;

        private  int? _ApprovalStatus;

        private  int? _ApprovalRejectResourceId;

        private  string _ApprovalRejectComment;

        private  DateTime? _ApprovalRejectDate;

        private  int? _UserPriority;

        private  int? _TicketRoleId;

        private  string _TicketLinkKey;

        /// <summary>
        /// Holds the combined PropertyChanging subscribers and is null when there are none. It is
        /// replaced only through the compare-and-swap loops in the event accessors.
        /// </summary>
        private PropertyChangingEventHandler propertyChangingHandler;

        /// <summary>
        /// Holds the combined PropertyChanged subscribers and is null when there are none. It is
        /// updated the same way as the changing handler.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// A single shared instance with an empty property name is passed on every PropertyChanging
        /// call. This avoids an allocation per set, but handlers cannot tell from it which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Leaves every field at its default: zero for int and decimal, false for bool, and null
        /// for nullable values and strings.
        /// </summary>
        public TaskRe()
        {
        }

        /// <summary>
        /// The database assigns this identity key. IsDbGenerated tells LINQ to SQL not to send a
        /// value on insert, and AutoSync.OnInsert reads the generated value back into _TaskResId
        /// after the insert. Until then a new object reports 0.
        /// </summary>
        [Column(Storage = "_TaskResId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskResId
        {
            get
            {
                return this._TaskResId;
            }
            set
            {
                // The equality guard means that assigning the value the field already holds raises
                // no events. For example, setting TaskResId to 5 twice notifies subscribers only
                // the first time.
                if (this._TaskResId != value)
                {
                    // PropertyChanging must fire before the field is written, so a subscriber such
                    // as a change tracker still sees the old value at that moment. Moving it after
                    // the assignment would hand them the new value instead.
                    this.SendPropertyChanging();
                    this._TaskResId = value;
                    // Fired only after the write, so handlers that read TaskResId see the new
                    // value. The name string must match the property name for name-based listeners
                    // to react.
                    this.SendPropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// A NOT NULL int foreign value with no default in this class. A new object holds 0 until
        /// it is assigned.
        /// </summary>
        [Column(Storage="_TaskId", DbType="Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if (this._TaskId != value)
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        [Column(Storage="_ResId", DbType="Int")]
        public int? ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                // Lifted != on int? is true when exactly one side is null or both hold different
                // numbers. Changing ResId from null to 7, or from 7 to null, therefore raises both
                // events.
                if (this._ResId != value)
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        [Column(Storage="_AId", DbType="Int")]
        public int? AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if (this._AId != value)
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        /// <summary>
        /// The SQL money type keeps four decimal places, so a decimal with more fractional digits
        /// will not come back from the database exactly as it was set.
        /// </summary>
        [Column(Storage="_Hrs", DbType="Money NOT NULL")]
        public decimal Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Assigning 2.0 when the field
                // holds 2.00 counts as no change and raises nothing.
                if (this._Hrs != value)
                {
                    this.SendPropertyChanging();
                    this._Hrs = value;
                    this.SendPropertyChanged("Hrs");
                }
            }
        }

        /// <summary>
        /// Another NOT NULL Money column. Nothing in this class relates it to Hrs, HrsRem or
        /// HrsTimeReg, so any relation between them is kept by the code that sets them.
        /// </summary>
        [Column(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
        public decimal HrsNotBooked
        {
            get
            {
                return this._HrsNotBooked;
            }
            set
            {
                if (this._HrsNotBooked != value)
                {
                    this.SendPropertyChanging();
                    this._HrsNotBooked = value;
                    this.SendPropertyChanged("HrsNotBooked");
                }
            }
        }

        [Column(Storage="_HrsRem", DbType="Money NOT NULL")]
        public decimal HrsRem
        {
            get
            {
                return this._HrsRem;
            }
            set
            {
                if (this._HrsRem != value)
                {
                    this.SendPropertyChanging();
                    this._HrsRem = value;
                    this.SendPropertyChanged("HrsRem");
                }
            }
        }

        [Column(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
        public decimal HrsTimeReg
        {
            get
            {
                return this._HrsTimeReg;
            }
            set
            {
                if (this._HrsTimeReg != value)
                {
                    this.SendPropertyChanging();
                    this._HrsTimeReg = value;
                    this.SendPropertyChanged("HrsTimeReg");
                }
            }
        }

        /// <summary>
        /// Nullable Money, so the setter's lifted comparison raises events when the value moves
        /// between null and a number.
        /// </summary>
        [Column(Storage="_HrsEstRem", DbType="Money")]
        public decimal? HrsEstRem
        {
            get
            {
                return this._HrsEstRem;
            }
            set
            {
                if (this._HrsEstRem != value)
                {
                    this.SendPropertyChanging();
                    this._HrsEstRem = value;
                    this.SendPropertyChanged("HrsEstRem");
                }
            }
        }

        /// <summary>
        /// Cost and Sale below are both nullable Money columns and are set independently, with no
        /// calculation between them here.
        /// </summary>
        [Column(Storage="_Cost", DbType="Money")]
        public decimal? Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if (this._Cost != value)
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }

        [Column(Storage="_Sale", DbType="Money")]
        public decimal? Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if (this._Sale != value)
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL mapped to bool, false by default for a new object.
        /// </summary>
        [Column(Storage="_Done", DbType="Bit NOT NULL")]
        public bool Done
        {
            get
            {
                return this._Done;
            }
            set
            {
                if (this._Done != value)
                {
                    this.SendPropertyChanging();
                    this._Done = value;
                    this.SendPropertyChanged("Done");
                }
            }
        }

        /// <summary>
        /// Setting Done does not touch DoneDate, and setting DoneDate does not touch Done. Callers
        /// must keep the two consistent.
        /// </summary>
        [Column(Storage="_DoneDate", DbType="DateTime")]
        public DateTime? DoneDate
        {
            get
            {
                return this._DoneDate;
            }
            set
            {
                // DateTime? comparison is lifted: two equal DateTime values raise nothing, while
                // any change in ticks or a change to or from null raises both events.
                if (this._DoneDate != value)
                {
                    this.SendPropertyChanging();
                    this._DoneDate = value;
                    this.SendPropertyChanged("DoneDate");
                }
            }
        }

        /// <summary>
        /// SchedLock and DropCapacityCalc below are plain bit flags. This class reads and writes
        /// them without acting on their values.
        /// </summary>
        [Column(Storage="_SchedLock", DbType="Bit NOT NULL")]
        public bool SchedLock
        {
            get
            {
                return this._SchedLock;
            }
            set
            {
                if (this._SchedLock != value)
                {
                    this.SendPropertyChanging();
                    this._SchedLock = value;
                    this.SendPropertyChanged("SchedLock");
                }
            }
        }

        [Column(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
        public bool DropCapacityCalc
        {
            get
            {
                return this._DropCapacityCalc;
            }
            set
            {
                if (this._DropCapacityCalc != value)
                {
                    this.SendPropertyChanging();
                    this._DropCapacityCalc = value;
                    this.SendPropertyChanged("DropCapacityCalc");
                }
            }
        }

        [Column(Storage="_ExeTrgParm", DbType="Int")]
        public int? ExeTrgParm
        {
            get
            {
                return this._ExeTrgParm;
            }
            set
            {
                if (this._ExeTrgParm != value)
                {
                    this.SendPropertyChanging();
                    this._ExeTrgParm = value;
                    this.SendPropertyChanged("ExeTrgParm");
                }
            }
        }

        /// <summary>
        /// IsUpdated is an ordinary mapped column. No setter in this class sets it when other
        /// properties change.
        /// </summary>
        [Column(Storage="_IsUpdated", DbType="Bit NOT NULL")]
        public bool IsUpdated
        {
            get
            {
                return this._IsUpdated;
            }
            set
            {
                if (this._IsUpdated != value)
                {
                    this.SendPropertyChanging();
                    this._IsUpdated = value;
                    this.SendPropertyChanged("IsUpdated");
                }
            }
        }

        /// <summary>
        /// The column is declared NVarChar(500), but the setter does not check length, so a longer
        /// string reaches the database unchanged.
        /// </summary>
        [Column(Storage="_Comment", DbType="NVarChar(500)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises no events. Null versus empty string counts as a
                // change.
                if (this._Comment != value)
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [Column(Storage="_ReadDate", DbType="DateTime")]
        public DateTime? ReadDate
        {
            get
            {
                return this._ReadDate;
            }
            set
            {
                if (this._ReadDate != value)
                {
                    this.SendPropertyChanging();
                    this._ReadDate = value;
                    this.SendPropertyChanged("ReadDate");
                }
            }
        }

        /// <summary>
        /// CreateDate, CreateId, UpdateDate and UpdateId are set only by whoever assigns them.
        /// Nothing here stamps them automatically on insert or update.
        /// </summary>
        [Column(Storage="_CreateDate", DbType="DateTime")]
        public DateTime? CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if (this._CreateDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [Column(Storage="_CreateId", DbType="Int")]
        public int? CreateId
        {
            get
            {
                return this._CreateId;
            }
            set
            {
                if (this._CreateId != value)
                {
                    this.SendPropertyChanging();
                    this._CreateId = value;
                    this.SendPropertyChanged("CreateId");
                }
            }
        }

        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public DateTime? UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if (this._UpdateDate != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [Column(Storage="_UpdateId", DbType="Int")]
        public int? UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                if (this._UpdateId != value)
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }

        [Column(Storage="_MseUID", DbType="NVarChar(1024)")]
        public string MseUID
        {
            get
            {
                return this._MseUID;
            }
            set
            {
                if (this._MseUID != value)
                {
                    this.SendPropertyChanging();
                    this._MseUID = value;
                    this.SendPropertyChanged("MseUID");
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(10), the shortest string column on this class. As with the other
        /// strings, length is not checked before the value reaches the database.
        /// </summary>
        [Column(Storage="_Origin", DbType="NVarChar(10)")]
        public string Origin
        {
            get
            {
                return this._Origin;
            }
            set
            {
                if (this._Origin != value)
                {
                    this.SendPropertyChanging();
                    this._Origin = value;
                    this.SendPropertyChanged("Origin");
                }
            }
        }

        [Column(Storage="_MseURL", DbType="NVarChar(1024)")]
        public string MseURL
        {
            get
            {
                return this._MseURL;
            }
            set
            {
                if (this._MseURL != value)
                {
                    this.SendPropertyChanging();
                    this._MseURL = value;
                    this.SendPropertyChanged("MseURL");
                }
            }
        }

        [Column(Storage="_PlanParm", DbType="Int")]
        public int? PlanParm
        {
            get
            {
                return this._PlanParm;
            }
            set
            {
                if (this._PlanParm != value)
                {
                    this.SendPropertyChanging();
                    this._PlanParm = value;
                    this.SendPropertyChanged("PlanParm");
                }
            }
        }

        /// <summary>
        /// MsExchSyncExchKey and MsExchSyncLastMod below follow the same pattern as every other
        /// column and carry no extra behaviour here.
        /// </summary>
        [Column(Storage="_MsExchSyncExchKey", DbType="NVarChar(255)")]
        public string MsExchSyncExchKey
        {
            get
            {
                return this._MsExchSyncExchKey;
            }
            set
            {
                if (this._MsExchSyncExchKey != value)
                {
                    this.SendPropertyChanging();
                    this._MsExchSyncExchKey = value;
                    this.SendPropertyChanged("MsExchSyncExchKey");
                }
            }
        }

        [Column(Storage="_MsExchSyncLastMod", DbType="DateTime")]
        public DateTime? MsExchSyncLastMod
        {
            get
            {
                return this._MsExchSyncLastMod;
            }
            set
            {
                if (this._MsExchSyncLastMod != value)
                {
                    this.SendPropertyChanging();
                    this._MsExchSyncLastMod = value;
                    this.SendPropertyChanged("MsExchSyncLastMod");
                }
            }
        }

        [Column(Storage="_RecalcParm", DbType="Int")]
        public int? RecalcParm
        {
            get
            {
                return this._RecalcParm;
            }
            set
            {
                if (this._RecalcParm != value)
                {
                    this.SendPropertyChanging();
                    this._RecalcParm = value;
                    this.SendPropertyChanged("RecalcParm");
                }
            }
        }

        /// <summary>
        /// ApprovalStatus is a nullable int with no range check in this class, so any int or null
        /// is accepted.
        /// </summary>
        [Column(Storage="_ApprovalStatus", DbType="Int")]
        public int? ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if (this._ApprovalStatus != value)
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        [Column(Storage="_ApprovalRejectResourceId", DbType="Int")]
        public int? ApprovalRejectResourceId
        {
            get
            {
                return this._ApprovalRejectResourceId;
            }
            set
            {
                if (this._ApprovalRejectResourceId != value)
                {
                    this.SendPropertyChanging();
                    this._ApprovalRejectResourceId = value;
                    this.SendPropertyChanged("ApprovalRejectResourceId");
                }
            }
        }

        /// <summary>
        /// Mapped to NVarChar(MAX), the only unbounded string column here.
        /// </summary>
        [Column(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
        public string ApprovalRejectComment
        {
            get
            {
                return this._ApprovalRejectComment;
            }
            set
            {
                if (this._ApprovalRejectComment != value)
                {
                    this.SendPropertyChanging();
                    this._ApprovalRejectComment = value;
                    this.SendPropertyChanged("ApprovalRejectComment");
                }
            }
        }

        [Column(Storage="_ApprovalRejectDate", DbType="DateTime")]
        public DateTime? ApprovalRejectDate
        {
            get
            {
                return this._ApprovalRejectDate;
            }
            set
            {
                if (this._ApprovalRejectDate != value)
                {
                    this.SendPropertyChanging();
                    this._ApprovalRejectDate = value;
                    this.SendPropertyChanged("ApprovalRejectDate");
                }
            }
        }

        [Column(Storage="_UserPriority", DbType="Int")]
        public int? UserPriority
        {
            get
            {
                return this._UserPriority;
            }
            set
            {
                if (this._UserPriority != value)
                {
                    this.SendPropertyChanging();
                    this._UserPriority = value;
                    this.SendPropertyChanged("UserPriority");
                }
            }
        }

        [Column(Storage="_TicketRoleId", DbType="Int")]
        public int? TicketRoleId
        {
            get
            {
                return this._TicketRoleId;
            }
            set
            {
                if (this._TicketRoleId != value)
                {
                    this.SendPropertyChanging();
                    this._TicketRoleId = value;
                    this.SendPropertyChanged("TicketRoleId");
                }
            }
        }

        /// <summary>
        /// The last mapped column, declared NVarChar(128). Like the others, it is compared by
        /// string contents before events are raised.
        /// </summary>
        [Column(Storage="_TicketLinkKey", DbType="NVarChar(128)")]
        public string TicketLinkKey
        {
            get
            {
                return this._TicketLinkKey;
            }
            set
            {
                if (this._TicketLinkKey != value)
                {
                    this.SendPropertyChanging();
                    this._TicketLinkKey = value;
                    this.SendPropertyChanged("TicketLinkKey");
                }
            }
        }

        /// <summary>
        /// Custom accessors replace the compiler-generated ones with an explicit lock-free update
        /// of propertyChangingHandler.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler handler;
                // The current handler is read once before the loop. Each pass then works from the
                // value the last compare-exchange actually found.
                PropertyChangingEventHandler p = this.propertyChangingHandler;
                do
                {
                    handler = p;
                    // Delegate.Combine with a null current handler returns just the new
                    // subscriber, so the first subscription needs no special case.
                    PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler) System.Delegate.Combine(handler, value);
                    // The swap succeeds only if the field still equals handler. If another thread
                    // subscribed in between, p receives that newer value, the comparison below
                    // fails, and the loop retries by combining onto it, so neither subscription is
                    // lost.
                    p = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, handler3, handler);
                }
                while (p != handler);
            }
            remove
            {
                PropertyChangingEventHandler handler;
                PropertyChangingEventHandler p = this.propertyChangingHandler;
                do
                {
                    handler = p;
                    // Delegate.Remove removes the last matching occurrence. If value is not
                    // subscribed, it returns the same delegate and the swap leaves the field as it
                    // was. Removing the only subscriber sets the field back to null.
                    PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler) System.Delegate.Remove(handler, value);
                    // Same retry rule as subscribing: a concurrent change makes p differ from
                    // handler, and the removal is recomputed from the newer list.
                    p = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, handler3, handler);
                }
                while (p != handler);
            }
        }

        /// <summary>
        /// The same lock-free add and remove pattern, applied to propertyChangedHandler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler p = this.propertyChangedHandler;
                do
                {
                    handler = p;
                    // Combining onto null yields the new subscriber alone, as in PropertyChanging.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Combine(handler, value);
                    // Retries until no other thread has replaced propertyChangedHandler between
                    // the read and the swap.
                    p = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler);
                }
                while (p != handler);
            }
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler p = this.propertyChangedHandler;
                do
                {
                    handler = p;
                    // Removing a handler that is not present leaves the delegate list as it was,
                    // and the loop still ends after one successful swap.
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) System.Delegate.Remove(handler, value);
                    // Ends the loop once the compare-exchange finds the value it was given,
                    // meaning the removal was applied to the current list.
                    p = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, handler3, handler);
                }
                while (p != handler);
            }
        }

        /// <summary>
        /// Called by every setter just before the backing field is written. It is protected
        /// virtual, so a subclass can extend the notification. It does nothing when there are no
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.propertyChangingHandler != null))
            {
                // Passes the shared empty-name args rather than the property name, so every
                // PropertyChanging notification from this class looks the same to a handler.
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by every setter just after the backing field is written, with the property's
        /// name. It is protected virtual for subclasses and does nothing without subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChangedHandler != null))
            {
                // A new PropertyChangedEventArgs is allocated on each call to carry the name,
                // unlike the shared instance used for PropertyChanging.
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
