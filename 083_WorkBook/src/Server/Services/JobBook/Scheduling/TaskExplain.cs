/*
 * Holds one record keyed by TaskId as a client-side WCF RIA Services entity, exposing each value
 * as a serializable property whose setter feeds the Entity base class's validation and change
 * tracking. Every setter keeps the same order: return early if the value is equal, validate the
 * new value, raise the changing notice, store it in the backing field, then raise the changed
 * notice. GetIdentity hands the key back to the base class so it can tell instances apart. No
 * property reads another's field, so properties can be set in any order. Only TName carries a
 * validation rule beyond its type.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The serializer matches incoming data to this class by this contract namespace plus each
    /// member name, so renaming a property or changing the namespace stops its values from mapping.
    /// The two string pieces are joined at compile time into one namespace value.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Schedu" +
        "ling")]
    public sealed class TaskExplain : Entity {
        
        /// <summary>
        /// Each backing field is written only by its matching setter in this class, so it holds its
        /// type's default until a setter or the serializer assigns it: null for the nullable values
        /// and the string, 0 for the numbers, false for the flags.
        /// </summary>
        private System.Nullable<int> _aId;
        
        private bool _allowUseOffDay;
        
        private System.Nullable<int> _bookingMethod;
        
        private int _child;
        
        private System.Nullable<int> _createEmpId;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        private bool _milestone;
        
        private int _phsNo;
        
        private int _planId;
        
        private int _priorityID;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private bool _suppTxtRequested;
        
        private int _taskId;
        
        private System.Nullable<int> _taskResponsibleResouceId;
        
        private int _tColourID;
        
        private string _tName;
        
        private System.Nullable<int> _tNo;
        
        private short _tStatus;
        
        private bool _tVis;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateEmpId;
        
        private int _workDays;
        
        /// <summary>
        /// DataMember sits on the property, not on the field, so the serializer reads and writes
        /// through the getter and setter rather than touching _aId directly.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // The equality test turns a same-value assignment into a no-op: with _aId null,
                // assigning null does nothing, while assigning 5 runs validation and both notices,
                // because lifted inequality is true when only one side has a value.
                if ((this._aId != value)) {
                    // Validation runs before anything changes, so the new value is checked against
                    // the property's validation attributes while the old value is still stored.
                    this.ValidateProperty("AId", value);
                    // The changing notice comes before the assignment and the changed notice after
                    // it, so the base class sees the old value first and then the new one; moving
                    // the assignment outside this pair would skip the notices it relies on for
                    // change tracking and property-change notification.
                    this.RaiseDataMemberChanging("AId");
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool AllowUseOffDay {
            get {
                return this._allowUseOffDay;
            }
            set {
                // For a bool the check passes only on a real flip, so assigning true twice in a
                // row raises one pair of notices, not two.
                if ((this._allowUseOffDay != value)) {
                    this.ValidateProperty("AllowUseOffDay", value);
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> BookingMethod {
            get {
                return this._bookingMethod;
            }
            set {
                if ((this._bookingMethod != value)) {
                    this.ValidateProperty("BookingMethod", value);
                    this.RaiseDataMemberChanging("BookingMethod");
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }
        
        /// <summary>
        /// Child is a plain int, so 0 is both its default and a storable value; unlike the nullable
        /// CreateEmpId below, it cannot express that no value was given.
        /// </summary>
        [DataMemberAttribute()]
        public int Child {
            get {
                return this._child;
            }
            set {
                if ((this._child != value)) {
                    this.ValidateProperty("Child", value);
                    this.RaiseDataMemberChanging("Child");
                    this._child = value;
                    this.RaiseDataMemberChanged("Child");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> CreateEmpId {
            get {
                return this._createEmpId;
            }
            set {
                if ((this._createEmpId != value)) {
                    this.ValidateProperty("CreateEmpId", value);
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind counts as equal and changes nothing, leaving the stored
                // Kind as it was.
                if ((this._endDate != value)) {
                    this.ValidateProperty("EndDate", value);
                    this.RaiseDataMemberChanging("EndDate");
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// No check ties EndTime to StartTime, StartDate or EndDate; the setter accepts any value,
        /// including one earlier than the start.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.ValidateProperty("EndTime", value);
                    this.RaiseDataMemberChanging("EndTime");
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.ValidateProperty("Milestone", value);
                    this.RaiseDataMemberChanging("Milestone");
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.ValidateProperty("PhsNo", value);
                    this.RaiseDataMemberChanging("PhsNo");
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this.RaiseDataMemberChanging("PlanId");
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// PriorityID has no range attribute, so any int, negative values included, passes
        /// validation.
        /// </summary>
        [DataMemberAttribute()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.ValidateProperty("PriorityID", value);
                    this.RaiseDataMemberChanging("PriorityID");
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.ValidateProperty("StartDate", value);
                    this.RaiseDataMemberChanging("StartDate");
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.ValidateProperty("StartTime", value);
                    this.RaiseDataMemberChanging("StartTime");
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.ValidateProperty("SuppTxtRequested", value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute marks TaskId as the entity key and GetIdentity returns the same field, so
        /// the two must keep naming the same member; until assigned the key is 0.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this.RaiseDataMemberChanging("TaskId");
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are different values here: setting 0 over null runs the full setter path,
        /// because a nullable holding 0 is not equal to one holding nothing.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                if ((this._taskResponsibleResouceId != value)) {
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public int TColourID {
            get {
                return this._tColourID;
            }
            set {
                if ((this._tColourID != value)) {
                    this.ValidateProperty("TColourID", value);
                    this.RaiseDataMemberChanging("TColourID");
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) is what ValidateProperty checks for TName: a 501-character name fails
        /// while a null name passes, since the length attribute treats null as valid.
        /// </summary>
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                // String inequality compares contents, not references, so assigning an equal
                // string built elsewhere raises no notices.
                if ((this._tName != value)) {
                    this.ValidateProperty("TName", value);
                    this.RaiseDataMemberChanging("TName");
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.ValidateProperty("TNo", value);
                    this.RaiseDataMemberChanging("TNo");
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// TStatus is a short, so it holds only -32768 through 32767, and an int variable must be
        /// cast explicitly before it can be assigned.
        /// </summary>
        [DataMemberAttribute()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.ValidateProperty("TStatus", value);
                    this.RaiseDataMemberChanging("TStatus");
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public bool TVis {
            get {
                return this._tVis;
            }
            set {
                if ((this._tVis != value)) {
                    this.ValidateProperty("TVis", value);
                    this.RaiseDataMemberChanging("TVis");
                    this._tVis = value;
                    this.RaiseDataMemberChanged("TVis");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate and UpdateEmpId are plain settable values; nothing in this class fills them
        /// when another property changes.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.ValidateProperty("UpdateDate", value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> UpdateEmpId {
            get {
                return this._updateEmpId;
            }
            set {
                if ((this._updateEmpId != value)) {
                    this.ValidateProperty("UpdateEmpId", value);
                    this.RaiseDataMemberChanging("UpdateEmpId");
                    this._updateEmpId = value;
                    this.RaiseDataMemberChanged("UpdateEmpId");
                }
            }
        }
        
        /// <summary>
        /// WorkDays has no range attribute, so 0 and negative counts are accepted as they are.
        /// </summary>
        [DataMemberAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                if ((this._workDays != value)) {
                    this.ValidateProperty("WorkDays", value);
                    this.RaiseDataMemberChanging("WorkDays");
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }
        
        /// <summary>
        /// GetIdentity reads the field directly rather than the property and boxes the int, so two
        /// instances with TaskId 7 yield identities that are equal by Equals even though the
        /// objects are different.
        /// </summary>
        public override object GetIdentity() {
            return _taskId;
        }
    }

}
