/*
 * Defines two client-side RIA Services entity types, FinProjectPostingRunningView and
 * FinProjectPostingSimulation, whose members are filled from data-contract messages and then
 * tracked by the Entity base class. Each non-key setter follows the same sequence: compare with
 * the stored value, announce the change, validate against the property's annotations, store, then
 * announce completion, so an assignment of an equal value raises nothing. Every property carries
 * ConcurrencyCheck and RoundtripOriginal, so original values travel back with submitted changes.
 * Each type has one integer key, TempJournNo or JournEntryId, which GetIdentity returns and whose
 * setter skips the changing/changed pair used by the other members.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinProjectPostingRunningView' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class FinProjectPostingRunningView : Entity {
        /// <summary>
        /// Backing fields for the first entity; the nullable value types start as null and the
        /// strings start as null, so a new instance has the Required members CompName and
        /// StartedByResource unset until they are assigned.
        /// </summary>
        private System.Nullable<int> _compId;
        private string _compName;
        private System.Nullable<System.DateTime> _endTime;
        private System.Nullable<int> _journNo;
        private System.Nullable<System.DateTime> _projectPostingEndDate;
        private System.Nullable<int> _projectPostingType;
        private string _projectPostingTypeDescr;
        private System.Nullable<int> _projectRecordCount;
        private string _startedByResource;
        private System.Nullable<int> _startedByResourceId;
        private System.Nullable<System.DateTime> _startTime;
        /// <summary>
        /// Key backing field; as a non-nullable int it starts at 0, so two new instances both
        /// report identity 0 from GetIdentity until one of them is given a different value.
        /// </summary>
        private int _tempJournNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinProjectPostingRunningView"/> class.
        /// </summary>
        public FinProjectPostingRunningView() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompId {
            // Reads return the field directly; no validation or change tracking happens on a get.
            get {
                return this._compId;
            }
            set {
                // Lifted != on Nullable<int>: null against 5 counts as a change, while null
                // against null or 5 against 5 does not, so repeated identical assignments raise no
                // events.
                if ((this._compId != value)) {
                    // Called before the field is overwritten, so the base class is told about the
                    // edit while the old value is still stored.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation sees the incoming value before it is stored; CompId has no
                    // value-constraining annotation, so only the base class's own checks apply
                    // here.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Closes the notification pair opened above; listeners observe the new value
                    // only after the field has been written.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // String != compares contents rather than references, so assigning an equal string
                // built elsewhere is treated as no change.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    // Applies Required and StringLength(250): null or an empty string fails
                    // Required, a 251-character string fails the length check, and exactly 250
                    // characters passes.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EndTime' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and raises no events.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    // EndTime carries no range annotation, so any date, or null, is accepted by
                    // annotation validation.
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JournNo {
            get {
                return this._journNo;
            }
            set {
                // JournNo is a tracked data member separate from the key TempJournNo, so changing
                // it never alters what GetIdentity returns.
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    // Stored only after validation has run, keeping the same changing, validate,
                    // store, changed order as every other non-key member.
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectPostingEndDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ProjectPostingEndDate {
            get {
                return this._projectPostingEndDate;
            }
            set {
                // Same lifted comparison as EndTime: null to a date is a change, equal ticks are
                // not.
                if ((this._projectPostingEndDate != value)) {
                    this.RaiseDataMemberChanging("ProjectPostingEndDate");
                    this.ValidateProperty("ProjectPostingEndDate", value);
                    this._projectPostingEndDate = value;
                    this.RaiseDataMemberChanged("ProjectPostingEndDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectPostingType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProjectPostingType {
            get {
                return this._projectPostingType;
            }
            set {
                // No annotation restricts the integer range, so any int or null passes annotation
                // validation.
                if ((this._projectPostingType != value)) {
                    this.RaiseDataMemberChanging("ProjectPostingType");
                    this.ValidateProperty("ProjectPostingType", value);
                    this._projectPostingType = value;
                    this.RaiseDataMemberChanged("ProjectPostingType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectPostingTypeDescr' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string ProjectPostingTypeDescr {
            get {
                return this._projectPostingTypeDescr;
            }
            set {
                if ((this._projectPostingTypeDescr != value)) {
                    this.RaiseDataMemberChanging("ProjectPostingTypeDescr");
                    // StringLength(1000) alone accepts null, so unlike CompName this member may
                    // stay null; only strings longer than 1000 characters fail.
                    this.ValidateProperty("ProjectPostingTypeDescr", value);
                    this._projectPostingTypeDescr = value;
                    this.RaiseDataMemberChanged("ProjectPostingTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectRecordCount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProjectRecordCount {
            get {
                return this._projectRecordCount;
            }
            set {
                // No Range attribute is present, so zero and negative counts pass annotation
                // validation like any other int.
                if ((this._projectRecordCount != value)) {
                    this.RaiseDataMemberChanging("ProjectRecordCount");
                    this.ValidateProperty("ProjectRecordCount", value);
                    this._projectRecordCount = value;
                    this.RaiseDataMemberChanged("ProjectRecordCount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartedByResource' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(308)]
        public string StartedByResource {
            get {
                return this._startedByResource;
            }
            set {
                if ((this._startedByResource != value)) {
                    this.RaiseDataMemberChanging("StartedByResource");
                    // Required plus StringLength(308): null or empty fails, 309 characters fails,
                    // and 308 characters passes.
                    this.ValidateProperty("StartedByResource", value);
                    this._startedByResource = value;
                    this.RaiseDataMemberChanged("StartedByResource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartedByResourceId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> StartedByResourceId {
            get {
                return this._startedByResourceId;
            }
            set {
                if ((this._startedByResourceId != value)) {
                    this.RaiseDataMemberChanging("StartedByResourceId");
                    // Stored independently of StartedByResource; neither setter checks that the
                    // two agree.
                    this.ValidateProperty("StartedByResourceId", value);
                    this._startedByResourceId = value;
                    this.RaiseDataMemberChanged("StartedByResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartTime' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                // Each setter validates only its own value, so nothing here compares StartTime
                // with EndTime.
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TempJournNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TempJournNo {
            get {
                return this._tempJournNo;
            }
            set {
                // The key setter has no RaiseDataMemberChanging/RaiseDataMemberChanged pair, so
                // the key is not recorded as a tracked data-member edit the way other members are.
                if ((this._tempJournNo != value)) {
                    // ValidateProperty sees Editable(false, AllowInitialValue=true), which permits
                    // an initial value but marks later edits to the key as not allowed.
                    this.ValidateProperty("TempJournNo", value);
                    this._tempJournNo = value;
                    // Only a plain property-changed notification is raised, which still lets
                    // bindings refresh when the key is first set.
                    this.RaisePropertyChanged("TempJournNo");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is the same any time the key properties have the same values.</returns>
        public override object GetIdentity() {
            // Returns the boxed int key; the entity container uses this value to tell instances
            // apart, so two instances with the same TempJournNo are treated as one entity.
            return this._tempJournNo;
        }
    }
    
    /// <summary>
    /// The 'FinProjectPostingSimulation' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class FinProjectPostingSimulation : Entity {
        /// <summary>
        /// Backing fields for the second entity; none of its string members carry Required or
        /// StringLength, so null and any length pass annotation validation.
        /// </summary>
        private string _accDesc;
        private string _accNo;
        private string _accountType;
        private string _activityText;
        /// <summary>
        /// Nullable decimal; decimal equality compares numeric value, so 1.0m and 1.00m are equal
        /// even though their scales differ.
        /// </summary>
        private System.Nullable<decimal> _amount;
        private string _currencyCode;
        private System.Nullable<int> _currencyID;
        private string _empName;
        private string _errorMsg;
        private System.Nullable<int> _errorNo;
        private System.Nullable<int> _jobId;
        private string _jobName;
        /// <summary>
        /// Key backing field; starts at 0 like TempJournNo, so new instances share identity 0 until
        /// assigned.
        /// </summary>
        private int _journEntryId;
        private System.Nullable<System.DateTime> _postDate;
        private string _postText;
        private System.Nullable<System.DateTime> _regDate;
        private System.Nullable<int> _respEmpId;
        private System.Nullable<System.DateTime> _vouchDate;
        private string _vouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinProjectPostingSimulation"/> class.
        /// </summary>
        public FinProjectPostingSimulation() {
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // Same content-based string comparison as in the first entity; an equal string
                // causes no notification.
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    // With no annotation beyond the concurrency and roundtrip markers, validation
                    // places no limit on this string's value.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                // AccNo is stored as a string, so values with leading zeros or letters are kept
                // exactly as given.
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccountType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccountType {
            get {
                return this._accountType;
            }
            set {
                if ((this._accountType != value)) {
                    this.RaiseDataMemberChanging("AccountType");
                    this.ValidateProperty("AccountType", value);
                    this._accountType = value;
                    this.RaiseDataMemberChanged("AccountType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActivityText' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Amount' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                // Lifted decimal comparison: changing 1.0m to 1.00m is not a change and raises
                // nothing, while null to 0m is a change.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    // No Range attribute applies, so negative and zero amounts pass annotation
                    // validation.
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // CurrencyCode and CurrencyID are set independently; neither setter checks that
                // they refer to the same currency.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Nullable int comparison as elsewhere; null and a number differ, equal numbers do
                // not.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // Like every string member here, null is accepted and kept as null rather than
                // replaced by an empty string.
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorMsg' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                // ErrorMsg and ErrorNo are separate members with separate notifications; setting
                // one does not clear or update the other.
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ErrorNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                // Any int or null passes annotation validation; no value is singled out by the
                // setter.
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is independent of JobName; changing one leaves the other untouched.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                // Stored as given after validation, with no trimming or length limit.
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournEntryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JournEntryId {
            get {
                return this._journEntryId;
            }
            set {
                // Key setter: as with TempJournNo, the changing/changed pair is omitted, so key
                // assignments are not tracked as data-member edits.
                if ((this._journEntryId != value)) {
                    // ValidateProperty sees Editable(false, AllowInitialValue=true), which allows
                    // the first assignment but marks later edits to the key as not allowed.
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    // A plain property-changed notification still lets bound views react when the
                    // key is set.
                    this.RaisePropertyChanged("JournEntryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime comparison by ticks; a value differing only in Kind is treated as
                // unchanged.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostText' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PostText {
            get {
                return this._postText;
            }
            set {
                // Another unconstrained string; equal contents skip all notifications.
                if ((this._postText != value)) {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> RegDate {
            get {
                return this._regDate;
            }
            set {
                // RegDate, PostDate and VouchDate are validated separately, so no ordering between
                // these dates is enforced here.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                // Stored independently of EmpName; no setter links the id to the name.
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // Null and any date are both accepted, since no annotation limits this member.
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                // Stored as a string like AccNo, so the exact text, including null, is kept.
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties.
        /// </summary>
        /// <returns>An object whose value is the same any time the key properties have the same values.</returns>
        public override object GetIdentity() {
            // Returns the boxed JournEntryId; two instances with equal JournEntryId values are
            // treated as the same entity by the container.
            return this._journEntryId;
        }
    }
}
