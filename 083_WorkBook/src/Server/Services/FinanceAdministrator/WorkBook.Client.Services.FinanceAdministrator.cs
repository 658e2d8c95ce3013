/*
 * Holds client-side copies of finance records that a domain service exchanges: two entity types
 * keyed by an integer, and one complex type with no identity. Every settable member follows the
 * same sequence: skip if the value is unchanged, announce the coming change, validate, store, then
 * announce the change. This lets the base classes track edits and validation. The two entity types
 * mark their members for concurrency checks and original-value round-tripping, so submitted
 * updates carry the values as first loaded. Key members skip the changing notification and are
 * exposed through GetIdentity, which the entity set uses to tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The contract namespace and member names must match what the service serializes. The data
    /// contract serializer leaves a member at its default when no incoming name matches, so
    /// renaming a property or changing this namespace silently drops that data.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinProjectPostingSimulation1 : Entity {
        
        /// <summary>
        /// Backing fields hold the current values. Writing them directly skips the change
        /// notifications and validation that the property setters perform, so assignments belong in
        /// the properties.
        /// </summary>
        private string _accDesc;
        
        private string _accNo;
        
        private string _accountType;
        
        private string _activityText;
        
        /// <summary>
        /// Nullable, so a posting without an amount is null and stays distinct from an amount of 0.
        /// </summary>
        private decimal? _amount;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private string _currencyCode;
        
        private int? _currencyID;
        
        private string _errorMsg;
        
        private int? _errorNo;
        
        private int? _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// A plain int that defaults to 0 until assigned; it is also the value GetIdentity returns.
        /// </summary>
        private int _journEntryId;
        
        private System.DateTime? _postDate;
        
        private string _postText;
        
        private System.DateTime? _regDate;
        
        /// <summary>
        /// Unlike the nullable voucher date in FinProjectPostingSimulationSnot, this one cannot be
        /// null, so an unset value reads as DateTime.MinValue.
        /// </summary>
        private System.DateTime _vouchDate;
        
        private string _vouchNo;

        public FinProjectPostingSimulation1() {
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // String inequality compares text, not references, so assigning equal text again
                // raises no events and leaves the entity's change state untouched.
                if ((this._accDesc != value)) {
                    // Changing is raised while the field still holds the old value and Changed
                    // after it holds the new one, so listeners see the before and after states in
                    // that order.
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation runs on the incoming value before the field is written, so the
                    // check sees the candidate value while the stored one is still the previous
                    // text.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // Lifted decimal comparison. Null against 0 counts as a change. 10.00m against
                // 10.0m does not, because decimal equality ignores scale, so assigning 10.0m over
                // a stored 10.00m keeps 10.00m and raises nothing.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Nullable int comparison: null to null is no change and null to 5 is a change, so
                // clearing an already unset ID raises no events.
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public int? ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                // Same nullable comparison as CurrencyID: setting ErrorNo from null to 0 is a
                // change, and setting 0 again is not.
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId follows the same nullable rule. A job reference of null and one of 0 are
                // different values here and both pass through validation before storage.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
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
        /// Key marks this member as the entity's identity. Editable(false, AllowInitialValue=true)
        /// permits a first value but marks later edits as not allowed.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true), Key(), ConcurrencyCheck(), RoundtripOriginal()]
        public int JournEntryId {
            get {
                return this._journEntryId;
            }
            set {
                // Unlike the other members, the key setter raises no RaiseDataMemberChanging and
                // only a plain RaisePropertyChanged after storing. Assigning the key therefore
                // notifies bindings without going through data-member change tracking.
                if ((this._journEntryId != value)) {
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaisePropertyChanged("JournEntryId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public System.DateTime? PostDate {
            get {
                return this._postDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Replacing a local value with
                // a UTC value of the same ticks counts as unchanged, and Kind keeps its old
                // setting.
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string PostText {
            get {
                return this._postText;
            }
            set {
                if ((this._postText != value)) {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public System.DateTime? RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public System.DateTime VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // VouchDate is non-nullable, so it starts at DateTime.MinValue. The first
                // assignment of any other date counts as a change and is validated and announced.
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key, which the entity set uses to recognise instances. Two instances
        /// with the same JournEntryId report equal identities, including two new ones both left at
        /// 0.
        /// </summary>
        public override object GetIdentity() {
            return this._journEntryId;
        }
    }

    /// <summary>
    /// Uses the same contract namespace as the two entity types, so its members serialize under the
    /// same naming scope.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinProjectPostingSimulationSnot : ComplexObject {
        
        private string _accDesc;
        
        private string _accNo;
        
        private string _accountType;
        
        private string _activityText;
        
        private decimal? _amount;
        
        private string _currencyCode;
        
        private int? _currencyID;
        
        private string _empName;
        
        private string _errorMsg;
        
        private int? _errorNo;
        
        private int? _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// An ordinary data member here, not a key, so nothing restricts editing it.
        /// </summary>
        private int _journEntryId;
        
        private System.DateTime? _postDate;
        
        private string _postText;
        
        private System.DateTime? _regDate;
        
        /// <summary>
        /// Nullable, so a record without a responsible employee id holds null rather than 0.
        /// </summary>
        private int? _respEmpId;
        
        /// <summary>
        /// Nullable in this type, so an unset voucher date is null instead of DateTime.MinValue.
        /// </summary>
        private System.DateTime? _vouchDate;
        
        private string _vouchNo;

        public FinProjectPostingSimulationSnot() {
        }

        [DataMember()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                // The same skip-if-equal, changing, validate, store, changed order as the entity
                // types, here routed through the ComplexObject base instead of Entity.
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }

        [DataMember()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }

        [DataMember()]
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

        [DataMember()]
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

        [DataMember()]
        public decimal? Amount {
            get {
                return this._amount;
            }
            set {
                // Decimal comparison ignores scale here too: 5.50m replacing 5.5m raises nothing,
                // while null replacing 0m raises both notifications.
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }

        [DataMember()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        [DataMember()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // EmpName exists only on this type. An equal string assigned again is skipped like
                // every other text member.
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        [DataMember()]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }

        [DataMember()]
        public int? ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }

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

        [DataMember()]
        public int JournEntryId {
            get {
                return this._journEntryId;
            }
            set {
                // Because this type has no key to protect, the setter raises both changing and
                // changed notifications like any other member, unlike the key setter on
                // FinProjectPostingSimulation1.
                if ((this._journEntryId != value)) {
                    this.RaiseDataMemberChanging("JournEntryId");
                    this.ValidateProperty("JournEntryId", value);
                    this._journEntryId = value;
                    this.RaiseDataMemberChanged("JournEntryId");
                }
            }
        }

        [DataMember()]
        public System.DateTime? PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember()]
        public string PostText {
            get {
                return this._postText;
            }
            set {
                if ((this._postText != value)) {
                    this.RaiseDataMemberChanging("PostText");
                    this.ValidateProperty("PostText", value);
                    this._postText = value;
                    this.RaiseDataMemberChanged("PostText");
                }
            }
        }

        [DataMember()]
        public System.DateTime? RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        [DataMember()]
        public int? RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                // Nullable int comparison: 7 to null is a change, null to null is not.
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }

        [DataMember()]
        public System.DateTime? VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                // Nullable DateTime comparison: clearing a set date to null counts as a change,
                // two nulls are equal, and two dates are compared by ticks only.
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        [DataMember()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
    }
    
    /// <summary>
    /// Carries the same contract namespace, so FinYear serializes alongside the posting types under
    /// one naming scope.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinYear : Entity {
        
        private int _compId;
        
        /// <summary>
        /// Non-nullable, like _startDate, so both dates read as DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _endDate;
        
        /// <summary>
        /// Filled by the data store on insert; see the attributes on FinYearId.
        /// </summary>
        private int _finYearId;
        
        private int _finYearIdx;
        
        private string _finYearNo;
        
        private System.DateTime _startDate;
        
        /// <summary>
        /// Nullable, so an absent TmpId is null and distinct from 0.
        /// </summary>
        private int? _tmpId;

        public FinYear() {
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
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

        [DataMember()]
        [Editable(false, AllowInitialValue=true), Key(), ConcurrencyCheck(), RoundtripOriginal(), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinYearId {
            get {
                return this._finYearId;
            }
            set {
                // Like the other key setter, this one raises no changing notification, only
                // RaisePropertyChanged after the value is stored.
                if ((this._finYearId != value)) {
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaisePropertyChanged("FinYearId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public int FinYearIdx {
            get {
                return this._finYearIdx;
            }
            set {
                if ((this._finYearIdx != value)) {
                    this.RaiseDataMemberChanging("FinYearIdx");
                    this.ValidateProperty("FinYearIdx", value);
                    this._finYearIdx = value;
                    this.RaiseDataMemberChanged("FinYearIdx");
                }
            }
        }

        [DataMember()]
        [Required(), StringLength(50), ConcurrencyCheck(), RoundtripOriginal()]
        public string FinYearNo {
            get {
                return this._finYearNo;
            }
            set {
                if ((this._finYearNo != value)) {
                    this.RaiseDataMemberChanging("FinYearNo");
                    // Validation runs before storage, so FinYearNo never goes through this setter
                    // unchecked; any outcome of the check is settled while the old text is still
                    // stored.
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                // Equal ticks count as unchanged, so assigning the same start date with a
                // different Kind raises nothing.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck(), RoundtripOriginal()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Returns FinYearId as the identity. Unsaved years all report 0 until the
        /// database-generated key has been returned and assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._finYearId;
        }
    }
}
