/*
 * Holds one Emp row on the client as a RIA Services entity, with each column kept in a private
 * field behind a property. Every setter does nothing when the new value equals the stored one.
 * Otherwise it runs a partial Changing hook, signals the framework, validates, writes the field,
 * signals again and runs a partial Changed hook. Attributes on each property set serialization,
 * length and required rules, concurrency checks and original-value round-tripping. EmpId is the
 * only key member: it skips the data-member signals, and GetIdentity returns it so instances are
 * matched by it.
 */
namespace WorkBook.Server.Services.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    /// <summary>
    /// Represents a row of the 'Emp' table.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed partial class Emp : Entity
    {
        /// <summary>
        /// Each field holds the current value of one column and is changed only through its
        /// property setter. Nullable types stand for columns that may hold no value. Plain bool,
        /// int, short and DateTime fields start at false, 0 or DateTime.MinValue, because none of
        /// them has an initializer.
        /// </summary>
        private int? _aid;
        private bool _allowCreditorEdit;
        private bool _allowDebtorEdit;
        private bool _allowFinAccEdit;
        private bool _allowVATEdit;
        private bool _allowVendInvQuickReg;
        private decimal? _amtApprRegulation;
        private decimal? _amtApprVouchJob;
        private decimal? _amtApprVouchNonJob;
        private decimal? _amtApprWriteOff;
        private string _autoSign;
        private global::System.DateTime? _birthday;
        private decimal? _bonusStandardShare;
        private bool _closeDownSystem;
        /// <summary>
        /// _compId and _departmentId are non-nullable ints, so a new instance reports 0 for both
        /// until a value is assigned.
        /// </summary>
        private int _compId;
        private int _departmentId;
        private short _docFormatStandard;
        private string _domainLoginName;
        private bool _driveRegNoRefund;
        private int _emailBodyFormatType;
        private int? _empAccessProfileId;
        /// <summary>
        /// _empId backs the single key member and is what GetIdentity returns; every new instance
        /// starts with 0 here.
        /// </summary>
        private int _empId;
        private int? _employTypeId;
        private string _empName;
        private string _exchActiveFolder;
        private int? _exchMailStatus;
        private int? _exchSyncFreq;
        private int? _exchSyncMethod;
        private int? _exchSyncStatus;
        private global::System.DateTime? _expirydate;
        private int _externalCalenderSync;
        private string _externalCd;
        private int? _externalNum;
        private bool _flexDisabled;
        private int? _flexProfileId;
        /// <summary>
        /// _hiredate is a plain DateTime, so an unassigned row reports DateTime.MinValue rather
        /// than no date.
        /// </summary>
        private global::System.DateTime _hiredate;
        private bool _isActive;
        /// <summary>
        /// _localtion is spelled as its property is; the property name is also the serialized
        /// member name, because its DataMember attribute sets no Name.
        /// </summary>
        private string _localtion;
        private int? _locationStatus;
        private string _mailAlias;
        private int? _managerResId;
        private bool _newbizzResAccess;
        private int? _postId;
        private int? _refKey;
        private int? _reimbursementApproveManagerResId;
        private int? _repProfileId;
        /// <summary>
        /// _settings and _autoSign back the only two members without a ConcurrencyCheck attribute;
        /// both still carry RoundtripOriginal.
        /// </summary>
        private string _settings;
        private int? _sex;
        private int? _substituteEmpId;
        private global::System.DateTime? _sysLogOffTime;
        private bool _sysLogOn;
        private global::System.DateTime? _sysLogOnTime;
        /// <summary>
        /// _sysSetting backs a member that is both Required and limited to 255 characters, so a new
        /// instance holds null, which that rule rejects, until a value is given.
        /// </summary>
        private string _sysSetting;
        private bool _timeReg;
        private int? _timeRegApproveManagerResId;
        private bool _timeRegReceiveMail;
        private global::System.DateTime? _updateDate;
        private int? _updateResId;
        private int? _updateType;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each member has a Changing hook that receives the proposed value and a Changed hook that
        /// takes none. A hook with no body elsewhere is dropped by the language along with every
        /// call to it, so unimplemented hooks cost nothing. Because they return void, a Changing
        /// hook can only stop a change by throwing.
        /// </summary>
        partial void OnAIDChanging(int? value);
        partial void OnAIDChanged();
        partial void OnAllowCreditorEditChanging(bool value);
        partial void OnAllowCreditorEditChanged();
        partial void OnAllowDebtorEditChanging(bool value);
        partial void OnAllowDebtorEditChanged();
        partial void OnAllowFinAccEditChanging(bool value);
        partial void OnAllowFinAccEditChanged();
        partial void OnAllowVATEditChanging(bool value);
        partial void OnAllowVATEditChanged();
        partial void OnAllowVendInvQuickRegChanging(bool value);
        partial void OnAllowVendInvQuickRegChanged();
        partial void OnAmtApprRegulationChanging(decimal? value);
        partial void OnAmtApprRegulationChanged();
        partial void OnAmtApprVouchJobChanging(decimal? value);
        partial void OnAmtApprVouchJobChanged();
        partial void OnAmtApprVouchNonJobChanging(decimal? value);
        partial void OnAmtApprVouchNonJobChanged();
        partial void OnAmtApprWriteOffChanging(decimal? value);
        partial void OnAmtApprWriteOffChanged();
        partial void OnAutoSignChanging(string value);
        partial void OnAutoSignChanged();
        partial void OnBirthdayChanging(global::System.DateTime? value);
        partial void OnBirthdayChanged();
        partial void OnBonusStandardShareChanging(decimal? value);
        partial void OnBonusStandardShareChanged();
        partial void OnCloseDownSystemChanging(bool value);
        partial void OnCloseDownSystemChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnDepartmentIdChanging(int value);
        partial void OnDepartmentIdChanged();
        partial void OnDocFormatStandardChanging(short value);
        partial void OnDocFormatStandardChanged();
        partial void OnDomainLoginNameChanging(string value);
        partial void OnDomainLoginNameChanged();
        partial void OnDriveRegNoRefundChanging(bool value);
        partial void OnDriveRegNoRefundChanged();
        partial void OnEmailBodyFormatTypeChanging(int value);
        partial void OnEmailBodyFormatTypeChanged();
        partial void OnEmpAccessProfileIdChanging(int? value);
        partial void OnEmpAccessProfileIdChanged();
        /// <summary>
        /// The EmpId hooks surround a setter that raises only RaisePropertyChanged, so they are the
        /// one pair here that runs around no data-member signal.
        /// </summary>
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmployTypeIdChanging(int? value);
        partial void OnEmployTypeIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnExchActiveFolderChanging(string value);
        partial void OnExchActiveFolderChanged();
        partial void OnExchMailStatusChanging(int? value);
        partial void OnExchMailStatusChanged();
        partial void OnExchSyncFreqChanging(int? value);
        partial void OnExchSyncFreqChanged();
        partial void OnExchSyncMethodChanging(int? value);
        partial void OnExchSyncMethodChanged();
        partial void OnExchSyncStatusChanging(int? value);
        partial void OnExchSyncStatusChanged();
        partial void OnExpirydateChanging(global::System.DateTime? value);
        partial void OnExpirydateChanged();
        partial void OnExternalCalenderSyncChanging(int value);
        partial void OnExternalCalenderSyncChanged();
        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();
        partial void OnExternalNumChanging(int? value);
        partial void OnExternalNumChanged();
        partial void OnFlexDisabledChanging(bool value);
        partial void OnFlexDisabledChanged();
        partial void OnFlexProfileIdChanging(int? value);
        partial void OnFlexProfileIdChanged();
        partial void OnHiredateChanging(global::System.DateTime value);
        partial void OnHiredateChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnLocaltionChanging(string value);
        partial void OnLocaltionChanged();
        partial void OnLocationStatusChanging(int? value);
        partial void OnLocationStatusChanged();
        partial void OnMailAliasChanging(string value);
        partial void OnMailAliasChanged();
        partial void OnManagerResIdChanging(int? value);
        partial void OnManagerResIdChanged();
        partial void OnNewbizzResAccessChanging(bool value);
        partial void OnNewbizzResAccessChanged();
        partial void OnPostIdChanging(int? value);
        partial void OnPostIdChanged();
        partial void OnRefKeyChanging(int? value);
        partial void OnRefKeyChanged();
        partial void OnReimbursementApproveManagerResIdChanging(int? value);
        partial void OnReimbursementApproveManagerResIdChanged();
        partial void OnRepProfileIdChanging(int? value);
        partial void OnRepProfileIdChanged();
        partial void OnSettingsChanging(string value);
        partial void OnSettingsChanged();
        partial void OnSexChanging(int? value);
        partial void OnSexChanged();
        partial void OnSubstituteEmpIdChanging(int? value);
        partial void OnSubstituteEmpIdChanged();
        partial void OnSysLogOffTimeChanging(global::System.DateTime? value);
        partial void OnSysLogOffTimeChanged();
        partial void OnSysLogOnChanging(bool value);
        partial void OnSysLogOnChanged();
        partial void OnSysLogOnTimeChanging(global::System.DateTime? value);
        partial void OnSysLogOnTimeChanged();
        partial void OnSysSettingChanging(string value);
        partial void OnSysSettingChanged();
        partial void OnTimeRegChanging(bool value);
        partial void OnTimeRegChanged();
        partial void OnTimeRegApproveManagerResIdChanging(int? value);
        partial void OnTimeRegApproveManagerResIdChanged();
        partial void OnTimeRegReceiveMailChanging(bool value);
        partial void OnTimeRegReceiveMailChanged();
        partial void OnUpdateDateChanging(global::System.DateTime? value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(int? value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(int? value);
        partial void OnUpdateTypeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp()
        {
            // OnCreated runs after every field holds its type default, since no field has an
            // initializer. That makes it the place where partial code can give a new row starting
            // values before any caller touches the properties.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AID
        {
            get
            {
                // Getters read the field directly with no hook, notice or validation, so reading a
                // member never affects change state.
                return this._aid;
            }
            set
            {
                // Nullable != is lifted. With _aid null and value 5, the test is true and the
                // setter proceeds. Setting 5 again gives 5 != 5, which is false, so no hook,
                // notice or validation runs and a repeated assignment leaves change state alone.
                if ((this._aid != value))
                {
                    // The Changing hook runs first and sees the incoming value while the getter
                    // still returns the old one, so partial code can compare both.
                    this.OnAIDChanging(value);
                    // Signals the framework while the field still holds the prior value, which is
                    // when change tracking can capture it; placed after the assignment, it would
                    // see the new value instead.
                    this.RaiseDataMemberChanging("AID");
                    // Validates the incoming value against the attributes declared on AID, found
                    // through this name string. It runs before the write, so the rules judge the
                    // candidate, and by then the Changing signal has already been raised.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // The Changed signal follows the write, so listeners that read AID get the new
                    // value.
                    this.RaiseDataMemberChanged("AID");
                    // The Changed hook comes last, after both signals, so partial code runs
                    // against a fully updated member.
                    this.OnAIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowCreditorEdit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowCreditorEdit
        {
            get
            {
                return this._allowCreditorEdit;
            }
            set
            {
                // A bool has only two states, so a call here either flips the flag and runs the
                // full sequence or, when the value matches, returns with no side effect; false is
                // the starting value on a new instance.
                if ((this._allowCreditorEdit != value))
                {
                    this.OnAllowCreditorEditChanging(value);
                    this.RaiseDataMemberChanging("AllowCreditorEdit");
                    this.ValidateProperty("AllowCreditorEdit", value);
                    this._allowCreditorEdit = value;
                    this.RaiseDataMemberChanged("AllowCreditorEdit");
                    this.OnAllowCreditorEditChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowDebtorEdit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowDebtorEdit
        {
            get
            {
                return this._allowDebtorEdit;
            }
            set
            {
                // ConcurrencyCheck and RoundtripOriginal both mark this flag, so its original
                // value is kept alongside the edited one when changes are sent back, for
                // comparison with what the client first read.
                if ((this._allowDebtorEdit != value))
                {
                    this.OnAllowDebtorEditChanging(value);
                    this.RaiseDataMemberChanging("AllowDebtorEdit");
                    this.ValidateProperty("AllowDebtorEdit", value);
                    this._allowDebtorEdit = value;
                    this.RaiseDataMemberChanged("AllowDebtorEdit");
                    this.OnAllowDebtorEditChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowFinAccEdit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowFinAccEdit
        {
            get
            {
                return this._allowFinAccEdit;
            }
            set
            {
                // Setting true on a fresh instance traces as: false != true,
                // OnAllowFinAccEditChanging(true), Changing signal, validation, field becomes
                // true, Changed signal, OnAllowFinAccEditChanged(). A second true stops at the
                // comparison.
                if ((this._allowFinAccEdit != value))
                {
                    this.OnAllowFinAccEditChanging(value);
                    this.RaiseDataMemberChanging("AllowFinAccEdit");
                    this.ValidateProperty("AllowFinAccEdit", value);
                    this._allowFinAccEdit = value;
                    this.RaiseDataMemberChanged("AllowFinAccEdit");
                    this.OnAllowFinAccEditChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowVATEdit' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVATEdit
        {
            get
            {
                return this._allowVATEdit;
            }
            set
            {
                // No data annotation other than the concurrency and round-trip markers applies
                // here, so ValidateProperty finds no range or length rule on this bool.
                if ((this._allowVATEdit != value))
                {
                    this.OnAllowVATEditChanging(value);
                    this.RaiseDataMemberChanging("AllowVATEdit");
                    this.ValidateProperty("AllowVATEdit", value);
                    this._allowVATEdit = value;
                    this.RaiseDataMemberChanged("AllowVATEdit");
                    this.OnAllowVATEditChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowVendInvQuickReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVendInvQuickReg
        {
            get
            {
                return this._allowVendInvQuickReg;
            }
            set
            {
                // The field is written after validation and before the Changed signal, which keeps
                // the getter consistent with what Changed listeners read.
                if ((this._allowVendInvQuickReg != value))
                {
                    this.OnAllowVendInvQuickRegChanging(value);
                    this.RaiseDataMemberChanging("AllowVendInvQuickReg");
                    this.ValidateProperty("AllowVendInvQuickReg", value);
                    this._allowVendInvQuickReg = value;
                    this.RaiseDataMemberChanged("AllowVendInvQuickReg");
                    this.OnAllowVendInvQuickRegChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtApprRegulation' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprRegulation
        {
            get
            {
                return this._amtApprRegulation;
            }
            set
            {
                // Decimal equality ignores scale, so 10.0m and 10.00m compare equal and replacing
                // one with the other raises nothing. Null to 0m is a real change, because lifted
                // != treats null as different from any value.
                if ((this._amtApprRegulation != value))
                {
                    this.OnAmtApprRegulationChanging(value);
                    this.RaiseDataMemberChanging("AmtApprRegulation");
                    this.ValidateProperty("AmtApprRegulation", value);
                    this._amtApprRegulation = value;
                    this.RaiseDataMemberChanged("AmtApprRegulation");
                    this.OnAmtApprRegulationChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtApprVouchJob' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprVouchJob
        {
            get
            {
                return this._amtApprVouchJob;
            }
            set
            {
                // The amount is stored as given, with no rounding or sign check; a value such as
                // -5m passes this setter because no Range attribute is declared on the member.
                if ((this._amtApprVouchJob != value))
                {
                    this.OnAmtApprVouchJobChanging(value);
                    this.RaiseDataMemberChanging("AmtApprVouchJob");
                    this.ValidateProperty("AmtApprVouchJob", value);
                    this._amtApprVouchJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchJob");
                    this.OnAmtApprVouchJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtApprVouchNonJob' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprVouchNonJob
        {
            get
            {
                return this._amtApprVouchNonJob;
            }
            set
            {
                // Assigning null clears the amount and raises the full sequence once, but only
                // when the stored value was not already null.
                if ((this._amtApprVouchNonJob != value))
                {
                    this.OnAmtApprVouchNonJobChanging(value);
                    this.RaiseDataMemberChanging("AmtApprVouchNonJob");
                    this.ValidateProperty("AmtApprVouchNonJob", value);
                    this._amtApprVouchNonJob = value;
                    this.RaiseDataMemberChanged("AmtApprVouchNonJob");
                    this.OnAmtApprVouchNonJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtApprWriteOff' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AmtApprWriteOff
        {
            get
            {
                return this._amtApprWriteOff;
            }
            set
            {
                // Each amount member keeps its own field and hooks, so changing this one never
                // touches the other approval amounts. Any link between them would have to live in
                // the partial Changed hooks.
                if ((this._amtApprWriteOff != value))
                {
                    this.OnAmtApprWriteOffChanging(value);
                    this.RaiseDataMemberChanging("AmtApprWriteOff");
                    this.ValidateProperty("AmtApprWriteOff", value);
                    this._amtApprWriteOff = value;
                    this.RaiseDataMemberChanged("AmtApprWriteOff");
                    this.OnAmtApprWriteOffChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AutoSign' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AutoSign
        {
            get
            {
                return this._autoSign;
            }
            set
            {
                // String != compares contents, so a different string instance with the same
                // characters is no change. AutoSign carries RoundtripOriginal but no
                // ConcurrencyCheck, and no length limit is declared.
                if ((this._autoSign != value))
                {
                    this.OnAutoSignChanging(value);
                    this.RaiseDataMemberChanging("AutoSign");
                    this.ValidateProperty("AutoSign", value);
                    this._autoSign = value;
                    this.RaiseDataMemberChanged("AutoSign");
                    this.OnAutoSignChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Birthday' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a Utc value and a
                // Local value with the same ticks count as equal and raise no change.
                if ((this._birthday != value))
                {
                    this.OnBirthdayChanging(value);
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                    this.OnBirthdayChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusStandardShare' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BonusStandardShare
        {
            get
            {
                return this._bonusStandardShare;
            }
            set
            {
                // No range attribute bounds this share, so values such as 1.5m or -0.2m reach the
                // field; trailing zeros alone, as in 0.5m versus 0.50m, do not count as a change.
                if ((this._bonusStandardShare != value))
                {
                    this.OnBonusStandardShareChanging(value);
                    this.RaiseDataMemberChanging("BonusStandardShare");
                    this.ValidateProperty("BonusStandardShare", value);
                    this._bonusStandardShare = value;
                    this.RaiseDataMemberChanged("BonusStandardShare");
                    this.OnBonusStandardShareChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CloseDownSystem' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CloseDownSystem
        {
            get
            {
                return this._closeDownSystem;
            }
            set
            {
                // The Changing hook receives the requested flag before anything moves. It is the
                // only point where partial code sees both the current flag, through the getter,
                // and the requested one.
                if ((this._closeDownSystem != value))
                {
                    this.OnCloseDownSystemChanging(value);
                    this.RaiseDataMemberChanging("CloseDownSystem");
                    this.ValidateProperty("CloseDownSystem", value);
                    this._closeDownSystem = value;
                    this.RaiseDataMemberChanged("CloseDownSystem");
                    this.OnCloseDownSystemChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // A non-nullable int reads 0 until assigned. Assigning 0 on a new instance is
                // therefore no change and raises nothing, while any other number runs the full
                // sequence.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DepartmentId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                // As with CompId, the starting 0 and an explicit 0 cannot be told apart. Code that
                // needs to know whether a department was set cannot rely on a change event for
                // that case.
                if ((this._departmentId != value))
                {
                    this.OnDepartmentIdChanging(value);
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                    this.OnDepartmentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DocFormatStandard' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short DocFormatStandard
        {
            get
            {
                return this._docFormatStandard;
            }
            set
            {
                // Both sides are short and are compared after promotion to int, so this is a plain
                // numeric test. An int variable needs an explicit cast to be assigned, and a
                // constant outside the short range does not compile.
                if ((this._docFormatStandard != value))
                {
                    this.OnDocFormatStandardChanging(value);
                    this.RaiseDataMemberChanging("DocFormatStandard");
                    this.ValidateProperty("DocFormatStandard", value);
                    this._docFormatStandard = value;
                    this.RaiseDataMemberChanged("DocFormatStandard");
                    this.OnDocFormatStandardChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DomainLoginName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DomainLoginName
        {
            get
            {
                return this._domainLoginName;
            }
            set
            {
                // StringLength(50) is checked by ValidateProperty: a 50-character name satisfies
                // it and a 51-character one does not. Null passes, because StringLength accepts
                // null values.
                if ((this._domainLoginName != value))
                {
                    this.OnDomainLoginNameChanging(value);
                    this.RaiseDataMemberChanging("DomainLoginName");
                    // The name string must match the property exactly, because validation uses it
                    // to find this member's attributes, including the length rule.
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                    this.OnDomainLoginNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DriveRegNoRefund' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DriveRegNoRefund
        {
            get
            {
                return this._driveRegNoRefund;
            }
            set
            {
                // The starting value is false, so assigning false to a new instance passes
                // silently; a Changed hook cannot detect that the flag was explicitly set to
                // false.
                if ((this._driveRegNoRefund != value))
                {
                    this.OnDriveRegNoRefundChanging(value);
                    this.RaiseDataMemberChanging("DriveRegNoRefund");
                    this.ValidateProperty("DriveRegNoRefund", value);
                    this._driveRegNoRefund = value;
                    this.RaiseDataMemberChanged("DriveRegNoRefund");
                    this.OnDriveRegNoRefundChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmailBodyFormatType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmailBodyFormatType
        {
            get
            {
                return this._emailBodyFormatType;
            }
            set
            {
                // Stored as a plain int with no enum or range check, so any integer reaches the
                // field; 0 is the starting value, and assigning it on a fresh instance raises
                // nothing.
                if ((this._emailBodyFormatType != value))
                {
                    this.OnEmailBodyFormatTypeChanging(value);
                    this.RaiseDataMemberChanging("EmailBodyFormatType");
                    this.ValidateProperty("EmailBodyFormatType", value);
                    this._emailBodyFormatType = value;
                    this.RaiseDataMemberChanged("EmailBodyFormatType");
                    this.OnEmailBodyFormatTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpAccessProfileId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmpAccessProfileId
        {
            get
            {
                return this._empAccessProfileId;
            }
            set
            {
                // Going from 3 to null, or from null to 3, counts as a change, because lifted !=
                // treats null and a value as different; null to null stops at this test.
                if ((this._empAccessProfileId != value))
                {
                    this.OnEmpAccessProfileIdChanging(value);
                    this.RaiseDataMemberChanging("EmpAccessProfileId");
                    this.ValidateProperty("EmpAccessProfileId", value);
                    this._empAccessProfileId = value;
                    this.RaiseDataMemberChanged("EmpAccessProfileId");
                    this.OnEmpAccessProfileIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // EmpId is the key member, and its sequence differs from every other setter. It
                // skips RaiseDataMemberChanging and RaiseDataMemberChanged and raises only
                // RaisePropertyChanged after the write, so a key assignment reaches listeners
                // without passing through the data-member change path.
                if ((this._empId != value))
                {
                    this.OnEmpIdChanging(value);
                    // Validation still runs before the write. Editable(false, AllowInitialValue =
                    // true) marks the key as settable only for its initial value, and Key marks it
                    // as the identity member.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // Only an after-change notice is raised; there is no matching before-change
                    // signal for this member.
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployTypeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmployTypeId
        {
            get
            {
                return this._employTypeId;
            }
            set
            {
                // An int? with no declared range; the value goes straight through validation to
                // the field, so negative ids are stored as given.
                if ((this._employTypeId != value))
                {
                    this.OnEmployTypeIdChanging(value);
                    this.RaiseDataMemberChanging("EmployTypeId");
                    this.ValidateProperty("EmployTypeId", value);
                    this._employTypeId = value;
                    this.RaiseDataMemberChanged("EmployTypeId");
                    this.OnEmployTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Required and StringLength(50) both apply during validation. Null, an empty
                // string and an all-whitespace string fail Required, 51 characters fail the length
                // rule, and a one-character name passes both.
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExchActiveFolder' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExchActiveFolder
        {
            get
            {
                return this._exchActiveFolder;
            }
            set
            {
                // Limited to 255 characters. The string test is ordinal and case-sensitive, so
                // changing only letter case, as from Inbox to inbox, counts as a change.
                if ((this._exchActiveFolder != value))
                {
                    this.OnExchActiveFolderChanging(value);
                    this.RaiseDataMemberChanging("ExchActiveFolder");
                    this.ValidateProperty("ExchActiveFolder", value);
                    this._exchActiveFolder = value;
                    this.RaiseDataMemberChanged("ExchActiveFolder");
                    this.OnExchActiveFolderChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExchMailStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchMailStatus
        {
            get
            {
                return this._exchMailStatus;
            }
            set
            {
                // The status is a nullable int with no mapping in this class. The setter only
                // checks whether it differs before storing it, and what each number means is
                // decided elsewhere.
                if ((this._exchMailStatus != value))
                {
                    this.OnExchMailStatusChanging(value);
                    this.RaiseDataMemberChanging("ExchMailStatus");
                    this.ValidateProperty("ExchMailStatus", value);
                    this._exchMailStatus = value;
                    this.RaiseDataMemberChanged("ExchMailStatus");
                    this.OnExchMailStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExchSyncFreq' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncFreq
        {
            get
            {
                return this._exchSyncFreq;
            }
            set
            {
                // Any int, including 0 or negatives, reaches the field, since no Range attribute
                // applies. Null and 0 are distinct, so switching between them raises the full
                // sequence.
                if ((this._exchSyncFreq != value))
                {
                    this.OnExchSyncFreqChanging(value);
                    this.RaiseDataMemberChanging("ExchSyncFreq");
                    this.ValidateProperty("ExchSyncFreq", value);
                    this._exchSyncFreq = value;
                    this.RaiseDataMemberChanged("ExchSyncFreq");
                    this.OnExchSyncFreqChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExchSyncMethod' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncMethod
        {
            get
            {
                return this._exchSyncMethod;
            }
            set
            {
                // This setter updates only its own field; setting it leaves ExchSyncFreq and
                // ExchSyncStatus as they were.
                if ((this._exchSyncMethod != value))
                {
                    this.OnExchSyncMethodChanging(value);
                    this.RaiseDataMemberChanging("ExchSyncMethod");
                    this.ValidateProperty("ExchSyncMethod", value);
                    this._exchSyncMethod = value;
                    this.RaiseDataMemberChanged("ExchSyncMethod");
                    this.OnExchSyncMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExchSyncStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExchSyncStatus
        {
            get
            {
                return this._exchSyncStatus;
            }
            set
            {
                // The Changing hook gets the proposed status, for example 2 while the getter still
                // returns 1, so the two can be compared before the framework is signalled.
                if ((this._exchSyncStatus != value))
                {
                    this.OnExchSyncStatusChanging(value);
                    this.RaiseDataMemberChanging("ExchSyncStatus");
                    this.ValidateProperty("ExchSyncStatus", value);
                    this._exchSyncStatus = value;
                    this.RaiseDataMemberChanged("ExchSyncStatus");
                    this.OnExchSyncStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Expirydate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? Expirydate
        {
            get
            {
                return this._expirydate;
            }
            set
            {
                // A nullable DateTime: null and a date differ, and two dates are equal only when
                // their ticks match, so 23:59 and midnight of the same day are separate values.
                if ((this._expirydate != value))
                {
                    this.OnExpirydateChanging(value);
                    this.RaiseDataMemberChanging("Expirydate");
                    this.ValidateProperty("Expirydate", value);
                    this._expirydate = value;
                    this.RaiseDataMemberChanged("Expirydate");
                    this.OnExpirydateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalCalenderSync' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExternalCalenderSync
        {
            get
            {
                return this._externalCalenderSync;
            }
            set
            {
                // Unlike the nullable Exch numbers, this member is a plain int, so it cannot be
                // cleared to null and reads 0 until assigned.
                if ((this._externalCalenderSync != value))
                {
                    this.OnExternalCalenderSyncChanging(value);
                    this.RaiseDataMemberChanging("ExternalCalenderSync");
                    this.ValidateProperty("ExternalCalenderSync", value);
                    this._externalCalenderSync = value;
                    this.RaiseDataMemberChanged("ExternalCalenderSync");
                    this.OnExternalCalenderSyncChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                // StringLength(200) applies. An empty string passes because the minimum length
                // defaults to 0, and null passes as well.
                if ((this._externalCd != value))
                {
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                // A nullable int with no range. ExternalCd and ExternalNum are stored separately,
                // so nothing in these setters keeps them in step.
                if ((this._externalNum != value))
                {
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexDisabled' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FlexDisabled
        {
            get
            {
                return this._flexDisabled;
            }
            set
            {
                // Assigning true twice raises one sequence, not two, because the second call stops
                // at the comparison.
                if ((this._flexDisabled != value))
                {
                    this.OnFlexDisabledChanging(value);
                    this.RaiseDataMemberChanging("FlexDisabled");
                    this.ValidateProperty("FlexDisabled", value);
                    this._flexDisabled = value;
                    this.RaiseDataMemberChanged("FlexDisabled");
                    this.OnFlexDisabledChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexProfileId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? FlexProfileId
        {
            get
            {
                return this._flexProfileId;
            }
            set
            {
                // Nullable, so the row can carry no profile. Nothing beyond the concurrency and
                // round-trip markers is declared, so any id is stored.
                if ((this._flexProfileId != value))
                {
                    this.OnFlexProfileIdChanging(value);
                    this.RaiseDataMemberChanging("FlexProfileId");
                    this.ValidateProperty("FlexProfileId", value);
                    this._flexProfileId = value;
                    this.RaiseDataMemberChanged("FlexProfileId");
                    this.OnFlexProfileIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Hiredate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Hiredate
        {
            get
            {
                return this._hiredate;
            }
            set
            {
                // Non-nullable and starting at DateTime.MinValue. Assigning DateTime.MinValue to a
                // new instance is therefore no change, and the member can never be cleared to
                // null.
                if ((this._hiredate != value))
                {
                    this.OnHiredateChanging(value);
                    this.RaiseDataMemberChanging("Hiredate");
                    this.ValidateProperty("Hiredate", value);
                    this._hiredate = value;
                    this.RaiseDataMemberChanged("Hiredate");
                    this.OnHiredateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // Toggling false to true and back to false raises two complete sequences, with
                // both hooks running each time. The final value equals the starting one, yet each
                // edit has been signalled to the framework.
                if ((this._isActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Localtion' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Localtion
        {
            get
            {
                return this._localtion;
            }
            set
            {
                // StringLength(500) applies. The hooks, both signals and validation all use the
                // spelling Localtion, and each string must match the property name exactly for
                // notices and attribute lookup to reach this member.
                if ((this._localtion != value))
                {
                    this.OnLocaltionChanging(value);
                    this.RaiseDataMemberChanging("Localtion");
                    this.ValidateProperty("Localtion", value);
                    this._localtion = value;
                    this.RaiseDataMemberChanged("Localtion");
                    this.OnLocaltionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocationStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? LocationStatus
        {
            get
            {
                return this._locationStatus;
            }
            set
            {
                // Stored independently of Localtion: a status change does not touch the location
                // text, and the reverse holds as well.
                if ((this._locationStatus != value))
                {
                    this.OnLocationStatusChanging(value);
                    this.RaiseDataMemberChanging("LocationStatus");
                    this.ValidateProperty("LocationStatus", value);
                    this._locationStatus = value;
                    this.RaiseDataMemberChanged("LocationStatus");
                    this.OnLocationStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MailAlias' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(30)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MailAlias
        {
            get
            {
                return this._mailAlias;
            }
            set
            {
                // StringLength(30) is the tightest string limit in the class: 30 characters pass
                // and 31 fail when ValidateProperty runs.
                if ((this._mailAlias != value))
                {
                    this.OnMailAliasChanging(value);
                    this.RaiseDataMemberChanging("MailAlias");
                    this.ValidateProperty("MailAlias", value);
                    this._mailAlias = value;
                    this.RaiseDataMemberChanged("MailAlias");
                    this.OnMailAliasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ManagerResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ManagerResId
        {
            get
            {
                return this._managerResId;
            }
            set
            {
                // A nullable id. It may equal TimeRegApproveManagerResId or
                // ReimbursementApproveManagerResId, since no check here compares them.
                if ((this._managerResId != value))
                {
                    this.OnManagerResIdChanging(value);
                    this.RaiseDataMemberChanging("ManagerResId");
                    this.ValidateProperty("ManagerResId", value);
                    this._managerResId = value;
                    this.RaiseDataMemberChanged("ManagerResId");
                    this.OnManagerResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NewbizzResAccess' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool NewbizzResAccess
        {
            get
            {
                return this._newbizzResAccess;
            }
            set
            {
                // The Changed hook sees the new flag through the getter, because the field is
                // written before the hook runs.
                if ((this._newbizzResAccess != value))
                {
                    this.OnNewbizzResAccessChanging(value);
                    this.RaiseDataMemberChanging("NewbizzResAccess");
                    this.ValidateProperty("NewbizzResAccess", value);
                    this._newbizzResAccess = value;
                    this.RaiseDataMemberChanged("NewbizzResAccess");
                    this.OnNewbizzResAccessChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                // A nullable int with no declared range: the setter stores whatever passes the
                // attribute checks, and null is a valid target.
                if ((this._postId != value))
                {
                    this.OnPostIdChanging(value);
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RefKey' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                // RefKey is an ordinary data member, not a key. Only EmpId carries the Key
                // attribute and feeds GetIdentity, so changing RefKey does not alter how the
                // instance is matched.
                if ((this._refKey != value))
                {
                    this.OnRefKeyChanging(value);
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                    this.OnRefKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReimbursementApproveManagerResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReimbursementApproveManagerResId
        {
            get
            {
                return this._reimbursementApproveManagerResId;
            }
            set
            {
                // The member name is repeated in four strings in this setter. Each must match the
                // property name, or the signals and validation would point at a member that does
                // not exist.
                if ((this._reimbursementApproveManagerResId != value))
                {
                    this.OnReimbursementApproveManagerResIdChanging(value);
                    this.RaiseDataMemberChanging("ReimbursementApproveManagerResId");
                    this.ValidateProperty("ReimbursementApproveManagerResId", value);
                    this._reimbursementApproveManagerResId = value;
                    this.RaiseDataMemberChanged("ReimbursementApproveManagerResId");
                    this.OnReimbursementApproveManagerResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RepProfileId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RepProfileId
        {
            get
            {
                return this._repProfileId;
            }
            set
            {
                // Null to 4 runs hook, signal, validation, write, signal and hook, in that order;
                // 4 to 4 runs none of them.
                if ((this._repProfileId != value))
                {
                    this.OnRepProfileIdChanging(value);
                    this.RaiseDataMemberChanging("RepProfileId");
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaiseDataMemberChanged("RepProfileId");
                    this.OnRepProfileIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Settings' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Settings
        {
            get
            {
                return this._settings;
            }
            set
            {
                // Like AutoSign, Settings has RoundtripOriginal but no ConcurrencyCheck and no
                // length limit, so any string length passes validation here.
                if ((this._settings != value))
                {
                    this.OnSettingsChanging(value);
                    this.RaiseDataMemberChanging("Settings");
                    this.ValidateProperty("Settings", value);
                    this._settings = value;
                    this.RaiseDataMemberChanged("Settings");
                    this.OnSettingsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Sex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                // A nullable int stored as given; this class assigns no meaning to its numbers and
                // validates no range.
                if ((this._sex != value))
                {
                    this.OnSexChanging(value);
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                    this.OnSexChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubstituteEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SubstituteEmpId
        {
            get
            {
                return this._substituteEmpId;
            }
            set
            {
                // Compared only with its own stored value before the write; it is not checked
                // against EmpId or any other member.
                if ((this._substituteEmpId != value))
                {
                    this.OnSubstituteEmpIdChanging(value);
                    this.RaiseDataMemberChanging("SubstituteEmpId");
                    this.ValidateProperty("SubstituteEmpId", value);
                    this._substituteEmpId = value;
                    this.RaiseDataMemberChanged("SubstituteEmpId");
                    this.OnSubstituteEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysLogOffTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? SysLogOffTime
        {
            get
            {
                return this._sysLogOffTime;
            }
            set
            {
                // DateTime equality is tick-exact, so a timestamp differing by a single tick is a
                // change and raises the full sequence.
                if ((this._sysLogOffTime != value))
                {
                    this.OnSysLogOffTimeChanging(value);
                    this.RaiseDataMemberChanging("SysLogOffTime");
                    this.ValidateProperty("SysLogOffTime", value);
                    this._sysLogOffTime = value;
                    this.RaiseDataMemberChanged("SysLogOffTime");
                    this.OnSysLogOffTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysLogOn' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SysLogOn
        {
            get
            {
                return this._sysLogOn;
            }
            set
            {
                // The flag and the two time members are separate: setting SysLogOn does not stamp
                // SysLogOnTime or SysLogOffTime, which must each be assigned on their own.
                if ((this._sysLogOn != value))
                {
                    this.OnSysLogOnChanging(value);
                    this.RaiseDataMemberChanging("SysLogOn");
                    this.ValidateProperty("SysLogOn", value);
                    this._sysLogOn = value;
                    this.RaiseDataMemberChanged("SysLogOn");
                    this.OnSysLogOnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysLogOnTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? SysLogOnTime
        {
            get
            {
                return this._sysLogOnTime;
            }
            set
            {
                // Null to a time and a time to null are both changes, and the Changing hook may
                // receive null as the proposed value.
                if ((this._sysLogOnTime != value))
                {
                    this.OnSysLogOnTimeChanging(value);
                    this.RaiseDataMemberChanging("SysLogOnTime");
                    this.ValidateProperty("SysLogOnTime", value);
                    this._sysLogOnTime = value;
                    this.RaiseDataMemberChanged("SysLogOnTime");
                    this.OnSysLogOnTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysSetting' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SysSetting
        {
            get
            {
                return this._sysSetting;
            }
            set
            {
                // Required plus StringLength(255): null, empty and whitespace-only values fail
                // Required, and 256 characters fail the length rule. A value of 1 to 255
                // characters with at least one non-blank character passes both.
                if ((this._sysSetting != value))
                {
                    this.OnSysSettingChanging(value);
                    this.RaiseDataMemberChanging("SysSetting");
                    this.ValidateProperty("SysSetting", value);
                    this._sysSetting = value;
                    this.RaiseDataMemberChanged("SysSetting");
                    this.OnSysSettingChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeReg
        {
            get
            {
                return this._timeReg;
            }
            set
            {
                // ValidateProperty receives the boxed bool. No Required or length rule applies
                // here, so both true and false pass.
                if ((this._timeReg != value))
                {
                    this.OnTimeRegChanging(value);
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                    this.OnTimeRegChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegApproveManagerResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TimeRegApproveManagerResId
        {
            get
            {
                return this._timeRegApproveManagerResId;
            }
            set
            {
                // Independent of ManagerResId and ReimbursementApproveManagerResId: assigning one
                // of these three leaves the other two as they were.
                if ((this._timeRegApproveManagerResId != value))
                {
                    this.OnTimeRegApproveManagerResIdChanging(value);
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                    this.OnTimeRegApproveManagerResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegReceiveMail' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeRegReceiveMail
        {
            get
            {
                return this._timeRegReceiveMail;
            }
            set
            {
                // This flag does not depend on TimeReg. Neither setter reads the other, so the two
                // flags may hold any combination.
                if ((this._timeRegReceiveMail != value))
                {
                    this.OnTimeRegReceiveMailChanging(value);
                    this.RaiseDataMemberChanging("TimeRegReceiveMail");
                    this.ValidateProperty("TimeRegReceiveMail", value);
                    this._timeRegReceiveMail = value;
                    this.RaiseDataMemberChanged("TimeRegReceiveMail");
                    this.OnTimeRegReceiveMailChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Nothing in this class stamps UpdateDate when other members change; it changes
                // only when assigned directly, and then through the same guarded sequence.
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                // Like UpdateDate, this member is changed only by an explicit assignment; no other
                // setter writes it.
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                // A nullable int passed through the same sequence, so null and 0 are distinct
                // values here and switching between them is a change.
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field, so two instances with EmpId 7 produce identities that
            // are equal by Equals. Until EmpId is assigned, every new instance yields 0 here.
            return this._empId;
        }
    }
}
