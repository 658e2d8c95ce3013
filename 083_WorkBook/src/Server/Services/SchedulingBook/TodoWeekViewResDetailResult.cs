/*
 * A client-side WCF RIA Services entity that holds a flat record of ids, names, dates, times and
 * decimal hour values, keyed by TaskResId. Every setter first compares the new value with the
 * stored one and does nothing if they are equal. Otherwise, for every property except TaskResId,
 * it calls a partial Changing hook, raises the base Entity's data-member-changing notification,
 * validates the value against the property's attributes, stores it, raises the changed
 * notification and calls the partial Changed hook. All properties are marked for concurrency
 * checks and for round-tripping their original values, so the original values travel back with
 * updates. TaskResId skips the hooks and data-member notifications, and GetIdentity returns it so
 * instances can be matched by key.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Namespace=@"http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class TodoWeekViewResDetailResult : Entity {
        
        /// <summary>
        /// Each backing field is written only by its own property setter below, after the Changing
        /// hook, the changing notification and validation have run. Assigning a field directly
        /// would skip change tracking and validation.
        /// </summary>
        private bool _allowUseOffDay;
        
        private Nullable<decimal> _capHrsUsed;
        
        private string _customerName;
        
        private Nullable<System.DateTime> _endDate;
        
        private Nullable<System.DateTime> _endTime;
        
        private Nullable<decimal> _hrs;
        
        private Nullable<decimal> _hrsNotBooked;
        
        private Nullable<decimal> _hrsUsed;
        
        /// <summary>
        /// Non-nullable value fields start at their defaults: 0 for _jobID, _taskId and _taskResId,
        /// and false for the two bools. The Nullable fields start as null, which the base class
        /// cannot tell apart from an explicitly cleared value.
        /// </summary>
        private int _jobID;
        
        private string _jobNavn;
        
        private Nullable<int> _planId;
        
        private Nullable<int> _priorityID;
        
        private Nullable<int> _resId;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private string _taskDescr;
        
        private int _taskId;
        
        private string _taskName;
        
        private System.Nullable<int> _taskNo;
        
        /// <summary>
        /// Backs the entity key; GetIdentity reads this field directly rather than going through
        /// the TaskResId property.
        /// </summary>
        private int _taskResId;
        
        private bool _taskResIsUpdated;

        /// <summary>
        /// Leaves every field at its language default, so a new instance has TaskResId 0 until it
        /// is set.
        /// </summary>
        public TodoWeekViewResDetailResult() {
        }

        /// <summary>
        /// DataMember includes the property in serialization. ConcurrencyCheck and
        /// RoundtripOriginal make the base Entity keep the value as it was first loaded and send
        /// that original with updates, so it can be compared with the stored row.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool AllowUseOffDay {
            get {
                return this._allowUseOffDay;
            }
            set {
                // The equality guard makes setting the current value a no-op: no hooks, no
                // notifications and no validation run, and the entity is not marked changed.
                if ((this._allowUseOffDay != value)) {
                    // The order matters: the Changing hook sees the new value while the field
                    // still holds the old one. The changing notification lets the base class
                    // capture the original before validation and assignment, and the Changed hook
                    // runs only after listeners have been notified.
                    this.OnAllowUseOffDayChanging(value);
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                    this.OnAllowUseOffDayChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> CapHrsUsed {
            get {
                return this._capHrsUsed;
            }
            set {
                // Nullable decimal comparison treats two nulls as equal and null versus a value as
                // unequal. For example, null to 0m counts as a change and raises notifications,
                // but 0m to 0m does not.
                if ((this._capHrsUsed != value)) {
                    this.OnCapHrsUsedChanging(value);
                    this.RaiseDataMemberChanging("CapHrsUsed");
                    this.ValidateProperty("CapHrsUsed", value);
                    this._capHrsUsed = value;
                    this.RaiseDataMemberChanged("CapHrsUsed");
                    this.OnCapHrsUsedChanged();
                }
            }
        }

        /// <summary>
        /// ValidateProperty checks this attribute before the field is assigned, so a name longer
        /// than 250 characters fails validation for this property.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                // String inequality compares contents, not references. Null and an empty string
                // count as different, so replacing null with an empty string raises the full
                // notification sequence.
                if ((this._customerName != value)) {
                    this.OnCustomerNameChanging(value);
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                    this.OnCustomerNameChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only, so two values at the same instant but
                // with different Kind count as equal and do not trigger a change.
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.OnEndTimeChanging(value);
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                    this.OnEndTimeChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> Hrs {
            get {
                return this._hrs;
            }
            set {
                // Decimal equality ignores scale: setting 1.00m when 1.0m is stored counts as no
                // change, and the stored value keeps its old scale.
                if ((this._hrs != value)) {
                    this.OnHrsChanging(value);
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                    this.OnHrsChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.OnHrsNotBookedChanging(value);
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                    this.OnHrsNotBookedChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.OnHrsUsedChanging(value);
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                    this.OnHrsUsedChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is a plain int, so it can never be null. Its default of 0 is a real value
                // as far as this comparison is concerned.
                if ((this._jobID != value)) {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }

        /// <summary>
        /// The same validation rule as CustomerName applies, with a limit of 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PlanId {
            get {
                return this._planId;
            }
            set {
                // PlanId, PriorityID and ResId are nullable ints. Going from null to any number,
                // including 0, counts as a change.
                if ((this._planId != value)) {
                    this.OnPlanIdChanging(value);
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                    this.OnPlanIdChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.OnPriorityIDChanging(value);
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }

        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as Nullable&lt;DateTime&gt; used
        /// for EndDate, so StartDate and StartTime behave exactly like the end fields.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.OnStartTimeChanging(value);
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                    this.OnStartTimeChanged();
                }
            }
        }

        /// <summary>
        /// Validation rejects descriptions longer than 513 characters; TaskName allows 500 and
        /// CustomerName 250.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(513)]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                if ((this._taskDescr != value)) {
                    this.OnTaskDescrChanging(value);
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                    this.OnTaskDescrChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is a separate int from the key TaskResId. Changing it goes through full
                // change tracking and does not alter the entity's identity.
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(500)]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.OnTaskNameChanging(value);
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                    this.OnTaskNameChanged();
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.Nullable<int> TaskNo {
            get {
                return this._taskNo;
            }
            set {
                if ((this._taskNo != value)) {
                    this.OnTaskNoChanging(value);
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                    this.OnTaskNoChanged();
                }
            }
        }

        /// <summary>
        /// Key marks this as the identity member. Editable(false, AllowInitialValue=true) lets
        /// validation accept only an initial value, so the key is meant to be set once and not
        /// edited later.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Unlike the other setters, this one calls no partial hooks and no
                // RaiseDataMemberChanging or RaiseDataMemberChanged. Only validation, assignment
                // and a plain property-changed notification run.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // RaisePropertyChanged only informs bound listeners. It does not take part in
                    // the data-member change tracking the other setters use, so no original value
                    // is captured here.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool TaskResIsUpdated {
            get {
                return this._taskResIsUpdated;
            }
            set {
                // This flag follows the same tracked pattern as the other properties, so flipping
                // it between true and false marks the entity changed and round-trips the original.
                if ((this._taskResIsUpdated != value)) {
                    this.OnTaskResIsUpdatedChanging(value);
                    this.RaiseDataMemberChanging("TaskResIsUpdated");
                    this.ValidateProperty("TaskResIsUpdated", value);
                    this._taskResIsUpdated = value;
                    this.RaiseDataMemberChanged("TaskResIsUpdated");
                    this.OnTaskResIsUpdatedChanged();
                }
            }
        }
        
        /// <summary>
        /// Each Changing hook receives the proposed value before it is stored; each Changed hook
        /// runs after the store. The language drops calls to a partial method that has no
        /// implementing declaration, so these cost nothing unless another part of the class
        /// implements them.
        /// </summary>
        partial void OnAllowUseOffDayChanging(bool value);
        partial void OnAllowUseOffDayChanged();

        partial void OnCapHrsUsedChanging(Nullable<decimal> value);
        partial void OnCapHrsUsedChanged();

        partial void OnCustomerNameChanging(string value);
        partial void OnCustomerNameChanged();

        partial void OnEndDateChanging(Nullable<System.DateTime> value);
        partial void OnEndDateChanged();

        partial void OnEndTimeChanging(Nullable<System.DateTime> value);
        partial void OnEndTimeChanged();

        partial void OnHrsChanging(Nullable<decimal> value);
        partial void OnHrsChanged();

        partial void OnHrsNotBookedChanging(Nullable<decimal> value);
        partial void OnHrsNotBookedChanged();

        partial void OnHrsUsedChanging(Nullable<decimal> value);
        partial void OnHrsUsedChanged();

        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();

        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();

        partial void OnPlanIdChanging(Nullable<int> value);
        partial void OnPlanIdChanged();

        partial void OnPriorityIDChanging(Nullable<int> value);
        partial void OnPriorityIDChanged();

        partial void OnResIdChanging(Nullable<int> value);
        partial void OnResIdChanged();

        partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnStartDateChanged();

        partial void OnStartTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnStartTimeChanged();

        partial void OnTaskDescrChanging(string value);
        partial void OnTaskDescrChanged();

        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();

        partial void OnTaskNameChanging(string value);
        partial void OnTaskNameChanged();

        partial void OnTaskNoChanging(System.Nullable<int> value);
        partial void OnTaskNoChanged();

        partial void OnTaskResIsUpdatedChanging(bool value);
        partial void OnTaskResIsUpdatedChanged();
        
        /// <summary>
        /// The base Entity uses this value to identify instances. Two instances whose TaskResId are
        /// both 7 count as the same entity, so the key should be unique among loaded rows.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed int from the field itself. An instance whose key was never set
            // reports identity 0.
            return _taskResId;
        }
    }
}
