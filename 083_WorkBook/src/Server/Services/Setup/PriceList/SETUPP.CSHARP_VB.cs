/*
 * Holds one record, keyed by EmpId, as a client-side entity for a domain service: flags, approval
 * amounts, dates, ids and strings, each in its own property. Every setter but EmpId's follows one
 * path: skip equal values, raise the data-member-changing notice, validate the incoming value
 * against its annotations, store it, then raise the changed notice. That order lets the Entity
 * base see the member before it is overwritten. Every property round-trips its original value, and
 * all but AutoSign and Settings are concurrency-checked. XML-doc warnings are suppressed for the
 * public members here and restored at the end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.PriceList {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'EmpSidebar' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class EmpSidebar : Entity {
        
        /// <summary>
        /// Backing fields for the properties below. Each is read and written only through its own
        /// property, except _empId, which GetIdentity also reads directly. Non-nullable fields
        /// start at their type defaults (false, 0 or DateTime.MinValue) until a setter or
        /// deserialization assigns them. Nullable fields start as null.
        /// </summary>
        private int? _aid;
        private bool _allowCreditorEdit;
        private bool _allowDebtorEdit;
        private bool? _allowExpenseEntry;
        private bool _allowFinAccEdit;
        private bool _allowVATEdit;
        private bool _allowVendInvQuickReg;
        private decimal? _amtApprRegulation;
        private decimal? _amtApprVouchJob;
        private decimal? _amtApprVouchNonJob;
        private decimal? _amtApprWriteOff;
        private string _autoSign;
        private DateTime? _birthday;
        private decimal? _bonusStandardShare;
        private bool _closeDownSystem;
        /// <summary>
        /// _compId and _departmentId are plain ints, so they can never be null. An unassigned
        /// instance reports 0 for both, unlike the nullable id fields such as _displayCurrencyID,
        /// which report null.
        /// </summary>
        private int _compId;
        private int _departmentId;
        private int? _displayCurrencyID;
        private short _docFormatStandard;
        private string _domainLoginName;
        private bool _driveRegNoRefund;
        private int _emailBodyFormatType;
        private int? _empAccessProfileId;
        /// <summary>
        /// Key backing field. It stays 0 on a new instance until EmpId is set, and GetIdentity
        /// returns whatever it holds at the time it is called.
        /// </summary>
        private int _empId;
        private int? _employTypeId;
        private string _empName;
        private string _exchActiveFolder;
        private int? _exchMailStatus;
        private int? _exchSyncFreq;
        private int? _exchSyncMethod;
        private int? _exchSyncStatus;
        private DateTime? _expirydate;
        private int _externalCalenderSync;
        private string _externalCd;
        private int? _externalNum;
        private bool _flexDisabled;
        private int? _flexProfileId;
        private int? _followUpRefresh;
        private int? _formattingLCID;
        /// <summary>
        /// Non-nullable, unlike the other date fields here. It reads DateTime.MinValue until
        /// assigned and cannot express "no date".
        /// </summary>
        private DateTime _hiredate;
        private bool _isActive;
        private string _localtion;
        private int? _locationStatus;
        private string _mailAlias;
        private int? _managerResId;
        private bool _newbizzResAccess;
        private int? _postId;
        private int? _priceGroupId;
        private int? _refKey;
        private int? _reimbursementApproveManagerResId;
        private int? _repProfileId;
        private string _settings;
        private int? _sex;
        private int? _substituteEmpId;
        private DateTime? _sysLogOffTime;
        private bool _sysLogOn;
        private DateTime? _sysLogOnTime;
        private string _sysSetting;
        private bool _timeReg;
        private int? _timeRegApproveManagerResId;
        private bool _timeRegReceiveMail;
        private string _udc1;
        private string _udc2;
        private string _udc3;
        private string _udc4;
        private string _udc5;
        private DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;
        private int? _weekendType;
        private int? _weekStart;

        /// <summary>
        /// Runs no setters, so a fresh instance raises no change notices and no validation.
        /// Required members such as EmpName and SysSetting stay null until they are assigned.
        /// </summary>
        public EmpSidebar() {
        }

        /// <summary>
        /// ConcurrencyCheck marks this member for optimistic concurrency comparison.
        /// RoundtripOriginal asks for its original value to be sent back along with changes.
        /// DataMember includes it in serialization under the data contract.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? AID {
            // Returns the field directly, with no notice and no validation, so reading never
            // affects change tracking.
            get {
                return this._aid;
            }
            set {
                // For int? the lifted != treats null and null as equal but null and 0 as
                // different. Assigning 0 over null therefore runs the full change path, while
                // assigning null over null does nothing.
                if ((this._aid != value)) {
                    // Raised before validation and before the write, so the Entity base still sees
                    // the old value while it records original state for RoundtripOriginal. If the
                    // write came first, the pre-change value would already be gone.
                    this.RaiseDataMemberChanging("AID");
                    // Validation receives the incoming value rather than the field, because the
                    // field still holds the old value at this point.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Raised only after the field holds the new value, so listeners reading AID in
                    // response see the updated value.
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        /// <summary>
        /// Plain bool with a default of false. Setting false on a fresh instance is caught by the
        /// equality guard, so it raises nothing and leaves change tracking untouched.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool AllowCreditorEdit {
            get {
                return this._allowCreditorEdit;
            }
            set {
                // The same guard, notice, validate, write, notice sequence as AID. Each of the
                // remaining data-member setters repeats it with its own name string, and that
                // string must match the property name exactly for notices and validation to find
                // the member.
                if ((this._allowCreditorEdit != value)) {
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool AllowDebtorEdit {
            get {
                return this._allowDebtorEdit;
            }
            set {
                if ((this._allowDebtorEdit != value)) {
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                }
            }
        }

        /// <summary>
        /// Nullable bool, so three states are kept apart: null, true and false. Moving from null to
        /// false counts as a change and runs the full setter path, unlike the plain bool flags
        /// around it.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool? AllowExpenseEntry {
            get {
                return this._allowExpenseEntry;
            }
            set {
                if ((this._allowExpenseEntry != value)) {
                    this.RaiseDataMemberChanging("AllowExpenseEntry");
                    this.ValidateProperty("AllowExpenseEntry", value);
                    this._allowExpenseEntry = value;
                    this.RaiseDataMemberChanged("AllowExpenseEntry");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool AllowFinAccEdit {
            get {
                return this._allowFinAccEdit;
            }
            set {
                if ((this._allowFinAccEdit != value)) {
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public bool AllowVATEdit {
            get {
                return this._allowVATEdit;
            }
            set {
                if ((this._allowVATEdit != value)) {
                    this.RaiseDataMemberChanging("AllowVATEdit");
                    this.ValidateProperty("AllowVATEdit", value);
                    this._allowVATEdit = value;
                    this.RaiseDataMemberChanged("AllowVATEdit");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool AllowVendInvQuickReg {
            get {
                return this._allowVendInvQuickReg;
            }
            set {
                if ((this._allowVendInvQuickReg != value)) {
                    this.RaiseDataMemberChanging("AllowVendInvQuickReg");
                    this.ValidateProperty("AllowVendInvQuickReg", value);
                    this._allowVendInvQuickReg = value;
                    this.RaiseDataMemberChanged("AllowVendInvQuickReg");
                }
            }
        }

        /// <summary>
        /// A nullable decimal approval amount. Decimal equality is numeric, so assigning 100.00m
        /// over 100m counts as equal and is skipped, and the stored scale stays as it was.
        /// </summary>
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public decimal? AmtApprRegulation {
            get {
                return this._amtApprRegulation;
            }
            set {
                // The lifted decimal comparison also treats null and 0m as different. Clearing an
                // amount to null, or setting 0m over null, is therefore recorded as a change.
                if ((this._amtApprRegulation != value)) {
                    this.RaiseDataMemberChanging("AmtApprRegulation");
                    this.ValidateProperty("AmtApprRegulation", value);
                    this._amtApprRegulation = value;
                    this.RaiseDataMemberChanged("AmtApprRegulation");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtApprVouchJob {
            get {
                return this._amtApprVouchJob;
            }
            set {
                if ((this._amtApprVouchJob != value)) {
                    this.RaiseDataMemberChanging("AmtApprVouchJob");
                    this.ValidateProperty("AmtApprVouchJob", value);
                    this._amtApprVouchJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchJob");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? AmtApprVouchNonJob {
            get {
                return this._amtApprVouchNonJob;
            }
            set {
                if ((this._amtApprVouchNonJob != value)) {
                    this.RaiseDataMemberChanging("AmtApprVouchNonJob");
                    this.ValidateProperty("AmtApprVouchNonJob", value);
                    this._amtApprVouchNonJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchNonJob");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? AmtApprWriteOff {
            get {
                return this._amtApprWriteOff;
            }
            set {
                if ((this._amtApprWriteOff != value)) {
                    this.RaiseDataMemberChanging("AmtApprWriteOff");
                    this.ValidateProperty("AmtApprWriteOff", value);
                    this._amtApprWriteOff = value;
                    this.RaiseDataMemberChanged("AmtApprWriteOff");
                }
            }
        }

        /// <summary>
        /// Unlike almost every other member, this one has no ConcurrencyCheck. Its original value
        /// is still round-tripped through RoundtripOriginal, but it is not marked for concurrency
        /// comparison.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string AutoSign {
            get {
                return this._autoSign;
            }
            set {
                // String != compares values ordinally. Changing only letter case ("abc" to "ABC")
                // counts as a change, and so does moving between null and "" in either direction.
                if ((this._autoSign != value)) {
                    this.RaiseDataMemberChanging("AutoSign");
                    this.ValidateProperty("AutoSign", value);
                    this._autoSign = value;
                    this.RaiseDataMemberChanged("AutoSign");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind (local versus UTC with equal ticks) is skipped by the guard and keeps
        /// the stored Kind.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? Birthday {
            get {
                return this._birthday;
            }
            set {
                if ((this._birthday != value)) {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal? BonusStandardShare {
            get {
                return this._bonusStandardShare;
            }
            set {
                if ((this._bonusStandardShare != value)) {
                    this.RaiseDataMemberChanging("BonusStandardShare");
                    this.ValidateProperty("BonusStandardShare", value);
                    this._bonusStandardShare = value;
                    this.RaiseDataMemberChanged("BonusStandardShare");
                }
            }
        }

        /// <summary>
        /// A plain bool flag with the standard change path. There is no annotation beyond the
        /// shared three, so validation has nothing extra to check.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public bool CloseDownSystem {
            get {
                return this._closeDownSystem;
            }
            set {
                if ((this._closeDownSystem != value)) {
                    this.RaiseDataMemberChanging("CloseDownSystem");
                    this.ValidateProperty("CloseDownSystem", value);
                    this._closeDownSystem = value;
                    this.RaiseDataMemberChanged("CloseDownSystem");
                }
            }
        }

        /// <summary>
        /// A non-nullable int, so a Required attribute would add nothing. An unassigned instance
        /// reports 0, and setting 0 on it raises no notices.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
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

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int DepartmentId {
            get {
                return this._departmentId;
            }
            set {
                if ((this._departmentId != value)) {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? DisplayCurrencyID {
            get {
                return this._displayCurrencyID;
            }
            set {
                if ((this._displayCurrencyID != value)) {
                    this.RaiseDataMemberChanging("DisplayCurrencyID");
                    this.ValidateProperty("DisplayCurrencyID", value);
                    this._displayCurrencyID = value;
                    this.RaiseDataMemberChanged("DisplayCurrencyID");
                }
            }
        }

        /// <summary>
        /// Stored as short. Values outside -32768..32767 cannot be assigned at all, and the
        /// comparison widens both sides to int before comparing.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public short DocFormatStandard {
            get {
                return this._docFormatStandard;
            }
            set {
                if ((this._docFormatStandard != value)) {
                    this.RaiseDataMemberChanging("DocFormatStandard");
                    this.ValidateProperty("DocFormatStandard", value);
                    this._docFormatStandard = value;
                    this.RaiseDataMemberChanged("DocFormatStandard");
                }
            }
        }

        /// <summary>
        /// StringLength(50) rejects values longer than 50 characters when the setter validates
        /// them. A 50-character name passes and 51 fails. Null passes because the member is not
        /// Required.
        /// </summary>
        [StringLength(50)]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string DomainLoginName {
            get {
                return this._domainLoginName;
            }
            set {
                if ((this._domainLoginName != value)) {
                    this.RaiseDataMemberChanging("DomainLoginName");
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool DriveRegNoRefund {
            get {
                return this._driveRegNoRefund;
            }
            set {
                if ((this._driveRegNoRefund != value)) {
                    this.RaiseDataMemberChanging("DriveRegNoRefund");
                    this.ValidateProperty("DriveRegNoRefund", value);
                    this._driveRegNoRefund = value;
                    this.RaiseDataMemberChanged("DriveRegNoRefund");
                }
            }
        }

        /// <summary>
        /// A plain int with no range annotation, so any int value passes validation here.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int EmailBodyFormatType {
            get {
                return this._emailBodyFormatType;
            }
            set {
                if ((this._emailBodyFormatType != value)) {
                    this.RaiseDataMemberChanging("EmailBodyFormatType");
                    this.ValidateProperty("EmailBodyFormatType", value);
                    this._emailBodyFormatType = value;
                    this.RaiseDataMemberChanged("EmailBodyFormatType");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? EmpAccessProfileId {
            get {
                return this._empAccessProfileId;
            }
            set {
                if ((this._empAccessProfileId != value)) {
                    this.RaiseDataMemberChanging("EmpAccessProfileId");
                    this.ValidateProperty("EmpAccessProfileId", value);
                    this._empAccessProfileId = value;
                    this.RaiseDataMemberChanged("EmpAccessProfileId");
                }
            }
        }

        /// <summary>
        /// Key marks this as the entity key. Editable(false, AllowInitialValue=true) declares that
        /// it may receive a first value but is not meant to be edited after that. It also carries
        /// ConcurrencyCheck and RoundtripOriginal like the other members.
        /// </summary>
        [Key()]
        [DataMember]
        [RoundtripOriginal]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // The same equality guard as the other setters, so reassigning the current key
                // value does nothing at all.
                if ((this._empId != value)) {
                    // Unlike every other setter here, this one skips RaiseDataMemberChanging. Only
                    // validation runs before the write, so the Editable annotation is checked
                    // against the incoming key value.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Raises a plain property-changed notice instead of RaiseDataMemberChanged.
                    // Bindings see the new key without it going through data-member change
                    // tracking.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? EmployTypeId {
            get {
                return this._employTypeId;
            }
            set {
                if ((this._employTypeId != value)) {
                    this.RaiseDataMemberChanging("EmployTypeId");
                    this.ValidateProperty("EmployTypeId", value);
                    this._employTypeId = value;
                    this.RaiseDataMemberChanged("EmployTypeId");
                }
            }
        }

        /// <summary>
        /// Required with the default settings rejects null, empty and whitespace-only strings.
        /// StringLength(255) rejects 256 or more characters. ToString returns this value, so a
        /// display of the entity shows it.
        /// </summary>
        [Required()]
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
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
        /// Capped at 255 characters, like EmpName, but not Required, so null and empty values pass
        /// validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [StringLength(255)]
        [ConcurrencyCheck]
        public string ExchActiveFolder {
            get {
                return this._exchActiveFolder;
            }
            set {
                if ((this._exchActiveFolder != value)) {
                    this.RaiseDataMemberChanging("ExchActiveFolder");
                    this.ValidateProperty("ExchActiveFolder", value);
                    this._exchActiveFolder = value;
                    this.RaiseDataMemberChanged("ExchActiveFolder");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? ExchMailStatus {
            get {
                return this._exchMailStatus;
            }
            set {
                if ((this._exchMailStatus != value)) {
                    this.RaiseDataMemberChanging("ExchMailStatus");
                    this.ValidateProperty("ExchMailStatus", value);
                    this._exchMailStatus = value;
                    this.RaiseDataMemberChanged("ExchMailStatus");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ExchSyncFreq {
            get {
                return this._exchSyncFreq;
            }
            set {
                if ((this._exchSyncFreq != value)) {
                    this.RaiseDataMemberChanging("ExchSyncFreq");
                    this.ValidateProperty("ExchSyncFreq", value);
                    this._exchSyncFreq = value;
                    this.RaiseDataMemberChanged("ExchSyncFreq");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ExchSyncMethod {
            get {
                return this._exchSyncMethod;
            }
            set {
                if ((this._exchSyncMethod != value)) {
                    this.RaiseDataMemberChanging("ExchSyncMethod");
                    this.ValidateProperty("ExchSyncMethod", value);
                    this._exchSyncMethod = value;
                    this.RaiseDataMemberChanged("ExchSyncMethod");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? ExchSyncStatus {
            get {
                return this._exchSyncStatus;
            }
            set {
                if ((this._exchSyncStatus != value)) {
                    this.RaiseDataMemberChanging("ExchSyncStatus");
                    this.ValidateProperty("ExchSyncStatus", value);
                    this._exchSyncStatus = value;
                    this.RaiseDataMemberChanged("ExchSyncStatus");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public DateTime? Expirydate {
            get {
                return this._expirydate;
            }
            set {
                if ((this._expirydate != value)) {
                    this.RaiseDataMemberChanging("Expirydate");
                    this.ValidateProperty("Expirydate", value);
                    this._expirydate = value;
                    this.RaiseDataMemberChanged("Expirydate");
                }
            }
        }

        /// <summary>
        /// A non-nullable int, unlike the nullable Exch* status and sync integers above it, so it
        /// reports 0 rather than null when unset.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ExternalCalenderSync {
            get {
                return this._externalCalenderSync;
            }
            set {
                if ((this._externalCalenderSync != value)) {
                    this.RaiseDataMemberChanging("ExternalCalenderSync");
                    this.ValidateProperty("ExternalCalenderSync", value);
                    this._externalCalenderSync = value;
                    this.RaiseDataMemberChanged("ExternalCalenderSync");
                }
            }
        }

        /// <summary>
        /// StringLength(200). A 200-character code passes and a 201-character code fails validation
        /// in the setter.
        /// </summary>
        [RoundtripOriginal]
        [StringLength(200)]
        [DataMember]
        [ConcurrencyCheck]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }

        /// <summary>
        /// A plain bool, while the matching FlexProfileId below is a nullable int. Each has its own
        /// change path, and neither setter touches the other.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool FlexDisabled {
            get {
                return this._flexDisabled;
            }
            set {
                if ((this._flexDisabled != value)) {
                    this.RaiseDataMemberChanging("FlexDisabled");
                    this.ValidateProperty("FlexDisabled", value);
                    this._flexDisabled = value;
                    this.RaiseDataMemberChanged("FlexDisabled");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? FlexProfileId {
            get {
                return this._flexProfileId;
            }
            set {
                if ((this._flexProfileId != value)) {
                    this.RaiseDataMemberChanging("FlexProfileId");
                    this.ValidateProperty("FlexProfileId", value);
                    this._flexProfileId = value;
                    this.RaiseDataMemberChanged("FlexProfileId");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? FollowUpRefresh {
            get {
                return this._followUpRefresh;
            }
            set {
                if ((this._followUpRefresh != value)) {
                    this.RaiseDataMemberChanging("FollowUpRefresh");
                    this.ValidateProperty("FollowUpRefresh", value);
                    this._followUpRefresh = value;
                    this.RaiseDataMemberChanged("FollowUpRefresh");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? FormattingLCID {
            get {
                return this._formattingLCID;
            }
            set {
                if ((this._formattingLCID != value)) {
                    this.RaiseDataMemberChanging("FormattingLCID");
                    this.ValidateProperty("FormattingLCID", value);
                    this._formattingLCID = value;
                    this.RaiseDataMemberChanged("FormattingLCID");
                }
            }
        }

        /// <summary>
        /// Non-nullable DateTime, unlike Birthday and Expirydate. It cannot be cleared to null, and
        /// an unset instance reads DateTime.MinValue. The guard compares ticks only.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime Hiredate {
            get {
                return this._hiredate;
            }
            set {
                if ((this._hiredate != value)) {
                    this.RaiseDataMemberChanging("Hiredate");
                    this.ValidateProperty("Hiredate", value);
                    this._hiredate = value;
                    this.RaiseDataMemberChanged("Hiredate");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// The property name is used exactly as spelled, in the attribute target and in every
        /// notice string. StringLength(500) caps the value at 500 characters, and null is allowed.
        /// </summary>
        [StringLength(500)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public string Localtion {
            get {
                return this._localtion;
            }
            set {
                if ((this._localtion != value)) {
                    this.RaiseDataMemberChanging("Localtion");
                    this.ValidateProperty("Localtion", value);
                    this._localtion = value;
                    this.RaiseDataMemberChanged("Localtion");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? LocationStatus {
            get {
                return this._locationStatus;
            }
            set {
                if ((this._locationStatus != value)) {
                    this.RaiseDataMemberChanging("LocationStatus");
                    this.ValidateProperty("LocationStatus", value);
                    this._locationStatus = value;
                    this.RaiseDataMemberChanged("LocationStatus");
                }
            }
        }

        /// <summary>
        /// StringLength(30) is the tightest length limit in the type. A 31-character alias fails
        /// validation, and null passes because the member is not Required.
        /// </summary>
        [ConcurrencyCheck]
        [StringLength(30)]
        [RoundtripOriginal]
        [DataMember]
        public string MailAlias {
            get {
                return this._mailAlias;
            }
            set {
                if ((this._mailAlias != value)) {
                    this.RaiseDataMemberChanging("MailAlias");
                    this.ValidateProperty("MailAlias", value);
                    this._mailAlias = value;
                    this.RaiseDataMemberChanged("MailAlias");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? ManagerResId {
            get {
                return this._managerResId;
            }
            set {
                if ((this._managerResId != value)) {
                    this.RaiseDataMemberChanging("ManagerResId");
                    this.ValidateProperty("ManagerResId", value);
                    this._managerResId = value;
                    this.RaiseDataMemberChanged("ManagerResId");
                }
            }
        }

        /// <summary>
        /// A plain bool flag. Its default of false on a fresh instance cannot be told apart from an
        /// explicit false.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool NewbizzResAccess {
            get {
                return this._newbizzResAccess;
            }
            set {
                if ((this._newbizzResAccess != value)) {
                    this.RaiseDataMemberChanging("NewbizzResAccess");
                    this.ValidateProperty("NewbizzResAccess", value);
                    this._newbizzResAccess = value;
                    this.RaiseDataMemberChanged("NewbizzResAccess");
                }
            }
        }

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? PriceGroupId {
            get {
                return this._priceGroupId;
            }
            set {
                if ((this._priceGroupId != value)) {
                    this.RaiseDataMemberChanging("PriceGroupId");
                    this.ValidateProperty("PriceGroupId", value);
                    this._priceGroupId = value;
                    this.RaiseDataMemberChanged("PriceGroupId");
                }
            }
        }

        /// <summary>
        /// A nullable int with no annotations beyond the shared three. Null and any int value pass
        /// validation.
        /// </summary>
        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public int? RefKey {
            get {
                return this._refKey;
            }
            set {
                if ((this._refKey != value)) {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? ReimbursementApproveManagerResId {
            get {
                return this._reimbursementApproveManagerResId;
            }
            set {
                if ((this._reimbursementApproveManagerResId != value)) {
                    this.RaiseDataMemberChanging("ReimbursementApproveManagerResId");
                    this.ValidateProperty("ReimbursementApproveManagerResId", value);
                    this._reimbursementApproveManagerResId = value;
                    this.RaiseDataMemberChanged("ReimbursementApproveManagerResId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? RepProfileId {
            get {
                return this._repProfileId;
            }
            set {
                if ((this._repProfileId != value)) {
                    this.RaiseDataMemberChanging("RepProfileId");
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaiseDataMemberChanged("RepProfileId");
                }
            }
        }

        /// <summary>
        /// The second member without ConcurrencyCheck, and it has no StringLength either. It is
        /// round-tripped, and any string, including null, passes validation.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string Settings {
            get {
                return this._settings;
            }
            set {
                if ((this._settings != value)) {
                    this.RaiseDataMemberChanging("Settings");
                    this.ValidateProperty("Settings", value);
                    this._settings = value;
                    this.RaiseDataMemberChanged("Settings");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? Sex {
            get {
                return this._sex;
            }
            set {
                if ((this._sex != value)) {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? SubstituteEmpId {
            get {
                return this._substituteEmpId;
            }
            set {
                if ((this._substituteEmpId != value)) {
                    this.RaiseDataMemberChanging("SubstituteEmpId");
                    this.ValidateProperty("SubstituteEmpId", value);
                    this._substituteEmpId = value;
                    this.RaiseDataMemberChanged("SubstituteEmpId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime? SysLogOffTime {
            get {
                return this._sysLogOffTime;
            }
            set {
                if ((this._sysLogOffTime != value)) {
                    this.RaiseDataMemberChanging("SysLogOffTime");
                    this.ValidateProperty("SysLogOffTime", value);
                    this._sysLogOffTime = value;
                    this.RaiseDataMemberChanged("SysLogOffTime");
                }
            }
        }

        /// <summary>
        /// A plain bool, while its companion times SysLogOnTime and SysLogOffTime are nullable
        /// dates. Each is tracked separately, and setting one never updates the others.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool SysLogOn {
            get {
                return this._sysLogOn;
            }
            set {
                if ((this._sysLogOn != value)) {
                    this.RaiseDataMemberChanging("SysLogOn");
                    this.ValidateProperty("SysLogOn", value);
                    this._sysLogOn = value;
                    this.RaiseDataMemberChanged("SysLogOn");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? SysLogOnTime {
            get {
                return this._sysLogOnTime;
            }
            set {
                if ((this._sysLogOnTime != value)) {
                    this.RaiseDataMemberChanging("SysLogOnTime");
                    this.ValidateProperty("SysLogOnTime", value);
                    this._sysLogOnTime = value;
                    this.RaiseDataMemberChanged("SysLogOnTime");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255), the same pair as EmpName. Null, empty, whitespace-only
        /// and strings of 256 or more characters all fail validation. It stays null on a fresh
        /// instance until it is set.
        /// </summary>
        [StringLength(255)]
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required()]
        public string SysSetting {
            get {
                return this._sysSetting;
            }
            set {
                if ((this._sysSetting != value)) {
                    this.RaiseDataMemberChanging("SysSetting");
                    this.ValidateProperty("SysSetting", value);
                    this._sysSetting = value;
                    this.RaiseDataMemberChanged("SysSetting");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public bool TimeReg {
            get {
                return this._timeReg;
            }
            set {
                if ((this._timeReg != value)) {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }

        /// <summary>
        /// A nullable int like the other manager id members. Setting it never updates ManagerResId
        /// or ReimbursementApproveManagerResId.
        /// </summary>
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public int? TimeRegApproveManagerResId {
            get {
                return this._timeRegApproveManagerResId;
            }
            set {
                if ((this._timeRegApproveManagerResId != value)) {
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool TimeRegReceiveMail {
            get {
                return this._timeRegReceiveMail;
            }
            set {
                if ((this._timeRegReceiveMail != value)) {
                    this.RaiseDataMemberChanging("TimeRegReceiveMail");
                    this.ValidateProperty("TimeRegReceiveMail", value);
                    this._timeRegReceiveMail = value;
                    this.RaiseDataMemberChanged("TimeRegReceiveMail");
                }
            }
        }

        /// <summary>
        /// UDC1 through UDC5 carry no StringLength or Required. Every string, including null and
        /// empty, passes validation, and any length is accepted on the client.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string UDC1 {
            get {
                return this._udc1;
            }
            set {
                if ((this._udc1 != value)) {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string UDC2 {
            get {
                return this._udc2;
            }
            set {
                if ((this._udc2 != value)) {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public string UDC3 {
            get {
                return this._udc3;
            }
            set {
                if ((this._udc3 != value)) {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }

        [RoundtripOriginal]
        [DataMember]
        [ConcurrencyCheck]
        public string UDC4 {
            get {
                return this._udc4;
            }
            set {
                if ((this._udc4 != value)) {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }

        [ConcurrencyCheck]
        [RoundtripOriginal]
        [DataMember]
        public string UDC5 {
            get {
                return this._udc5;
            }
            set {
                if ((this._udc5 != value)) {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }

        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are concurrency-checked like most other members,
        /// and each changes only when its own setter is called.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? UpdateDate {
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

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? UpdateResId {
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

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int? UpdateType {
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

        [RoundtripOriginal]
        [ConcurrencyCheck]
        [DataMember]
        public int? WeekendType {
            get {
                return this._weekendType;
            }
            set {
                if ((this._weekendType != value)) {
                    this.RaiseDataMemberChanging("WeekendType");
                    this.ValidateProperty("WeekendType", value);
                    this._weekendType = value;
                    this.RaiseDataMemberChanged("WeekendType");
                }
            }
        }

        /// <summary>
        /// The last data member. It is a nullable int with the standard change path, like
        /// WeekendType above it.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public int? WeekStart {
            get {
                return this._weekStart;
            }
            set {
                if ((this._weekStart != value)) {
                    this.RaiseDataMemberChanging("WeekStart");
                    this.ValidateProperty("WeekStart", value);
                    this._weekStart = value;
                    this.RaiseDataMemberChanged("WeekStart");
                }
            }
        }

        /// <summary>
        /// Reads _empId directly and returns it boxed. Two instances with EmpId 7 both report
        /// identity 7, and a new instance whose key has not been set reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }

        /// <summary>
        /// Returns EmpName as it stands, with no fallback. It is null on an instance whose EmpName
        /// has not been assigned, and otherwise any string that has passed through that setter.
        /// </summary>
        public override string ToString() {
            return this.EmpName;
        }
    }
}
#pragma warning restore 1591
