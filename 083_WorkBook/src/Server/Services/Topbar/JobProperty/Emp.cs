/*
 * Represents one employee row as a WCF RIA Services client entity that the framework serializes,
 * tracks for changes and sends back for updates. Each property except Job follows the same setter
 * path: compare with the stored value, announce the coming change, validate against the property's
 * attributes, store, then announce the change, so an assignment of the current value raises
 * nothing. EmpId is the entity key, and GetIdentity returns the same field. Job is resolved lazily
 * through an EntityRef filtered by FilterJob, which matches a Job whose CreateEmpId equals EmpId.
 * The Job setter keeps both sides of that link and the EmpId key in step.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The data contract namespace has to stay identical to the one the server serializes with, or
    /// deserialization no longer matches these members. The class derives from the RIA Services
    /// Entity, which supplies the change-tracking, validation and notification calls that every
    /// setter uses.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProperty")]
    public sealed class Emp : Entity {
        
        /// <summary>
        /// The backing fields hold current values only; the Entity base captures earlier state
        /// through the change-notification calls. Nullable types mean a member may hold no value,
        /// so null here is distinct from zero or false.
        /// </summary>
        private int? _aid;
        
        private bool _allowCreditorEdit;
        
        private bool _allowDebtorEdit;
        
        private bool _allowExpenseEntry;
        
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
        /// This field is non-nullable, so a new Emp reads CompId 0 until a loader or caller assigns
        /// one.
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
        /// This field backs the key property EmpId. GetIdentity returns it and FilterJob compares
        /// against it, so it stays null on a fresh instance until a value or a linked Job supplies
        /// one.
        /// </summary>
        private int? _empId;
        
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
        /// Hiredate is non-nullable, so it reads DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _hiredate;
        
        private bool _isActive;
        
        /// <summary>
        /// Stays null until the Job getter first runs and creates the EntityRef. The Job setter
        /// reads Job before it touches this field, so the EntityRef exists by then.
        /// </summary>
        private EntityRef<Job> _job;
        
        private string _localtion;
        
        private int? _locationStatus;
        
        private string _mailAlias;
        
        private int? _managerResId;
        
        private bool _newbizzResAccess;
        
        private int? _postId;
        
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
        
        /// <summary>
        /// Leaves every field at its type default: ints and the short 0, bools false, nullables and
        /// strings null, and Hiredate at DateTime.MinValue. EmpName and SysSetting carry Required
        /// but start null, so both must be assigned before the entity can pass a whole-object
        /// validation.
        /// </summary>
        public Emp() {
        }
        
        /// <summary>
        /// DataMember puts the value on the wire. ConcurrencyCheck enters the member into the
        /// optimistic concurrency comparison on update, and RoundtripOriginal sends its original
        /// value back with the changed entity. Nearly all the properties below repeat these three
        /// attributes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AID {
            // Getters return the field directly with no computation or loading; only Job resolves
            // its value on read.
            get {
                return this._aid;
            }
            set {
                // The lifted nullable comparison treats null and null as equal and null and 5 as
                // different. Assigning the current value, including null over null, therefore
                // skips validation and raises no events.
                if ((this._aid != value)) {
                    // Announced before anything changes, so the base Entity sees the state as it
                    // was before this assignment.
                    this.RaiseDataMemberChanging("AID");
                    // Checks the incoming value against this property's validation attributes
                    // before it is stored. If the check throws, the field still holds the old
                    // value, because the assignment comes after it.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Raised only after the field holds the new value, so handlers that read AID
                    // see the updated number.
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowCreditorEdit {
            get {
                return this._allowCreditorEdit;
            }
            set {
                // A plain bool comparison: writing false over false is ignored. Toggling the flag
                // twice raises two changing/changed pairs, while repeated writes of the same value
                // raise none.
                if ((this._allowCreditorEdit != value)) {
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    // No validation attribute sits on this property, so no attribute-based rule
                    // can reject true or false here.
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool AllowExpenseEntry {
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? AmtApprRegulation {
            get {
                return this._amtApprRegulation;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 compares equal,
                // so nothing is raised and the field keeps 1.0 with its original scale. Null
                // against any amount counts as a change.
                if ((this._amtApprRegulation != value)) {
                    this.RaiseDataMemberChanging("AmtApprRegulation");
                    this.ValidateProperty("AmtApprRegulation", value);
                    this._amtApprRegulation = value;
                    this.RaiseDataMemberChanged("AmtApprRegulation");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// AutoSign has RoundtripOriginal but no ConcurrencyCheck. Its original value still goes
        /// back to the server, but the member is not marked for the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string AutoSign {
            get {
                return this._autoSign;
            }
            set {
                if ((this._autoSign != value)) {
                    this.RaiseDataMemberChanging("AutoSign");
                    this.ValidateProperty("AutoSign", value);
                    this._autoSign = value;
                    this.RaiseDataMemberChanged("AutoSign");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? Birthday {
            get {
                return this._birthday;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind is treated as no change, and the stored Kind stays as it
                // was.
                if ((this._birthday != value)) {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Because the field already defaults to 0, assigning 0 to a new instance is a
                // no-op and raises nothing.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Declared as short, so callers passing an int need an explicit cast, and values outside
        /// -32768 to 32767 cannot be stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// StringLength(50) makes validation reject a 51-character login name. Null and shorter
        /// strings pass, since StringLength does not count null as a violation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string DomainLoginName {
            get {
                return this._domainLoginName;
            }
            set {
                // String inequality compares contents ordinally and case-sensitively, so changing
                // only the letter case counts as a change and runs the full notification path.
                if ((this._domainLoginName != value)) {
                    this.RaiseDataMemberChanging("DomainLoginName");
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Key marks EmpId as the entity key, and GetIdentity mirrors it. The Job setter writes
        /// this property, so linking or unlinking a Job changes the key itself.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    // FilterJob reads EmpId, so a new value here changes which Job that predicate
                    // accepts.
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Required rejects null, an empty string and whitespace-only text. StringLength(255)
        /// rejects anything longer than 255 characters. The ValidateProperty call in the setter
        /// checks both before the value is stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
        /// Capped at 255 characters but not required, so null is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Unlike ExchSyncFreq and the other Exch members, which are int?, this is a plain int, so
        /// it defaults to 0 rather than null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// StringLength(200) caps ExternalCd: a 200-character value passes and a 201-character
        /// value fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Hiredate is the only non-nullable DateTime member in the class, so this comparison
        /// always involves two real values, and a new instance holds DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Links this Emp to a Job by pairing this entity's EmpId with the Job's CreateEmpId, and
        /// IsForeignKey marks this side as the holder of the foreign key. Job has no DataMember
        /// attribute, so it is not serialized as a value; the link travels through EmpId instead.
        /// </summary>
        [Association("Job_Emp", "EmpId", "CreateEmpId", IsForeignKey=true)]
        public Job Job {
            get {
                // Created once, on first read, with this entity as owner, the member name, and
                // FilterJob as the predicate that selects the matching Job.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                // Returns whatever the EntityRef resolves, which is null when nothing is attached
                // or matched.
                return this._job.Entity;
            }
            set {
                // Reading through the getter rather than the field guarantees that _job exists,
                // which the later assignments to _job.Entity depend on.
                Job previous = this.Job;
                // A reference comparison: assigning the Job that is already linked does nothing,
                // so no EmpId write and no notification happen.
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // Detaches the old Job on both sides before attaching the new one. The local
                    // reference is cleared first, then the old Job's CreateEmp, so the old Job no
                    // longer points here.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.CreateEmp = null;
                    }
                    if ((value != null)) {
                        // Copies the Job's CreateEmpId into the key so that FilterJob accepts that
                        // Job. For example, a Job with CreateEmpId 9 sets EmpId to 9, which runs
                        // the full EmpId setter with its own change events.
                        this.EmpId = value.CreateEmpId;
                    }
                    else {
                        // With no Job, EmpId is reset to null, so unlinking also clears this
                        // entity's key and identity.
                        this.EmpId = default(Nullable<int>);
                    }
                    // Stored after EmpId is updated, so FilterJob already accepts the new Job when
                    // the reference takes it.
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference so the Job side also points to this Emp, leaving
                        // the two sides matching.
                        value.CreateEmp = this;
                    }
                    // Only a plain property-changed notification is raised, because Job is not a
                    // data member. The data-member change tracking for the link has already run
                    // through the EmpId setter.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// The name string passed to the change and validation calls must match the property name
        /// exactly, as it does here; otherwise notifications and attribute lookup go to a different
        /// member. StringLength(500) caps the value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// MailAlias is capped at 30 characters, the tightest length limit in this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(30)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Settings has neither ConcurrencyCheck nor a length limit. Its original value still
        /// round-trips, and strings of any length pass validation on this side.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// SysSetting is Required and limited to 255 characters. Unlike Settings, it also takes
        /// part in the concurrency comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// UDC1 through UDC5 carry no StringLength, so this class accepts strings of any length for
        /// them.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// UpdateDate, UpdateResId and UpdateType are ordinary members: nothing in this class sets
        /// them when other properties change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
    /// <summary>
    /// This is the predicate the Job EntityRef uses to pick the related Job. With EmpId 7, a Job
    /// with CreateEmpId 7 passes and one with 8 fails. With EmpId null, no Job with a non-null
    /// CreateEmpId passes.
    /// </summary>
    private bool FilterJob(Job entity) {
            // Uses the lifted nullable comparison, so any difference, including one side null and
            // the other not, rejects the candidate.
            if ((entity.CreateEmpId != this.EmpId)) {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the boxed key, so a null EmpId yields a null identity. Because the Job setter
        /// rewrites EmpId, the identity changes whenever the linked Job changes.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
    }
}
