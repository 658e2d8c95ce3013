/*
 * Defines a client-side data record for a scheduled task row, with its customer, job, hours,
 * dates, status and responsible person, exchanged with a domain service through data-contract
 * serialization. The class derives from the RIA Services Entity base type, which supplies change
 * tracking, validation and change notification. Every editable property follows one setter
 * pattern: equal values are ignored, otherwise it raises a changing notice, validates, stores the
 * value and raises a changed notice. TaskResId is the one exception; it is the key, uses a lighter
 * path and is what GetIdentity returns. All members carry RoundtripOriginal and ConcurrencyCheck,
 * so their original values go back to the server with each update.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    
    
    /// <summary>
    /// The namespace sets the XML namespace DataContractSerializer uses when reading and writing
    /// this type. It must match the namespace the service writes, or incoming data members would
    /// not be matched to these properties.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook" +
        "")]
    public sealed class TaskResView : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values. In this class they are written only through the
        /// property setters; a direct write would skip validation, change tracking and
        /// notifications. Value-type fields start at false, zero or DateTime.MinValue until a value
        /// is assigned.
        /// </summary>
        private string _customerName;
        
        private bool _done;
        
        private bool _dropCapRecalc;
        
        private System.DateTime _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        private decimal _hrs;
        
        private System.Nullable<decimal> _hrsEstRem;
        
        private decimal _hrsNotBooked;
        
        private decimal _hrsRem;
        
        private decimal _hrsTimeReg;
        
        /// <summary>
        /// Plain int, so a row with no job value deserializes as 0, not null. This differs from the
        /// Nullable&lt;int&gt; fields such as ResId and TaskNo.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private int _priorityID;
        
        private System.Nullable<int> _resId;
        
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private int _taskId;
        
        private string _taskName;
        
        private System.Nullable<int> _taskNo;
        
        private string _taskNote;
        
        /// <summary>
        /// Backing field for the key property. GetIdentity returns it, so it decides which cached
        /// instance an incoming row is matched to.
        /// </summary>
        private int _taskResId;
        
        private string _taskResponsibleInitials;
        
        private string _taskResponsibleName;
        
        private System.Nullable<int> _taskResponsibleResouceId;
        
        private short _tStatus;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateId;
        
        private int _workDays;

        /// <summary>
        /// Required and StringLength(250) are the rules ValidateProperty checks against the
        /// incoming value. Null or empty text fails Required, and 251 characters fails the length
        /// rule. RoundtripOriginal keeps the loaded value so it can be sent back, and
        /// ConcurrencyCheck marks it for comparison when detecting conflicting edits.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustomerName {
            get {
                return this._customerName;
            }
            set {
                // C# string inequality compares text, not references. A different string instance
                // with the same characters is treated as no change: no events fire and the entity
                // is not marked modified.
                if ((this._customerName != value)) {
                    // The changing notice comes before validation and assignment. That way the
                    // base class can record the member's state while the old value is still in the
                    // field.
                    this.RaiseDataMemberChanging("CustomerName");
                    // Validation runs on the proposed value before it is stored, so the rules
                    // check the new text rather than the current one.
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    // Raised only after the assignment, so handlers that read CustomerName see the
                    // new value.
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// A bool with no nullable form, so a missing value reads as false. Setting false on a
        /// fresh entity is treated as no change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DropCapRecalc {
            get {
                return this._dropCapRecalc;
            }
            set {
                if ((this._dropCapRecalc != value)) {
                    this.RaiseDataMemberChanging("DropCapRecalc");
                    this.ValidateProperty("DropCapRecalc", value);
                    this._dropCapRecalc = value;
                    this.RaiseDataMemberChanged("DropCapRecalc");
                }
            }
        }
        
        /// <summary>
        /// DateTime inequality compares ticks only and ignores Kind. Setting the same instant with
        /// a different Kind, for example Local instead of Unspecified, is skipped and the stored
        /// Kind stays as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Lifted Nullable comparison: null against null counts as equal, and null against any date
        /// counts as different. Clearing a set EndTime to null therefore still raises the changing
        /// and changed notices.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Decimal inequality compares numeric value, not scale. If Hrs holds 1.0m and 1.00m is
        /// assigned, the two are equal, the setter does nothing and the stored value keeps scale 1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal Hrs {
            get {
                return this._hrs;
            }
            set {
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal: null and 0 are different values here. Replacing null with 0m is a real
        /// change and is tracked, unlike a non-nullable field such as HrsRem, which starts at 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> HrsEstRem {
            get {
                return this._hrsEstRem;
            }
            set {
                if ((this._hrsEstRem != value)) {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal HrsRem {
            get {
                return this._hrsRem;
            }
            set {
                if ((this._hrsRem != value)) {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                if ((this._hrsTimeReg != value)) {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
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
        /// Required plus StringLength(255): null or empty text is rejected, and so is text over 255
        /// characters. The limit differs from CustomerName's 250, so shared input checks must use
        /// each property's own limit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Nullable int. Null and 0 are distinct, so moving from null to 0 raises change notices
        /// and is sent as a modification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// StringLength(500) with no Required. StringLengthAttribute treats null as valid, so
        /// TaskName may be null, while a 501-character value fails validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Nullable int, so a missing task number stays null rather than reading as 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskNo {
            get {
                return this._taskNo;
            }
            set {
                if ((this._taskNo != value)) {
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                }
            }
        }
        
        /// <summary>
        /// Longest limit in the class at 2000 characters, with no Required, so null and empty notes
        /// both pass validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TaskNote {
            get {
                return this._taskNote;
            }
            set {
                if ((this._taskNote != value)) {
                    this.RaiseDataMemberChanging("TaskNote");
                    this.ValidateProperty("TaskNote", value);
                    this._taskNote = value;
                    this.RaiseDataMemberChanged("TaskNote");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity. Editable(false, AllowInitialValue = true) lets
        /// validation accept a first value, as during load or on a new entity, but not later edits.
        /// ConcurrencyCheck and RoundtripOriginal also send its original value back with updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Unlike the other setters, this one makes no RaiseDataMemberChanging or
                // RaiseDataMemberChanged call. Setting the key is not tracked as a data edit; it
                // only validates, stores and notifies.
                if ((this._taskResId != value)) {
                    // The Editable rule is applied here against the incoming value, before the
                    // field changes.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // A plain property-change notice is enough for bindings to refresh, and no
                    // modified state is recorded for the key.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) with no Required, so null passes and 51 or more characters fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TaskResponsibleInitials {
            get {
                return this._taskResponsibleInitials;
            }
            set {
                if ((this._taskResponsibleInitials != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleInitials");
                    this.ValidateProperty("TaskResponsibleInitials", value);
                    this._taskResponsibleInitials = value;
                    this.RaiseDataMemberChanged("TaskResponsibleInitials");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TaskResponsibleName {
            get {
                return this._taskResponsibleName;
            }
            set {
                if ((this._taskResponsibleName != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// The property name is used as spelled because it is the serialized data member name.
        /// Renaming it would break matching with the service data.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskResponsibleResouceId {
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
        
        /// <summary>
        /// Declared as short, so values are limited to the 16-bit range (-32768 to 32767).
        /// Assigning an int requires an explicit cast, which can wrap silently in unchecked code,
        /// for example 40000 becomes -25536.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short TStatus {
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
        /// Nullable date, so null and a set date are distinct. Like every member here it is
        /// round-tripped with its original value and included in the concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        /// <summary>
        /// Nullable int, following the same change rules as ResId: null to 0 is a change, and 0 to
        /// 0 is not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> UpdateId {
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
        /// Plain int, defaulting to 0, with the same tracked setter path as the other editable
        /// members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Gets the identity of the current entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key boxed as an object. Two instances with the same TaskResId share one
            // identity, and because the setter allows changing the field, the identity follows
            // whatever value TaskResId holds at the time of the call.
            return this._taskResId;
        }
    }
}
