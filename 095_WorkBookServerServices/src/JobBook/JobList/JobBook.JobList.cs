/*
 * Maps the rows of two database objects, dbo.JobViewSchedule and dbo.JobViewCompletionRate, onto
 * LINQ to SQL entity classes, one object per row. Each column is bound to a private backing field
 * through the Storage name in its Column attribute. When LINQ to SQL materializes a row, it writes
 * these fields directly, so loading raises no events. Every public setter follows the same
 * sequence: compare, raise PropertyChanging, assign, then raise PropertyChanged with the
 * property's name. This lets change tracking and data binding observe edits made after loading.
 * The two classes share no state; each has its own events, helpers and static changing-args
 * instance.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// Entity for dbo.JobViewSchedule, keyed by JobId. Its hour columns are all nullable money
    /// values, while the identity, name, status and date columns are declared NOT NULL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewSchedule")]
    public class JobViewSchedule : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is created per class and reused for every PropertyChanging notification.
        /// Its property name is empty, so a changing handler cannot tell from the arguments which
        /// property is about to change; only the later PropertyChanged call carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CustId;
        
        private string _CustName;
        
        private short _CustTypeId;
        
        private int _JobId;
        
        private string _JobName;
        
        private short _JobStatusId;
        
        private bool _IsBillable;
        
        /// <summary>
        /// A new instance holds DateTime.MinValue here until a row or a caller sets it. That value
        /// is earlier than the lower bound of the SQL datetime type, which is the year 1753.
        /// </summary>
        private System.DateTime _CloseDate;
        
        private int _ProjectManagerEmpId;
        
        private string _ProjectManagerIni;
        
        /// <summary>
        /// The seven hour fields below are nullable, so a NULL column stays null rather than
        /// becoming 0. A null value and a 0 value are treated as different by the setters.
        /// </summary>
        private System.Nullable<decimal> _PriceHrs;
        
        private System.Nullable<decimal> _PlanHrs;
        
        private System.Nullable<decimal> _PlanHrsRem;
        
        private System.Nullable<decimal> _RegHrs;
        
        private System.Nullable<decimal> _EstConsHrs;
        
        private System.Nullable<decimal> _DiffPlanHrs;
        
        private System.Nullable<decimal> _DiffPriceHrs;
        
        private int _CompId;

        /// <summary>
        /// Subscribers are called before the backing field changes, so they can still read the old
        /// value through the getter.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create entities before filling their
        /// fields. Nothing is initialised here, so every field starts at its type default: 0,
        /// false, null or DateTime.MinValue.
        /// </summary>
        public JobViewSchedule()
        {
        }
        
        /// <summary>
        /// Because Storage names the private field, LINQ to SQL reads and writes _CustId directly
        /// and bypasses this setter. Only assignments made through the property raise
        /// notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // Assigning the value already held does nothing at all, so repeated writes of the
                // same number raise no events and do not mark the entity as changed.
                if ((this._CustId != value))
                {
                    // The order matters: the changing event fires while the old value is still
                    // stored, then the field is written, then the changed event names the
                    // property. Swapping these steps would let changing handlers see the new
                    // value.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false and NVarChar(250) are declared only in the mapping. The setter checks
        /// neither null nor length, so a longer or null value is accepted here and only meets those
        /// limits in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String inequality compares by content and is case-sensitive. Assigning a
                // different string object with the same text raises nothing, but changing "abc" to
                // "Abc" raises both events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// JobId is the only member marked IsPrimaryKey, so it alone identifies a JobViewSchedule
        /// entity to LINQ to SQL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Name gives the column's spelling, JobStatusID, which differs from the property name.
        /// Queries use the column name, and the notifications use the property name "JobStatusId".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusId", DbType="SmallInt NOT NULL")]
        public short JobStatusId
        {
            get
            {
                return this._JobStatusId;
            }
            set
            {
                if ((this._JobStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusId = value;
                    this.SendPropertyChanged("JobStatusId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this.SendPropertyChanging();
                    this._IsBillable = value;
                    this.SendPropertyChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// This column is NOT NULL, so the property is a plain DateTime. In JobViewCompletionRate,
        /// NextStepDato is nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
        public System.DateTime CloseDate
        {
            get
            {
                return this._CloseDate;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind raises no event, and the old Kind is kept.
                if ((this._CloseDate != value))
                {
                    this.SendPropertyChanging();
                    this._CloseDate = value;
                    this.SendPropertyChanged("CloseDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerEmpId = value;
                    this.SendPropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Unlike the name columns, this one has no CanBeNull=false, so null is an expected value.
        /// The mapping allows at most five characters, but the setter does not enforce that limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerIni", DbType="VarChar(5)")]
        public string ProjectManagerIni
        {
            get
            {
                return this._ProjectManagerIni;
            }
            set
            {
                if ((this._ProjectManagerIni != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerIni = value;
                    this.SendPropertyChanged("ProjectManagerIni");
                }
            }
        }
        
        /// <summary>
        /// SQL money holds four decimal places and maps to decimal. A NULL column becomes a null
        /// PriceHrs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceHrs", DbType="Money")]
        public System.Nullable<decimal> PriceHrs
        {
            get
            {
                return this._PriceHrs;
            }
            set
            {
                // The lifted != on decimal? treats null and null as equal and null and 0 as
                // different. Decimal comparison ignores scale, so replacing 1.0 with 1.00 raises
                // nothing and the stored 1.0 is kept.
                if ((this._PriceHrs != value))
                {
                    this.SendPropertyChanging();
                    this._PriceHrs = value;
                    this.SendPropertyChanged("PriceHrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanHrs", DbType="Money")]
        public System.Nullable<decimal> PlanHrs
        {
            get
            {
                return this._PlanHrs;
            }
            set
            {
                if ((this._PlanHrs != value))
                {
                    this.SendPropertyChanging();
                    this._PlanHrs = value;
                    this.SendPropertyChanged("PlanHrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanHrsRem", DbType="Money")]
        public System.Nullable<decimal> PlanHrsRem
        {
            get
            {
                return this._PlanHrsRem;
            }
            set
            {
                if ((this._PlanHrsRem != value))
                {
                    this.SendPropertyChanging();
                    this._PlanHrsRem = value;
                    this.SendPropertyChanged("PlanHrsRem");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                if ((this._RegHrs != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrs = value;
                    this.SendPropertyChanged("RegHrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstConsHrs", DbType="Money")]
        public System.Nullable<decimal> EstConsHrs
        {
            get
            {
                return this._EstConsHrs;
            }
            set
            {
                if ((this._EstConsHrs != value))
                {
                    this.SendPropertyChanging();
                    this._EstConsHrs = value;
                    this.SendPropertyChanged("EstConsHrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffPlanHrs", DbType="Money")]
        public System.Nullable<decimal> DiffPlanHrs
        {
            get
            {
                return this._DiffPlanHrs;
            }
            set
            {
                if ((this._DiffPlanHrs != value))
                {
                    this.SendPropertyChanging();
                    this._DiffPlanHrs = value;
                    this.SendPropertyChanged("DiffPlanHrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffPriceHrs", DbType="Money")]
        public System.Nullable<decimal> DiffPriceHrs
        {
            get
            {
                return this._DiffPriceHrs;
            }
            set
            {
                if ((this._DiffPriceHrs != value))
                {
                    this.SendPropertyChanging();
                    this._DiffPriceHrs = value;
                    this.SendPropertyChanged("DiffPriceHrs");
                }
            }
        }
        
        /// <summary>
        /// CompId is last in the column list, but column order in the class does not affect
        /// mapping; each column is matched by its attribute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
        /// <summary>
        /// This is virtual so a derived class can add work around the changing notification. It is
        /// raised only when at least one handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared static arguments are passed every time, so this method allocates
                // nothing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// The propertyName argument must match the public property's name exactly, because binding
        /// and tracking code match on that string.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new arguments object is created for each notification, carrying the name
                // passed in by the setter.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.JobViewCompletionRate, also keyed by JobId. It repeats several columns of
    /// JobViewSchedule and adds notes, dates, project data, CompletePhase and ExpensePercentage,
    /// using the same notification scheme.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobViewCompletionRate")]
    public class JobViewCompletionRate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// This is a separate static instance from the one in JobViewSchedule, used the same way:
        /// an empty property name for every changing notification in this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private string _JobName;
        
        private short _JobStatusId;
        
        private bool _IsBillable;
        
        private System.DateTime _CloseDate;
        
        private string _Statusnote;
        
        private string _NextStepnote;
        
        /// <summary>
        /// This is the only nullable DateTime in either class, so a NULL column stays null instead
        /// of becoming DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _NextStepDato;
        
        private int _ProjectManagerEmpId;
        
        private bool _IsPublic;
        
        private short _JobTypeId;

        private string _CompInitial;
        
        private int _CustId;
        
        private short _CustTypeId;
        
        private string _CustName;
        
        private int _ProjectId;
        
        private string _ProjectName;
        
        private float _CompletePhase;
        
        private System.Nullable<decimal> _ExpensePercentage;
        
        private int _CompId;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        
        public JobViewCompletionRate()
        {
        }
        
        /// <summary>
        /// The column is spelled JobID in the database while the property is JobId. JobViewSchedule
        /// maps its JobId without a Name, so the two differ only in the mapped column spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobStatusID", Storage="_JobStatusId", DbType="SmallInt NOT NULL")]
        public short JobStatusId
        {
            get
            {
                return this._JobStatusId;
            }
            set
            {
                if ((this._JobStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusId = value;
                    this.SendPropertyChanged("JobStatusId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this.SendPropertyChanging();
                    this._IsBillable = value;
                    this.SendPropertyChanged("IsBillable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseDate", DbType="DateTime NOT NULL")]
        public System.DateTime CloseDate
        {
            get
            {
                return this._CloseDate;
            }
            set
            {
                if ((this._CloseDate != value))
                {
                    this.SendPropertyChanging();
                    this._CloseDate = value;
                    this.SendPropertyChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// VarChar(2000) is a non-Unicode column, unlike the NVarChar name columns. Null is
        /// allowed, and the length is not checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="VarChar(2000)")]
        public string Statusnote
        {
            get
            {
                return this._Statusnote;
            }
            set
            {
                if ((this._Statusnote != value))
                {
                    this.SendPropertyChanging();
                    this._Statusnote = value;
                    this.SendPropertyChanged("Statusnote");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="VarChar(2000)")]
        public string NextStepnote
        {
            get
            {
                return this._NextStepnote;
            }
            set
            {
                if ((this._NextStepnote != value))
                {
                    this.SendPropertyChanging();
                    this._NextStepnote = value;
                    this.SendPropertyChanged("NextStepnote");
                }
            }
        }
        
        /// <summary>
        /// A nullable column maps to DateTime?. The setter's lifted != compares null to null as
        /// equal and ignores Kind between two non-null values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime")]
        public System.Nullable<System.DateTime> NextStepDato
        {
            get
            {
                return this._NextStepDato;
            }
            set
            {
                // Going from null to a date, or from a date to null, counts as a change and raises
                // both events.
                if ((this._NextStepDato != value))
                {
                    this.SendPropertyChanging();
                    this._NextStepDato = value;
                    this.SendPropertyChanged("NextStepDato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerEmpId = value;
                    this.SendPropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if ((this._IsPublic != value))
                {
                    this.SendPropertyChanging();
                    this._IsPublic = value;
                    this.SendPropertyChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// The database spelling JobTypeID is given through Name. As with JobStatusId,
        /// notifications use the property spelling "JobTypeId".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobTypeID", Storage="_JobTypeId", DbType="SmallInt NOT NULL")]
        public short JobTypeId
        {
            get
            {
                return this._JobTypeId;
            }
            set
            {
                if ((this._JobTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeId = value;
                    this.SendPropertyChanged("JobTypeId");
                }
            }
        }

        /// <summary>
        /// This is an NVarChar(6) column that allows null. A value longer than six characters is
        /// accepted here and limited only by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this.SendPropertyChanging();
                    this._CompInitial = value;
                    this.SendPropertyChanged("CompInitial");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
        public int ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// This column is non-Unicode VarChar(255) and NOT NULL, while JobName in this same class
        /// is NVarChar(255).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectName
        {
            get
            {
                return this._ProjectName;
            }
            set
            {
                if ((this._ProjectName != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectName = value;
                    this.SendPropertyChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// SQL real is single precision, so it maps to float rather than double or decimal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL")]
        public float CompletePhase
        {
            get
            {
                return this._CompletePhase;
            }
            set
            {
                // Float comparison means NaN != NaN is true, so assigning NaN raises events every
                // time, even when NaN is already stored. Assigning -0.0 over 0.0 compares equal
                // and raises nothing.
                if ((this._CompletePhase != value))
                {
                    this.SendPropertyChanging();
                    this._CompletePhase = value;
                    this.SendPropertyChanged("CompletePhase");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,4) allows 18 digits, four of them after the point. A NULL column leaves this
        /// property null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensePercentage", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> ExpensePercentage
        {
            get
            {
                return this._ExpensePercentage;
            }
            set
            {
                // Values differing only in trailing zeros, such as 0.5 and 0.5000, compare equal
                // here, so such an assignment is ignored and the earlier scale is kept.
                if ((this._ExpensePercentage != value))
                {
                    this.SendPropertyChanging();
                    this._ExpensePercentage = value;
                    this.SendPropertyChanged("ExpensePercentage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
        /// <summary>
        /// This is the same virtual hook as in JobViewSchedule, with the same null guard, so with
        /// no subscribers a setter only assigns the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // All changing notifications in this class reuse the static empty-name arguments
                // declared at the top of the class.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each setter passes a literal matching its own property name, so renaming a property also
        /// needs that literal updated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // This raises the changed event after the field already holds the new value, so
                // handlers reading the property see the updated state.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
