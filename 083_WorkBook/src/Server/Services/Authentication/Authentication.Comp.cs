/*
 * Defines Comp, a client-side RIA Services entity that carries one company's settings between
 * server and client as about a hundred and fifty scalar properties, each marked for data-contract
 * serialization and original-value round-tripping. Every setter except CompID's runs the same
 * sequence: return if the value is unchanged, tell the Entity base a change is coming, validate
 * the incoming value against the property's DataAnnotations attributes, store it, then announce
 * the change. CompID is the key; GetIdentity returns it, and its setter raises only a plain
 * property-change notice. ToString builds a display name from CompName and IsActive.
 */
namespace WorkBook.Server.Services.Authentication {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Authentication")]
    public sealed class Comp : Entity {
        
        /// <summary>
        /// Backing fields for the public properties below; within this class only the matching
        /// setters write them. A new instance starts with null in every string, nullable and array
        /// field, false in the plain bools and 0 in the plain int and short fields, so WeekStart
        /// and HolidayCalendarId read 0 until assigned.
        /// </summary>
        private string _accountNumberMaskAP;
        private string _accountNumberMaskAR;
        private string _accountNumberMaskEmployeeCreditor;
        private string _accountNumberMaskFinance;
        private System.Nullable<int> _activityVATIDFinance;
        private System.Nullable<int> _actVatId;
        private string _addressText;
        private System.Nullable<int> _administrationFeeMaterialID;
        private System.Nullable<int> _administrationFeeMaterialType;
        private bool _allowEditDebtorLabelOnInvoice;
        private bool _allowInterCompanyTimeEntryDefault;
        private bool _allowLogin;
        private bool _allowProjectPostingOnManualAccounts;
        private bool _allowZeroInvoice;
        private System.Nullable<int> _arpJournalTypeID;
        private System.Nullable<int> _bookJobClosureChkMatreg;
        private System.Nullable<int> _bookJobClosureChkTimereg;
        private System.Nullable<int> _bookJobClosureChkVouch;
        private bool _closeJobOnFinalInvoice;
        private System.Nullable<int> _companyType;
        /// <summary>
        /// Holds the entity key; GetIdentity returns this field directly, and the CompID setter is
        /// its only writer.
        /// </summary>
        private int _compID;
        private string _compInitial;
        private string _compName;
        private System.Nullable<int> _countryId;
        private System.Nullable<int> _createNewCopySettingsCreditorId;
        private System.Nullable<int> _createNewCopySettingsCustomerId;
        private System.Nullable<int> _createNewCopySettingsDebtorId;
        private System.Nullable<int> _createNewCopySettingsEmployeeId;
        private System.Nullable<int> _creditorPaymentJournalTypeID;
        private System.Nullable<int> _currencyID;
        private System.Nullable<int> _currencyTableID;
        private System.Nullable<int> _debtorIntrestAccId;
        private string _debtorInvoiceDraftArchiveUNC;
        private string _debtorInvoiceFinalArchiveUNC;
        private System.Nullable<int> _debtorStandardArpVatId;
        private System.Nullable<int> _debtorStandardPaymodeId;
        private System.Nullable<int> _defaultJobActivityID;
        private System.Nullable<int> _defaultJobFolderId;
        private System.Nullable<int> _defaultOutOfState_StateId;
        private System.Nullable<int> _defaultOutOfState_TaxId;
        private System.Nullable<int> _departmentId;
        private string _ean;
        private string _emailDomain;
        private System.Nullable<int> _employeeCreditorTemplateArpAccId;
        private System.Nullable<int> _equityAccountID;
        private string _externalReferenceCode;
        private string _externalReferenceNumber;
        private System.Nullable<int> _financeAccountID;
        private System.Nullable<int> _financeIntegrationPostSummation;
        private System.Nullable<int> _financeSequenceIDDisbursementVouchers;
        private System.Nullable<int> _financeSequenceIDInterCompanyVouchers;
        private System.Nullable<int> _financeSequenceIDJobClosures;
        private System.Nullable<int> _financeSequenceIDMileageVouchers;
        private System.Nullable<int> _financeSequenceIDMoveJobVouchers;
        private System.Nullable<int> _financeSequenceIDSubsistenceAllowanceVouchers;
        private System.Nullable<int> _financeSequenceIDVouchers;
        /// <summary>
        /// Nullable DateTime, so an unset date reads as null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _flexStartDate;
        private string _ftpHostAddress;
        private string _ftpHostPW;
        private string _ftpHostUserID;
        /// <summary>
        /// A plain int, unlike most of the id-style fields here, so it can never be null and reads
        /// 0 on a fresh instance.
        /// </summary>
        private int _holidayCalendarId;
        private System.Nullable<int> _icDepId;
        private bool _interCompanySettlementEnableDefault;
        private System.Nullable<int> _interimAccountIdCreditor;
        private System.Nullable<int> _interimAccountIdDebtor;
        private bool _invoiceAllowEditExtExpFactor;
        private bool _invoiceAllowEditTimeSale;
        private System.Nullable<decimal> _invoiceApprovalMaxCostWriteDown;
        private System.Nullable<decimal> _invoiceApprovalMaxCostWriteUp;
        private System.Nullable<int> _invoiceCustAccountableApprType;
        private System.Nullable<short> _invoiceDateMaxDaysBackward;
        private System.Nullable<short> _invoiceDateMaxDaysForward;
        private System.Nullable<int> _invoiceNumberBegin;
        private System.Nullable<int> _invoiceNumberEnd;
        private System.Nullable<int> _invoiceNumberMinimumDigits;
        private string _invoiceNumberPrefix;
        private System.Nullable<int> _invoiceNumberResetInterval;
        private string _invoiceNumberSuffix;
        private System.Nullable<int> _invoiceReportGraphicsId;
        private System.Nullable<int> _invoiceTypeCreditPayTermId;
        private bool _isActive;
        private System.Nullable<int> _jobNumberBegin;
        private System.Nullable<int> _jobNumberEnd;
        private System.Nullable<int> _jobPriceDefaultReportLayoutId;
        private System.Nullable<int> _jobRequisitionDefaultReportLayoutId;
        private System.Nullable<int> _journalTypeIDAdjustments;
        private System.Nullable<int> _journalTypeIDBankReconciliation;
        private System.Nullable<int> _journalTypeIDInterCompany;
        private System.Nullable<int> _journalTypeIDInvoices;
        private System.Nullable<int> _journalTypeIDJobClosures;
        private System.Nullable<int> _journalTypeIDMaterials;
        private System.Nullable<int> _journalTypeIDPeriodClosures;
        private System.Nullable<int> _journalTypeIDTime;
        private System.Nullable<int> _journalTypeIDVouchers;
        /// <summary>
        /// The only array-typed field; the LogoGraphics setter compares it by reference, not by
        /// content.
        /// </summary>
        private byte[] _logoGraphics;
        private string _logoText;
        private System.Nullable<decimal> _manualCLoseJobMaxExternalCost;
        private System.Nullable<decimal> _manualCLoseJobMaxInternalCost;
        private System.Nullable<int> _mileageActivityId;
        private System.Nullable<decimal> _mileageCost;
        private string _mileageDescription;
        private string _mileageDistanceUnit;
        private System.Nullable<int> _mileageEqualisationAccountID;
        private System.Nullable<int> _mileageExpenditureAccountID;
        private System.Nullable<decimal> _mileageSale;
        private bool _moduleFinanceIsActive;
        private bool _moduleProjectIsActive;
        private System.Nullable<int> _operatingAccountID;
        private System.Nullable<int> _partialInvoicePostingMethod;
        private System.Nullable<int> _payCrNoteMethodId;
        private System.Nullable<int> _payTermId;
        /// <summary>
        /// Nullable bool with three states: true, false and null for unset, all distinct to the
        /// change guard.
        /// </summary>
        private System.Nullable<bool> _postInvoicesOnSalesDate;
        private string _publicRegNo;
        private System.Nullable<int> _purchaseOrderArpAccId;
        private System.Nullable<int> _purchaseOrderGraphicsId;
        private bool _quoteAllowChangeExtExpFactor;
        private bool _quoteAllowChangeTimeSale;
        private bool _quoteBlockIfDeviation;
        private string _quoteComment;
        private System.Nullable<int> _quoteCustAccountableApprType;
        private string _quoteIntroduction;
        private System.Nullable<decimal> _quoteMaxContributionRatio;
        private System.Nullable<decimal> _quoteMaxDownwardsAdjustment;
        private System.Nullable<decimal> _quoteMaxUpwardsAdjustment;
        private System.Nullable<decimal> _quoteMinContributionRatio;
        private System.Nullable<int> _quoteReportGraphicsId;
        private string _quoteTitle;
        private System.Nullable<decimal> _reguDownManualNonJobResp;
        private System.Nullable<decimal> _reguUpManualNonJobResp;
        /// <summary>
        /// Non-nullable int like HolidayCalendarId, reading 0 until assigned.
        /// </summary>
        private int _responsibleEmployeeID;
        private System.Nullable<int> _salesTaxMethodID;
        /// <summary>
        /// Plain short, so it holds -32768 to 32767 and starts at 0.
        /// </summary>
        private short _timeregAllowEditAfterXDays;
        private System.Nullable<System.DateTime> _updateDate;
        private System.Nullable<int> _updateResId;
        private System.Nullable<int> _updateType;
        private System.Nullable<int> _vendInvQuickRegAccId1;
        private System.Nullable<int> _vendInvQuickRegAccId2;
        private string _voucherFileArchivePath;
        private System.Nullable<int> _voucherFileArchivePathStorageProviderId;
        private string _vouchErrorMail;
        private string _vouchMailAccount;
        private string _vouchMailAccount2;
        private string _vouchMailPassword;
        private string _vouchMailPassword2;
        private string _vouchMailServerName;
        private string _vouchMailServerName2;
        private System.Nullable<int> _vouchMailServerType;
        private System.Nullable<int> _vouchMailServerType2;
        private string _vouchRegFolderPath;
        private bool _vouchToolEnabled;
        private string _vouchToolFolderPath;
        private string _vouchToolFolderPath2;
        private bool _vouchToolSplitFiles;
        private System.Nullable<int> _wbeJournHdrId;
        /// <summary>
        /// WeekendType and WeekStart are plain ints, and no range attribute on their properties
        /// limits which int values they accept.
        /// </summary>
        private int _weekendType;
        private int _weekStart;
        
        /// <summary>
        /// Leaves every field at its default; CompName therefore starts null, which the Required
        /// attribute on that property rejects, so a newly built instance does not meet its own
        /// validation rules until it is given a non-blank name.
        /// </summary>
        public Comp() {
        }
        
        /// <summary>
        /// DataMember puts the property in the serialized contract; RoundtripOriginal keeps the
        /// loaded value and sends it back with the current one on submit; StringLength(25) makes a
        /// 26-character value fail validation while null passes; ConcurrencyCheck adds the member
        /// to the optimistic-concurrency comparison made on update.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(25)]
        [ConcurrencyCheck()]
        public string AccountNumberMaskAP {
            // Returns the backing field as stored, with no validation or change notification on
            // reads.
            get {
                return this._accountNumberMaskAP;
            }
            // The writable properties below repeat this setter shape; the Entity base's change
            // tracking relies on the changing notice coming before the write and the changed
            // notice after it.
            set {
                // Guards against no-op writes: string != compares content ordinally, so assigning
                // an equal string returns here with no events, while null and the empty string
                // count as different values.
                if ((this._accountNumberMaskAP != value)) {
                    // Notifies the Entity base before anything changes, so it can capture the
                    // pre-edit state used for change tracking and the round-tripped original.
                    this.RaiseDataMemberChanging("AccountNumberMaskAP");
                    // Validation runs on the incoming value, not the stored one, which is why it
                    // must come before the write; a 30-character mask is checked against the
                    // 25-character limit here.
                    this.ValidateProperty("AccountNumberMaskAP", value);
                    // The write happens only after the changing notice and validation, so an
                    // exception from either leaves the old value in the field.
                    this._accountNumberMaskAP = value;
                    // Closes the pair opened by RaiseDataMemberChanging: it raises the
                    // property-change notification for bindings and lets the base record the
                    // entity as modified.
                    this.RaiseDataMemberChanged("AccountNumberMaskAP");
                }
            }
        }
        
        /// <summary>
        /// Same 25-character cap as the AP mask: a 25-character value passes, 26 fails, and null
        /// passes because StringLength ignores null.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(25)]
        [ConcurrencyCheck()]
        public string AccountNumberMaskAR {
            get {
                return this._accountNumberMaskAR;
            }
            set {
                if ((this._accountNumberMaskAR != value)) {
                    this.RaiseDataMemberChanging("AccountNumberMaskAR");
                    this.ValidateProperty("AccountNumberMaskAR", value);
                    this._accountNumberMaskAR = value;
                    this.RaiseDataMemberChanged("AccountNumberMaskAR");
                }
            }
        }
        
        /// <summary>
        /// Same StringLength(25) rule as the other masks; reassigning an identical mask string
        /// returns at the guard and raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(25)]
        [ConcurrencyCheck()]
        public string AccountNumberMaskEmployeeCreditor {
            get {
                return this._accountNumberMaskEmployeeCreditor;
            }
            set {
                if ((this._accountNumberMaskEmployeeCreditor != value)) {
                    this.RaiseDataMemberChanging("AccountNumberMaskEmployeeCreditor");
                    this.ValidateProperty("AccountNumberMaskEmployeeCreditor", value);
                    this._accountNumberMaskEmployeeCreditor = value;
                    this.RaiseDataMemberChanged("AccountNumberMaskEmployeeCreditor");
                }
            }
        }
        
        /// <summary>
        /// Fourth mask with StringLength(25); the four mask setters share no code, so a change to
        /// the rule has to be made on each property separately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(25)]
        [ConcurrencyCheck()]
        public string AccountNumberMaskFinance {
            get {
                return this._accountNumberMaskFinance;
            }
            set {
                if ((this._accountNumberMaskFinance != value)) {
                    this.RaiseDataMemberChanging("AccountNumberMaskFinance");
                    this.ValidateProperty("AccountNumberMaskFinance", value);
                    this._accountNumberMaskFinance = value;
                    this.RaiseDataMemberChanged("AccountNumberMaskFinance");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no validation attribute of its own, so any int or null is accepted by
        /// this property's rules.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActivityVATIDFinance {
            get {
                return this._activityVATIDFinance;
            }
            set {
                if ((this._activityVATIDFinance != value)) {
                    this.RaiseDataMemberChanging("ActivityVATIDFinance");
                    this.ValidateProperty("ActivityVATIDFinance", value);
                    this._activityVATIDFinance = value;
                    this.RaiseDataMemberChanged("ActivityVATIDFinance");
                }
            }
        }
        
        /// <summary>
        /// Lifted != on int?: going from null to 0 passes the guard and raises both notifications,
        /// while assigning 5 over 5 returns immediately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) follows ConcurrencyCheck in the attribute list, but attribute order
        /// has no effect, so a 251-character address still fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string AddressText {
            get {
                return this._addressText;
            }
            set {
                if ((this._addressText != value)) {
                    this.RaiseDataMemberChanging("AddressText");
                    this.ValidateProperty("AddressText", value);
                    this._addressText = value;
                    this.RaiseDataMemberChanged("AddressText");
                }
            }
        }
        
        /// <summary>
        /// Nullable int: assigning null to a field that is already null counts as no change, so
        /// clearing it twice raises the notifications only once.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AdministrationFeeMaterialID {
            get {
                return this._administrationFeeMaterialID;
            }
            set {
                if ((this._administrationFeeMaterialID != value)) {
                    this.RaiseDataMemberChanging("AdministrationFeeMaterialID");
                    this.ValidateProperty("AdministrationFeeMaterialID", value);
                    this._administrationFeeMaterialID = value;
                    this.RaiseDataMemberChanged("AdministrationFeeMaterialID");
                }
            }
        }
        
        /// <summary>
        /// When 2 is replaced by 3, RaiseDataMemberChanging runs while the field still holds 2, and
        /// only then is 3 stored.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AdministrationFeeMaterialType {
            get {
                return this._administrationFeeMaterialType;
            }
            set {
                if ((this._administrationFeeMaterialType != value)) {
                    this.RaiseDataMemberChanging("AdministrationFeeMaterialType");
                    this.ValidateProperty("AdministrationFeeMaterialType", value);
                    this._administrationFeeMaterialType = value;
                    this.RaiseDataMemberChanged("AdministrationFeeMaterialType");
                }
            }
        }
        
        /// <summary>
        /// Plain bool: only a real true/false flip passes the guard, so setting false on a fresh
        /// instance, which already holds false, raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditDebtorLabelOnInvoice {
            get {
                return this._allowEditDebtorLabelOnInvoice;
            }
            set {
                if ((this._allowEditDebtorLabelOnInvoice != value)) {
                    this.RaiseDataMemberChanging("AllowEditDebtorLabelOnInvoice");
                    this.ValidateProperty("AllowEditDebtorLabelOnInvoice", value);
                    this._allowEditDebtorLabelOnInvoice = value;
                    this.RaiseDataMemberChanged("AllowEditDebtorLabelOnInvoice");
                }
            }
        }
        
        /// <summary>
        /// Starts false on construction; the first assignment of true raises the changing and
        /// changed notifications exactly once.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowInterCompanyTimeEntryDefault {
            get {
                return this._allowInterCompanyTimeEntryDefault;
            }
            set {
                if ((this._allowInterCompanyTimeEntryDefault != value)) {
                    this.RaiseDataMemberChanging("AllowInterCompanyTimeEntryDefault");
                    this.ValidateProperty("AllowInterCompanyTimeEntryDefault", value);
                    this._allowInterCompanyTimeEntryDefault = value;
                    this.RaiseDataMemberChanged("AllowInterCompanyTimeEntryDefault");
                }
            }
        }
        
        /// <summary>
        /// Unlike its neighbours this flag has no ConcurrencyCheck, so it is left out of the
        /// concurrency comparison on update, though its original is still round-tripped.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool AllowLogin {
            get {
                return this._allowLogin;
            }
            set {
                if ((this._allowLogin != value)) {
                    this.RaiseDataMemberChanging("AllowLogin");
                    this.ValidateProperty("AllowLogin", value);
                    this._allowLogin = value;
                    this.RaiseDataMemberChanged("AllowLogin");
                }
            }
        }
        
        /// <summary>
        /// Bool under ConcurrencyCheck; its round-tripped original is part of the comparison when
        /// the update is applied.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowProjectPostingOnManualAccounts {
            get {
                return this._allowProjectPostingOnManualAccounts;
            }
            set {
                if ((this._allowProjectPostingOnManualAccounts != value)) {
                    this.RaiseDataMemberChanging("AllowProjectPostingOnManualAccounts");
                    this.ValidateProperty("AllowProjectPostingOnManualAccounts", value);
                    this._allowProjectPostingOnManualAccounts = value;
                    this.RaiseDataMemberChanged("AllowProjectPostingOnManualAccounts");
                }
            }
        }
        
        /// <summary>
        /// Setting true and then false on a loaded entity raises two changing/changed pairs, while
        /// the original kept for round-tripping stays the pre-edit value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowZeroInvoice {
            get {
                return this._allowZeroInvoice;
            }
            set {
                if ((this._allowZeroInvoice != value)) {
                    this.RaiseDataMemberChanging("AllowZeroInvoice");
                    this.ValidateProperty("AllowZeroInvoice", value);
                    this._allowZeroInvoice = value;
                    this.RaiseDataMemberChanged("AllowZeroInvoice");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as given; this setter does no lookup or range check, so any int or null
        /// is kept.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpJournalTypeID {
            get {
                return this._arpJournalTypeID;
            }
            set {
                if ((this._arpJournalTypeID != value)) {
                    this.RaiseDataMemberChanging("ArpJournalTypeID");
                    this.ValidateProperty("ArpJournalTypeID", value);
                    this._arpJournalTypeID = value;
                    this.RaiseDataMemberChanged("ArpJournalTypeID");
                }
            }
        }
        
        /// <summary>
        /// First of three BookJobClosureChk nullable ints; each has its own field and setter, so
        /// changing one raises notifications only under its own name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BookJobClosureChkMatreg {
            get {
                return this._bookJobClosureChkMatreg;
            }
            set {
                if ((this._bookJobClosureChkMatreg != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkMatreg");
                    this.ValidateProperty("BookJobClosureChkMatreg", value);
                    this._bookJobClosureChkMatreg = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkMatreg");
                }
            }
        }
        
        /// <summary>
        /// The string passed to the three notification calls must match the property name exactly,
        /// as it does here, for listeners to map the change to this property.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BookJobClosureChkTimereg {
            get {
                return this._bookJobClosureChkTimereg;
            }
            set {
                if ((this._bookJobClosureChkTimereg != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkTimereg");
                    this.ValidateProperty("BookJobClosureChkTimereg", value);
                    this._bookJobClosureChkTimereg = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkTimereg");
                }
            }
        }
        
        /// <summary>
        /// Third of the group, same nullable-int shape; null and 0 remain distinct stored states.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BookJobClosureChkVouch {
            get {
                return this._bookJobClosureChkVouch;
            }
            set {
                if ((this._bookJobClosureChkVouch != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkVouch");
                    this.ValidateProperty("BookJobClosureChkVouch", value);
                    this._bookJobClosureChkVouch = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkVouch");
                }
            }
        }
        
        /// <summary>
        /// Bool under ConcurrencyCheck, so even a single flip of this flag is part of the update
        /// comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CloseJobOnFinalInvoice {
            get {
                return this._closeJobOnFinalInvoice;
            }
            set {
                if ((this._closeJobOnFinalInvoice != value)) {
                    this.RaiseDataMemberChanging("CloseJobOnFinalInvoice");
                    this.ValidateProperty("CloseJobOnFinalInvoice", value);
                    this._closeJobOnFinalInvoice = value;
                    this.RaiseDataMemberChanged("CloseJobOnFinalInvoice");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored without interpretation; 0, negative values and null are all accepted
        /// by this property's own rules.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CompanyType {
            get {
                return this._companyType;
            }
            set {
                if ((this._companyType != value)) {
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                }
            }
        }
        
        /// <summary>
        /// The entity key: Key marks it as identity, Editable(false, AllowInitialValue=true)
        /// declares it settable only as an initial value, and RoundtripOriginal with
        /// ConcurrencyCheck includes it in update comparisons.
        /// </summary>
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int CompID {
            get {
                return this._compID;
            }
            // Unlike every other setter in the class, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and raises only RaisePropertyChanged, so a key assignment
            // reaches bindings without going through data-member change tracking.
            set {
                if ((this._compID != value)) {
                    // The incoming key is still validated before it is stored; assigning 42 to a
                    // fresh instance holding 0 passes the guard, validates 42, then writes it.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // GetIdentity reads the same field, so once this line runs the entity's
                    // identity is the new key.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50): a value of exactly 50 characters passes, 51 fails, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// The only Required property: null, empty and whitespace-only names fail, and
        /// StringLength(250) caps the length, so a name of two spaces fails while a 250-character
        /// name passes. ToString reads this value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// Reassigning the current value, such as 45 over 45, returns at the guard and leaves
        /// change tracking untouched.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// First of four CreateNewCopySettings ids, each an independent nullable int with its own
        /// guard and notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreateNewCopySettingsCreditorId {
            get {
                return this._createNewCopySettingsCreditorId;
            }
            set {
                if ((this._createNewCopySettingsCreditorId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsCreditorId");
                    this.ValidateProperty("CreateNewCopySettingsCreditorId", value);
                    this._createNewCopySettingsCreditorId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsCreditorId");
                }
            }
        }
        
        /// <summary>
        /// Setting this id does not touch its creditor, debtor or employee counterparts; no setter
        /// here reads another.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreateNewCopySettingsCustomerId {
            get {
                return this._createNewCopySettingsCustomerId;
            }
            set {
                if ((this._createNewCopySettingsCustomerId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsCustomerId");
                    this.ValidateProperty("CreateNewCopySettingsCustomerId", value);
                    this._createNewCopySettingsCustomerId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsCustomerId");
                }
            }
        }
        
        /// <summary>
        /// Nothing in this class links the four CreateNewCopySettings values or requires them to
        /// differ from one another.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreateNewCopySettingsDebtorId {
            get {
                return this._createNewCopySettingsDebtorId;
            }
            set {
                if ((this._createNewCopySettingsDebtorId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsDebtorId");
                    this.ValidateProperty("CreateNewCopySettingsDebtorId", value);
                    this._createNewCopySettingsDebtorId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsDebtorId");
                }
            }
        }
        
        /// <summary>
        /// Last of the four; null leaves it unset and stays distinct from 0 in the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreateNewCopySettingsEmployeeId {
            get {
                return this._createNewCopySettingsEmployeeId;
            }
            set {
                if ((this._createNewCopySettingsEmployeeId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsEmployeeId");
                    this.ValidateProperty("CreateNewCopySettingsEmployeeId", value);
                    this._createNewCopySettingsEmployeeId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsEmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Stored without conversion; the changing notice fires while the old value is still in the
        /// field, so the base can record it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreditorPaymentJournalTypeID {
            get {
                return this._creditorPaymentJournalTypeID;
            }
            set {
                if ((this._creditorPaymentJournalTypeID != value)) {
                    this.RaiseDataMemberChanging("CreditorPaymentJournalTypeID");
                    this.ValidateProperty("CreditorPaymentJournalTypeID", value);
                    this._creditorPaymentJournalTypeID = value;
                    this.RaiseDataMemberChanged("CreditorPaymentJournalTypeID");
                }
            }
        }
        
        /// <summary>
        /// The setter does not look at CurrencyTableID, so the two can be assigned in either order.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyID {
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
        
        /// <summary>
        /// Independent of CurrencyID in this class; each keeps its own concurrency-checked
        /// original.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CurrencyTableID {
            get {
                return this._currencyTableID;
            }
            set {
                if ((this._currencyTableID != value)) {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        
        /// <summary>
        /// The property name appears as a literal in three calls, so a rename must change the
        /// property and all three strings together or notifications will carry a stale name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DebtorIntrestAccId {
            get {
                return this._debtorIntrestAccId;
            }
            set {
                if ((this._debtorIntrestAccId != value)) {
                    this.RaiseDataMemberChanging("DebtorIntrestAccId");
                    this.ValidateProperty("DebtorIntrestAccId", value);
                    this._debtorIntrestAccId = value;
                    this.RaiseDataMemberChanged("DebtorIntrestAccId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255): a 256-character path fails validation; the text is not checked for
        /// path syntax in this setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebtorInvoiceDraftArchiveUNC {
            get {
                return this._debtorInvoiceDraftArchiveUNC;
            }
            set {
                if ((this._debtorInvoiceDraftArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("DebtorInvoiceDraftArchiveUNC");
                    this.ValidateProperty("DebtorInvoiceDraftArchiveUNC", value);
                    this._debtorInvoiceDraftArchiveUNC = value;
                    this.RaiseDataMemberChanged("DebtorInvoiceDraftArchiveUNC");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character cap as the draft path; the two paths are validated and tracked
        /// separately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebtorInvoiceFinalArchiveUNC {
            get {
                return this._debtorInvoiceFinalArchiveUNC;
            }
            set {
                if ((this._debtorInvoiceFinalArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("DebtorInvoiceFinalArchiveUNC");
                    this.ValidateProperty("DebtorInvoiceFinalArchiveUNC", value);
                    this._debtorInvoiceFinalArchiveUNC = value;
                    this.RaiseDataMemberChanged("DebtorInvoiceFinalArchiveUNC");
                }
            }
        }
        
        /// <summary>
        /// Lifted equality: null to 12 passes the guard, 12 to 12 does not.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DebtorStandardArpVatId {
            get {
                return this._debtorStandardArpVatId;
            }
            set {
                if ((this._debtorStandardArpVatId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardArpVatId");
                    this.ValidateProperty("DebtorStandardArpVatId", value);
                    this._debtorStandardArpVatId = value;
                    this.RaiseDataMemberChanged("DebtorStandardArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Concurrency-checked nullable int; its loaded value is sent back as an original and
        /// compared when the update is applied.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DebtorStandardPaymodeId {
            get {
                return this._debtorStandardPaymodeId;
            }
            set {
                if ((this._debtorStandardPaymodeId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardPaymodeId");
                    this.ValidateProperty("DebtorStandardPaymodeId", value);
                    this._debtorStandardPaymodeId = value;
                    this.RaiseDataMemberChanged("DebtorStandardPaymodeId");
                }
            }
        }
        
        /// <summary>
        /// A fresh instance holds null here until the property is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DefaultJobActivityID {
            get {
                return this._defaultJobActivityID;
            }
            set {
                if ((this._defaultJobActivityID != value)) {
                    this.RaiseDataMemberChanging("DefaultJobActivityID");
                    this.ValidateProperty("DefaultJobActivityID", value);
                    this._defaultJobActivityID = value;
                    this.RaiseDataMemberChanged("DefaultJobActivityID");
                }
            }
        }
        
        /// <summary>
        /// No validation attribute on this property, so null and any int satisfy its own rules.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DefaultJobFolderId {
            get {
                return this._defaultJobFolderId;
            }
            set {
                if ((this._defaultJobFolderId != value)) {
                    this.RaiseDataMemberChanging("DefaultJobFolderId");
                    this.ValidateProperty("DefaultJobFolderId", value);
                    this._defaultJobFolderId = value;
                    this.RaiseDataMemberChanged("DefaultJobFolderId");
                }
            }
        }
        
        /// <summary>
        /// The underscore is part of the name string passed to each notification and has to match
        /// the property name character for character.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DefaultOutOfState_StateId {
            get {
                return this._defaultOutOfState_StateId;
            }
            set {
                if ((this._defaultOutOfState_StateId != value)) {
                    this.RaiseDataMemberChanging("DefaultOutOfState_StateId");
                    this.ValidateProperty("DefaultOutOfState_StateId", value);
                    this._defaultOutOfState_StateId = value;
                    this.RaiseDataMemberChanged("DefaultOutOfState_StateId");
                }
            }
        }
        
        /// <summary>
        /// Paired by name with DefaultOutOfState_StateId but set independently; neither setter
        /// reads the other.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DefaultOutOfState_TaxId {
            get {
                return this._defaultOutOfState_TaxId;
            }
            set {
                if ((this._defaultOutOfState_TaxId != value)) {
                    this.RaiseDataMemberChanging("DefaultOutOfState_TaxId");
                    this.ValidateProperty("DefaultOutOfState_TaxId", value);
                    this._defaultOutOfState_TaxId = value;
                    this.RaiseDataMemberChanged("DefaultOutOfState_TaxId");
                }
            }
        }
        
        /// <summary>
        /// Assigning the same department id twice raises the notifications only on the first
        /// assignment.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DepartmentId {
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
        
        /// <summary>
        /// The property is EAN while its field is _ean; the notification strings use the property
        /// name, and StringLength(50) caps the value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string EAN {
            get {
                return this._ean;
            }
            set {
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200); no domain-format check is made here, so any text up to 200 characters
        /// passes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string EmailDomain {
            get {
                return this._emailDomain;
            }
            set {
                if ((this._emailDomain != value)) {
                    this.RaiseDataMemberChanging("EmailDomain");
                    this.ValidateProperty("EmailDomain", value);
                    this._emailDomain = value;
                    this.RaiseDataMemberChanged("EmailDomain");
                }
            }
        }
        
        /// <summary>
        /// Round-tripped and concurrency-checked like the other nullable id properties; null means
        /// unset.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EmployeeCreditorTemplateArpAccId {
            get {
                return this._employeeCreditorTemplateArpAccId;
            }
            set {
                if ((this._employeeCreditorTemplateArpAccId != value)) {
                    this.RaiseDataMemberChanging("EmployeeCreditorTemplateArpAccId");
                    this.ValidateProperty("EmployeeCreditorTemplateArpAccId", value);
                    this._employeeCreditorTemplateArpAccId = value;
                    this.RaiseDataMemberChanged("EmployeeCreditorTemplateArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Null and 0 are distinct, so setting 0 on a field that holds null counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EquityAccountID {
            get {
                return this._equityAccountID;
            }
            set {
                if ((this._equityAccountID != value)) {
                    this.RaiseDataMemberChanging("EquityAccountID");
                    this.ValidateProperty("EquityAccountID", value);
                    this._equityAccountID = value;
                    this.RaiseDataMemberChanged("EquityAccountID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50); the guard compares case-sensitively, so replacing "ab" with "AB"
        /// raises notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExternalReferenceCode {
            get {
                return this._externalReferenceCode;
            }
            set {
                if ((this._externalReferenceCode != value)) {
                    this.RaiseDataMemberChanging("ExternalReferenceCode");
                    this.ValidateProperty("ExternalReferenceCode", value);
                    this._externalReferenceCode = value;
                    this.RaiseDataMemberChanged("ExternalReferenceCode");
                }
            }
        }
        
        /// <summary>
        /// Typed as a string capped at 50 characters, so leading zeros survive and "007" and "7"
        /// are different values to the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExternalReferenceNumber {
            get {
                return this._externalReferenceNumber;
            }
            set {
                if ((this._externalReferenceNumber != value)) {
                    this.RaiseDataMemberChanging("ExternalReferenceNumber");
                    this.ValidateProperty("ExternalReferenceNumber", value);
                    this._externalReferenceNumber = value;
                    this.RaiseDataMemberChanged("ExternalReferenceNumber");
                }
            }
        }
        
        /// <summary>
        /// The setter only stores the id; no account lookup happens here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceAccountID {
            get {
                return this._financeAccountID;
            }
            set {
                if ((this._financeAccountID != value)) {
                    this.RaiseDataMemberChanging("FinanceAccountID");
                    this.ValidateProperty("FinanceAccountID", value);
                    this._financeAccountID = value;
                    this.RaiseDataMemberChanged("FinanceAccountID");
                }
            }
        }
        
        /// <summary>
        /// Typed as a nullable int rather than a bool, and this class gives its values no meaning;
        /// any int or null is stored.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceIntegrationPostSummation {
            get {
                return this._financeIntegrationPostSummation;
            }
            set {
                if ((this._financeIntegrationPostSummation != value)) {
                    this.RaiseDataMemberChanging("FinanceIntegrationPostSummation");
                    this.ValidateProperty("FinanceIntegrationPostSummation", value);
                    this._financeIntegrationPostSummation = value;
                    this.RaiseDataMemberChanged("FinanceIntegrationPostSummation");
                }
            }
        }
        
        /// <summary>
        /// First of seven FinanceSequenceID properties, each a nullable int with its own field,
        /// guard and notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDDisbursementVouchers {
            get {
                return this._financeSequenceIDDisbursementVouchers;
            }
            set {
                if ((this._financeSequenceIDDisbursementVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDDisbursementVouchers");
                    this.ValidateProperty("FinanceSequenceIDDisbursementVouchers", value);
                    this._financeSequenceIDDisbursementVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDDisbursementVouchers");
                }
            }
        }
        
        /// <summary>
        /// Second of the seven; null and 0 are different states to the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDInterCompanyVouchers {
            get {
                return this._financeSequenceIDInterCompanyVouchers;
            }
            set {
                if ((this._financeSequenceIDInterCompanyVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDInterCompanyVouchers");
                    this.ValidateProperty("FinanceSequenceIDInterCompanyVouchers", value);
                    this._financeSequenceIDInterCompanyVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDInterCompanyVouchers");
                }
            }
        }
        
        /// <summary>
        /// Third of the seven; setting it raises notifications only under its own name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDJobClosures {
            get {
                return this._financeSequenceIDJobClosures;
            }
            set {
                if ((this._financeSequenceIDJobClosures != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDJobClosures");
                    this.ValidateProperty("FinanceSequenceIDJobClosures", value);
                    this._financeSequenceIDJobClosures = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDJobClosures");
                }
            }
        }
        
        /// <summary>
        /// Fourth of the seven; stored without any check against the other sequence ids.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDMileageVouchers {
            get {
                return this._financeSequenceIDMileageVouchers;
            }
            set {
                if ((this._financeSequenceIDMileageVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDMileageVouchers");
                    this.ValidateProperty("FinanceSequenceIDMileageVouchers", value);
                    this._financeSequenceIDMileageVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDMileageVouchers");
                }
            }
        }
        
        /// <summary>
        /// Fifth of the seven, round-tripped and concurrency-checked like its siblings.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDMoveJobVouchers {
            get {
                return this._financeSequenceIDMoveJobVouchers;
            }
            set {
                if ((this._financeSequenceIDMoveJobVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDMoveJobVouchers");
                    this.ValidateProperty("FinanceSequenceIDMoveJobVouchers", value);
                    this._financeSequenceIDMoveJobVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDMoveJobVouchers");
                }
            }
        }
        
        /// <summary>
        /// Sixth of the seven; the long property name is repeated verbatim in each notification
        /// string.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDSubsistenceAllowanceVouchers {
            get {
                return this._financeSequenceIDSubsistenceAllowanceVouchers;
            }
            set {
                if ((this._financeSequenceIDSubsistenceAllowanceVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDSubsistenceAllowanceVouchers");
                    this.ValidateProperty("FinanceSequenceIDSubsistenceAllowanceVouchers", value);
                    this._financeSequenceIDSubsistenceAllowanceVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDSubsistenceAllowanceVouchers");
                }
            }
        }
        
        /// <summary>
        /// Last of the seven; an identical reassignment returns at the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> FinanceSequenceIDVouchers {
            get {
                return this._financeSequenceIDVouchers;
            }
            set {
                if ((this._financeSequenceIDVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDVouchers");
                    this.ValidateProperty("FinanceSequenceIDVouchers", value);
                    this._financeSequenceIDVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDVouchers");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so replacing a local value with a UTC
        /// value of the same ticks counts as no change and the old Kind stays stored.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> FlexStartDate {
            get {
                return this._flexStartDate;
            }
            set {
                if ((this._flexStartDate != value)) {
                    this.RaiseDataMemberChanging("FlexStartDate");
                    this.ValidateProperty("FlexStartDate", value);
                    this._flexStartDate = value;
                    this.RaiseDataMemberChanged("FlexStartDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250); the host text is stored without any format check in this setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string FtpHostAddress {
            get {
                return this._ftpHostAddress;
            }
            set {
                if ((this._ftpHostAddress != value)) {
                    this.RaiseDataMemberChanging("FtpHostAddress");
                    this.ValidateProperty("FtpHostAddress", value);
                    this._ftpHostAddress = value;
                    this.RaiseDataMemberChanged("FtpHostAddress");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) applies; like the other data members here it is serialized and
        /// round-tripped with its original.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FtpHostPW {
            get {
                return this._ftpHostPW;
            }
            set {
                if ((this._ftpHostPW != value)) {
                    this.RaiseDataMemberChanging("FtpHostPW");
                    this.ValidateProperty("FtpHostPW", value);
                    this._ftpHostPW = value;
                    this.RaiseDataMemberChanged("FtpHostPW");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50); null passes, and an empty string is stored as empty, distinct from
        /// null.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FtpHostUserID {
            get {
                return this._ftpHostUserID;
            }
            set {
                if ((this._ftpHostUserID != value)) {
                    this.RaiseDataMemberChanging("FtpHostUserID");
                    this.ValidateProperty("FtpHostUserID", value);
                    this._ftpHostUserID = value;
                    this.RaiseDataMemberChanged("FtpHostUserID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int: it cannot be cleared to null, and since a new instance holds 0,
        /// assigning 0 to it raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int HolidayCalendarId {
            get {
                return this._holidayCalendarId;
            }
            set {
                if ((this._holidayCalendarId != value)) {
                    this.RaiseDataMemberChanging("HolidayCalendarId");
                    this.ValidateProperty("HolidayCalendarId", value);
                    this._holidayCalendarId = value;
                    this.RaiseDataMemberChanged("HolidayCalendarId");
                }
            }
        }
        
        /// <summary>
        /// The property ICDepId is backed by _icDepId; the notification strings use the property's
        /// spelling.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ICDepId {
            get {
                return this._icDepId;
            }
            set {
                if ((this._icDepId != value)) {
                    this.RaiseDataMemberChanging("ICDepId");
                    this.ValidateProperty("ICDepId", value);
                    this._icDepId = value;
                    this.RaiseDataMemberChanged("ICDepId");
                }
            }
        }
        
        /// <summary>
        /// Bool flag that reads false on a fresh instance until set.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InterCompanySettlementEnableDefault {
            get {
                return this._interCompanySettlementEnableDefault;
            }
            set {
                if ((this._interCompanySettlementEnableDefault != value)) {
                    this.RaiseDataMemberChanging("InterCompanySettlementEnableDefault");
                    this.ValidateProperty("InterCompanySettlementEnableDefault", value);
                    this._interCompanySettlementEnableDefault = value;
                    this.RaiseDataMemberChanged("InterCompanySettlementEnableDefault");
                }
            }
        }
        
        /// <summary>
        /// Independent of InterimAccountIdDebtor; each keeps its own original and its own
        /// notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InterimAccountIdCreditor {
            get {
                return this._interimAccountIdCreditor;
            }
            set {
                if ((this._interimAccountIdCreditor != value)) {
                    this.RaiseDataMemberChanging("InterimAccountIdCreditor");
                    this.ValidateProperty("InterimAccountIdCreditor", value);
                    this._interimAccountIdCreditor = value;
                    this.RaiseDataMemberChanged("InterimAccountIdCreditor");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int shape as the creditor counterpart; null and 0 stay distinct.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InterimAccountIdDebtor {
            get {
                return this._interimAccountIdDebtor;
            }
            set {
                if ((this._interimAccountIdDebtor != value)) {
                    this.RaiseDataMemberChanging("InterimAccountIdDebtor");
                    this.ValidateProperty("InterimAccountIdDebtor", value);
                    this._interimAccountIdDebtor = value;
                    this.RaiseDataMemberChanged("InterimAccountIdDebtor");
                }
            }
        }
        
        /// <summary>
        /// Bool flag; only an actual flip raises notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceAllowEditExtExpFactor {
            get {
                return this._invoiceAllowEditExtExpFactor;
            }
            set {
                if ((this._invoiceAllowEditExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Bool flag set independently of the external-expense flag above.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceAllowEditTimeSale {
            get {
                return this._invoiceAllowEditTimeSale;
            }
            set {
                if ((this._invoiceAllowEditTimeSale != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so assigning 10.00m over 10.0m returns at the guard and
        /// the stored value keeps scale 1.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> InvoiceApprovalMaxCostWriteDown {
            get {
                return this._invoiceApprovalMaxCostWriteDown;
            }
            set {
                if ((this._invoiceApprovalMaxCostWriteDown != value)) {
                    this.RaiseDataMemberChanging("InvoiceApprovalMaxCostWriteDown");
                    this.ValidateProperty("InvoiceApprovalMaxCostWriteDown", value);
                    this._invoiceApprovalMaxCostWriteDown = value;
                    this.RaiseDataMemberChanged("InvoiceApprovalMaxCostWriteDown");
                }
            }
        }
        
        /// <summary>
        /// No attribute here limits sign or size, so a negative amount such as -5m is stored as
        /// given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> InvoiceApprovalMaxCostWriteUp {
            get {
                return this._invoiceApprovalMaxCostWriteUp;
            }
            set {
                if ((this._invoiceApprovalMaxCostWriteUp != value)) {
                    this.RaiseDataMemberChanging("InvoiceApprovalMaxCostWriteUp");
                    this.ValidateProperty("InvoiceApprovalMaxCostWriteUp", value);
                    this._invoiceApprovalMaxCostWriteUp = value;
                    this.RaiseDataMemberChanged("InvoiceApprovalMaxCostWriteUp");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given; its values carry no meaning inside this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceCustAccountableApprType {
            get {
                return this._invoiceCustAccountableApprType;
            }
            set {
                if ((this._invoiceCustAccountableApprType != value)) {
                    this.RaiseDataMemberChanging("InvoiceCustAccountableApprType");
                    this.ValidateProperty("InvoiceCustAccountableApprType", value);
                    this._invoiceCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("InvoiceCustAccountableApprType");
                }
            }
        }
        
        /// <summary>
        /// Nullable short: 400 fits, but a constant 40000 will not convert implicitly, so such a
        /// value cannot reach the setter without an explicit cast.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<short> InvoiceDateMaxDaysBackward {
            get {
                return this._invoiceDateMaxDaysBackward;
            }
            set {
                if ((this._invoiceDateMaxDaysBackward != value)) {
                    this.RaiseDataMemberChanging("InvoiceDateMaxDaysBackward");
                    this.ValidateProperty("InvoiceDateMaxDaysBackward", value);
                    this._invoiceDateMaxDaysBackward = value;
                    this.RaiseDataMemberChanged("InvoiceDateMaxDaysBackward");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short shape as the backward limit; the two are set independently with no
        /// cross-check here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<short> InvoiceDateMaxDaysForward {
            get {
                return this._invoiceDateMaxDaysForward;
            }
            set {
                if ((this._invoiceDateMaxDaysForward != value)) {
                    this.RaiseDataMemberChanging("InvoiceDateMaxDaysForward");
                    this.ValidateProperty("InvoiceDateMaxDaysForward", value);
                    this._invoiceDateMaxDaysForward = value;
                    this.RaiseDataMemberChanged("InvoiceDateMaxDaysForward");
                }
            }
        }
        
        /// <summary>
        /// Set independently of InvoiceNumberEnd; neither setter reads the other, so the order of
        /// assignment does not matter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceNumberBegin {
            get {
                return this._invoiceNumberBegin;
            }
            set {
                if ((this._invoiceNumberBegin != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberBegin");
                    this.ValidateProperty("InvoiceNumberBegin", value);
                    this._invoiceNumberBegin = value;
                    this.RaiseDataMemberChanged("InvoiceNumberBegin");
                }
            }
        }
        
        /// <summary>
        /// Accepts null like the begin value, so both bounds can be unset at the same time.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceNumberEnd {
            get {
                return this._invoiceNumberEnd;
            }
            set {
                if ((this._invoiceNumberEnd != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberEnd");
                    this.ValidateProperty("InvoiceNumberEnd", value);
                    this._invoiceNumberEnd = value;
                    this.RaiseDataMemberChanged("InvoiceNumberEnd");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; this setter does no formatting with the number.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceNumberMinimumDigits {
            get {
                return this._invoiceNumberMinimumDigits;
            }
            set {
                if ((this._invoiceNumberMinimumDigits != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberMinimumDigits");
                    this.ValidateProperty("InvoiceNumberMinimumDigits", value);
                    this._invoiceNumberMinimumDigits = value;
                    this.RaiseDataMemberChanged("InvoiceNumberMinimumDigits");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50); a prefix of up to 50 characters is accepted, and null passes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string InvoiceNumberPrefix {
            get {
                return this._invoiceNumberPrefix;
            }
            set {
                if ((this._invoiceNumberPrefix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberPrefix");
                    this.ValidateProperty("InvoiceNumberPrefix", value);
                    this._invoiceNumberPrefix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberPrefix");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored without interpretation by this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceNumberResetInterval {
            get {
                return this._invoiceNumberResetInterval;
            }
            set {
                if ((this._invoiceNumberResetInterval != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberResetInterval");
                    this.ValidateProperty("InvoiceNumberResetInterval", value);
                    this._invoiceNumberResetInterval = value;
                    this.RaiseDataMemberChanged("InvoiceNumberResetInterval");
                }
            }
        }
        
        /// <summary>
        /// Validated separately from the prefix, each with its own 50-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string InvoiceNumberSuffix {
            get {
                return this._invoiceNumberSuffix;
            }
            set {
                if ((this._invoiceNumberSuffix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberSuffix");
                    this.ValidateProperty("InvoiceNumberSuffix", value);
                    this._invoiceNumberSuffix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberSuffix");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, round-tripped and concurrency-checked; null means none assigned.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceReportGraphicsId {
            get {
                return this._invoiceReportGraphicsId;
            }
            set {
                if ((this._invoiceReportGraphicsId != value)) {
                    this.RaiseDataMemberChanging("InvoiceReportGraphicsId");
                    this.ValidateProperty("InvoiceReportGraphicsId", value);
                    this._invoiceReportGraphicsId = value;
                    this.RaiseDataMemberChanged("InvoiceReportGraphicsId");
                }
            }
        }
        
        /// <summary>
        /// An identical reassignment returns at the guard with no notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceTypeCreditPayTermId {
            get {
                return this._invoiceTypeCreditPayTermId;
            }
            set {
                if ((this._invoiceTypeCreditPayTermId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeCreditPayTermId");
                    this.ValidateProperty("InvoiceTypeCreditPayTermId", value);
                    this._invoiceTypeCreditPayTermId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeCreditPayTermId");
                }
            }
        }
        
        /// <summary>
        /// ToString reads this flag: true shows the bare name, false wraps it in parentheses, so
        /// changing it changes the display text.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable int set independently of JobNumberEnd; no setter compares them.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobNumberBegin {
            get {
                return this._jobNumberBegin;
            }
            set {
                if ((this._jobNumberBegin != value)) {
                    this.RaiseDataMemberChanging("JobNumberBegin");
                    this.ValidateProperty("JobNumberBegin", value);
                    this._jobNumberBegin = value;
                    this.RaiseDataMemberChanged("JobNumberBegin");
                }
            }
        }
        
        /// <summary>
        /// Accepts null like JobNumberBegin; the two are tracked separately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobNumberEnd {
            get {
                return this._jobNumberEnd;
            }
            set {
                if ((this._jobNumberEnd != value)) {
                    this.RaiseDataMemberChanging("JobNumberEnd");
                    this.ValidateProperty("JobNumberEnd", value);
                    this._jobNumberEnd = value;
                    this.RaiseDataMemberChanged("JobNumberEnd");
                }
            }
        }
        
        /// <summary>
        /// Nullable layout id; null means unset.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobPriceDefaultReportLayoutId {
            get {
                return this._jobPriceDefaultReportLayoutId;
            }
            set {
                if ((this._jobPriceDefaultReportLayoutId != value)) {
                    this.RaiseDataMemberChanging("JobPriceDefaultReportLayoutId");
                    this.ValidateProperty("JobPriceDefaultReportLayoutId", value);
                    this._jobPriceDefaultReportLayoutId = value;
                    this.RaiseDataMemberChanged("JobPriceDefaultReportLayoutId");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of the job-price layout id above.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobRequisitionDefaultReportLayoutId {
            get {
                return this._jobRequisitionDefaultReportLayoutId;
            }
            set {
                if ((this._jobRequisitionDefaultReportLayoutId != value)) {
                    this.RaiseDataMemberChanging("JobRequisitionDefaultReportLayoutId");
                    this.ValidateProperty("JobRequisitionDefaultReportLayoutId", value);
                    this._jobRequisitionDefaultReportLayoutId = value;
                    this.RaiseDataMemberChanged("JobRequisitionDefaultReportLayoutId");
                }
            }
        }
        
        /// <summary>
        /// First of nine JournalTypeID properties, each a nullable int with its own field, guard
        /// and notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDAdjustments {
            get {
                return this._journalTypeIDAdjustments;
            }
            set {
                if ((this._journalTypeIDAdjustments != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDAdjustments");
                    this.ValidateProperty("JournalTypeIDAdjustments", value);
                    this._journalTypeIDAdjustments = value;
                    this.RaiseDataMemberChanged("JournalTypeIDAdjustments");
                }
            }
        }
        
        /// <summary>
        /// Second of the nine; setting it raises notifications only under its own name.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDBankReconciliation {
            get {
                return this._journalTypeIDBankReconciliation;
            }
            set {
                if ((this._journalTypeIDBankReconciliation != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDBankReconciliation");
                    this.ValidateProperty("JournalTypeIDBankReconciliation", value);
                    this._journalTypeIDBankReconciliation = value;
                    this.RaiseDataMemberChanged("JournalTypeIDBankReconciliation");
                }
            }
        }
        
        /// <summary>
        /// Third of the nine; null and 0 remain distinct stored states.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDInterCompany {
            get {
                return this._journalTypeIDInterCompany;
            }
            set {
                if ((this._journalTypeIDInterCompany != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDInterCompany");
                    this.ValidateProperty("JournalTypeIDInterCompany", value);
                    this._journalTypeIDInterCompany = value;
                    this.RaiseDataMemberChanged("JournalTypeIDInterCompany");
                }
            }
        }
        
        /// <summary>
        /// Fourth of the nine; stored with no check against the other journal type ids.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDInvoices {
            get {
                return this._journalTypeIDInvoices;
            }
            set {
                if ((this._journalTypeIDInvoices != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDInvoices");
                    this.ValidateProperty("JournalTypeIDInvoices", value);
                    this._journalTypeIDInvoices = value;
                    this.RaiseDataMemberChanged("JournalTypeIDInvoices");
                }
            }
        }
        
        /// <summary>
        /// Fifth of the nine, round-tripped and concurrency-checked.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDJobClosures {
            get {
                return this._journalTypeIDJobClosures;
            }
            set {
                if ((this._journalTypeIDJobClosures != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDJobClosures");
                    this.ValidateProperty("JournalTypeIDJobClosures", value);
                    this._journalTypeIDJobClosures = value;
                    this.RaiseDataMemberChanged("JournalTypeIDJobClosures");
                }
            }
        }
        
        /// <summary>
        /// Sixth of the nine; an identical reassignment raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDMaterials {
            get {
                return this._journalTypeIDMaterials;
            }
            set {
                if ((this._journalTypeIDMaterials != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDMaterials");
                    this.ValidateProperty("JournalTypeIDMaterials", value);
                    this._journalTypeIDMaterials = value;
                    this.RaiseDataMemberChanged("JournalTypeIDMaterials");
                }
            }
        }
        
        /// <summary>
        /// Seventh of the nine; the name literal in each notification must match the property name
        /// exactly.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDPeriodClosures {
            get {
                return this._journalTypeIDPeriodClosures;
            }
            set {
                if ((this._journalTypeIDPeriodClosures != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDPeriodClosures");
                    this.ValidateProperty("JournalTypeIDPeriodClosures", value);
                    this._journalTypeIDPeriodClosures = value;
                    this.RaiseDataMemberChanged("JournalTypeIDPeriodClosures");
                }
            }
        }
        
        /// <summary>
        /// Eighth of the nine; a fresh instance holds null here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDTime {
            get {
                return this._journalTypeIDTime;
            }
            set {
                if ((this._journalTypeIDTime != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDTime");
                    this.ValidateProperty("JournalTypeIDTime", value);
                    this._journalTypeIDTime = value;
                    this.RaiseDataMemberChanged("JournalTypeIDTime");
                }
            }
        }
        
        /// <summary>
        /// Last of the nine; same nullable-int setter shape.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalTypeIDVouchers {
            get {
                return this._journalTypeIDVouchers;
            }
            set {
                if ((this._journalTypeIDVouchers != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDVouchers");
                    this.ValidateProperty("JournalTypeIDVouchers", value);
                    this._journalTypeIDVouchers = value;
                    this.RaiseDataMemberChanged("JournalTypeIDVouchers");
                }
            }
        }
        
        /// <summary>
        /// The only array member, with neither ConcurrencyCheck nor a length limit, so the bytes
        /// are round-tripped as an original but left out of the concurrency comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public byte[] LogoGraphics {
            get {
                return this._logoGraphics;
            }
            set {
                // For byte[] the != operator compares references: a new array with identical bytes
                // passes the guard and raises notifications, while editing the existing array in
                // place never goes through this setter.
                if ((this._logoGraphics != value)) {
                    this.RaiseDataMemberChanging("LogoGraphics");
                    this.ValidateProperty("LogoGraphics", value);
                    this._logoGraphics = value;
                    this.RaiseDataMemberChanged("LogoGraphics");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1): at most one character, so "A" passes and "AB" fails; the empty string
        /// and null also pass.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1)]
        public string LogoText {
            get {
                return this._logoText;
            }
            set {
                if ((this._logoText != value)) {
                    this.RaiseDataMemberChanging("LogoText");
                    this.ValidateProperty("LogoText", value);
                    this._logoText = value;
                    this.RaiseDataMemberChanged("LogoText");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute; 0m and null are different stored states.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ManualCLoseJobMaxExternalCost {
            get {
                return this._manualCLoseJobMaxExternalCost;
            }
            set {
                if ((this._manualCLoseJobMaxExternalCost != value)) {
                    this.RaiseDataMemberChanging("ManualCLoseJobMaxExternalCost");
                    this.ValidateProperty("ManualCLoseJobMaxExternalCost", value);
                    this._manualCLoseJobMaxExternalCost = value;
                    this.RaiseDataMemberChanged("ManualCLoseJobMaxExternalCost");
                }
            }
        }
        
        /// <summary>
        /// Set independently of the external-cost limit; the two values are never compared here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ManualCLoseJobMaxInternalCost {
            get {
                return this._manualCLoseJobMaxInternalCost;
            }
            set {
                if ((this._manualCLoseJobMaxInternalCost != value)) {
                    this.RaiseDataMemberChanging("ManualCLoseJobMaxInternalCost");
                    this.ValidateProperty("ManualCLoseJobMaxInternalCost", value);
                    this._manualCLoseJobMaxInternalCost = value;
                    this.RaiseDataMemberChanged("ManualCLoseJobMaxInternalCost");
                }
            }
        }
        
        /// <summary>
        /// Nullable id stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageActivityId {
            get {
                return this._mileageActivityId;
            }
            set {
                if ((this._mileageActivityId != value)) {
                    this.RaiseDataMemberChanging("MileageActivityId");
                    this.ValidateProperty("MileageActivityId", value);
                    this._mileageActivityId = value;
                    this.RaiseDataMemberChanged("MileageActivityId");
                }
            }
        }
        
        /// <summary>
        /// Nothing here ties this value to MileageSale; each is validated and tracked on its own.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MileageCost {
            get {
                return this._mileageCost;
            }
            set {
                if ((this._mileageCost != value)) {
                    this.RaiseDataMemberChanging("MileageCost");
                    this.ValidateProperty("MileageCost", value);
                    this._mileageCost = value;
                    this.RaiseDataMemberChanged("MileageCost");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255); a 256-character description fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string MileageDescription {
            get {
                return this._mileageDescription;
            }
            set {
                if ((this._mileageDescription != value)) {
                    this.RaiseDataMemberChanging("MileageDescription");
                    this.ValidateProperty("MileageDescription", value);
                    this._mileageDescription = value;
                    this.RaiseDataMemberChanged("MileageDescription");
                }
            }
        }
        
        /// <summary>
        /// StringLength(128); a 129-character unit name fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string MileageDistanceUnit {
            get {
                return this._mileageDistanceUnit;
            }
            set {
                if ((this._mileageDistanceUnit != value)) {
                    this.RaiseDataMemberChanging("MileageDistanceUnit");
                    this.ValidateProperty("MileageDistanceUnit", value);
                    this._mileageDistanceUnit = value;
                    this.RaiseDataMemberChanged("MileageDistanceUnit");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id, independent of the expenditure account below.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageEqualisationAccountID {
            get {
                return this._mileageEqualisationAccountID;
            }
            set {
                if ((this._mileageEqualisationAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageEqualisationAccountID");
                    this.ValidateProperty("MileageEqualisationAccountID", value);
                    this._mileageEqualisationAccountID = value;
                    this.RaiseDataMemberChanged("MileageEqualisationAccountID");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id; null and 0 are distinct to the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageExpenditureAccountID {
            get {
                return this._mileageExpenditureAccountID;
            }
            set {
                if ((this._mileageExpenditureAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageExpenditureAccountID");
                    this.ValidateProperty("MileageExpenditureAccountID", value);
                    this._mileageExpenditureAccountID = value;
                    this.RaiseDataMemberChanged("MileageExpenditureAccountID");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so assigning 2.50m over 2.5m raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> MileageSale {
            get {
                return this._mileageSale;
            }
            set {
                if ((this._mileageSale != value)) {
                    this.RaiseDataMemberChanging("MileageSale");
                    this.ValidateProperty("MileageSale", value);
                    this._mileageSale = value;
                    this.RaiseDataMemberChanged("MileageSale");
                }
            }
        }
        
        /// <summary>
        /// Bool flag; a flip raises notifications under this name only.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ModuleFinanceIsActive {
            get {
                return this._moduleFinanceIsActive;
            }
            set {
                if ((this._moduleFinanceIsActive != value)) {
                    this.RaiseDataMemberChanging("ModuleFinanceIsActive");
                    this.ValidateProperty("ModuleFinanceIsActive", value);
                    this._moduleFinanceIsActive = value;
                    this.RaiseDataMemberChanged("ModuleFinanceIsActive");
                }
            }
        }
        
        /// <summary>
        /// Set independently of ModuleFinanceIsActive; no setter reads the other.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ModuleProjectIsActive {
            get {
                return this._moduleProjectIsActive;
            }
            set {
                if ((this._moduleProjectIsActive != value)) {
                    this.RaiseDataMemberChanging("ModuleProjectIsActive");
                    this.ValidateProperty("ModuleProjectIsActive", value);
                    this._moduleProjectIsActive = value;
                    this.RaiseDataMemberChanged("ModuleProjectIsActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OperatingAccountID {
            get {
                return this._operatingAccountID;
            }
            set {
                if ((this._operatingAccountID != value)) {
                    this.RaiseDataMemberChanging("OperatingAccountID");
                    this.ValidateProperty("OperatingAccountID", value);
                    this._operatingAccountID = value;
                    this.RaiseDataMemberChanged("OperatingAccountID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no meaning assigned inside this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PartialInvoicePostingMethod {
            get {
                return this._partialInvoicePostingMethod;
            }
            set {
                if ((this._partialInvoicePostingMethod != value)) {
                    this.RaiseDataMemberChanging("PartialInvoicePostingMethod");
                    this.ValidateProperty("PartialInvoicePostingMethod", value);
                    this._partialInvoicePostingMethod = value;
                    this.RaiseDataMemberChanged("PartialInvoicePostingMethod");
                }
            }
        }
        
        /// <summary>
        /// Nullable id; an identical reassignment returns at the guard.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayCrNoteMethodId {
            get {
                return this._payCrNoteMethodId;
            }
            set {
                if ((this._payCrNoteMethodId != value)) {
                    this.RaiseDataMemberChanging("PayCrNoteMethodId");
                    this.ValidateProperty("PayCrNoteMethodId", value);
                    this._payCrNoteMethodId = value;
                    this.RaiseDataMemberChanged("PayCrNoteMethodId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, round-tripped and concurrency-checked.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool: changing null to false passes the guard because lifted != treats null as
        /// different from false, so unset and explicit false are separate states.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> PostInvoicesOnSalesDate {
            get {
                return this._postInvoicesOnSalesDate;
            }
            set {
                if ((this._postInvoicesOnSalesDate != value)) {
                    this.RaiseDataMemberChanging("PostInvoicesOnSalesDate");
                    this.ValidateProperty("PostInvoicesOnSalesDate", value);
                    this._postInvoicesOnSalesDate = value;
                    this.RaiseDataMemberChanged("PostInvoicesOnSalesDate");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50); the text is not checked for any registration format here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PublicRegNo {
            get {
                return this._publicRegNo;
            }
            set {
                if ((this._publicRegNo != value)) {
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable account id stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PurchaseOrderArpAccId {
            get {
                return this._purchaseOrderArpAccId;
            }
            set {
                if ((this._purchaseOrderArpAccId != value)) {
                    this.RaiseDataMemberChanging("PurchaseOrderArpAccId");
                    this.ValidateProperty("PurchaseOrderArpAccId", value);
                    this._purchaseOrderArpAccId = value;
                    this.RaiseDataMemberChanged("PurchaseOrderArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Nullable graphics id, independent of the invoice and quote graphics ids.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PurchaseOrderGraphicsId {
            get {
                return this._purchaseOrderGraphicsId;
            }
            set {
                if ((this._purchaseOrderGraphicsId != value)) {
                    this.RaiseDataMemberChanging("PurchaseOrderGraphicsId");
                    this.ValidateProperty("PurchaseOrderGraphicsId", value);
                    this._purchaseOrderGraphicsId = value;
                    this.RaiseDataMemberChanged("PurchaseOrderGraphicsId");
                }
            }
        }
        
        /// <summary>
        /// Bool flag, defaulting to false on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeExtExpFactor {
            get {
                return this._quoteAllowChangeExtExpFactor;
            }
            set {
                if ((this._quoteAllowChangeExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Set independently of the external-expense flag above it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeTimeSale {
            get {
                return this._quoteAllowChangeTimeSale;
            }
            set {
                if ((this._quoteAllowChangeTimeSale != value)) {
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Bool flag under ConcurrencyCheck; only a real flip raises notifications.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteBlockIfDeviation {
            get {
                return this._quoteBlockIfDeviation;
            }
            set {
                if ((this._quoteBlockIfDeviation != value)) {
                    this.RaiseDataMemberChanging("QuoteBlockIfDeviation");
                    this.ValidateProperty("QuoteBlockIfDeviation", value);
                    this._quoteBlockIfDeviation = value;
                    this.RaiseDataMemberChanged("QuoteBlockIfDeviation");
                }
            }
        }
        
        /// <summary>
        /// No StringLength and no ConcurrencyCheck: any text length satisfies this property's own
        /// attributes, and it is left out of the concurrency comparison while still being
        /// round-tripped.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string QuoteComment {
            get {
                return this._quoteComment;
            }
            set {
                if ((this._quoteComment != value)) {
                    this.RaiseDataMemberChanging("QuoteComment");
                    this.ValidateProperty("QuoteComment", value);
                    this._quoteComment = value;
                    this.RaiseDataMemberChanged("QuoteComment");
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> QuoteCustAccountableApprType {
            get {
                return this._quoteCustAccountableApprType;
            }
            set {
                if ((this._quoteCustAccountableApprType != value)) {
                    this.RaiseDataMemberChanging("QuoteCustAccountableApprType");
                    this.ValidateProperty("QuoteCustAccountableApprType", value);
                    this._quoteCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("QuoteCustAccountableApprType");
                }
            }
        }
        
        /// <summary>
        /// Same attribute set as QuoteComment: no length cap by attribute, round-tripped but not
        /// concurrency-checked.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string QuoteIntroduction {
            get {
                return this._quoteIntroduction;
            }
            set {
                if ((this._quoteIntroduction != value)) {
                    this.RaiseDataMemberChanging("QuoteIntroduction");
                    this.ValidateProperty("QuoteIntroduction", value);
                    this._quoteIntroduction = value;
                    this.RaiseDataMemberChanged("QuoteIntroduction");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; no attribute relates it to QuoteMinContributionRatio.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> QuoteMaxContributionRatio {
            get {
                return this._quoteMaxContributionRatio;
            }
            set {
                if ((this._quoteMaxContributionRatio != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxContributionRatio");
                    this.ValidateProperty("QuoteMaxContributionRatio", value);
                    this._quoteMaxContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMaxContributionRatio");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; a negative value is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> QuoteMaxDownwardsAdjustment {
            get {
                return this._quoteMaxDownwardsAdjustment;
            }
            set {
                if ((this._quoteMaxDownwardsAdjustment != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxDownwardsAdjustment");
                    this.ValidateProperty("QuoteMaxDownwardsAdjustment", value);
                    this._quoteMaxDownwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxDownwardsAdjustment");
                }
            }
        }
        
        /// <summary>
        /// Set independently of the downwards limit; the setters never compare the two.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> QuoteMaxUpwardsAdjustment {
            get {
                return this._quoteMaxUpwardsAdjustment;
            }
            set {
                if ((this._quoteMaxUpwardsAdjustment != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxUpwardsAdjustment");
                    this.ValidateProperty("QuoteMaxUpwardsAdjustment", value);
                    this._quoteMaxUpwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxUpwardsAdjustment");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal validated and tracked on its own; 0m and null differ.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> QuoteMinContributionRatio {
            get {
                return this._quoteMinContributionRatio;
            }
            set {
                if ((this._quoteMinContributionRatio != value)) {
                    this.RaiseDataMemberChanging("QuoteMinContributionRatio");
                    this.ValidateProperty("QuoteMinContributionRatio", value);
                    this._quoteMinContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMinContributionRatio");
                }
            }
        }
        
        /// <summary>
        /// Nullable graphics id, separate from the invoice graphics id.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> QuoteReportGraphicsId {
            get {
                return this._quoteReportGraphicsId;
            }
            set {
                if ((this._quoteReportGraphicsId != value)) {
                    this.RaiseDataMemberChanging("QuoteReportGraphicsId");
                    this.ValidateProperty("QuoteReportGraphicsId", value);
                    this._quoteReportGraphicsId = value;
                    this.RaiseDataMemberChanged("QuoteReportGraphicsId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200); a 201-character title fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string QuoteTitle {
            get {
                return this._quoteTitle;
            }
            set {
                if ((this._quoteTitle != value)) {
                    this.RaiseDataMemberChanging("QuoteTitle");
                    this.ValidateProperty("QuoteTitle", value);
                    this._quoteTitle = value;
                    this.RaiseDataMemberChanged("QuoteTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ReguDownManualNonJobResp {
            get {
                return this._reguDownManualNonJobResp;
            }
            set {
                if ((this._reguDownManualNonJobResp != value)) {
                    this.RaiseDataMemberChanging("ReguDownManualNonJobResp");
                    this.ValidateProperty("ReguDownManualNonJobResp", value);
                    this._reguDownManualNonJobResp = value;
                    this.RaiseDataMemberChanged("ReguDownManualNonJobResp");
                }
            }
        }
        
        /// <summary>
        /// Set independently of ReguDownManualNonJobResp.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ReguUpManualNonJobResp {
            get {
                return this._reguUpManualNonJobResp;
            }
            set {
                if ((this._reguUpManualNonJobResp != value)) {
                    this.RaiseDataMemberChanging("ReguUpManualNonJobResp");
                    this.ValidateProperty("ReguUpManualNonJobResp", value);
                    this._reguUpManualNonJobResp = value;
                    this.RaiseDataMemberChanged("ReguUpManualNonJobResp");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int: it cannot hold null and starts at 0, so assigning 0 to a fresh
        /// instance is a no-op.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResponsibleEmployeeID {
            get {
                return this._responsibleEmployeeID;
            }
            set {
                if ((this._responsibleEmployeeID != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmployeeID");
                    this.ValidateProperty("ResponsibleEmployeeID", value);
                    this._responsibleEmployeeID = value;
                    this.RaiseDataMemberChanged("ResponsibleEmployeeID");
                }
            }
        }
        
        /// <summary>
        /// Nullable id stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalesTaxMethodID {
            get {
                return this._salesTaxMethodID;
            }
            set {
                if ((this._salesTaxMethodID != value)) {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        
        /// <summary>
        /// Plain short starting at 0; an int variable needs an explicit cast to reach this setter,
        /// and casting 40000 in an unchecked context wraps it to -25536 before the guard sees it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short TimeregAllowEditAfterXDays {
            get {
                return this._timeregAllowEditAfterXDays;
            }
            set {
                if ((this._timeregAllowEditAfterXDays != value)) {
                    this.RaiseDataMemberChanging("TimeregAllowEditAfterXDays");
                    this.ValidateProperty("TimeregAllowEditAfterXDays", value);
                    this._timeregAllowEditAfterXDays = value;
                    this.RaiseDataMemberChanged("TimeregAllowEditAfterXDays");
                }
            }
        }
        
        /// <summary>
        /// Concurrency-checked nullable DateTime; equality compares ticks, so a value that differs
        /// by a single tick counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable id stored as given; it has no link to UpdateDate in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Nullable int whose values this class does not interpret.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// First of two quick-registration account ids, each with its own setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> VendInvQuickRegAccId1 {
            get {
                return this._vendInvQuickRegAccId1;
            }
            set {
                if ((this._vendInvQuickRegAccId1 != value)) {
                    this.RaiseDataMemberChanging("VendInvQuickRegAccId1");
                    this.ValidateProperty("VendInvQuickRegAccId1", value);
                    this._vendInvQuickRegAccId1 = value;
                    this.RaiseDataMemberChanged("VendInvQuickRegAccId1");
                }
            }
        }
        
        /// <summary>
        /// Set independently of VendInvQuickRegAccId1; both may hold the same value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> VendInvQuickRegAccId2 {
            get {
                return this._vendInvQuickRegAccId2;
            }
            set {
                if ((this._vendInvQuickRegAccId2 != value)) {
                    this.RaiseDataMemberChanging("VendInvQuickRegAccId2");
                    this.ValidateProperty("VendInvQuickRegAccId2", value);
                    this._vendInvQuickRegAccId2 = value;
                    this.RaiseDataMemberChanged("VendInvQuickRegAccId2");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255); the path text is stored without a syntax check.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string VoucherFileArchivePath {
            get {
                return this._voucherFileArchivePath;
            }
            set {
                if ((this._voucherFileArchivePath != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePath");
                    this.ValidateProperty("VoucherFileArchivePath", value);
                    this._voucherFileArchivePath = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePath");
                }
            }
        }
        
        /// <summary>
        /// Nullable id set independently of the archive path.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> VoucherFileArchivePathStorageProviderId {
            get {
                return this._voucherFileArchivePathStorageProviderId;
            }
            set {
                if ((this._voucherFileArchivePathStorageProviderId != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePathStorageProviderId");
                    this.ValidateProperty("VoucherFileArchivePathStorageProviderId", value);
                    this._voucherFileArchivePathStorageProviderId = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePathStorageProviderId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250); no address format check is made in this setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchErrorMail {
            get {
                return this._vouchErrorMail;
            }
            set {
                if ((this._vouchErrorMail != value)) {
                    this.RaiseDataMemberChanging("VouchErrorMail");
                    this.ValidateProperty("VouchErrorMail", value);
                    this._vouchErrorMail = value;
                    this.RaiseDataMemberChanged("VouchErrorMail");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250), tracked separately from VouchMailAccount2.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailAccount {
            get {
                return this._vouchMailAccount;
            }
            set {
                if ((this._vouchMailAccount != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount");
                    this.ValidateProperty("VouchMailAccount", value);
                    this._vouchMailAccount = value;
                    this.RaiseDataMemberChanged("VouchMailAccount");
                }
            }
        }
        
        /// <summary>
        /// Second account with the same 250-character cap.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailAccount2 {
            get {
                return this._vouchMailAccount2;
            }
            set {
                if ((this._vouchMailAccount2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount2");
                    this.ValidateProperty("VouchMailAccount2", value);
                    this._vouchMailAccount2 = value;
                    this.RaiseDataMemberChanged("VouchMailAccount2");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250); serialized and round-tripped like every other data member here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailPassword {
            get {
                return this._vouchMailPassword;
            }
            set {
                if ((this._vouchMailPassword != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword");
                    this.ValidateProperty("VouchMailPassword", value);
                    this._vouchMailPassword = value;
                    this.RaiseDataMemberChanged("VouchMailPassword");
                }
            }
        }
        
        /// <summary>
        /// Same 250-character cap as the first password, tracked separately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailPassword2 {
            get {
                return this._vouchMailPassword2;
            }
            set {
                if ((this._vouchMailPassword2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword2");
                    this.ValidateProperty("VouchMailPassword2", value);
                    this._vouchMailPassword2 = value;
                    this.RaiseDataMemberChanged("VouchMailPassword2");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250); the server name is stored as plain text.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailServerName {
            get {
                return this._vouchMailServerName;
            }
            set {
                if ((this._vouchMailServerName != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName");
                    this.ValidateProperty("VouchMailServerName", value);
                    this._vouchMailServerName = value;
                    this.RaiseDataMemberChanged("VouchMailServerName");
                }
            }
        }
        
        /// <summary>
        /// Second server name, independent of the first.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailServerName2 {
            get {
                return this._vouchMailServerName2;
            }
            set {
                if ((this._vouchMailServerName2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName2");
                    this.ValidateProperty("VouchMailServerName2", value);
                    this._vouchMailServerName2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerName2");
                }
            }
        }
        
        /// <summary>
        /// Nullable int whose values this class does not interpret.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> VouchMailServerType {
            get {
                return this._vouchMailServerType;
            }
            set {
                if ((this._vouchMailServerType != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerType");
                    this.ValidateProperty("VouchMailServerType", value);
                    this._vouchMailServerType = value;
                    this.RaiseDataMemberChanged("VouchMailServerType");
                }
            }
        }
        
        /// <summary>
        /// Set independently of VouchMailServerType.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> VouchMailServerType2 {
            get {
                return this._vouchMailServerType2;
            }
            set {
                if ((this._vouchMailServerType2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerType2");
                    this.ValidateProperty("VouchMailServerType2", value);
                    this._vouchMailServerType2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerType2");
                }
            }
        }
        
        /// <summary>
        /// No StringLength or ConcurrencyCheck: path length is not limited by attribute, unlike the
        /// 250-character cap on VouchToolFolderPath.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public string VouchRegFolderPath {
            get {
                return this._vouchRegFolderPath;
            }
            set {
                if ((this._vouchRegFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchRegFolderPath");
                    this.ValidateProperty("VouchRegFolderPath", value);
                    this._vouchRegFolderPath = value;
                    this.RaiseDataMemberChanged("VouchRegFolderPath");
                }
            }
        }
        
        /// <summary>
        /// Bool flag; no other setter reads it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchToolEnabled {
            get {
                return this._vouchToolEnabled;
            }
            set {
                if ((this._vouchToolEnabled != value)) {
                    this.RaiseDataMemberChanging("VouchToolEnabled");
                    this.ValidateProperty("VouchToolEnabled", value);
                    this._vouchToolEnabled = value;
                    this.RaiseDataMemberChanged("VouchToolEnabled");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250); a 251-character path fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchToolFolderPath {
            get {
                return this._vouchToolFolderPath;
            }
            set {
                if ((this._vouchToolFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath");
                    this.ValidateProperty("VouchToolFolderPath", value);
                    this._vouchToolFolderPath = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath");
                }
            }
        }
        
        /// <summary>
        /// Same cap as the first folder path, tracked separately.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchToolFolderPath2 {
            get {
                return this._vouchToolFolderPath2;
            }
            set {
                if ((this._vouchToolFolderPath2 != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath2");
                    this.ValidateProperty("VouchToolFolderPath2", value);
                    this._vouchToolFolderPath2 = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath2");
                }
            }
        }
        
        /// <summary>
        /// Bool flag starting false on a new instance.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchToolSplitFiles {
            get {
                return this._vouchToolSplitFiles;
            }
            set {
                if ((this._vouchToolSplitFiles != value)) {
                    this.RaiseDataMemberChanging("VouchToolSplitFiles");
                    this.ValidateProperty("VouchToolSplitFiles", value);
                    this._vouchToolSplitFiles = value;
                    this.RaiseDataMemberChanged("VouchToolSplitFiles");
                }
            }
        }
        
        /// <summary>
        /// Nullable id stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> WbeJournHdrId {
            get {
                return this._wbeJournHdrId;
            }
            set {
                if ((this._wbeJournHdrId != value)) {
                    this.RaiseDataMemberChanging("WbeJournHdrId");
                    this.ValidateProperty("WbeJournHdrId", value);
                    this._wbeJournHdrId = value;
                    this.RaiseDataMemberChanged("WbeJournHdrId");
                }
            }
        }
        
        /// <summary>
        /// Plain int starting at 0; no attribute restricts its range.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WeekendType {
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
        /// Plain int like WeekendType, set independently of it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WeekStart {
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
        /// Returns the key of the entity.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the key, so a Comp with CompID 7 yields a boxed 7, and two instances with the
            // same CompID report equal identities even when other fields differ.
            return this._compID;
        }
        
        /// <summary>
        /// Builds display text from IsActive and CompName without modifying the entity.
        /// </summary>
        public override string ToString()
        {
            // Comparing the bool to true behaves the same as testing IsActive directly.
            if (this.IsActive == true)
            {
                // Active companies show the bare name; ?? turns a null CompName into an empty
                // string, so an active company with no name displays as "".
                return this.CompName ?? string.Empty;
            }
            else
            {
                // Inactive companies are wrapped in parentheses, so "Alpha" becomes "(Alpha)";
                // concatenation treats null as empty, so a null name yields "()".
                return "(" + this.CompName + ")";
            }
        }

    }
}
