/*
 * Maps three database row shapes for the job-scheduling domain services onto LINQ to SQL entity
 * classes: a task-to-resource row (TaskRe on dbo.TaskRes), a resource row (Ress on dbo.Ress) and a
 * resource list row (TaskResList). Every mapped property with a backing field follows one pattern:
 * compare the new value with the stored one, raise PropertyChanging, assign, then raise
 * PropertyChanged with the property name. A DataContext relies on this pattern to notice edits and
 * build UPDATE statements. The nested metadata classes exist only to be named by MetadataType
 * attributes, so that domain-service metadata can be attached to the entity members.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;
using WorkBook.Utility;
using WorkBook.Server.Services.JobBook.Scheduling;
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    /// <summary>
    /// Entity for one row of dbo.TaskRes, linking a TaskId to an optional ResId with hour, cost and
    /// sale figures and status flags. None of its columns sets UpdateCheck, so LINQ to SQL's
    /// default concurrency check applies to them. Ress, by contrast, turns that check off for each
    /// of its columns.
    /// </summary>
    [MetadataType(typeof(TaskReMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.TaskRes")]
    public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One args object is shared by every TaskRe instance and reused for every changing
        /// notification, so a set allocates nothing here. Listeners therefore receive the same name
        /// whatever property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaskResId;

        private int _TaskId;

        private System.Nullable<int> _ResId;

        private System.Nullable<int> _AId;

        private System.Nullable<decimal> _Hrs = 0m;

        private decimal _HrsNotBooked;

        private decimal _HrsRem;

        private decimal _HrsTimeReg;

        private System.Nullable<decimal> _HrsEstRem;

        private System.Nullable<decimal> _Cost;

        private System.Nullable<decimal> _Sale;

        private bool _Done;

        private System.Nullable<System.DateTime> _DoneDate;

        private bool _SchedLock;

        private bool _DropCapacityCalc;

        private System.Nullable<int> _ExeTrgParm;

        private bool _IsUpdated;

        private string _Comment;

        private System.Nullable<System.DateTime> _ReadDate;

        private System.Nullable<System.DateTime> _CreateDate;

        private System.Nullable<int> _CreateId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateId;

        private string _MseUID;

        private string _Origin;

        private string _MseURL;

        private System.Nullable<int> _PlanParm;

        private string _MsExchSyncExchKey;

        private System.Nullable<System.DateTime> _MsExchSyncLastMod;

        /// <summary>
        /// The identity value is produced by the database: IsDbGenerated keeps a value set before
        /// insert out of the INSERT, and AutoSync.OnInsert reads the generated key back into this
        /// property after SubmitChanges. A new entity holds 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskResId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaskResId
        {
            get
            {
                return this._TaskResId;
            }
            set
            {
                // The guard makes assigning the current value a no-op, so re-setting a field
                // raises no events and does not mark the entity as changed.
                if ((this._TaskResId != value))
                {
                    // Changing is raised before the field is written so that a tracking
                    // DataContext can record the entity as modified while the old value is still
                    // in place; raising it after the assignment would let the tracker see only the
                    // new value.
                    this.SendPropertyChanging();
                    this._TaskResId = value;
                    this.SendPropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Unlike ResId, TaskId is a plain int mapped to a NOT NULL column, so a TaskRe always
        /// carries a task key; a new instance defaults to 0 until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TaskId", DbType = "Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResId", DbType = "Int")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                // The comparison uses lifted nullable operators: null against null is equal and
                // raises nothing, while null against 5 (or 5 against null) counts as a change. For
                // example, setting ResId from null to 5 fires both events, and setting it to 5
                // again fires none.
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        /// <summary>
        /// Hrs starts at 0m, so a new entity whose caller never sets it carries zero hours instead
        /// of null. Like the other Money columns here, SQL money stores four decimal places, so a
        /// value such as 1.23456 is rounded to 1.2346 once the database holds it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Hrs", DbType = "Money NOT NULL")]
        public System.Nullable<decimal> Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                if ((this._Hrs != value))
                {
                    this.SendPropertyChanging();
                    this._Hrs = value;
                    this.SendPropertyChanged("Hrs");
                }
            }
        }

        /// <summary>
        /// HrsNotBooked, HrsRem and HrsTimeReg are non-nullable decimals, so each defaults to 0 on
        /// a new entity, while HrsEstRem below is nullable and can stay null. Nothing in this class
        /// keeps these hour figures consistent with Hrs; each setter only stores its own value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsNotBooked", DbType = "Money NOT NULL")]
        public decimal HrsNotBooked
        {
            get
            {
                return this._HrsNotBooked;
            }
            set
            {
                if ((this._HrsNotBooked != value))
                {
                    this.SendPropertyChanging();
                    this._HrsNotBooked = value;
                    this.SendPropertyChanged("HrsNotBooked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsRem", DbType = "Money NOT NULL")]
        public decimal HrsRem
        {
            get
            {
                return this._HrsRem;
            }
            set
            {
                if ((this._HrsRem != value))
                {
                    this.SendPropertyChanging();
                    this._HrsRem = value;
                    this.SendPropertyChanged("HrsRem");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsTimeReg", DbType = "Money NOT NULL")]
        public decimal HrsTimeReg
        {
            get
            {
                return this._HrsTimeReg;
            }
            set
            {
                if ((this._HrsTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._HrsTimeReg = value;
                    this.SendPropertyChanged("HrsTimeReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsEstRem", DbType = "Money")]
        public System.Nullable<decimal> HrsEstRem
        {
            get
            {
                return this._HrsEstRem;
            }
            set
            {
                if ((this._HrsEstRem != value))
                {
                    this.SendPropertyChanging();
                    this._HrsEstRem = value;
                    this.SendPropertyChanged("HrsEstRem");
                }
            }
        }

        /// <summary>
        /// Cost and Sale are independent nullable amounts; this class does no arithmetic with them
        /// or with the hour columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cost", DbType = "Money")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sale", DbType = "Money")]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Done and DoneDate are set independently: setting Done to true does not fill DoneDate,
        /// and clearing it does not reset the date, so a caller that wants both must assign both.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Done", DbType = "Bit NOT NULL")]
        public bool Done
        {
            get
            {
                return this._Done;
            }
            set
            {
                if ((this._Done != value))
                {
                    this.SendPropertyChanging();
                    this._Done = value;
                    this.SendPropertyChanged("Done");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DoneDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DoneDate
        {
            get
            {
                return this._DoneDate;
            }
            set
            {
                if ((this._DoneDate != value))
                {
                    this.SendPropertyChanging();
                    this._DoneDate = value;
                    this.SendPropertyChanged("DoneDate");
                }
            }
        }

        /// <summary>
        /// SchedLock and DropCapacityCalc are NOT NULL bits held as plain bools, so both start
        /// false on a new entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SchedLock", DbType = "Bit NOT NULL")]
        public bool SchedLock
        {
            get
            {
                return this._SchedLock;
            }
            set
            {
                if ((this._SchedLock != value))
                {
                    this.SendPropertyChanging();
                    this._SchedLock = value;
                    this.SendPropertyChanged("SchedLock");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DropCapacityCalc", DbType = "Bit NOT NULL")]
        public bool DropCapacityCalc
        {
            get
            {
                return this._DropCapacityCalc;
            }
            set
            {
                if ((this._DropCapacityCalc != value))
                {
                    this.SendPropertyChanging();
                    this._DropCapacityCalc = value;
                    this.SendPropertyChanged("DropCapacityCalc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExeTrgParm", DbType = "Int")]
        public System.Nullable<int> ExeTrgParm
        {
            get
            {
                return this._ExeTrgParm;
            }
            set
            {
                if ((this._ExeTrgParm != value))
                {
                    this.SendPropertyChanging();
                    this._ExeTrgParm = value;
                    this.SendPropertyChanged("ExeTrgParm");
                }
            }
        }

        /// <summary>
        /// IsUpdated is an ordinary mapped column; it is not set by the change-notification code
        /// and does not reflect whether the DataContext considers the entity modified.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsUpdated", DbType = "Bit NOT NULL")]
        public bool IsUpdated
        {
            get
            {
                return this._IsUpdated;
            }
            set
            {
                if ((this._IsUpdated != value))
                {
                    this.SendPropertyChanging();
                    this._IsUpdated = value;
                    this.SendPropertyChanged("IsUpdated");
                }
            }
        }

        /// <summary>
        /// The setter does not check the nvarchar(500) limit; a longer string is only rejected by
        /// the database when the change is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "nvarchar(500)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // Strings are compared with the string equality operator, so assigning a different
                // string object with the same characters raises no events.
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReadDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ReadDate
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
        /// The create and update stamp columns are plain stored values; nothing in this class fills
        /// CreateDate, CreateId, UpdateDate or UpdateId, so whoever saves the row must set them if
        /// they are wanted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateId", DbType = "Int")]
        public System.Nullable<int> CreateId
        {
            get
            {
                return this._CreateId;
            }
            set
            {
                if ((this._CreateId != value))
                {
                    this.SendPropertyChanging();
                    this._CreateId = value;
                    this.SendPropertyChanged("CreateId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateId", DbType = "Int")]
        public System.Nullable<int> UpdateId
        {
            get
            {
                return this._UpdateId;
            }
            set
            {
                if ((this._UpdateId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateId = value;
                    this.SendPropertyChanged("UpdateId");
                }
            }
        }

        /// <summary>
        /// MseUID and MseURL allow up to 1024 characters and Origin only 10; as with Comment, these
        /// lengths are enforced by the database on submit, not by the setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MseUID", DbType = "nvarchar(1024)")]
        public string MseUID
        {
            get
            {
                return this._MseUID;
            }
            set
            {
                if ((this._MseUID != value))
                {
                    this.SendPropertyChanging();
                    this._MseUID = value;
                    this.SendPropertyChanged("MseUID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Origin", DbType = "nvarchar(10)")]
        public string Origin
        {
            get
            {
                return this._Origin;
            }
            set
            {
                if ((this._Origin != value))
                {
                    this.SendPropertyChanging();
                    this._Origin = value;
                    this.SendPropertyChanged("Origin");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MseURL", DbType = "nvarchar(1024)")]
        public string MseURL
        {
            get
            {
                return this._MseURL;
            }
            set
            {
                if ((this._MseURL != value))
                {
                    this.SendPropertyChanging();
                    this._MseURL = value;
                    this.SendPropertyChanged("MseURL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanParm", DbType = "Int")]
        public System.Nullable<int> PlanParm
        {
            get
            {
                return this._PlanParm;
            }
            set
            {
                if ((this._PlanParm != value))
                {
                    this.SendPropertyChanging();
                    this._PlanParm = value;
                    this.SendPropertyChanged("PlanParm");
                }
            }
        }

        /// <summary>
        /// MsExchSyncExchKey and MsExchSyncLastMod are nullable and stored as given, with no link
        /// between them in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MsExchSyncExchKey", DbType = "nvarchar(255)")]
        public string MsExchSyncExchKey
        {
            get
            {
                return this._MsExchSyncExchKey;
            }
            set
            {
                if ((this._MsExchSyncExchKey != value))
                {
                    this.SendPropertyChanging();
                    this._MsExchSyncExchKey = value;
                    this.SendPropertyChanged("MsExchSyncExchKey");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MsExchSyncLastMod", DbType = "DateTime")]
        public System.Nullable<System.DateTime> MsExchSyncLastMod
        {
            get
            {
                return this._MsExchSyncLastMod;
            }
            set
            {
                if ((this._MsExchSyncLastMod != value))
                {
                    this.SendPropertyChanging();
                    this._MsExchSyncLastMod = value;
                    this.SendPropertyChanged("MsExchSyncLastMod");
                }
            }
        }

        /// <summary>
        /// Both events are raised only by the two Send methods below and only after a setter has
        /// found a real change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so that a derived entity can extend the notification; it does nothing when no
        /// handler is attached, which is the case for an entity no DataContext is tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates fresh args carrying the property name, so PropertyChanged, unlike
        /// PropertyChanging, tells listeners which member changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Metadata class read through reflection by the MetadataType attribute on TaskRe; its
        /// properties mirror the entity's members by name so attributes can be placed on them
        /// without touching the mapped class.
        /// </summary>
        internal sealed class TaskReMetadata
        {

            /// <summary>
            /// The private constructor keeps the metadata class from being instantiated; it is only
            /// a carrier for member declarations.
            /// </summary>
            private TaskReMetadata()
            {
            }

            public int TaskResId { get; set; }

            public int TaskId { get; set; }

            public Nullable<int> ResId { get; set; }

            public Nullable<int> AId { get; set; }

            /// <summary>
            /// Here Hrs is declared as a non-nullable decimal while the entity's Hrs is nullable;
            /// matching is by member name.
            /// </summary>
            public decimal Hrs { get; set; }

            public decimal HrsNotBooked { get; set; }

            public decimal HrsRem { get; set; }

            public decimal HrsTimeReg { get; set; }

            public Nullable<decimal> HrsEstRem { get; set; }

            public Nullable<decimal> Cost { get; set; }

            public Nullable<decimal> Sale { get; set; }

            public bool Done { get; set; }

            public Nullable<System.DateTime> DoneDate { get; set; }

            public bool SchedLock { get; set; }

            public bool DropCapacityCalc { get; set; }

            public Nullable<int> ExeTrgParm { get; set; }

            public bool IsUpdated { get; set; }

            public string Comment { get; set; }

            public Nullable<System.DateTime> ReadDate { get; set; }

            public Nullable<System.DateTime> CreateDate { get; set; }

            public Nullable<int> CreateId { get; set; }

            public Nullable<System.DateTime> UpdateDate { get; set; }

            public Nullable<int> UpdateId { get; set; }

            public string MseUID { get; set; }

            public string Origin { get; set; }

            public string MseURL { get; set; }

            public Nullable<int> PlanParm { get; set; }

            public string MsExchSyncExchKey { get; set; }

            public Nullable<System.DateTime> MsExchSyncLastMod { get; set; }

            // Entity Relationships
            public Task Task { get; set; }
        }
    }

    /// <summary>
    /// Entity for a resource row in dbo.Ress, exposing the key and name through change-notifying
    /// properties and three further columns as auto-properties.
    /// </summary>
    [MetadataType(typeof(RessMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared for all Ress instances in the same way as in TaskRe, so every changing
        /// notification from a Ress carries the same name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        /// <summary>
        /// Same identity handling as TaskResId, with UpdateCheck.Never added so the key's original
        /// value is not compared when an update is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares to the mapping that the name column cannot hold null;
        /// UpdateCheck.Never leaves it out of the concurrency comparison on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        // The active flag, the resource type (2 employee, 10 contact person, as the other services read it) and the
        // initials, which the client's Ress of this namespace carries.
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public bool RessAktiv { get; set; }

        /// <summary>
        /// These three auto-properties have no Storage field and no setter logic, so assigning them
        /// raises neither PropertyChanging nor PropertyChanged. The SmallInt column is held in an
        /// int property, so any value written back must lie between -32768 and 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int RessTypeID { get; set; }

        /// <summary>
        /// Initials allow up to 50 characters and may be null, since no CanBeNull = false is given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(50)", UpdateCheck = UpdateCheck.Never)]
        public string ResInitials { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Behaves like TaskRe's method: it only fires for RessID and RessNavn, because the
        /// auto-properties never call it.
        /// </summary>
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

        /// <summary>
        /// Metadata carrier for Ress; only RessID and RessNavn are mirrored, so RessAktiv,
        /// RessTypeID and ResInitials receive no metadata from it.
        /// </summary>
        internal sealed class RessMetadata
        {

            /// <summary>
            /// Private so the class is never created; MetadataType reads it only through
            /// reflection.
            /// </summary>
            private RessMetadata()
            {
            }

            public int RessID { get; set; }

            public string RessNavn { get; set; }
        }
    }



    /// <summary>
    /// Row shape for a resource list with a resource key, name, active flag and row number; its
    /// columns give no DbType, so their types come from the CLR property types alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class TaskResList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Same shared, reused changing args as in the other two entities.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ResourceID, ResourceName, IsActive and RowId each have a backing field, so every one of
        /// them goes through the compare-and-notify setter pattern.
        /// </summary>
        private int _ResourceID;

        private string _ResourceName;

        private bool _IsActive;

        private int _RowId;

        /// <summary>
        /// ResourceID is the declared key, so when object tracking is on, rows with the same
        /// ResourceID resolve to one cached instance. A result holding the same resource twice, for
        /// example under two RowId values, would yield the first materialized object both times.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceID", IsPrimaryKey = true)]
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

        /// <summary>
        /// CanBeNull = false marks the name as required in the mapping; the setter itself accepts
        /// null without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceName", CanBeNull = false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// IsActive is a non-nullable bool, so a row without a value for it cannot be materialized
        /// into this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// RowId is an ordinary column, not part of the key, so it does not separate two rows that
        /// share a ResourceID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowId")]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// Raised only from the setters of the four backed properties.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires with the shared args and only when a handler is attached, as in the other two
        /// entities.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args with the property name on each real change, as the other entities'
        /// methods do.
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
