/*
 * Defines three client-side entity types that hold time registration rows from a domain service: a
 * per-task grouping, a rate record and a per-employee statistics row. Each type derives from the
 * RIA Services Entity class and exposes its values through properties whose setters follow one
 * sequence. A setter ignores a value equal to the stored one; otherwise it announces the pending
 * change, validates the value against the property's attributes, stores it and announces
 * completion. Key properties use a shorter setter path, and GetIdentity returns the single key
 * field, which the entity container uses to tell instances apart.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The namespace literal is split into two concatenated pieces. The joined string has to match
    /// the data contract namespace the server serialises these rows under, or incoming members will
    /// not bind to this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpe" +
        "nditure")]
    public sealed class TimeregGroupByTask : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Value-type fields start at their defaults, so setting EmpId to 0 on a fresh instance
        /// counts as no change and raises no events.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Nullable decimal fields start as null. The lifted inequality in the setter treats a move
        /// from null to 0 as a change, but null to null as none.
        /// </summary>
        private System.Nullable<decimal> _hrsDiff;
        
        private int _jobId;
        
        private string _phsName;
        
        private System.Nullable<int> _phsNo;
        
        private string _phsTitle;
        
        private string _planTitle;
        
        private System.Nullable<decimal> _regHrs;
        
        private string _taskDescr;
        
        private System.Nullable<decimal> _taskHrs;
        
        private System.Nullable<int> _taskId;
        
        private System.Nullable<int> _tNo;
        
        /// <summary>
        /// The constructor sets nothing, so every field keeps its type default (0, false or null)
        /// until a setter or the deserialiser fills it.
        /// </summary>
        public TimeregGroupByTask() {
        }
        
        /// <summary>
        /// ConcurrencyCheck puts this value into the optimistic concurrency comparison, and
        /// RoundtripOriginal keeps its original value so it is sent back with a submitted change.
        /// The same pair sits on every property in this file.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Skipping equal values keeps a binding that writes back the value it already
                // holds from raising notifications or entering the change-tracking calls below.
                if ((this._empId != value)) {
                    // RaiseDataMemberChanging runs before the field is written so the entity can
                    // capture its pre-change state. Moving it after the assignment would let the
                    // new value be taken as the original.
                    this.RaiseDataMemberChanging("EmpId");
                    // ValidateProperty checks the candidate value against this property's
                    // validation attributes before the field is overwritten.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // RaiseDataMemberChanged comes after the store, so listeners and change
                    // tracking read the new value.
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) limits EmpName: a 50-character name passes validation and a
        /// 51-character one fails. Null passes because this property has no Required attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsDiff {
            get {
                return this._hrsDiff;
            }
            set {
                // Decimal comparison is by value, so 1.0 and 1.00 count as equal. Replacing one
                // with the other raises no events, and the stored scale stays unchanged.
                if ((this._hrsDiff != value)) {
                    this.RaiseDataMemberChanging("HrsDiff");
                    this.ValidateProperty("HrsDiff", value);
                    this._hrsDiff = value;
                    this.RaiseDataMemberChanged("HrsDiff");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                // String inequality here is ordinal and case-sensitive, so replacing "abc" with
                // "ABC" is a change and goes through validation and notification.
                if ((this._phsName != value)) {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PhsNo {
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
        /// PhsTitle, PlanTitle and TaskDescr carry length limits of 1014 and 1203 characters. These
        /// are checked the same way as the 50-character limit on EmpName, and null passes for all
        /// three.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1014)]
        public string PhsTitle {
            get {
                return this._phsTitle;
            }
            set {
                if ((this._phsTitle != value)) {
                    this.RaiseDataMemberChanging("PhsTitle");
                    this.ValidateProperty("PhsTitle", value);
                    this._phsTitle = value;
                    this.RaiseDataMemberChanged("PhsTitle");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1203)]
        public string PlanTitle {
            get {
                return this._planTitle;
            }
            set {
                if ((this._planTitle != value)) {
                    this.RaiseDataMemberChanging("PlanTitle");
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaiseDataMemberChanged("PlanTitle");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1014)]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                if ((this._taskDescr != value)) {
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> TaskHrs {
            get {
                return this._taskHrs;
            }
            set {
                if ((this._taskHrs != value)) {
                    this.RaiseDataMemberChanging("TaskHrs");
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaiseDataMemberChanged("TaskHrs");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the key. Editable(false, AllowInitialValue=true) lets it take an initial value
        /// but marks it as not editable afterwards, and its setter leaves out the data-member
        /// changing and changed calls.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    // Only RaisePropertyChanged follows the store, so assigning the key notifies
                    // bound listeners without passing through the data-member change tracking used
                    // by the other setters.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TNo {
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
        /// Identity is TaskId alone. Because the field is nullable, an instance whose TaskId has no
        /// value returns null here, and two rows with equal TaskId have the same identity whatever
        /// their other values are.
        /// </summary>
        public override object GetIdentity() {
            return this._taskId;
        }
    }
    
    /// <summary>
    /// Rate record keyed by RecId. The factors are plain decimals and the three Update members are
    /// nullable.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpe" +
        "nditure")]
    public sealed class TimeRegRate : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private decimal _costFactor;
        
        private string _rateName;
        
        private int _recId;
        
        private bool _retired;
        
        private decimal _saleFactor;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        public TimeRegRate() {
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only text for RateName under the attribute's
        /// default settings, and StringLength(50) caps it at 50 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string RateName {
            get {
                return this._rateName;
            }
            set {
                if ((this._rateName != value)) {
                    this.RaiseDataMemberChanging("RateName");
                    this.ValidateProperty("RateName", value);
                    this._rateName = value;
                    this.RaiseDataMemberChanged("RateName");
                }
            }
        }
        
        /// <summary>
        /// RecId is a non-nullable key. On a fresh instance it is 0, so assigning 0 is treated as
        /// no change, and GetIdentity reports 0 until a different value is set.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Retired starts as false. Only a flip to true or back goes through the change sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Retired {
            get {
                return this._retired;
            }
            set {
                if ((this._retired != value)) {
                    this.RaiseDataMemberChanging("Retired");
                    this.ValidateProperty("Retired", value);
                    this._retired = value;
                    this.RaiseDataMemberChanged("Retired");
                }
            }
        }
        
        /// <summary>
        /// CostFactor and SaleFactor are non-nullable decimals starting at 0. No range attribute is
        /// present, so ValidateProperty accepts negative values as well.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal CostFactor {
            get {
                return this._costFactor;
            }
            set {
                if ((this._costFactor != value)) {
                    this.RaiseDataMemberChanging("CostFactor");
                    this.ValidateProperty("CostFactor", value);
                    this._costFactor = value;
                    this.RaiseDataMemberChanged("CostFactor");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal SaleFactor {
            get {
                return this._saleFactor;
            }
            set {
                if ((this._saleFactor != value)) {
                    this.RaiseDataMemberChanging("SaleFactor");
                    this.ValidateProperty("SaleFactor", value);
                    this._saleFactor = value;
                    this.RaiseDataMemberChanged("SaleFactor");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal here and is not stored.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed RecId. As a non-nullable int it is never null, so an instance whose
        /// RecId was never set reports identity 0.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    
    /// <summary>
    /// Per-employee statistics row keyed by JobId. EmpId here is an ordinary tracked member and not
    /// part of the key.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpe" +
        "nditure")]
    public sealed class TimeregStatisticsEmpShare : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _empId;
        
        private string _empName;
        
        private int _jobId;
        
        private System.Nullable<decimal> _regHrsEmp;
        
        private System.Nullable<decimal> _regHrsShare;
        
        private System.Nullable<decimal> _regHrsTotal;
        
        private System.Nullable<decimal> _saleSumEmp;
        
        private System.Nullable<decimal> _saleSumShare;
        
        private System.Nullable<decimal> _saleSumTotal;
        
        public TimeregStatisticsEmpShare() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Unlike EmpName on TimeregGroupByTask, this EmpName is Required, so null or empty text
        /// fails validation here.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// JobId is the key in this type, with the same initial-value-only edit rule and short
        /// setter as TaskId. In TimeregGroupByTask, by contrast, JobId is an ordinary tracked
        /// member.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// The six hour and sale values are independent nullable fields. Nothing in this class
        /// derives one from another, so each holds exactly what was deserialised or assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RegHrsEmp {
            get {
                return this._regHrsEmp;
            }
            set {
                if ((this._regHrsEmp != value)) {
                    this.RaiseDataMemberChanging("RegHrsEmp");
                    this.ValidateProperty("RegHrsEmp", value);
                    this._regHrsEmp = value;
                    this.RaiseDataMemberChanged("RegHrsEmp");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RegHrsShare {
            get {
                return this._regHrsShare;
            }
            set {
                if ((this._regHrsShare != value)) {
                    this.RaiseDataMemberChanging("RegHrsShare");
                    this.ValidateProperty("RegHrsShare", value);
                    this._regHrsShare = value;
                    this.RaiseDataMemberChanged("RegHrsShare");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> RegHrsTotal {
            get {
                return this._regHrsTotal;
            }
            set {
                if ((this._regHrsTotal != value)) {
                    this.RaiseDataMemberChanging("RegHrsTotal");
                    this.ValidateProperty("RegHrsTotal", value);
                    this._regHrsTotal = value;
                    this.RaiseDataMemberChanged("RegHrsTotal");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> SaleSumEmp {
            get {
                return this._saleSumEmp;
            }
            set {
                if ((this._saleSumEmp != value)) {
                    this.RaiseDataMemberChanging("SaleSumEmp");
                    this.ValidateProperty("SaleSumEmp", value);
                    this._saleSumEmp = value;
                    this.RaiseDataMemberChanged("SaleSumEmp");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> SaleSumShare {
            get {
                return this._saleSumShare;
            }
            set {
                if ((this._saleSumShare != value)) {
                    this.RaiseDataMemberChanging("SaleSumShare");
                    this.ValidateProperty("SaleSumShare", value);
                    this._saleSumShare = value;
                    this.RaiseDataMemberChanged("SaleSumShare");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> SaleSumTotal {
            get {
                return this._saleSumTotal;
            }
            set {
                if ((this._saleSumTotal != value)) {
                    this.RaiseDataMemberChanging("SaleSumTotal");
                    this.ValidateProperty("SaleSumTotal", value);
                    this._saleSumTotal = value;
                    this.RaiseDataMemberChanged("SaleSumTotal");
                }
            }
        }
        
        /// <summary>
        /// Identity is JobId only, so instances for different employees on the same JobId yield the
        /// same identity value in the entity container's lookups.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
