/*
 * Defines four entity classes for LINQ to SQL, each carrying table and column mappings, with one
 * private field per column and a property in front of it. Every setter ignores assignments of an
 * equal value; otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged
 * with the property name. A DataContext can use these events to track edits and write back only
 * changed rows. The Column attributes name the backing field through Storage, so rows loaded from
 * the database fill fields directly without raising events. None of the classes references
 * another; links such as ResourceActivityId or CompanyId are plain integers matched by value.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{

    #region PipelineBlocks

    /// <summary>
    /// ResActivityTemp maps rows of dbo.ResourceActivity. Because it implements
    /// INotifyPropertyChanging, a DataContext can wait until the first change is announced before
    /// it snapshots an instance's original values, rather than keeping a copy of every loaded
    /// object.
    /// </summary>
    [Table(Name = "dbo.ResourceActivity")]
    public class ResActivityTemp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single shared args object with an empty property name is passed on every
        /// PropertyChanging event. Listeners learn that the object is about to change but not which
        /// property, and no allocation happens per assignment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Written directly by LINQ to SQL through the Storage setting, so materializing a row sets
        /// this field without raising any event.
        /// </summary>
        private int _RessourceActivityId;

        private int _ResourceId;

        /// <summary>
        /// Nullable fields back nullable Int columns; null stands for a NULL in the row.
        /// </summary>
        private System.Nullable<int> _ResponsibleResourceId;

        private System.Nullable<int> _ResourceActivityTypeId;

        private System.Nullable<System.DateTime> _ActivityDate;

        private System.Nullable<int> _ContactResourceId;

        private string _ActivityText;

        private bool _Done;

        private System.Nullable<int> _ResourceSearchId;

        private System.Nullable<int> _UpdateResourceId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private string _CategoryName;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create instances while reading
        /// query results. Every field starts at its default: 0, false or null.
        /// </summary>
        public ResActivityTemp()
        {
        }

        /// <summary>
        /// Primary key produced by the identity column. IsDbGenerated keeps the value out of INSERT
        /// statements, and AutoSync.OnInsert copies the generated number back into
        /// _RessourceActivityId after the insert. Until then a new object reads 0.
        /// </summary>
        [Column(Storage = "_RessourceActivityId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RessourceActivityId
        {
            get
            {
                return this._RessourceActivityId;
            }
            set
            {
                // Assignments of the current value are ignored. Setting 5 over 5 raises no events
                // and so does not mark the entity as modified.
                if ((this._RessourceActivityId != value))
                {
                    // Changing is raised before the field is assigned so that a change tracker can
                    // capture the old value. Swapping these steps would let it record the new
                    // value as the original.
                    this.SendPropertyChanging();
                    this._RessourceActivityId = value;
                    // The string passed here must match the property name, or bound listeners
                    // refresh the wrong member.
                    this.SendPropertyChanged("RessourceActivityId");
                }
            }
        }

        [Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_ResponsibleResourceId", DbType = "Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal and null against
                // any number as different. Clearing 7 to null therefore raises both events, while
                // null to null raises none.
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }

        [Column(Storage = "_ResourceActivityTypeId", DbType = "Int")]
        public System.Nullable<int> ResourceActivityTypeId
        {
            get
            {
                return this._ResourceActivityTypeId;
            }
            set
            {
                if ((this._ResourceActivityTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivityTypeId = value;
                    this.SendPropertyChanged("ResourceActivityTypeId");
                }
            }
        }

        [Column(Storage = "_ActivityDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ActivityDate
        {
            get
            {
                return this._ActivityDate;
            }
            set
            {
                // The whole DateTime value takes part in the comparison, so an assignment that
                // differs only in the time of day still counts as a change.
                if ((this._ActivityDate != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityDate = value;
                    this.SendPropertyChanged("ActivityDate");
                }
            }
        }

        [Column(Storage = "_ContactResourceId", DbType = "Int")]
        public System.Nullable<int> ContactResourceId
        {
            get
            {
                return this._ContactResourceId;
            }
            set
            {
                if ((this._ContactResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ContactResourceId = value;
                    this.SendPropertyChanged("ContactResourceId");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) puts no length limit on the text at this layer.
        /// </summary>
        [Column(Storage = "_ActivityText", DbType = "NVarChar(MAX)")]
        public string ActivityText
        {
            get
            {
                return this._ActivityText;
            }
            set
            {
                // String != compares contents, not references. Assigning an equal string built
                // elsewhere raises nothing.
                if ((this._ActivityText != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityText = value;
                    this.SendPropertyChanged("ActivityText");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column maps to a plain bool, so a new instance starts as false.
        /// </summary>
        [Column(Storage = "_Done", DbType = "Bit NOT NULL")]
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

        [Column(Storage = "_ResourceSearchId", DbType = "Int")]
        public System.Nullable<int> ResourceSearchId
        {
            get
            {
                return this._ResourceSearchId;
            }
            set
            {
                if ((this._ResourceSearchId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceSearchId = value;
                    this.SendPropertyChanged("ResourceSearchId");
                }
            }
        }

        [Column(Storage = "_UpdateResourceId", DbType = "Int")]
        public System.Nullable<int> UpdateResourceId
        {
            get
            {
                return this._UpdateResourceId;
            }
            set
            {
                if ((this._UpdateResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResourceId = value;
                    this.SendPropertyChanged("UpdateResourceId");
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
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

        /// <summary>
        /// The column rejects NULL, and a new instance holds null here, so CategoryName has to be
        /// set before the row is inserted.
        /// </summary>
        [Column(Storage = "_CategoryName", DbType = "NVarChar(255) NOT NULL")]
        public string CategoryName
        {
            get
            {
                return this._CategoryName;
            }
            set
            {
                if ((this._CategoryName != value))
                {
                    this.SendPropertyChanging();
                    this._CategoryName = value;
                    this.SendPropertyChanged("CategoryName");
                }
            }
        }
        /// <summary>
        /// Raised through SendPropertyChanging ahead of each effective property change. A
        /// DataContext listens to it for entities it tracks.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed. Otherwise it hands every listener the shared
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
        /// Unlike the changing event, this one carries the property name in newly created args, so
        /// listeners can tell which property changed.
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
    /// ActAttribute holds one named, typed value for an activity. Its ResourceActivityId is a plain
    /// integer with no association mapping, so any link to ResActivityTemp rows has to be made in
    /// queries.
    /// </summary>
    [Table(Name = "")]
    public class ActAttribute : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Same shared empty-name args as in ResActivityTemp, reused for every PropertyChanging
        /// event of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AttributeId;

        private string _AttributeName;

        private int _DataType;

        private string _Value;

        private int _ResourceActivityId;

        private int _RecordId;

        /// <summary>
        /// Parameterless constructor required for materialization; all fields start at defaults.
        /// </summary>
        public ActAttribute()
        {
        }

        /// <summary>
        /// Generated by the database and read back after insert, but not part of the key. Identity
        /// tracking and update statements use RecordId instead.
        /// </summary>
        [Column(Storage = "_AttributeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int AttributeId
        {
            get
            {
                return this._AttributeId;
            }
            set
            {
                if ((this._AttributeId != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeId = value;
                    this.SendPropertyChanged("AttributeId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is required. A null name makes the insert
        /// fail at the database.
        /// </summary>
        [Column(Storage = "_AttributeName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string AttributeName
        {
            get
            {
                return this._AttributeName;
            }
            set
            {
                if ((this._AttributeName != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeName = value;
                    this.SendPropertyChanged("AttributeName");
                }
            }
        }

        /// <summary>
        /// Stored as a plain integer. The setter applies no range check, so any int value is
        /// accepted.
        /// </summary>
        [Column(Storage = "_DataType", DbType = "Int NOT NULL")]
        public int DataType
        {
            get
            {
                return this._DataType;
            }
            set
            {
                if ((this._DataType != value))
                {
                    this.SendPropertyChanging();
                    this._DataType = value;
                    this.SendPropertyChanged("DataType");
                }
            }
        }

        /// <summary>
        /// Held as text of up to 255 characters whatever DataType says, so callers convert to and
        /// from the type themselves.
        /// </summary>
        [Column(Storage = "_Value", DbType = "NVarChar(255)")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// NOT NULL integer; a new instance reads 0 until set.
        /// </summary>
        [Column(Storage = "_ResourceActivityId", DbType = "Int NOT NULL")]
        public int ResourceActivityId
        {
            get
            {
                return this._ResourceActivityId;
            }
            set
            {
                if ((this._ResourceActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivityId = value;
                    this.SendPropertyChanged("ResourceActivityId");
                }
            }
        }

        /// <summary>
        /// RecordId is the primary key LINQ to SQL uses for its identity cache and for locating the
        /// row in updates and deletes. It is not generated, so the caller must assign a distinct
        /// value. Two rows read with the same RecordId resolve to one cached instance within a
        /// DataContext.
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
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

       

        /// <summary>
        /// Raised before each effective change, as in the other classes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No-op without subscribers; otherwise passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates fresh args carrying the changed property's name for each notification.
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
    /// PipelineDetail maps rows of dbo.Pipeline and follows the same field, property and
    /// notification pattern as the other entity classes.
    /// </summary>
    [Table(Name = "dbo.Pipeline")]
    public class PipelineDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args reused by every PropertyChanging event of this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _PipelineId;
        private int _ResourceId;
        private System.Nullable<int> _ResponsibleEmpId;
        private string _Title;
        private System.Nullable<int> _ProgressStatusId;
        private System.Nullable<int> _RatingId;
        private System.DateTime _StartDate;
        private System.Nullable<decimal> _Amount;
        private System.Nullable<decimal> _Probability;
        private System.Nullable<int> _MonthAllocation;
        private bool _IsActive;
        private System.Nullable<decimal> _RevenueValue;
        private System.Nullable<decimal> _MonthlyValue;
        private string _StatusComment;
        private string _CompanyName;
        private int _CurrencyId;
        private System.Nullable<int> _CompanyId;

        /// <summary>
        /// Needed by LINQ to SQL to build instances from rows; fields start at their defaults.
        /// </summary>
        public PipelineDetail()
        {
        }

        /// <summary>
        /// Identity primary key. It is left out of INSERT and written back into _PipelineId after
        /// the insert through AutoSync.OnInsert.
        /// </summary>
        [Column(Storage = "_PipelineId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PipelineId
        {
            get
            {
                return this._PipelineId;
            }
            set
            {
                if ((this._PipelineId != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineId = value;
                    this.SendPropertyChanged("PipelineId");
                }
            }
        }

        /// <summary>
        /// NOT NULL integer, so a new instance reads 0 until assigned.
        /// </summary>
        [Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_ResponsibleEmpId", DbType = "Int")]
        public System.Nullable<int> ResponsibleEmpId
        {
            get
            {
                return this._ResponsibleEmpId;
            }
            set
            {
                if ((this._ResponsibleEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleEmpId = value;
                    this.SendPropertyChanged("ResponsibleEmpId");
                }
            }
        }

        [Column(Storage = "_Title", DbType = "NVarChar(255)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        [Column(Storage = "_ProgressStatusId", DbType = "Int")]
        public System.Nullable<int> ProgressStatusId
        {
            get
            {
                return this._ProgressStatusId;
            }
            set
            {
                // Nullable comparison: null to 3 raises both events, and 3 to 3 raises none.
                if ((this._ProgressStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._ProgressStatusId = value;
                    this.SendPropertyChanged("ProgressStatusId");
                }
            }
        }

        [Column(Storage = "_RatingId", DbType = "Int")]
        public System.Nullable<int> RatingId
        {
            get
            {
                return this._RatingId;
            }
            set
            {
                if ((this._RatingId != value))
                {
                    this.SendPropertyChanging();
                    this._RatingId = value;
                    this.SendPropertyChanged("RatingId");
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime mapped to a NOT NULL column, so each row always has a start value
        /// and a new instance needs one assigned before insert.
        /// </summary>
        [Column(Storage = "_StartDate", DbType = "DateTime NOT NULL")]
        public System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) stores up to 18 digits with 2 after the point, leaving at most 16 before
        /// it. For example, 1234.5 is stored as 1234.50.
        /// </summary>
        [Column(Storage = "_Amount", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality compares numeric value, so replacing 1.5m with 1.50m counts as
                // no change and raises no events.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Same precision as Amount. The setter places no bounds on the value.
        /// </summary>
        [Column(Storage = "_Probability", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> Probability
        {
            get
            {
                return this._Probability;
            }
            set
            {
                if ((this._Probability != value))
                {
                    this.SendPropertyChanging();
                    this._Probability = value;
                    this.SendPropertyChanged("Probability");
                }
            }
        }

        /// <summary>
        /// Nullable integer; the setter checks no range.
        /// </summary>
        [Column(Storage = "_MonthAllocation", DbType = "Int")]
        public System.Nullable<int> MonthAllocation
        {
            get
            {
                return this._MonthAllocation;
            }
            set
            {
                if ((this._MonthAllocation != value))
                {
                    this.SendPropertyChanging();
                    this._MonthAllocation = value;
                    this.SendPropertyChanged("MonthAllocation");
                }
            }
        }

        /// <summary>
        /// Non-null bit; a new instance starts as false until set.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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
        /// No DbType is given, so LINQ to SQL derives the column type from the decimal? property
        /// type when it needs one.
        /// </summary>
        [Column(Storage = "_RevenueValue")]
        public System.Nullable<decimal> RevenueValue
        {
            get
            {
                return this._RevenueValue;
            }
            set
            {
                if ((this._RevenueValue != value))
                {
                    this.SendPropertyChanging();
                    this._RevenueValue = value;
                    this.SendPropertyChanged("RevenueValue");
                }
            }
        }

        /// <summary>
        /// Also mapped without DbType; the column type comes from the nullable decimal.
        /// </summary>
        [Column(Storage = "_MonthlyValue")]
        public System.Nullable<decimal> MonthlyValue
        {
            get
            {
                return this._MonthlyValue;
            }
            set
            {
                if ((this._MonthlyValue != value))
                {
                    this.SendPropertyChanging();
                    this._MonthlyValue = value;
                    this.SendPropertyChanged("MonthlyValue");
                }
            }
        }

        /// <summary>
        /// Mapped without DbType; a string property defaults to a nullable text column.
        /// </summary>
        [Column(Storage = "_StatusComment")]
        public string StatusComment
        {
            get
            {
                return this._StatusComment;
            }
            set
            {
                if ((this._StatusComment != value))
                {
                    this.SendPropertyChanging();
                    this._StatusComment = value;
                    this.SendPropertyChanged("StatusComment");
                }
            }
        }

        /// <summary>
        /// Stored on the pipeline row itself, separate from Comp.CompName.
        /// </summary>
        [Column(Storage = "_CompanyName")]
        public string CompanyName
        {
            get
            {
                return this._CompanyName;
            }
            set
            {
                if ((this._CompanyName != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyName = value;
                    this.SendPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// NOT NULL integer; a new instance reads 0.
        /// </summary>
        [Column(Storage = "_CurrencyId", DbType = "Int NOT NULL")]
        public int CurrencyId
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

        /// <summary>
        /// Nullable company key with no association mapping, so matching a Comp row happens by
        /// value in queries.
        /// </summary>
        [Column(Storage = "_CompanyId")]
        public System.Nullable<int> CompanyId
        {
            get
            {
                return this._CompanyId;
            }
            set
            {
                if ((this._CompanyId != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyId = value;
                    this.SendPropertyChanged("CompanyId");
                }
            }
        }

       

        /// <summary>
        /// Raised before each effective change so a tracking DataContext can record original
        /// values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when nobody listens; otherwise passes the shared args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args holding the property name on each call.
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
    /// Comp maps rows of dbo.Comp. Its key comes from the caller, not the database.
    /// </summary>
    [Table(Name = "dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty-name args for this class's PropertyChanging events.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _CompName;

        private int _CurrencyID;

        /// <summary>
        /// Parameterless constructor used when LINQ to SQL materializes rows.
        /// </summary>
        public Comp()
        {
        }

        /// <summary>
        /// Primary key that is not generated, so the caller must supply a unique value before
        /// insert. It also decides instance identity in a DataContext.
        /// </summary>
        [Column(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Required name of up to 250 characters. CanBeNull=false marks null as invalid for LINQ to
        /// SQL.
        /// </summary>
        [Column(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }

        [Column(Storage = "_CurrencyID", DbType = "Int")]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        /// <summary>
        /// Raised before each effective change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// No-op without subscribers; otherwise passes the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args with the property name so listeners know which member changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion



}
