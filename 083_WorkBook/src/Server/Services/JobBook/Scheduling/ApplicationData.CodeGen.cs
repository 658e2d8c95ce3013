/*
 * Declares two entity types, TaskScheduling and JobPlanCopyDataTask, that carry rows between a
 * domain service and client code and report each edit to the surrounding Entity machinery. Each
 * public property wraps one private field. Outside the key properties, a setter returns early when
 * the value is unchanged. Otherwise it raises the changing notification, validates the proposed
 * value, stores it and raises the changed notification, in that order. Every data member is marked
 * to round-trip its original value and to take part in concurrency checks, and each type keys
 * itself on one database-generated integer that GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The namespace string is split across two literals that join into one contract namespace. The
    /// service side must use the same namespace for instances of this type to pass between the two.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sch" +
        "eduling")]
    public sealed class TaskScheduling : Entity {
        
        private int? _aId;
        
        private bool _allowUseOffDay;
        
        private int? _bookingMethod;
        
        private int _child;
        
        private int? _createEmpId;
        
        private System.DateTime _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        private bool _milestone;
        
        private int _phsNo;
        
        private int _planId;
        
        private int _priorityID;
        
        /// <summary>
        /// _startDate and _endDate are non-nullable, so a fresh instance holds DateTime.MinValue in
        /// both. The matching time fields start as null.
        /// </summary>
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private bool _suppTxtRequested;
        
        /// <summary>
        /// Backing store for the key. GetIdentity reads this field directly, so the identity
        /// follows every accepted assignment to TaskId.
        /// </summary>
        private int _taskId;
        
        private int? _taskResponsibleResouceId;
        
        private int _tColourID;
        
        private string _tName;
        
        private int? _tNo;
        
        private int _tStatus;
        
        private bool _tVis;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private int? _updateEmpId;
        
        private int _workDays;
        
        /// <summary>
        /// Leaves every field at its default: bools false, ints 0, nullable members null, TName
        /// null and both dates DateTime.MinValue.
        /// </summary>
        public TaskScheduling() {
        }
        
        /// <summary>
        /// The comparison in this setter is lifted over int?, so null and 0 count as different.
        /// Setting AId from null to 0 runs the full notify-validate-store sequence, while assigning
        /// null over null does nothing at all.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId {
            get {
                return this._aId;
            }
            set {
                // This guard keeps a repeated assignment of the same value from raising
                // notifications or running validation again.
                if ((this._aId != value)) {
                    // The changing notification goes out before validation and before the write.
                    // Listeners therefore still see the old value in the field at that point.
                    this.RaiseDataMemberChanging("AId");
                    // Validation gets the proposed value as an argument, because the field has not
                    // been written yet. Attribute rules on the property are checked against the
                    // incoming value.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // The changed notification is raised only after the store, so a handler that
                    // reads AId gets the new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowUseOffDay {
            get {
                return this._allowUseOffDay;
            }
            set {
                if ((this._allowUseOffDay != value)) {
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookingMethod {
            get {
                return this._bookingMethod;
            }
            set {
                if ((this._bookingMethod != value)) {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }
        
        /// <summary>
        /// Child is a plain int, so a new instance reports 0 until something assigns it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Child {
            get {
                return this._child;
            }
            set {
                if ((this._child != value)) {
                    this.RaiseDataMemberChanging("Child");
                    this.ValidateProperty("Child", value);
                    this._child = value;
                    this.RaiseDataMemberChanged("Child");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateEmpId {
            get {
                return this._createEmpId;
            }
            set {
                if ((this._createEmpId != value)) {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        
        /// <summary>
        /// The != between two DateTime values compares ticks only and ignores Kind. Assigning a
        /// value that differs from the current one only in Kind, such as the same instant tagged
        /// Utc instead of Local, is treated as no change and raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Both sides are DateTime?. Null against a value counts as a change, two nulls count as
        /// equal, and two values compare by ticks as for EndDate.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        /// <summary>
        /// The bool comparison means only a real flip between true and false reaches validation and
        /// the notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// PlanId is non-nullable, unlike AId and BookingMethod, so there is no way to express "no
        /// plan" other than a number such as the default 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime StartDate {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        /// <summary>
        /// Follows the same guarded sequence as the other bool members, and false is the starting
        /// value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the key. Editable(false, AllowInitialValue=true) allows an initial value but
        /// marks the member as not editable afterwards, and DatabaseGenerated(Identity) marks it as
        /// assigned by the store.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Unlike the other setters, this one raises no changing notification. It
                // validates, stores and then raises only a general property-changed notification
                // rather than a data-member change.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int compared with lifted !=, so clearing it to null or setting it from null
        /// both count as changes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                if ((this._taskResponsibleResouceId != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TColourID {
            get {
                return this._tColourID;
            }
            set {
                if ((this._tColourID != value)) {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) is checked inside ValidateProperty on the incoming value. A
        /// 501-character name fails that check, 500 characters pass, and null passes because the
        /// attribute treats null as valid.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                // String != compares contents, not references, so assigning an equal string held
                // in a different instance raises nothing.
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// TStatus is a plain int compared by value, and a new instance holds 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        /// <summary>
        /// TVis is a bool that starts false and is guarded like the other bool members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TVis {
            get {
                return this._tVis;
            }
            set {
                if ((this._tVis != value)) {
                    this.RaiseDataMemberChanging("TVis");
                    this.ValidateProperty("TVis", value);
                    this._tVis = value;
                    this.RaiseDataMemberChanged("TVis");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateEmpId are nullable, while the creation side has only CreateEmpId.
        /// Each starts null and follows the lifted comparison rules above.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateEmpId {
            get {
                return this._updateEmpId;
            }
            set {
                if ((this._updateEmpId != value)) {
                    this.RaiseDataMemberChanging("UpdateEmpId");
                    this.ValidateProperty("UpdateEmpId", value);
                    this._updateEmpId = value;
                    this.RaiseDataMemberChanged("UpdateEmpId");
                }
            }
        }
        
        /// <summary>
        /// WorkDays is a plain int, and the setter applies no range limit of its own, so negative
        /// values pass unless validation rejects them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed value of _taskId as the identity the Entity base uses for this
        /// instance. Until TaskId is assigned it reads 0.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
    }
}
namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// Carries one row per task for a plan-copy operation and follows the same property pattern as
    /// TaskScheduling. Its key is RecordId, not TaskId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sch" +
        "eduling.DataCopy")]
    public sealed class JobPlanCopyDataTask : Entity {
        
        /// <summary>
        /// Here _taskId is a nullable ordinary member and _phsNo is int? rather than int, so both
        /// may be null, unlike the same-named members in TaskScheduling.
        /// </summary>
        private bool _addTask;
        
        private int? _newTaskId;
        
        private string _phsName;
        
        private int? _phsNo;
        
        private int _recordId;
        
        private int? _taskId;
        
        private string _tName;
        
        private int? _tNo;
        
        private int _userId;
        
        /// <summary>
        /// Starts with AddTask false, RecordId and UserId 0, and every nullable and string field
        /// null.
        /// </summary>
        public JobPlanCopyDataTask() {
        }
        
        /// <summary>
        /// AddTask starts false, and only a real flip passes the guard into validation and the
        /// notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AddTask {
            get {
                return this._addTask;
            }
            set {
                if ((this._addTask != value)) {
                    this.RaiseDataMemberChanging("AddTask");
                    this.ValidateProperty("AddTask", value);
                    this._addTask = value;
                    this.RaiseDataMemberChanged("AddTask");
                }
            }
        }
        
        /// <summary>
        /// NewTaskId is separate from TaskId and nullable. Setting it from null to a value goes
        /// through the full guarded sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? NewTaskId {
            get {
                return this._newTaskId;
            }
            set {
                if ((this._newTaskId != value)) {
                    this.RaiseDataMemberChanging("NewTaskId");
                    this.ValidateProperty("NewTaskId", value);
                    this._newTaskId = value;
                    this.RaiseDataMemberChanged("NewTaskId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is checked on the proposed value before storing. A 256-character name
        /// fails, and null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                if ((this._phsName != value)) {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, so the lifted comparison applies: null to 0 counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// RecordId is the key, with the same attributes as TaskScheduling.TaskId: an initial value
        /// is allowed, later edits are marked as not allowed, and the store generates the number.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Like the other key setter, this one skips the changing notification. It
                // validates, stores and raises only a property-changed notification.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// This TaskId is not a key, so its setter uses the full changing, validate, store and
        /// changed sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskId {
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
        /// Shares TaskScheduling.TName's 500-character limit, so a name copied from one type to the
        /// other passes the same length check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// UserId is non-nullable and starts at 0. Validation sees the incoming value only when it
        /// differs from the stored one.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed _recordId, which reads 0 until RecordId is assigned. This is the
        /// identity the Entity base uses for this instance.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
