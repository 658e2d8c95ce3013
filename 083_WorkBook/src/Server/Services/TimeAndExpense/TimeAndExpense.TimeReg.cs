/*
 * Defines four client-side RIA Services entities derived from Entity, each a sealed partial class
 * whose properties wrap private fields and report edits to the base class for change tracking and
 * validation. Most setters follow one sequence: skip if the value is unchanged, raise the
 * data-member-changing notice, validate the new value, store it, then raise the changed notice. A
 * few key or read-only members skip the changing notice and raise only a plain property-changed
 * event. GetIdentity returns each class's key field so entity lists can tell instances apart.
 * TimeRegDayApprove and TimeRegDaySummaryList hold lazy EntityRef links to each other, matched on
 * equal RecordId, and their setters keep both ends in step.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'TimeRegAddJobList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegAddJobList : Entity
    {
        
        /// <summary>
        /// Backing fields for the properties below; in this class each is written only by its own
        /// property setter, so every edit passes through validation and change notification. The
        /// explicit zero and false initializers equal the type defaults, so a freshly constructed
        /// entity reads 0, false or null until a value is set or loaded.
        /// </summary>
        private int _custId = 0;
        
        private string _custName;
        
        private int _jobID = 0;
        
        private string _jobName;
        
        private int _jobStatusID = 0;
        
        private int _jobTypeID = 0;
        
        /// <summary>
        /// Nullable, so null is kept distinct from 0; the setter's comparison treats null and 0 as
        /// different values, so switching between them raises notifications.
        /// </summary>
        private int? _parentID;
        
        private int _projektID = 0;
        
        private bool _suppTxtRequested = false;
        
        private int? _taskId;
        
        private int _taskNum = 0;
        
        /// <summary>
        /// Key value returned by GetIdentity; its property is marked database-generated, so a row
        /// created on the client holds 0 here until a value comes back from the store.
        /// </summary>
        private int _timeRegAddJobListID = 0;
        
        private string _tName;
        
        private short _tStatus = 0;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Partial hook with no body in this part; when no other part of the class supplies one,
        /// the call in the constructor is removed and costs nothing.
        /// </summary>
        partial void OnCreated();

        #endregion

        public TimeRegAddJobList()
        {
            // Runs after the field initializers above, so an implementation can replace any of
            // those defaults before the entity is used.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Unchanged values return early with no notification and no validation, so
                // assigning 5 over a stored 5 never marks the entity as modified.
                if ((this._custId != value))
                {
                    // The changing notice comes before validation and storage so the base class
                    // can record the old value first; RoundtripOriginal means that original is
                    // sent back alongside the current value on submit, and ConcurrencyCheck means
                    // it takes part in the optimistic concurrency comparison.
                    this.RaiseDataMemberChanging("CustId");
                    // Validation sees the incoming value before it is stored; CustId carries no
                    // range or length attribute, so any int passes the attribute checks.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Raised only after the field holds the new value, so a listener reading
                    // CustId in response sees the updated number.
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String inequality compares characters, not references, so assigning a different
                // string instance with the same text does nothing.
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required rejects null, empty and whitespace-only strings by default; the
                    // field starts as null, so a new entity's name does not satisfy this attribute
                    // until one is assigned.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID follows the same guard-then-notify sequence as CustId; it is a plain
                // tracked value in this class, not the entity's key.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    // JobName is Required like CustName, so null, empty or whitespace-only job
                    // names fail here before the field changes.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ParentID
        {
            get
            {
                return this._parentID;
            }
            set
            {
                // Lifted comparison on int?: null against 3 counts as a change, null against null
                // does not, so clearing an already-null ParentID raises nothing.
                if ((this._parentID != value))
                {
                    this.RaiseDataMemberChanging("ParentID");
                    this.ValidateProperty("ParentID", value);
                    this._parentID = value;
                    this.RaiseDataMemberChanged("ParentID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // ProjektID is a non-nullable int with a 0 default, so a 0 here cannot be told
                // apart from a value that was never set.
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                // Only a real flip from false to true, or back, passes this guard and reaches the
                // change notifications.
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Unlike TaskNum below, TaskId is nullable, so an entity may carry no TaskId while
                // TaskNum still reads 0.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskNum
        {
            get
            {
                return this._taskNum;
            }
            set
            {
                if ((this._taskNum != value))
                {
                    this.RaiseDataMemberChanging("TaskNum");
                    this.ValidateProperty("TaskNum", value);
                    this._taskNum = value;
                    this.RaiseDataMemberChanged("TaskNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegAddJobListID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeRegAddJobListID
        {
            get
            {
                return this._timeRegAddJobListID;
            }
            set
            {
                if ((this._timeRegAddJobListID != value))
                {
                    // Validation still runs first, so the attributes on the key are checked
                    // against the new number before it replaces the old one.
                    this.ValidateProperty("TimeRegAddJobListID", value);
                    this._timeRegAddJobListID = value;
                    // Only a property-changed event is raised; there is no RaiseDataMemberChanging
                    // call here, unlike the tracked members above, and the Editable attribute
                    // declares the key settable only for its initial value.
                    this.RaisePropertyChanged("TimeRegAddJobListID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    // TName is Required, so null, empty or whitespace-only values do not satisfy
                    // its validation.
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                // TStatus is a short, so an int variable needs an explicit cast before assignment,
                // while an int constant within -32768..32767 converts implicitly.
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Boxes the key int; two instances with key 12 return identities that compare equal
            // with Equals, and new unsaved rows all return 0 until the database assigns their key.
            return this._timeRegAddJobListID;
        }
    }
    
    /// <summary>
    /// The 'TimeRegCust' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegCust : Entity
    {
        
        /// <summary>
        /// Key of the customer entity; unlike the job list key it is not marked database-generated,
        /// so its value comes from whoever creates or loads the row.
        /// </summary>
        private int _custId = 0;
        
        private string _custName;
        
        private bool _isActive = false;
        
        #region Extensibility Method Definitions
        
        partial void OnCreated();

        #endregion

        public TimeRegCust()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // Key setter: validation, store, then a plain property-changed event, with no
                    // changing notice before the value is replaced.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // StringLength(250) together with Required: a 251-character name or a null
                    // name fails validation here before the field is touched.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    // IsActive is tracked and concurrency-checked like the other plain members, so
                    // toggling it marks the customer as modified.
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Customer identity is the CustId number, the same value the Key attribute marks.
            return this._custId;
        }

        /// <summary>
        /// Returns a string rep for this TimeRegCust
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the customer name itself, so anything that formats this entity with ToString
            // shows the name; with no name set this returns null.
            return CustName;
        }
    }
    
    /// <summary>
    /// The 'TimeRegDayApprove' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegDayApprove : Entity
    {
        
        private string _comment;
        
        /// <summary>
        /// Null means no completion date is stored; each of the completion members is set
        /// independently here, without reference to IsCompleted.
        /// </summary>
        private System.DateTime? _completedDate;
        
        private int? _completedResourceId;
        
        /// <summary>
        /// Non-nullable date with no initializer, so a new entity holds DateTime.MinValue until a
        /// day is assigned or loaded.
        /// </summary>
        private System.DateTime _dayDate;
        
        /// <summary>
        /// No initializer, so it starts at 0; its property is marked read-only for editing and is
        /// the only code here that writes this field.
        /// </summary>
        private decimal _diffTime;
        
        private int _empId = 0;
        
        private decimal? _enteredTime;
        
        private bool _isCompleted = false;
        
        private int _recordId = 0;
        
        private decimal? _standardTime;
        
        /// <summary>
        /// Lazily created link to the matching summary row; stays null until the
        /// TimeRegDaySummaryList property is first read or set.
        /// </summary>
        private EntityRef<TimeRegDaySummaryList> _timeRegDaySummaryList;
        
        #region Extensibility Method Definitions
        
        partial void OnCreated();

        #endregion

        public TimeRegDayApprove()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompletedDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? CompletedDate
        {
            get
            {
                return this._completedDate;
            }
            set
            {
                // Nullable DateTime comparison: null against a date is a change, and two dates
                // differing by a single tick also count as different.
                if ((this._completedDate != value))
                {
                    this.RaiseDataMemberChanging("CompletedDate");
                    this.ValidateProperty("CompletedDate", value);
                    this._completedDate = value;
                    this.RaiseDataMemberChanged("CompletedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompletedResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CompletedResourceId
        {
            get
            {
                return this._completedResourceId;
            }
            set
            {
                if ((this._completedResourceId != value))
                {
                    this.RaiseDataMemberChanging("CompletedResourceId");
                    this.ValidateProperty("CompletedResourceId", value);
                    this._completedResourceId = value;
                    this.RaiseDataMemberChanged("CompletedResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DayDate
        {
            get
            {
                return this._dayDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning a UTC value with
                // the same ticks as a stored local value counts as no change and the old Kind is
                // kept.
                if ((this._dayDate != value))
                {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DiffTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DiffTime
        {
            get
            {
                return this._diffTime;
            }
            set
            {
                // DiffTime carries Editable(false) and ReadOnly(true) and no ConcurrencyCheck, so
                // it stays out of the concurrency comparison while its original value is still
                // round-tripped.
                if ((this._diffTime != value))
                {
                    this.ValidateProperty("DiffTime", value);
                    this._diffTime = value;
                    // Only a property-changed event is raised, with no changing notice, the same
                    // pattern the key setters use.
                    this.RaisePropertyChanged("DiffTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnteredTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? EnteredTime
        {
            get
            {
                return this._enteredTime;
            }
            set
            {
                // Decimal comparison is numeric, so 7.5 and 7.50 are equal: assigning 7.50 over
                // 7.5 is ignored and the stored value keeps its original scale.
                if ((this._enteredTime != value))
                {
                    this.RaiseDataMemberChanging("EnteredTime");
                    this.ValidateProperty("EnteredTime", value);
                    this._enteredTime = value;
                    this.RaiseDataMemberChanged("EnteredTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsCompleted' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCompleted
        {
            get
            {
                return this._isCompleted;
            }
            set
            {
                if ((this._isCompleted != value))
                {
                    this.RaiseDataMemberChanging("IsCompleted");
                    this.ValidateProperty("IsCompleted", value);
                    this._isCompleted = value;
                    this.RaiseDataMemberChanged("IsCompleted");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Unlike the other three keys in this file, this key uses the full
                // changing/changed sequence; it is also written by the TimeRegDaySummaryList
                // setter when a link is made or cleared.
                if ((this._recordId != value))
                {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StandardTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? StandardTime
        {
            get
            {
                return this._standardTime;
            }
            set
            {
                if ((this._standardTime != value))
                {
                    this.RaiseDataMemberChanging("StandardTime");
                    this.ValidateProperty("StandardTime", value);
                    this._standardTime = value;
                    this.RaiseDataMemberChanged("StandardTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegDaySummaryList' child entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeRegDaySummaryList_TimeRegDayApprove", "RecordId", "RecordId", IsForeignKey=true)]
        public TimeRegDaySummaryList TimeRegDaySummaryList
        {
            get
            {
                // The EntityRef is built on first access, with this entity as owner and
                // FilterTimeRegDaySummaryList as the rule that picks the related summary from
                // those loaded.
                if ((this._timeRegDaySummaryList == null))
                {
                    this._timeRegDaySummaryList = new EntityRef<TimeRegDaySummaryList>(this, "TimeRegDaySummaryList", this.FilterTimeRegDaySummaryList);
                }
                // Returns whatever summary the reference currently resolves to, or null when none
                // matches.
                return this._timeRegDaySummaryList.Entity;
            }
            set
            {
                // Reading through the getter rather than the field both yields the current partner
                // and guarantees the EntityRef exists before the later steps assign to it.
                TimeRegDaySummaryList previousValue = this.TimeRegDaySummaryList;
                // Reference comparison; assigning the summary already linked does nothing, which
                // is also what ends the mutual calls between the two association setters.
                if ((previousValue != value))
                {
                    // The candidate summary is validated before either end of the link is changed.
                    this.ValidateProperty("TimeRegDaySummaryList", value);
                    if ((previousValue != null))
                    {
                        // Clearing this side first stops the recursion: the previous summary's
                        // setter, called next, calls back into this property, finds it already
                        // null, sees null equals null, and returns.
                        this._timeRegDaySummaryList.Entity = null;
                        // Detaches the previous summary's back reference. Moving approval A from
                        // S1 to S2: A clears its reference, then S1's setter clears S1's reference
                        // and sets A's link to null, a no-op because A already reads null.
                        previousValue.TimeRegDayApprove = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new partner: linking to a summary with
                        // RecordId 42 sets this RecordId to 42 through its tracked setter, which
                        // raises its own changing and changed notices.
                        this.RecordId = value.RecordId;
                    }
                    else
                    {
                        // With no partner the key is reset to 0; the filter then matches only
                        // summaries whose RecordId is also 0.
                        this.RecordId = 0;
                    }
                    // Stored before the back reference is set so that, when the new summary's
                    // setter calls back into this property, the getter already returns that
                    // summary and the guard stops the loop.
                    this._timeRegDaySummaryList.Entity = value;
                    if ((value != null))
                    {
                        // Points the new summary at this approval; that call ends in a no-op
                        // callback here because of the order of the step above.
                        value.TimeRegDayApprove = this;
                    }
                    // One plain property-changed event for the association, raised after both ends
                    // and RecordId are settled.
                    this.RaisePropertyChanged("TimeRegDaySummaryList");
                }
            }
        }
        
        /// <summary>
        /// Filters the relationship to 'TimeRegDaySummaryList' to enforce cardinality and to keep related properties in sync.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True to include this entity; otherwise false.</returns>
        private bool FilterTimeRegDaySummaryList(TimeRegDaySummaryList entity)
        {
            // One-to-one match on the shared RecordId: an approval with RecordId 42 resolves only
            // to a summary whose RecordId is 42.
            return (entity.RecordId == this.RecordId);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is RecordId, the same number the association matches on, so a linked
            // approval and summary report equal identity values.
            return this._recordId;
        }
    }
    
    /// <summary>
    /// The 'TimeRegDaySummaryList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class TimeRegDaySummaryList : Entity
    {
        
        /// <summary>
        /// Backing fields, each written only by its own property setter in this class; the decimals
        /// start at 0M explicitly and RegDate at DateTime.MinValue.
        /// </summary>
        private int _dayTypeId = 0;
        
        private int _empId = 0;
        
        private decimal _hrsNorm = 0M;
        
        private string _iconFile;
        
        private decimal _progressProcent = 0M;
        
        /// <summary>
        /// Key of the summary row and the value a linked approval copies into its own RecordId.
        /// </summary>
        private int _recordId = 0;
        
        private System.DateTime _regDate;
        
        private decimal _regHrs = 0M;
        
        /// <summary>
        /// Holds the RGB9 text, whose nine-character limit is checked when set through the
        /// property.
        /// </summary>
        private string _rgb9;
        
        /// <summary>
        /// Back link to the approval, created lazily by the TimeRegDayApprove getter.
        /// </summary>
        private EntityRef<TimeRegDayApprove> _timeRegDayApprove;
        
        #region Extensibility Method Definitions
        
        partial void OnCreated();

        #endregion

        public TimeRegDaySummaryList()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsNorm' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsNorm
        {
            get
            {
                return this._hrsNorm;
            }
            set
            {
                // Numeric comparison: 8 and 8.00 are equal, so assigning 8.00 over 8 keeps the
                // stored 8 and raises nothing.
                if ((this._hrsNorm != value))
                {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IconFile' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(31)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconFile
        {
            get
            {
                return this._iconFile;
            }
            set
            {
                if ((this._iconFile != value))
                {
                    this.RaiseDataMemberChanging("IconFile");
                    // StringLength(31) caps IconFile at 31 characters; with no Required attribute,
                    // null passes this check.
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProgressProcent' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProgressProcent
        {
            get
            {
                return this._progressProcent;
            }
            set
            {
                // ProgressProcent keeps its original value for the round trip but, lacking
                // ConcurrencyCheck, is left out of the concurrency comparison.
                if ((this._progressProcent != value))
                {
                    this.RaiseDataMemberChanging("ProgressProcent");
                    this.ValidateProperty("ProgressProcent", value);
                    this._progressProcent = value;
                    this.RaiseDataMemberChanged("ProgressProcent");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    // Key setter with no changing notice; nothing in this class writes RecordId
                    // when the association changes, unlike the approval side.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    // RegDate is a non-nullable DateTime, so equal tick counts with a different
                    // Kind are ignored by the guard above.
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB9' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(9)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB9
        {
            get
            {
                return this._rgb9;
            }
            set
            {
                if ((this._rgb9 != value))
                {
                    this.RaiseDataMemberChanging("RGB9");
                    // A value of 10 or more characters fails StringLength(9) here; shorter strings
                    // and null pass.
                    this.ValidateProperty("RGB9", value);
                    this._rgb9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegDayApprove' child entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TimeRegDaySummaryList_TimeRegDayApprove", "RecordId", "RecordId")]
        public TimeRegDayApprove TimeRegDayApprove
        {
            get
            {
                // Built on first read with FilterTimeRegDayApprove as the matching rule for
                // picking the related approval.
                if ((this._timeRegDayApprove == null))
                {
                    this._timeRegDayApprove = new EntityRef<TimeRegDayApprove>(this, "TimeRegDayApprove", this.FilterTimeRegDayApprove);
                }
                return this._timeRegDayApprove.Entity;
            }
            set
            {
                // Read through the getter so the EntityRef exists before the assignments below.
                TimeRegDayApprove previousValue = this.TimeRegDayApprove;
                if ((previousValue != value))
                {
                    this.ValidateProperty("TimeRegDayApprove", value);
                    if ((previousValue != null))
                    {
                        // Cleared before calling into the previous approval so that its setter's
                        // callback here reads null and stops.
                        this._timeRegDayApprove.Entity = null;
                        // The previous approval's setter, given null, also resets that approval's
                        // RecordId to 0, so detaching from this side changes the approval's key.
                        previousValue.TimeRegDaySummaryList = null;
                    }
                    // This side does not copy RecordId; the new approval's setter, triggered next,
                    // copies this summary's RecordId into the approval.
                    this._timeRegDayApprove.Entity = value;
                    if ((value != null))
                    {
                        // Runs the approval's setter, which sets its RecordId to this summary's
                        // RecordId and calls back here; the getter already returns that approval,
                        // so the callback is a no-op.
                        value.TimeRegDaySummaryList = this;
                    }
                    // Raised once both ends are linked, with no changing notice, the same as on
                    // the approval side.
                    this.RaisePropertyChanged("TimeRegDayApprove");
                }
            }
        }
        
        /// <summary>
        /// Filters the relationship to 'TimeRegDayApprove' to enforce cardinality and to keep related properties in sync.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True to include this entity; otherwise false.</returns>
        private bool FilterTimeRegDayApprove(TimeRegDayApprove entity)
        {
            // Mirror of the approval-side filter: a summary with RecordId 42 resolves only to an
            // approval whose RecordId is 42.
            return (entity.RecordId == this.RecordId);
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the same RecordId number the approval side reports, so a linked pair shares
            // its identity value.
            return this._recordId;
        }
    }
}
