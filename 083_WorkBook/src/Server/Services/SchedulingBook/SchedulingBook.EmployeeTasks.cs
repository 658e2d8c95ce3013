/*
 * Defines three client-side entity types for a RIA Services domain context: a capacity row keyed
 * by resource, a task row keyed by task, and a read-only-style view row keyed by record. Each type
 * keeps its data in private fields and exposes them through properties whose setters follow one
 * sequence: return early if the value is unchanged, announce the coming change, validate the new
 * value, store it, then announce the finished change. The key property of each type is what
 * GetIdentity returns, and its setter raises only PropertyChanged. The first two types mark every
 * member for concurrency checking with round-tripped originals; the view row does so for its key
 * only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
namespace WorkBook.Server.Services.SchedulingBook {
    /// <summary>
    /// The DataContract namespace is part of how DataContractSerializer matches this type to the
    /// data the service sends, so changing it would stop incoming members from binding to these
    /// properties.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class EmployeeCapacity : Entity {
        /// <summary>
        /// Nullable, so a null here is a distinct state from zero hours and survives the round trip
        /// unchanged.
        /// </summary>
        private decimal? _booked;
        private string _colorCode;
        private System.DateTime _dayDate;
        private int _dayTypeId;
        private string _enumDescr;
        private decimal _hrsNorm;
        private int _resId;
        /// <summary>
        /// The constructor sets nothing, so a new instance starts with numeric fields at 0, strings
        /// and nullables at null and DayDate at DateTime.MinValue until a setter or deserialization
        /// fills them.
        /// </summary>
        public EmployeeCapacity() {
        }
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value first loaded is kept
        /// and sent back with an update, so the service can compare it with what is stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Booked {
            get {
                return this._booked;
            }
            set {
                // Nullable decimal inequality treats null and null as equal and decimal equality
                // ignores scale, so setting 8.00 over 8.0 raises no events and leaves the stored
                // 8.0 untouched.
                if ((this._booked != value)) {
                    // Changing is raised before validation and storage so the base class sees the
                    // old value still in place when the change starts.
                    this.RaiseDataMemberChanging("Booked");
                    this.ValidateProperty("Booked", value);
                    this._booked = value;
                    this.RaiseDataMemberChanged("Booked");
                }
            }
        }
        /// <summary>
        /// Required rejects null and, by default, an empty string; StringLength(10) rejects an
        /// 11-character value, so a colour code must be 1 to 10 characters to pass.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ColorCode {
            get {
                return this._colorCode;
            }
            set {
                // String inequality is ordinal and case-sensitive, so replacing "Red" with "red"
                // counts as a change and goes through the full notify and validate sequence.
                if ((this._colorCode != value)) {
                    this.RaiseDataMemberChanging("ColorCode");
                    this.ValidateProperty("ColorCode", value);
                    this._colorCode = value;
                    this.RaiseDataMemberChanged("ColorCode");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime DayDate {
            get {
                return this._dayDate;
            }
            set {
                // DateTime equality compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind is treated as unchanged and not stored.
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        /// <summary>
        /// A plain int with no range attribute, so 0 from the default constructor passes
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        /// <summary>
        /// Length is capped at 500 but the member is not Required, so null and empty values are
        /// accepted.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        /// <summary>
        /// Unlike Booked this is a non-nullable decimal, so an absent value can only appear as 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be set once on a new instance but
        /// marks it as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raises only PropertyChanged, so assigning it does not pass through the
                // data-member change notifications the other setters use.
                if ((this._resId != value)) {
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaisePropertyChanged("ResId");
                }
            }
        }
        /// <summary>
        /// Returns the boxed ResId alone, so two EmployeeCapacity instances with the same ResId
        /// share one identity whatever their other members hold.
        /// </summary>
        public override object GetIdentity() {
            return this._resId;
        }
    }
    /// <summary>
    /// Same contract namespace and setter pattern as EmployeeCapacity, but keyed by TaskId rather
    /// than a resource id.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class EmployeeTask : Entity {
        private int _custId;
        private string _custName;
        /// <summary>
        /// Dates and times are held in separate nullable fields, so a task can have a date without
        /// a time, or neither.
        /// </summary>
        private System.DateTime? _endDate;
        private System.DateTime? _endTime;
        /// <summary>
        /// Both hour fields are non-nullable decimals, so missing hours read as 0 rather than null.
        /// </summary>
        private decimal _hrsBooking;
        private decimal _hrsTimeReg;
        private int _jobID;
        private string _jobName;
        /// <summary>
        /// Nullable here, unlike the key ResId of EmployeeCapacity, so a task may exist with no
        /// resource assigned.
        /// </summary>
        private int? _resId;
        private System.DateTime? _startDate;
        private System.DateTime? _startTime;
        private int _taskId;
        private string _tName;
        private int? _tNo;
        /// <summary>
        /// Fields keep their defaults until set: TaskId 0, CustName and JobName null, which fail
        /// their Required checks until real values arrive.
        /// </summary>
        public EmployeeTask() {
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        /// <summary>
        /// Required with a 250-character limit: a null, empty or 251-character customer name fails
        /// validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? EndDate {
            get {
                return this._endDate;
            }
            set {
                // A change between null and a date always counts as a change; clearing an already
                // null EndDate raises nothing.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? EndTime {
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal HrsBooking {
            get {
                return this._hrsBooking;
            }
            set {
                // As with the other decimal setters, 2.5 and 2.50 compare equal, so that
                // assignment is skipped and raises no events.
                if ((this._hrsBooking != value)) {
                    this.RaiseDataMemberChanging("HrsBooking");
                    this.ValidateProperty("HrsBooking", value);
                    this._hrsBooking = value;
                    this.RaiseDataMemberChanged("HrsBooking");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Required with a 255-character limit, a different cap from CustName's 250 and TName's
        /// 500.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ResId {
            get {
                return this._resId;
            }
            set {
                // Setting ResId from 5 to null raises both change events and validates null, which
                // passes because the member has no Required attribute.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? StartDate {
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime? StartTime {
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
        /// Same key rules as EmployeeCapacity.ResId: settable initially, not editable later, and
        /// reported only through PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        /// <summary>
        /// Optional text limited to 500 characters; null passes.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                // Nullable int comparison, so 0 and null are different values and switching
                // between them raises both change events.
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        /// <summary>
        /// The boxed TaskId is the sole identity, so ResId, dates and hours play no part in telling
        /// two tasks apart.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
    }
    /// <summary>
    /// Unlike the other two types, no member here carries ConcurrencyCheck, and only the key
    /// carries RoundtripOriginal, so an update would send back no original values except RecordId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class GetScheduleResourceTaskTimeEntryViewResult : Entity {
        /// <summary>
        /// Every field except _recordId is nullable, so any column of a row can arrive empty.
        /// </summary>
        private decimal? _d1TaskHours;
        private decimal? _d1TimeHours;
        private decimal? _d2TaskHours;
        private decimal? _d2TimeHours;
        private int? _jobId;
        private string _jobName;
        /// <summary>
        /// The only non-nullable field and the one GetIdentity returns.
        /// </summary>
        private int _recordId;
        private int? _recordType;
        private int? _resourceId;
        private string _resourceName;
        private System.DateTime? _taskEndDate;
        private decimal? _taskHours;
        private int? _taskId;
        private System.DateTime? _taskStartDate;
        private string _taskText;
        private decimal? _timeHours;
        /// <summary>
        /// A new instance starts with every member null and RecordId at 0.
        /// </summary>
        public GetScheduleResourceTaskTimeEntryViewResult() {
        }
        /// <summary>
        /// Carries no validation attributes of its own, so ValidateProperty finds no length or
        /// required rules to apply to it.
        /// </summary>
        [DataMember()]
        public decimal? D1TaskHours {
            get {
                return this._d1TaskHours;
            }
            set {
                if ((this._d1TaskHours != value)) {
                    this.RaiseDataMemberChanging("D1TaskHours");
                    this.ValidateProperty("D1TaskHours", value);
                    this._d1TaskHours = value;
                    this.RaiseDataMemberChanged("D1TaskHours");
                }
            }
        }
        [DataMember()]
        public decimal? D1TimeHours {
            get {
                return this._d1TimeHours;
            }
            set {
                if ((this._d1TimeHours != value)) {
                    this.RaiseDataMemberChanging("D1TimeHours");
                    this.ValidateProperty("D1TimeHours", value);
                    this._d1TimeHours = value;
                    this.RaiseDataMemberChanged("D1TimeHours");
                }
            }
        }
        [DataMember()]
        public decimal? D2TaskHours {
            get {
                return this._d2TaskHours;
            }
            set {
                if ((this._d2TaskHours != value)) {
                    this.RaiseDataMemberChanging("D2TaskHours");
                    this.ValidateProperty("D2TaskHours", value);
                    this._d2TaskHours = value;
                    this.RaiseDataMemberChanged("D2TaskHours");
                }
            }
        }
        [DataMember()]
        public decimal? D2TimeHours {
            get {
                return this._d2TimeHours;
            }
            set {
                if ((this._d2TimeHours != value)) {
                    this.RaiseDataMemberChanging("D2TimeHours");
                    this.ValidateProperty("D2TimeHours", value);
                    this._d2TimeHours = value;
                    this.RaiseDataMemberChanged("D2TimeHours");
                }
            }
        }
        /// <summary>
        /// Nullable int, unlike EmployeeTask.JobID, so a row may have no job at all.
        /// </summary>
        [DataMember()]
        public int? JobId {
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
        /// No Required or StringLength here, so any length and null are accepted, unlike JobName on
        /// EmployeeTask.
        /// </summary>
        [DataMember()]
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
        /// <summary>
        /// RoundtripOriginal without ConcurrencyCheck: the loaded key value is kept and sent back,
        /// but the member is not marked for concurrency comparison.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Like the other key setters it raises only PropertyChanged, skipping the
                // data-member changing and changed notifications.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// Nullable int with no range rule, so any integer or null is accepted.
        /// </summary>
        [DataMember()]
        public int? RecordType {
            get {
                return this._recordType;
            }
            set {
                if ((this._recordType != value)) {
                    this.RaiseDataMemberChanging("RecordType");
                    this.ValidateProperty("RecordType", value);
                    this._recordType = value;
                    this.RaiseDataMemberChanged("RecordType");
                }
            }
        }
        [DataMember()]
        public int? ResourceId {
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
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime; equality ignores Kind, as for the other date setters.
        /// </summary>
        [DataMember()]
        public System.DateTime? TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                if ((this._taskEndDate != value)) {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }
        [DataMember()]
        public decimal? TaskHours {
            get {
                return this._taskHours;
            }
            set {
                if ((this._taskHours != value)) {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        /// <summary>
        /// Here TaskId is a nullable, non-key member, so several rows can carry the same TaskId, or
        /// none, while still being told apart by RecordId.
        /// </summary>
        [DataMember()]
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
        [DataMember()]
        public System.DateTime? TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                if ((this._taskStartDate != value)) {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }
        /// <summary>
        /// No length limit applies, in contrast to TName on EmployeeTask, which is capped at 500.
        /// </summary>
        [DataMember()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        /// <summary>
        /// Nullable decimal compared with the same scale-insensitive equality as the other hour
        /// members, so 4.0 over 4.00 is skipped.
        /// </summary>
        [DataMember()]
        public decimal? TimeHours {
            get {
                return this._timeHours;
            }
            set {
                if ((this._timeHours != value)) {
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    this.RaiseDataMemberChanged("TimeHours");
                }
            }
        }
        /// <summary>
        /// Returns the boxed RecordId, so identity depends on that value alone and not on the
        /// nullable TaskId or ResourceId.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
}
