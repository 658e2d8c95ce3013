/*
 * Defines two client-side entity classes that carry rows sent by a scheduling service: one
 * describing a task with dates, hours, comments and a colour, and one describing a node in a
 * filter tree. Both derive from the RIA Services client Entity and follow the same setter pattern.
 * The value is compared first. Changing is raised, the value is validated and the field is
 * assigned. Changed is raised last. Each class keys on one int property, returned from
 * GetIdentity, which the entity container uses to match and track instances. Every data member is
 * marked for round-tripping and concurrency checking, so original values travel back with
 * submitted changes.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    /// <summary>
    /// The data contract namespace must match the one the server serializes with, otherwise the
    /// members would not bind when the payload is read.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleJobList4WeekEmployeeTask : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Nullable fields start as null on a new instance, while the int key field starts at 0
        /// until the service or caller assigns it.
        /// </summary>
        private System.Nullable<bool> _done;
        private System.Nullable<System.DateTime> _endDate;
        private System.Nullable<int> _jobId;
        private System.Nullable<decimal> _plannedHours;
        private System.Nullable<int> _resourceId;
        private System.Nullable<System.DateTime> _startDate;
        private string _taskComment;
        private int _taskId;
        private string _taskName;
        private System.Nullable<int> _taskNumber;
        private System.Nullable<int> _taskResid;
        private string _taskRgbColor;
        private string _taskStatus;
        private System.Nullable<decimal> _timeEntryHours;
        private string _userComment;
        
        public ScheduleJobList4WeekEmployeeTask() {
        }
        
        /// <summary>
        /// RoundtripOriginal and ConcurrencyCheck together make the value loaded from the server be
        /// kept and sent back as the original when changes are submitted, so the server can compare
        /// it with current data.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Done {
            get {
                return this._done;
            }
            set {
                // Lifted nullable comparison: null to null is equal and skips the whole block,
                // while null to false counts as a change and raises both notifications.
                if ((this._done != value)) {
                    // Changing is raised before validation and assignment so the entity can record
                    // the pre-edit state while the field still holds the old value.
                    this.RaiseDataMemberChanging("Done");
                    // Validation runs before the field is written; if it throws, the field keeps
                    // its old value and no Changed notification is raised.
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only, so replacing a value with one of the same
                // ticks but a different Kind counts as no change and keeps the old Kind.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> JobId {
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
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PlannedHours {
            get {
                return this._plannedHours;
            }
            set {
                // Decimal equality ignores scale: setting 1.00 over a stored 1.0 compares equal,
                // so no notification fires and the stored value keeps its original scale.
                if ((this._plannedHours != value)) {
                    this.RaiseDataMemberChanging("PlannedHours");
                    this.ValidateProperty("PlannedHours", value);
                    this._plannedHours = value;
                    this.RaiseDataMemberChanged("PlannedHours");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceId {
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
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate {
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
        /// StringLength(500) is enforced through ValidateProperty in the setter, so a 501-character
        /// comment is rejected before reaching the field; null passes this check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string TaskComment {
            get {
                return this._taskComment;
            }
            set {
                // String inequality here is by value and case-sensitive; null and an empty string
                // differ, so switching between them raises change notifications.
                if ((this._taskComment != value)) {
                    this.RaiseDataMemberChanging("TaskComment");
                    this.ValidateProperty("TaskComment", value);
                    this._taskComment = value;
                    this.RaiseDataMemberChanged("TaskComment");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the entity key; Editable(false, AllowInitialValue=true) lets it receive its
        /// first value while treating it as non-editable afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // The key setter skips RaiseDataMemberChanging and uses RaisePropertyChanged
                // instead of RaiseDataMemberChanged, so setting it notifies listeners without
                // going through the data-member change path the other properties use.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskNumber {
            get {
                return this._taskNumber;
            }
            set {
                if ((this._taskNumber != value)) {
                    this.RaiseDataMemberChanging("TaskNumber");
                    this.ValidateProperty("TaskNumber", value);
                    this._taskNumber = value;
                    this.RaiseDataMemberChanged("TaskNumber");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskResid {
            get {
                return this._taskResid;
            }
            set {
                if ((this._taskResid != value)) {
                    this.RaiseDataMemberChanging("TaskResid");
                    this.ValidateProperty("TaskResid", value);
                    this._taskResid = value;
                    this.RaiseDataMemberChanged("TaskResid");
                }
            }
        }
        
        /// <summary>
        /// The 15-character limit means a 16-character colour string fails validation in the setter
        /// and the old colour stays.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(15)]
        public string TaskRgbColor {
            get {
                return this._taskRgbColor;
            }
            set {
                if ((this._taskRgbColor != value)) {
                    this.RaiseDataMemberChanging("TaskRgbColor");
                    this.ValidateProperty("TaskRgbColor", value);
                    this._taskRgbColor = value;
                    this.RaiseDataMemberChanged("TaskRgbColor");
                }
            }
        }
        
        /// <summary>
        /// TaskStatus allows up to 1000 characters, twice the limit on the comment and name
        /// properties.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                if ((this._taskStatus != value)) {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        
        /// <summary>
        /// TimeEntryHours is stored independently of PlannedHours; nothing in this class relates or
        /// totals the two.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                if ((this._timeEntryHours != value)) {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string UserComment {
            get {
                return this._userComment;
            }
            set {
                if ((this._userComment != value)) {
                    this.RaiseDataMemberChanging("UserComment");
                    this.ValidateProperty("UserComment", value);
                    this._userComment = value;
                    this.RaiseDataMemberChanged("UserComment");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object; two new instances whose TaskId has not been set both
        /// report 0 and so share an identity.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
    }

    /// <summary>
    /// Entity for one filter tree node; it uses the same setter pattern, round-trip and concurrency
    /// markings as the task entity above.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleJobList4WeekFilterTree : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// _nodeId is the key and defaults to 0; the other fields are nullable or reference types
        /// and default to null.
        /// </summary>
        private int _nodeId;
        private string _nodeText;
        private System.Nullable<int> _parentNodeId;
        private System.Nullable<int> _refId;
        private System.Nullable<int> _refSubId;
        private System.Nullable<int> _refType;
        
        public ScheduleJobList4WeekFilterTree() {
        }
        
        /// <summary>
        /// NodeId is the key of this entity and, as with TaskId, may take an initial value but is
        /// otherwise marked non-editable.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int NodeId {
            get {
                return this._nodeId;
            }
            // Like TaskId, the key setter validates and raises only PropertyChanged, without the
            // DataMemberChanging and DataMemberChanged calls of the other setters.
            set {
                if ((this._nodeId != value)) {
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        
        /// <summary>
        /// NodeText has no StringLength attribute, so the setter's validation places no length
        /// limit on it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NodeText {
            get {
                return this._nodeText;
            }
            set {
                if ((this._nodeText != value)) {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        
        /// <summary>
        /// ParentNodeId is a plain nullable int; this class never checks it against any other
        /// node's NodeId, so any tree shape depends on the values the service supplies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentNodeId {
            get {
                return this._parentNodeId;
            }
            set {
                if ((this._parentNodeId != value)) {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }
        
        /// <summary>
        /// RefId, RefSubId and RefType are independent nullable ints; the class enforces no
        /// combination among them, and each may be null on its own.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefSubId {
            get {
                return this._refSubId;
            }
            set {
                if ((this._refSubId != value)) {
                    this.RaiseDataMemberChanging("RefSubId");
                    this.ValidateProperty("RefSubId", value);
                    this._refSubId = value;
                    this.RaiseDataMemberChanged("RefSubId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Identity is the NodeId value, so the container treats two node instances with the same
        /// NodeId as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._nodeId;
        }
    }
}
