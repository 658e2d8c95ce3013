/*
 * Two client-side entity types describe a job in two views. One carries hour figures for
 * scheduling. The other carries status, people and next-step details for editing status. In both,
 * each public property wraps a private field, and its setter follows the same path: return early
 * when the value is unchanged, otherwise raise the changing notice, validate the new value against
 * the property's attributes, store it, and raise the changed notice. Every property is marked to
 * roundtrip its original value and to take part in concurrency checks. JobId is the key in both
 * types, and GetIdentity returns it, so each instance is tracked by that number alone.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobViewSchedule' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewSchedule : Entity {
        
        /// <summary>
        /// Not nullable, so a new instance holds DateTime.MinValue here until a value is loaded or
        /// assigned.
        /// </summary>
        private DateTime _closeDate;
        
        private int _compId;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        /// <summary>
        /// The hour figures are nullable decimals, so a job can hold no value at all, which is
        /// distinct from holding zero hours.
        /// </summary>
        private Nullable<decimal> _diffPlanHrs;
        
        private Nullable<decimal> _diffPriceHrs;
        
        private Nullable<decimal> _estConsHrs;
        
        private bool _isBillable;
        
        /// <summary>
        /// Backs the key, and GetIdentity reads this field directly instead of going through the
        /// property.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private short _jobStatusId;
        
        private Nullable<decimal> _planHrs;
        
        private Nullable<decimal> _planHrsRem;
        
        private Nullable<decimal> _priceHrs;
        
        private int _projectManagerEmpId;
        
        private string _projectManagerIni;
        
        private Nullable<decimal> _regHrs;
        
        /// <summary>
        /// Leaves every field at its default: zero for ids and codes, false for the flag, null for
        /// strings and hour figures, DateTime.MinValue for the date.
        /// </summary>
        public JobViewSchedule() {
        }
        
        /// <summary>
        /// The key may only be given an initial value (Editable false with AllowInitialValue true),
        /// so it is meant to be set when the entity is created or loaded and not edited afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            // Unlike every other setter in this type, the key setter raises a plain property
            // change with no data member changing or changed notice, so assigning it does not take
            // the data member path the other properties use.
            set {
                // An equal value returns at once, so assigning the same id again raises no event
                // and runs no validation.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, the empty string; StringLength(255) caps the
        /// length, so a 256-character name fails validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                // String inequality compares content ordinally; null and the empty string differ,
                // so changing null to "" goes through the whole setter and raises both notices.
                if ((this._jobName != value)) {
                    // The changing notice comes before validation and the write, and the changed
                    // notice after the write, so a handler of the first still sees the old value
                    // and a handler of the second sees the new one.
                    this.RaiseDataMemberChanging("JobName");
                    // Validation is given the incoming value before it is stored, so the Required
                    // and length rules are checked against the new string, not the current field.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Same Required rule as JobName, but the length cap here is 250 characters instead of 255.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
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
        
        /// <summary>
        /// A 16-bit code with no range attribute, so any short value passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                if ((this._jobStatusId != value)) {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        /// <summary>
        /// A new instance reads false here until a loaded or assigned value replaces it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// No attribute limits the hour figures, so negative values and null both pass validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> DiffPlanHrs {
            get {
                return this._diffPlanHrs;
            }
            set {
                // Inequality on nullable decimals is lifted: null against null counts as equal and
                // skips the setter, while null against 0 differs, so setting 0 on an empty figure
                // raises both notices. Decimal equality ignores trailing zeros, so replacing 1.00
                // with 1.0 does nothing.
                if ((this._diffPlanHrs != value)) {
                    this.RaiseDataMemberChanging("DiffPlanHrs");
                    this.ValidateProperty("DiffPlanHrs", value);
                    this._diffPlanHrs = value;
                    this.RaiseDataMemberChanged("DiffPlanHrs");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this type computes this figure from PriceHrs or RegHrs; it is stored exactly
        /// as supplied.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> DiffPriceHrs {
            get {
                return this._diffPriceHrs;
            }
            set {
                if ((this._diffPriceHrs != value)) {
                    this.RaiseDataMemberChanging("DiffPriceHrs");
                    this.ValidateProperty("DiffPriceHrs", value);
                    this._diffPriceHrs = value;
                    this.RaiseDataMemberChanged("DiffPriceHrs");
                }
            }
        }
        
        /// <summary>
        /// Follows the same nullable decimal comparison as DiffPlanHrs, so a change between null
        /// and any number is always treated as an edit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> EstConsHrs {
            get {
                return this._estConsHrs;
            }
            set {
                if ((this._estConsHrs != value)) {
                    this.RaiseDataMemberChanging("EstConsHrs");
                    this.ValidateProperty("EstConsHrs", value);
                    this._estConsHrs = value;
                    this.RaiseDataMemberChanged("EstConsHrs");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of PlanHrsRem and DiffPlanHrs; changing this value does not update
        /// either of them.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PlanHrs {
            get {
                return this._planHrs;
            }
            set {
                if ((this._planHrs != value)) {
                    this.RaiseDataMemberChanging("PlanHrs");
                    this.ValidateProperty("PlanHrs", value);
                    this._planHrs = value;
                    this.RaiseDataMemberChanged("PlanHrs");
                }
            }
        }
        
        /// <summary>
        /// Nothing here derives this value from PlanHrs and RegHrs, so when one of those changes
        /// this figure must be set separately to stay consistent.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PlanHrsRem {
            get {
                return this._planHrsRem;
            }
            set {
                if ((this._planHrsRem != value)) {
                    this.RaiseDataMemberChanging("PlanHrsRem");
                    this.ValidateProperty("PlanHrsRem", value);
                    this._planHrsRem = value;
                    this.RaiseDataMemberChanged("PlanHrsRem");
                }
            }
        }
        
        /// <summary>
        /// Carries no attribute beyond roundtrip and concurrency marks, so any decimal or null is
        /// accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceHrs {
            get {
                return this._priceHrs;
            }
            set {
                if ((this._priceHrs != value)) {
                    this.RaiseDataMemberChanging("PriceHrs");
                    this.ValidateProperty("PriceHrs", value);
                    this._priceHrs = value;
                    this.RaiseDataMemberChanged("PriceHrs");
                }
            }
        }
        
        /// <summary>
        /// Stored as supplied; this type neither sums nor checks it against the planned or priced
        /// hours.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> RegHrs {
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
        
        /// <summary>
        /// Not nullable, so a job with no manager assigned reads as 0 here rather than null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 5 characters; null passes because StringLength accepts null and no Required
        /// attribute is present.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string ProjectManagerIni {
            get {
                return this._projectManagerIni;
            }
            set {
                if ((this._projectManagerIni != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerIni");
                    this.ValidateProperty("ProjectManagerIni", value);
                    this._projectManagerIni = value;
                    this.RaiseDataMemberChanged("ProjectManagerIni");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so a missing close date cannot be expressed as null and reads as
        /// DateTime.MinValue when unset.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime CloseDate {
            get {
                return this._closeDate;
            }
            set {
                // DateTime inequality compares ticks only, so a value that differs just in Kind,
                // such as the same instant marked local instead of UTC, is treated as unchanged
                // and not stored.
                if ((this._closeDate != value)) {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no validation attribute; 0 on a new instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no validation attribute, independent of CustName; setting one does not
        /// change the other.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// A 16-bit code with no range attribute, so any short passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an int, so identity rests on JobId alone: two instances with
        /// JobId 42 share an identity even if every other field differs, and a new instance reports
        /// 0.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
    
    /// <summary>
    /// The 'JobViewStatusEdit' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewStatusEdit : Entity {
        
        /// <summary>
        /// Not nullable, unlike the sales and production manager ids further down, so an unassigned
        /// account manager reads as 0.
        /// </summary>
        private int _accountManagerEmpId;
        
        private DateTime _closeDate;
        
        private int _compId;
        
        private string _compInitial;
        
        /// <summary>
        /// Single precision, so values near the float limit of about seven significant digits lose
        /// precision when stored.
        /// </summary>
        private float _completePhase;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private bool _isBillable;
        
        private bool _isPublic;
        
        private int _jobId;
        
        private string _jobName;
        
        private short _jobStatusId;
        
        private short _jobTypeId;
        
        /// <summary>
        /// Nullable, so a job may have no next step date, which a new instance starts with.
        /// </summary>
        private Nullable<DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        /// <summary>
        /// Nullable ids here can be null, meaning no product is linked, which differs from an id of
        /// 0.
        /// </summary>
        private Nullable<int> _productId;
        
        private Nullable<int> _productionManagerEmpId;
        
        private int _projectId;
        
        private int _projectManagerEmpId;
        
        private string _projectName;
        
        private Nullable<int> _salesManagerEmpId;
        
        private string _statusnote;
        
        /// <summary>
        /// Leaves every field at its default: zero for ids, codes and CompletePhase, false for
        /// flags, null for strings and nullable fields, DateTime.MinValue for CloseDate.
        /// </summary>
        public JobViewStatusEdit() {
        }
        
        /// <summary>
        /// Same key rules as the schedule type: set once as an initial value, used by GetIdentity.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobId {
            get {
                return this._jobId;
            }
            // Raises a plain property change and no data member notices, as in the other type's
            // key setter.
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Up to 6 characters and not required, so null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(6)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// No range attribute is applied, so negative values and values above 1 or 100 all pass
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                // Float inequality never treats NaN as equal to itself, so assigning NaN when the
                // field already holds NaN still raises both notices and rewrites the field.
                if ((this._completePhase != value)) {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Required with a 250-character cap; null and the empty string both fail validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(250)]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no attribute; 0 on a new instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccountManagerEmpId {
            get {
                return this._accountManagerEmpId;
            }
            set {
                if ((this._accountManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("AccountManagerEmpId");
                    this.ValidateProperty("AccountManagerEmpId", value);
                    this._accountManagerEmpId = value;
                    this.RaiseDataMemberChanged("AccountManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// DateTime compares by ticks only, so the same instant given with another Kind is not
        /// stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime CloseDate {
            get {
                return this._closeDate;
            }
            set {
                if ((this._closeDate != value)) {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false; no validation attribute applies to this flag.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsPublic {
            get {
                return this._isPublic;
            }
            set {
                if ((this._isPublic != value)) {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character cap, matching JobName in the schedule type.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                if ((this._jobStatusId != value)) {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        /// <summary>
        /// A 16-bit code with no range attribute, so any short passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                if ((this._jobTypeId != value)) {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Unlike CloseDate, null is a valid value here and means no next step date is set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> NextStepDato {
            get {
                return this._nextStepDato;
            }
            set {
                // The lifted comparison treats null against null as equal, null against any date
                // as a change, and two dates with equal ticks as equal whatever their Kind.
                if ((this._nextStepDato != value)) {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        
        /// <summary>
        /// Optional text up to 2000 characters; null passes because no Required attribute is
        /// present.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string NextStepnote {
            get {
                return this._nextStepnote;
            }
            set {
                if ((this._nextStepnote != value)) {
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a job can be saved with no product linked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProductId {
            get {
                return this._productId;
            }
            set {
                if ((this._productId != value)) {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null stands for no production manager, distinct from an id of 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so every job in this view carries a project id, 0 on a new instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character cap, so null and the empty string fail validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Nullable like ProductionManagerEmpId; null means no sales manager is assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Optional text up to 2000 characters, separate from NextStepnote; updating one leaves the
        /// other as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string Statusnote {
            get {
                return this._statusnote;
            }
            set {
                if ((this._statusnote != value)) {
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobId, so two instances of this type with the same JobId share one
        /// identity whatever their other fields hold.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
