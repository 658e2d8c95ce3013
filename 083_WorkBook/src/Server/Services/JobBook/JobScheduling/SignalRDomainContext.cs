#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobScheduling {
    
    
    /// <summary>
    /// Represents a view containing approvals for resource bookings related to a task.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed partial class TaskResBookingApprovalView : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// The backing fields hold current values, and the setters below wrap each write in change
        /// notification and validation, so assigning a field directly skips both. Non-nullable
        /// fields start at their defaults (0, false, DateTime.MinValue) and nullable ones start as
        /// null until something sets them.
        /// </summary>
        private int _approverResourceId;
        
        /// <summary>
        /// A nullable decimal, so null means no value and is kept distinct from 0; the setter's
        /// comparison treats the two as different values.
        /// </summary>
        private global::System.Nullable<decimal> _available;
        
        private global::System.Nullable<int> _bookedByResourceId;
        
        private global::System.Nullable<int> _bookingIcon;
        
        private string _bookingLevel;
        
        private global::System.Nullable<decimal> _capacity;
        
        private string _custName;

        /// <summary>
        /// A non-nullable DateTime that reads as DateTime.MinValue until it is assigned.
        /// </summary>
        private global::System.DateTime _endDate;
        
        private string _hasApproved;
        
        private string _hasNotApproved;
        
        private decimal _hours;
        
        private bool _isPlanActive;
        
        private int _jobId;
        
        private string _jobNavn;
        
        private global::System.Nullable<int> _priority;
        
        /// <summary>
        /// Holds the entity key, which is also the value GetIdentity returns.
        /// </summary>
        private int _recordID;
        
        private global::System.Nullable<int> _resourceId;
        
        private string _ressNavn;

        private global::System.DateTime _startDate;
        
        private int _taskId;
        
        private string _taskName;
        
        private int _taskResId;
        
        /// <summary>
        /// Nullable, unlike StartDate and EndDate, so it can stay null on a record.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _updateDate;
        
        private string _updatedByName;
        
        private global::System.Nullable<int> _updateId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// A partial method hook: if no other part of this partial class implements it, the call in
        /// the constructor is dropped entirely. Implement it elsewhere to initialize new instances.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResBookingApprovalView"/> class.
        /// </summary>
        public TaskResBookingApprovalView() {
            // Runs the optional initialization hook whenever this constructor is called; with no
            // implementation it does nothing.
            this.OnCreated();
        }
        
        /// <summary>
        /// ConcurrencyCheck includes this value in the optimistic concurrency comparison when
        /// changes are submitted. RoundtripOriginal keeps the value as originally loaded so it can
        /// be sent back alongside the change. Every property in this class carries both attributes,
        /// including the key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApproverResourceId {
            get {
                return this._approverResourceId;
            }
            set {
                // The guard makes repeated assignments cheap and silent: setting 7 when the field
                // already holds 7 raises no events and runs no validation.
                if ((this._approverResourceId != value)) {
                    // Raised before validation and assignment, so the base Entity's change
                    // tracking is notified while the old value is still in the field.
                    this.RaiseDataMemberChanging("ApproverResourceId");
                    // Validation receives the incoming value while the field still holds the
                    // previous one. This int property carries no validation attributes of its own.
                    this.ValidateProperty("ApproverResourceId", value);
                    this._approverResourceId = value;
                    // Raised only after the store, so listeners reading the property during the
                    // notification see the new value.
                    this.RaiseDataMemberChanged("ApproverResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Available {
            get {
                return this._available;
            }
            set {
                // Nullable decimals use the lifted != operator. null to null raises nothing, null
                // to 0m counts as a change and raises both events, and 5m to 5m raises nothing.
                if ((this._available != value)) {
                    this.RaiseDataMemberChanging("Available");
                    this.ValidateProperty("Available", value);
                    this._available = value;
                    this.RaiseDataMemberChanged("Available");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> BookedByResourceId {
            get {
                return this._bookedByResourceId;
            }
            set {
                // As with any Nullable<int>, clearing the value to null after it held a number
                // counts as a change and goes through validation and both notifications.
                if ((this._bookedByResourceId != value)) {
                    this.RaiseDataMemberChanging("BookedByResourceId");
                    this.ValidateProperty("BookedByResourceId", value);
                    this._bookedByResourceId = value;
                    this.RaiseDataMemberChanged("BookedByResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> BookingIcon {
            get {
                return this._bookingIcon;
            }
            set {
                if ((this._bookingIcon != value)) {
                    this.RaiseDataMemberChanging("BookingIcon");
                    this.ValidateProperty("BookingIcon", value);
                    this._bookingIcon = value;
                    this.RaiseDataMemberChanged("BookingIcon");
                }
            }
        }
        
        /// <summary>
        /// Has a 1000-character limit but no Required attribute, so null or an empty string is
        /// acceptable while a 1001-character value is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string BookingLevel {
            get {
                return this._bookingLevel;
            }
            set {
                // String != compares contents, not references, so assigning a different string
                // object with the same characters raises nothing.
                if ((this._bookingLevel != value)) {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> Capacity {
            get {
                return this._capacity;
            }
            set {
                if ((this._capacity != value)) {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by that attribute's default, an empty string.
        /// StringLength(250) means a 250-character name passes and a 251-character one fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // The comparison is by value: assigning "abc" when the field already holds "abc"
                // skips validation and both notifications.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only, so assigning the same moment with a
                // different Kind is not seen as a change and the stored Kind stays as it was.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HasApproved {
            get {
                return this._hasApproved;
            }
            set {
                // Has no length or Required attribute, so any string, null included, passes
                // validation here.
                if ((this._hasApproved != value)) {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HasNotApproved {
            get {
                return this._hasNotApproved;
            }
            set {
                // Follows the same unconstrained pattern as HasApproved; nothing in this type
                // keeps the two strings consistent with each other.
                if ((this._hasNotApproved != value)) {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal Hours {
            get {
                return this._hours;
            }
            set {
                // Decimal equality ignores scale. Assigning 1.00m when the field holds 1.0m is
                // treated as no change, so the stored value keeps its original scale of 1.0.
                if ((this._hours != value)) {
                    this.RaiseDataMemberChanging("Hours");
                    this.ValidateProperty("Hours", value);
                    this._hours = value;
                    this.RaiseDataMemberChanged("Hours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsPlanActive {
            get {
                return this._isPlanActive;
            }
            set {
                // For a bool the guard means only a real flip from false to true, or back, raises
                // the notifications.
                if ((this._isPlanActive != value)) {
                    this.RaiseDataMemberChanging("IsPlanActive");
                    this.ValidateProperty("IsPlanActive", value);
                    this._isPlanActive = value;
                    this.RaiseDataMemberChanged("IsPlanActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Required, with the same 255-character limit as RessNavn and UpdatedByName, so null,
        /// empty, or 256 characters all fail validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> Priority {
            get {
                return this._priority;
            }
            set {
                // A nullable int, so a record with no priority holds null rather than 0.
                if ((this._priority != value)) {
                    this.RaiseDataMemberChanging("Priority");
                    this.ValidateProperty("Priority", value);
                    this._priority = value;
                    this.RaiseDataMemberChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// RecordID is the entity key. Editable(false, AllowInitialValue=true) allows the key to be
        /// given its first value but marks it as not editable afterwards, and it still takes part
        /// in concurrency checks and round-tripping like the other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecordID {
            get {
                return this._recordID;
            }
            set {
                if ((this._recordID != value)) {
                    // Unlike the other setters there is no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged here. The key is validated and stored, then only
                    // PropertyChanged is raised, so setting it does not go through the data-member
                    // change path.
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    // Raised after the store so bound listeners read the new key value.
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
        /// <summary>
        /// Nullable, unlike ApproverResourceId, so a row can carry no resource here while still
        /// having an approver.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character limit; validation runs on the incoming value before the
        /// stored name is replaced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable like EndDate, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// A plain int that reads as 0 until set, and it is compared by value in the guard.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 500 characters and not required, so null passes but a 501-character name
        /// fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it cannot represent a missing link; an unset instance reports 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// The nullable comparison treats null and any date as different, so setting a first update
        /// date raises both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<global::System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character limit, so it cannot be null or empty even though
        /// UpdateDate and UpdateId may be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string UpdatedByName {
            get {
                return this._updatedByName;
            }
            set {
                if ((this._updatedByName != value)) {
                    this.RaiseDataMemberChanging("UpdatedByName");
                    this.ValidateProperty("UpdatedByName", value);
                    this._updatedByName = value;
                    this.RaiseDataMemberChanged("UpdatedByName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int compared with the lifted operator, like Priority and ResourceId.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the <see cref="TaskResBookingApprovalView"/> object.
        /// </summary>
        /// <returns>An object instance that uniquely identifies the current instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed key, so an instance with RecordID 42 reports identity 42. Two
            // instances with the same RecordID give equal identities and are treated as the same
            // entity by the base. New instances whose RecordID is still 0 all report identity 0.
            return this._recordID;
        }
    }
    
    /// <summary>
    /// Represents the capacity details of a resource on a task.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed partial class TaskResCapacityDetailsView : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        /// <summary>
        /// As a ComplexObject this type has no key and no GetIdentity override, and none of its
        /// members carry concurrency, round-trip or validation attributes. BasicTime appears only
        /// here; the other members mirror same-named values in the entity above, although this type
        /// spells them ResId and Taskid.
        /// </summary>
        private global::System.Nullable<decimal> _available;
        
        private global::System.Nullable<decimal> _basicTime;

        private global::System.Nullable<int> _bookingIcon;
        
        private global::System.Nullable<decimal> _capacity;
        
        private global::System.Nullable<int> _resId;
        
        private int _taskid;
        
        private int _taskResId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// The same optional initialization hook as in the entity class; the call disappears unless
        /// another part of the class implements it.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskResCapacityDetailsView"/> class.
        /// </summary>
        public TaskResCapacityDetailsView() {
            // Runs the hook on construction; there is no other setup, so every field starts at its
            // default or null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Without validation attributes, ValidateProperty has no property-level rules to apply,
        /// but the call still sits between the two notifications as in every other setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Available {
            get {
                return this._available;
            }
            set {
                // The lifted comparison means setting null over null, or 3m over 3m, returns
                // without any notification.
                if ((this._available != value)) {
                    this.RaiseDataMemberChanging("Available");
                    this.ValidateProperty("Available", value);
                    this._available = value;
                    this.RaiseDataMemberChanged("Available");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BasicTime {
            get {
                return this._basicTime;
            }
            set {
                // Follows the same guard, notify, validate, store, notify order as the other
                // setters.
                if ((this._basicTime != value)) {
                    this.RaiseDataMemberChanging("BasicTime");
                    this.ValidateProperty("BasicTime", value);
                    this._basicTime = value;
                    this.RaiseDataMemberChanged("BasicTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BookingIcon {
            get {
                return this._bookingIcon;
            }
            set {
                // A nullable int compared by value, matching the entity's BookingIcon in type and
                // null handling.
                if ((this._bookingIcon != value)) {
                    this.RaiseDataMemberChanging("BookingIcon");
                    this.ValidateProperty("BookingIcon", value);
                    this._bookingIcon = value;
                    this.RaiseDataMemberChanged("BookingIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Capacity {
            get {
                return this._capacity;
            }
            set {
                // Setting 0m over null counts as a change here, because null and zero are
                // different values for a nullable decimal.
                if ((this._capacity != value)) {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                // The names passed to the notification and validation calls must match the
                // property name exactly, so renaming ResId means updating all four strings.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The property name and its notification strings use the exact spelling Taskid, and that
        /// spelling must stay consistent across the attribute-free getter and setter pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Taskid {
            get {
                return this._taskid;
            }
            set {
                // A non-nullable int: an unset object reports 0, and only an actual change of
                // number passes the guard.
                if ((this._taskid != value)) {
                    this.RaiseDataMemberChanging("Taskid");
                    this.ValidateProperty("Taskid", value);
                    this._taskid = value;
                    this.RaiseDataMemberChanged("Taskid");
                }
            }
        }
        
        /// <summary>
        /// Has the same type and setter order as the entity's TaskResId, but without the
        /// concurrency and round-trip attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    // As elsewhere, validation sees the incoming value before the field is
                    // overwritten, and the changed notification comes only after the store.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
    }
}
#pragma warning restore 1591
