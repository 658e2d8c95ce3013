/*
 * Holds one row of a multi-resource move request as a client-side WCF RIA Services entity, with
 * each server column exposed as a property over a private field. Each setter except RecordId's
 * follows one fixed order: it skips an unchanged value, raises the changing notification,
 * validates, stores the value and then raises the changed notification. That order lets change
 * tracking capture the old value before it is overwritten, and bindings see each edit once. Every
 * data member carries concurrency and round-trip-original markers. RecordId is the key, and
 * GetIdentity returns it so the entity container can match instances by it.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The &quot;TaskResourceMultiMoveBooking&quot; entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Scheduling")]
    public sealed class TaskResourceMultiMoveBooking : Entity {
        /// <summary>
        /// Backing fields for the properties below. Writing a field directly skips the
        /// notifications and validation in its property setter, so edits made in code should go
        /// through the properties.
        /// </summary>
        private bool _allowOverbooking;
        /// <summary>
        /// Null means no hours are recorded. The setter compares with the lifted decimal? operator,
        /// so null over null counts as no change.
        /// </summary>
        private global::System.Nullable<decimal> _bookingHours;
        private string _custName;
        /// <summary>
        /// Non-nullable, unlike ToResourceId, so a new entity reports 0 here until a value is
        /// assigned.
        /// </summary>
        private int _fromResourceId;
        private string _fromResourceName;
        private string _jobId;
        private string _jobText;
        private int _loginSessionId;
        /// <summary>
        /// Key field. It stays 0 on a new entity until a value is assigned, and GetIdentity returns
        /// whatever it holds.
        /// </summary>
        private int _recordId;
        private bool _selectRecord;
        /// <summary>
        /// Nullable dates; a null start or end date is a valid state for this entity.
        /// </summary>
        private global::System.Nullable<System.DateTime> _taskEndDate;
        private global::System.Nullable<int> _taskId;
        private global::System.Nullable<int> _taskResId;
        private global::System.Nullable<int> _taskResponsibleResouceId;
        private string _taskResponsibleResouceName;
        private global::System.Nullable<System.DateTime> _taskStartDate;
        private global::System.Nullable<int> _taskStatus;
        private string _taskText;
        /// <summary>
        /// Nullable, so a target resource can be absent, while the source id is always an int.
        /// </summary>
        private global::System.Nullable<int> _toResourceId;
        private bool _updateCompleted;
        /// <summary>
        /// Non-nullable, so an unset entity reports default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private System.DateTime _updateDate;
        private int _updateResourceId;

        /// <summary>
        /// Default constructor (parameterless constructors are required for serialization).
        /// </summary>
        public TaskResourceMultiMoveBooking() {
        }
        /// <summary>
        /// Concurrency-checked and round-tripped, so the value first loaded is sent back with an
        /// update and the server can compare it against the stored row.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowOverbooking {
            get {
                return this._allowOverbooking;
            }
            set {
                // The inequality guard makes assigning the same value a no-op: no notification, no
                // validation, and no data-member change is raised.
                if ((this._allowOverbooking != value)) {
                    // Raised before the field is written, so the base entity can capture the
                    // original value while it is still in the field.
                    this.RaiseDataMemberChanging("AllowOverbooking");
                    // Validation runs after the changing notification but before assignment; if it
                    // throws, the field keeps its old value.
                    this.ValidateProperty("AllowOverbooking", value);
                    this._allowOverbooking = value;
                    // Raised only once the field holds the new value, so listeners that read the
                    // property get the updated value.
                    this.RaiseDataMemberChanged("AllowOverbooking");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> BookingHours {
            get {
                return this._bookingHours;
            }
            set {
                // Lifted comparison: setting 2.5 when the field holds null counts as a change, and
                // setting null when it is already null does nothing.
                if ((this._bookingHours != value)) {
                    this.RaiseDataMemberChanging("BookingHours");
                    this.ValidateProperty("BookingHours", value);
                    this._bookingHours = value;
                    this.RaiseDataMemberChanged("BookingHours");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String != compares contents, so assigning an equal string from another source
                // raises nothing.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FromResourceId {
            get {
                return this._fromResourceId;
            }
            set {
                // Plain int comparison. Assigning 0 to a new entity is ignored because 0 is
                // already the default.
                if ((this._fromResourceId != value)) {
                    this.RaiseDataMemberChanging("FromResourceId");
                    this.ValidateProperty("FromResourceId", value);
                    this._fromResourceId = value;
                    this.RaiseDataMemberChanged("FromResourceId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string FromResourceName {
            get {
                return this._fromResourceName;
            }
            set {
                // Same guard and notification order as the other string members. A null name and
                // an empty name count as different values here.
                if ((this._fromResourceName != value)) {
                    this.RaiseDataMemberChanging("FromResourceName");
                    this.ValidateProperty("FromResourceName", value);
                    this._fromResourceName = value;
                    this.RaiseDataMemberChanged("FromResourceName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is a string, not the key. Setting it goes through the full changing,
                // validation and changed sequence like any other data member.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                // Equal text is skipped, so rebinding the same description does not mark the
                // entity as changed.
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                // The session id is tracked like any other member; changing it raises the
                // data-member notifications.
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }

        /// <summary>
        /// RecordId is the key and is generated by the database as an identity. Editable(false,
        /// AllowInitialValue=true) marks it as not editable, though an initial value is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other setters, this one raises neither RaiseDataMemberChanging nor
                // RaiseDataMemberChanged. It only raises PropertyChanged, so a key change notifies
                // bindings without going through the data-member change path.
                if ((this._recordId != value)) {
                    // Validation still runs before the field is written, so a rejected key leaves
                    // the old RecordId, and therefore the old identity, in place.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SelectRecord {
            get {
                return this._selectRecord;
            }
            set {
                // A bool member like AllowOverbooking. Toggling it from false to true raises
                // changing, validates, stores and raises changed; setting true again does nothing.
                if ((this._selectRecord != value)) {
                    this.RaiseDataMemberChanging("SelectRecord");
                    this.ValidateProperty("SelectRecord", value);
                    this._selectRecord = value;
                    this.RaiseDataMemberChanged("SelectRecord");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind, so replacing a value with the
                // same instant under a different Kind counts as no change and is not stored.
                if ((this._taskEndDate != value)) {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // Lifted int? comparison: null over 5 is a change, and null over null is skipped.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Same nullable guard as TaskId; the value travels with its original on submit
                // because of the round-trip marker.
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                // Nullable id with the same guard; note that the name member below is tracked
                // separately and is not kept in step with this id by this setter.
                if ((this._taskResponsibleResouceId != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskResponsibleResouceName {
            get {
                return this._taskResponsibleResouceName;
            }
            set {
                // Separate from TaskResponsibleResouceId, so updating one does not touch the
                // other; both must be set if both should change.
                if ((this._taskResponsibleResouceName != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceName");
                    this.ValidateProperty("TaskResponsibleResouceName", value);
                    this._taskResponsibleResouceName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                // Same Kind-insensitive DateTime? comparison as TaskEndDate. The setter does not
                // check that the start date comes before the end date.
                if ((this._taskStartDate != value)) {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                // Nullable status with the standard guard. Any int is accepted by this setter;
                // only ValidateProperty can reject a value.
                if ((this._taskStatus != value)) {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // Standard string guard and notification order.
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ToResourceId {
            get {
                return this._toResourceId;
            }
            set {
                // Nullable target id; clearing it to null is a tracked change when it previously
                // held a value.
                if ((this._toResourceId != value)) {
                    this.RaiseDataMemberChanging("ToResourceId");
                    this.ValidateProperty("ToResourceId", value);
                    this._toResourceId = value;
                    this.RaiseDataMemberChanged("ToResourceId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool UpdateCompleted {
            get {
                return this._updateCompleted;
            }
            set {
                // A bool member tracked like the others. Setting it raises the same notifications
                // as any other member.
                if ((this._updateCompleted != value)) {
                    this.RaiseDataMemberChanging("UpdateCompleted");
                    this.ValidateProperty("UpdateCompleted", value);
                    this._updateCompleted = value;
                    this.RaiseDataMemberChanged("UpdateCompleted");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Non-nullable comparison; as with the other dates, a change in Kind alone is not
                // treated as a change.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                // Plain int member with the standard sequence. Its default of 0 means assigning 0
                // to a new entity is ignored.
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }

	    /// <summary>
        /// Returns the RecordId property value.
        /// </summary>
        /// <returns>The RecordId value</returns>
        public override object GetIdentity() {
			// Boxes the current key so the entity container can look instances up by RecordId. Two
			// loaded rows with the same RecordId map to the same identity, and every new entity
			// reports 0 until its key is assigned.
			return this._recordId;
		}
    }
}
