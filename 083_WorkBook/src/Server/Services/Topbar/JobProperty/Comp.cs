/*
 * Defines a client-side WCF RIA Services entity, Comp, that holds one record of settings as a flat
 * set of validated, change-tracked properties keyed by CompID, plus two links: a foreign-key
 * reference to a Job and a collection of JobIcSetting children. Each scalar setter runs the same
 * sequence: it skips an equal value, announces the pending change to the Entity base, validates
 * the value against the property's attributes, stores it, then announces the change. The links are
 * not data members; they are resolved from entities already loaded on the client by comparing
 * CompID with Job.SelID and JobIcSetting.VendorCompId through private filter methods. GetIdentity
 * exposes CompID as the identity the entity set uses to tell instances apart, and ToString yields
 * the name.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract namespace must match the one the server uses for this type, because the data
    /// contract serializer maps incoming elements by namespace and name. The two literal pieces are
    /// joined with + and must stay an exact concatenation; an added space or a changed split would
    /// stop the payload from mapping onto this class. Only members marked DataMember are
    /// serialized, which is why the Job reference and the JobIcSettings collection are not part of
    /// the serialized data and are rebuilt on the client from loaded entities.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.JobProper" +
        "ty")]
    public sealed class Comp : Entity {
        
        /// <summary>
        /// Scalar backing fields are assigned only inside their own property setters. Writing one
        /// directly would bypass validation and both change notifications, and the base Entity
        /// would not record the edit.
        /// </summary>
        private string _accountNumberMaskAP;
        
        private string _accountNumberMaskAR;
        
        private string _accountNumberMaskFinance;
        
        /// <summary>
        /// Nullable int fields start as null, and null is distinct from 0 in the lifted != used by
        /// their setters. Moving between null and 0 therefore counts as a real change.
        /// </summary>
        private int? _activityVATIDFinance;
        
        private int? _actVatId;
        
        private string _addressText;
        
        private int? _administrationFeeMaterialID;
        
        private int? _administrationFeeMaterialType;
        
        /// <summary>
        /// Bool fields start as false until a value is deserialized or assigned; unlike the
        /// nullable fields, they have no way to express an unset state.
        /// </summary>
        private bool _allowEditDebtorLabelOnInvoice;
        
        private bool _allowInterCompanyTimeEntryDefault;
        
        private bool _allowProjectPostingOnManualAccounts;
        
        private bool _allowZeroInvoice;
        
        private int? _arpJournalTypeID;
        
        private int? _bookJobClosureChkMatreg;
        
        private int? _bookJobClosureChkTimereg;
        
        private int? _bookJobClosureChkVouch;
        
        private bool _closeJobOnFinalInvoice;
        
        private int? _companyType;
        
        /// <summary>
        /// Holds the entity key, which GetIdentity returns and both filter methods compare against.
        /// It starts at 0, which is also the value the Job setter writes back when the job is
        /// cleared.
        /// </summary>
        private int _compID;
        
        private string _compInitial;
        
        /// <summary>
        /// Backs the only property marked Required and is the value ToString returns. On a fresh
        /// instance it is null until a value is loaded or assigned.
        /// </summary>
        private string _compName;
        
        private int? _createNewCopySettingsCreditorId;
        
        private int? _createNewCopySettingsCustomerId;
        
        private int? _createNewCopySettingsDebtorId;
        
        private int? _createNewCopySettingsEmployeeId;
        
        private int? _creditorPaymentJournalTypeID;
        
        private int? _currencyID;
        
        private int? _currencyTableID;
        
        private string _debtorInvoiceDraftArchiveUNC;
        
        private string _debtorInvoiceFinalArchiveUNC;
        
        private int? _debtorStandardArpVatId;
        
        private int? _debtorStandardPaymodeId;
        
        private int? _defaultJobActivityID;
        
        private int? _defaultJobFolderId;
        
        private int? _departmentId;
        
        private string _ean;
        
        private string _emailDomain;
        
        private int? _equityAccountID;
        
        private string _externalReferenceCode;
        
        private string _externalReferenceNumber;
        
        private int? _financeAccountID;
        
        private int? _financeIntegrationPostSummation;
        
        private int? _financeSequenceIDDisbursementVouchers;
        
        private int? _financeSequenceIDInterCompanyVouchers;
        
        private int? _financeSequenceIDJobClosures;
        
        private int? _financeSequenceIDMileageVouchers;
        
        private int? _financeSequenceIDMoveJobVouchers;
        
        private int? _financeSequenceIDVouchers;
        
        /// <summary>
        /// A nullable DateTime; equality in its setter compares tick counts only, so a value that
        /// differs only in DateTimeKind is not treated as a change.
        /// </summary>
        private System.DateTime? _flexStartDate;
        
        private string _ftpHostAddress;
        
        private string _ftpHostPW;
        
        private string _ftpHostUserID;
        
        private int? _icDepId;
        
        private bool _interCompanySettlementEnableDefault;
        
        private int? _interimAccountIdCreditor;
        
        private int? _interimAccountIdDebtor;
        
        private bool _invoiceAllowEditExtExpFactor;
        
        private bool _invoiceAllowEditTimeSale;
        
        /// <summary>
        /// Nullable decimal fields keep the exact scale of the value first stored. A later value
        /// that is numerically equal but written with more or fewer decimal places is caught by the
        /// equality guard and does not replace it.
        /// </summary>
        private decimal? _invoiceApprovalMaxCostWriteDown;
        
        private decimal? _invoiceApprovalMaxCostWriteUp;
        
        private int? _invoiceCustAccountableApprType;
        
        /// <summary>
        /// Nullable short fields cover -32768 through 32767. Converting a larger int needs an
        /// explicit cast, and in an unchecked context 40000 becomes -25536 rather than failing.
        /// </summary>
        private short? _invoiceDateMaxDaysBackward;
        
        private short? _invoiceDateMaxDaysForward;
        
        /// <summary>
        /// The begin and end numbers are stored as separate fields; nothing in this class compares
        /// them or keeps one on a particular side of the other.
        /// </summary>
        private int? _invoiceNumberBegin;
        
        private int? _invoiceNumberEnd;
        
        private int? _invoiceNumberMinimumDigits;
        
        private string _invoiceNumberPrefix;
        
        private int? _invoiceNumberResetInterval;
        
        private string _invoiceNumberSuffix;
        
        private int? _invoiceReportGraphicsId;
        
        private int? _invoiceTypeCreditPayTermId;
        
        private bool _isActive;
        
        /// <summary>
        /// Stays null until Job is first read; the getter then creates the EntityRef. The Job
        /// setter depends on this by reading Job before it writes to _job.Entity.
        /// </summary>
        private EntityRef<Job> _job;
        
        /// <summary>
        /// Created lazily on the first read of JobIcSettings; after that the same collection
        /// instance is returned, since nothing else assigns this field.
        /// </summary>
        private EntityCollection<JobIcSetting> _jobIcSettings;
        
        private int? _jobNumberBegin;
        
        private int? _jobNumberEnd;
        
        private int? _jobPriceDefaultReportLayoutId;
        
        private int? _jobRequisitionDefaultReportLayoutId;
        
        private int? _journalTypeIDAdjustments;
        
        private int? _journalTypeIDInterCompany;
        
        private int? _journalTypeIDInvoices;
        
        private int? _journalTypeIDJobClosures;
        
        private int? _journalTypeIDMaterials;
        
        private int? _journalTypeIDPeriodClosures;
        
        private int? _journalTypeIDTime;
        
        private int? _journalTypeIDVouchers;
        
        /// <summary>
        /// Holds the byte array by reference. The setter compares references, not contents.
        /// </summary>
        private byte[] _logoGraphics;
        
        private string _logoText;
        
        private decimal? _manualCLoseJobMaxExternalCost;
        
        private decimal? _manualCLoseJobMaxInternalCost;
        
        private int? _mileageActivityId;
        
        private decimal? _mileageCost;
        
        private string _mileageDescription;
        
        private string _mileageDistanceUnit;
        
        private int? _mileageEqualisationAccountID;
        
        private int? _mileageExpenditureAccountID;
        
        private decimal? _mileageSale;
        
        private bool _moduleFinanceIsActive;
        
        private bool _moduleProjectIsActive;
        
        private int? _operatingAccountID;
        
        private int? _partialInvoicePostingMethod;
        
        private int? _payCrNoteMethodId;
        
        private int? _payTermId;
        
        /// <summary>
        /// A nullable bool with three states (null, true and false); null does not equal false in
        /// the setter's comparison.
        /// </summary>
        private bool? _postInvoicesOnSalesDate;
        
        private string _publicRegNo;
        
        private int? _purchaseOrderGraphicsId;
        
        private bool _quoteAllowChangeExtExpFactor;
        
        private bool _quoteAllowChangeTimeSale;
        
        private bool _quoteBlockIfDeviation;
        
        /// <summary>
        /// QuoteComment, QuoteIntroduction and VouchRegFolderPath are the only string properties
        /// without a StringLength rule, so no length is checked for them by ValidateProperty.
        /// </summary>
        private string _quoteComment;
        
        private int? _quoteCustAccountableApprType;
        
        private string _quoteIntroduction;
        
        private decimal? _quoteMaxContributionRatio;
        
        private decimal? _quoteMaxDownwardsAdjustment;
        
        private decimal? _quoteMaxUpwardsAdjustment;
        
        private decimal? _quoteMinContributionRatio;
        
        private int? _quoteReportGraphicsId;
        
        private string _quoteTitle;
        
        private decimal? _reguDownManualNonJobResp;
        
        private decimal? _reguUpManualNonJobResp;
        
        /// <summary>
        /// A plain int, so a new instance reads 0 here rather than null.
        /// </summary>
        private int _responsibleEmployeeID;
        
        /// <summary>
        /// A non-nullable short: it defaults to 0 and is limited to -32768 through 32767.
        /// </summary>
        private short _timeregAllowEditAfterXDays;
        
        private System.DateTime? _updateDate;
        
        private int? _updateResId;
        
        private int? _updateType;
        
        private int? _vendInvQuickRegAccId1;
        
        private int? _vendInvQuickRegAccId2;
        
        private string _voucherFileArchivePath;
        
        private string _voucherFileArchiveUNC;
        
        private string _vouchErrorMail;
        
        private string _vouchMailAccount;
        
        private string _vouchMailAccount2;
        
        /// <summary>
        /// Each numbered pair in this class (accounts, passwords, server names, server types,
        /// folder paths, quick-registration IDs) is stored as two independent fields; nothing here
        /// copies one into the other or compares them.
        /// </summary>
        private string _vouchMailPassword;
        
        private string _vouchMailPassword2;
        
        private string _vouchMailServerName;
        
        private string _vouchMailServerName2;
        
        private int? _vouchMailServerType;
        
        private int? _vouchMailServerType2;
        
        private string _vouchRegFolderPath;
        
        private bool _vouchToolEnabled;
        
        private string _vouchToolFolderPath;
        
        private string _vouchToolFolderPath2;
        
        private bool _vouchToolSplitFiles;
        
        private int? _wbeJournHdrId;
        
        private int? _weekendType;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(25)]
        public string AccountNumberMaskAP {
            // Getters in this class return the backing field directly, with no copying and no
            // events. Only Job and JobIcSettings do extra work on read, by creating their link
            // objects on first use.
            get {
                return this._accountNumberMaskAP;
            }
            // The limit is 25 characters: a 26-character mask fails the StringLength check in
            // ValidateProperty, while null passes that attribute.
            set {
                // Strings are compared by value with ordinal, case-sensitive rules. Assigning an
                // equal string does nothing at all (no events, no validation, no change tracking),
                // but changing only the letter case counts as an edit.
                if ((this._accountNumberMaskAP != value)) {
                    // The changing notification comes first so the Entity base can capture the
                    // state before the edit. That captured state feeds change tracking and the
                    // original values that RoundtripOriginal sends back with an update.
                    this.RaiseDataMemberChanging("AccountNumberMaskAP");
                    // Validation runs on the incoming value before the field is written, applying
                    // the attributes declared on this property, such as its length limit.
                    this.ValidateProperty("AccountNumberMaskAP", value);
                    this._accountNumberMaskAP = value;
                    // The changed notification follows the write, so listeners and the base
                    // class's state tracking see the new value. The same five steps, in this
                    // order, appear in each scalar setter below.
                    this.RaiseDataMemberChanged("AccountNumberMaskAP");
                }
            }
        }
        
        /// <remarks>
        /// AccountNumberMaskAr
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(25)]
        public string AccountNumberMaskAR {
            get {
                return this._accountNumberMaskAR;
            }
            // The same 25-character limit as AccountNumberMaskAP; the two masks are separate
            // fields, and a change to one never touches the other.
            set {
                if ((this._accountNumberMaskAR != value)) {
                    this.RaiseDataMemberChanging("AccountNumberMaskAR");
                    this.ValidateProperty("AccountNumberMaskAR", value);
                    this._accountNumberMaskAR = value;
                    this.RaiseDataMemberChanged("AccountNumberMaskAR");
                }
            }
        }
        
        /// <remarks>
        /// AccountNumberMaskFinance
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(25)]
        public string AccountNumberMaskFinance {
            get {
                return this._accountNumberMaskFinance;
            }
            // Also capped at 25 characters. Because it has ConcurrencyCheck and RoundtripOriginal,
            // the value as first loaded is sent back next to the new one when changes are
            // submitted.
            set {
                if ((this._accountNumberMaskFinance != value)) {
                    this.RaiseDataMemberChanging("AccountNumberMaskFinance");
                    this.ValidateProperty("AccountNumberMaskFinance", value);
                    this._accountNumberMaskFinance = value;
                    this.RaiseDataMemberChanged("AccountNumberMaskFinance");
                }
            }
        }
        
        /// <remarks>
        /// ActivityVATIDFinance
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActivityVATIDFinance {
            get {
                return this._activityVATIDFinance;
            }
            // A nullable int: assigning null over 3, or 3 over null, raises both notifications,
            // while assigning 3 over 3 is ignored by the guard.
            set {
                if ((this._activityVATIDFinance != value)) {
                    this.RaiseDataMemberChanging("ActivityVATIDFinance");
                    this.ValidateProperty("ActivityVATIDFinance", value);
                    this._activityVATIDFinance = value;
                    this.RaiseDataMemberChanged("ActivityVATIDFinance");
                }
            }
        }
        
        /// <remarks>
        /// ActVatId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ActVatId {
            get {
                return this._actVatId;
            }
            // No range or required rule is declared, so any int or null passes ValidateProperty;
            // the only check is equality with the current value.
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <remarks>
        /// AddressText
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string AddressText {
            get {
                return this._addressText;
            }
            // Limited to 250 characters. A longer address fails the StringLength check; the setter
            // itself never truncates the text.
            set {
                if ((this._addressText != value)) {
                    this.RaiseDataMemberChanging("AddressText");
                    this.ValidateProperty("AddressText", value);
                    this._addressText = value;
                    this.RaiseDataMemberChanged("AddressText");
                }
            }
        }
        
        /// <remarks>
        /// AdministrationFeeMaterialId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AdministrationFeeMaterialID {
            get {
                return this._administrationFeeMaterialID;
            }
            // This ID and AdministrationFeeMaterialType are separate nullable ints; setting one
            // neither updates nor validates the other.
            set {
                if ((this._administrationFeeMaterialID != value)) {
                    this.RaiseDataMemberChanging("AdministrationFeeMaterialID");
                    this.ValidateProperty("AdministrationFeeMaterialID", value);
                    this._administrationFeeMaterialID = value;
                    this.RaiseDataMemberChanged("AdministrationFeeMaterialID");
                }
            }
        }
        
        /// <remarks>
        /// AdministrationFeeMaterialType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AdministrationFeeMaterialType {
            get {
                return this._administrationFeeMaterialType;
            }
            // No validation attribute is declared, so negative numbers such as -1 pass
            // ValidateProperty like any other int.
            set {
                if ((this._administrationFeeMaterialType != value)) {
                    this.RaiseDataMemberChanging("AdministrationFeeMaterialType");
                    this.ValidateProperty("AdministrationFeeMaterialType", value);
                    this._administrationFeeMaterialType = value;
                    this.RaiseDataMemberChanged("AdministrationFeeMaterialType");
                }
            }
        }
        
        /// <remarks>
        /// AllowEditDebtorLabelOnInvoice
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditDebtorLabelOnInvoice {
            get {
                return this._allowEditDebtorLabelOnInvoice;
            }
            // A plain bool: only a real flip, from false to true or back, gets past the guard and
            // raises notifications.
            set {
                if ((this._allowEditDebtorLabelOnInvoice != value)) {
                    this.RaiseDataMemberChanging("AllowEditDebtorLabelOnInvoice");
                    this.ValidateProperty("AllowEditDebtorLabelOnInvoice", value);
                    this._allowEditDebtorLabelOnInvoice = value;
                    this.RaiseDataMemberChanged("AllowEditDebtorLabelOnInvoice");
                }
            }
        }
        
        /// <remarks>
        /// AllowInterCompanyTimeEntryDefault
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowInterCompanyTimeEntryDefault {
            get {
                return this._allowInterCompanyTimeEntryDefault;
            }
            // Defaults to false on a new instance because the field is not nullable; assigning
            // false there is an equal value and does nothing.
            set {
                if ((this._allowInterCompanyTimeEntryDefault != value)) {
                    this.RaiseDataMemberChanging("AllowInterCompanyTimeEntryDefault");
                    this.ValidateProperty("AllowInterCompanyTimeEntryDefault", value);
                    this._allowInterCompanyTimeEntryDefault = value;
                    this.RaiseDataMemberChanged("AllowInterCompanyTimeEntryDefault");
                }
            }
        }
        
        /// <remarks>
        /// AllowProjectPostingOnManualAccounts
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowProjectPostingOnManualAccounts {
            get {
                return this._allowProjectPostingOnManualAccounts;
            }
            // Marked ConcurrencyCheck, so its loaded value travels with updates for the optimistic
            // concurrency comparison made on submit.
            set {
                if ((this._allowProjectPostingOnManualAccounts != value)) {
                    this.RaiseDataMemberChanging("AllowProjectPostingOnManualAccounts");
                    this.ValidateProperty("AllowProjectPostingOnManualAccounts", value);
                    this._allowProjectPostingOnManualAccounts = value;
                    this.RaiseDataMemberChanged("AllowProjectPostingOnManualAccounts");
                }
            }
        }
        
        /// <remarks>
        /// AllowZeroInvoice
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowZeroInvoice {
            get {
                return this._allowZeroInvoice;
            }
            // Another plain bool; the entity only stores and tracks it, and setting it triggers no
            // change to any other property here.
            set {
                if ((this._allowZeroInvoice != value)) {
                    this.RaiseDataMemberChanging("AllowZeroInvoice");
                    this.ValidateProperty("AllowZeroInvoice", value);
                    this._allowZeroInvoice = value;
                    this.RaiseDataMemberChanged("AllowZeroInvoice");
                }
            }
        }
        
        /// <remarks>
        /// ArpJournalTypeId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ArpJournalTypeID {
            get {
                return this._arpJournalTypeID;
            }
            // A nullable int reference; this class does not look the ID up or check that a
            // matching record exists.
            set {
                if ((this._arpJournalTypeID != value)) {
                    this.RaiseDataMemberChanging("ArpJournalTypeID");
                    this.ValidateProperty("ArpJournalTypeID", value);
                    this._arpJournalTypeID = value;
                    this.RaiseDataMemberChanged("ArpJournalTypeID");
                }
            }
        }
        
        /// <remarks>
        /// BookJobClosureChkMatreg
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookJobClosureChkMatreg {
            get {
                return this._bookJobClosureChkMatreg;
            }
            // The three BookJobClosureChk values are nullable ints, not bools, so each can hold
            // more than two states; this class gives the numbers no meaning or range.
            set {
                if ((this._bookJobClosureChkMatreg != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkMatreg");
                    this.ValidateProperty("BookJobClosureChkMatreg", value);
                    this._bookJobClosureChkMatreg = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkMatreg");
                }
            }
        }
        
        /// <remarks>
        /// BookJobClosureChkTimereg
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookJobClosureChkTimereg {
            get {
                return this._bookJobClosureChkTimereg;
            }
            // Independent of BookJobClosureChkMatreg and BookJobClosureChkVouch; each setter
            // validates and notifies only under its own name.
            set {
                if ((this._bookJobClosureChkTimereg != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkTimereg");
                    this.ValidateProperty("BookJobClosureChkTimereg", value);
                    this._bookJobClosureChkTimereg = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkTimereg");
                }
            }
        }
        
        /// <remarks>
        /// BookJobClosureChkVouch
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BookJobClosureChkVouch {
            get {
                return this._bookJobClosureChkVouch;
            }
            // The name string passed to each notification must match the property exactly. A
            // mismatch would raise the change events and run validation under the wrong name.
            set {
                if ((this._bookJobClosureChkVouch != value)) {
                    this.RaiseDataMemberChanging("BookJobClosureChkVouch");
                    this.ValidateProperty("BookJobClosureChkVouch", value);
                    this._bookJobClosureChkVouch = value;
                    this.RaiseDataMemberChanged("BookJobClosureChkVouch");
                }
            }
        }
        
        /// <remarks>
        /// CloseJobOnFinalInvoice
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool CloseJobOnFinalInvoice {
            get {
                return this._closeJobOnFinalInvoice;
            }
            // The entity only stores and tracks this flag; assigning it starts no other update,
            // even to the related Job.
            set {
                if ((this._closeJobOnFinalInvoice != value)) {
                    this.RaiseDataMemberChanging("CloseJobOnFinalInvoice");
                    this.ValidateProperty("CloseJobOnFinalInvoice", value);
                    this._closeJobOnFinalInvoice = value;
                    this.RaiseDataMemberChanged("CloseJobOnFinalInvoice");
                }
            }
        }
        
        /// <remarks>
        /// CompanyType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompanyType {
            get {
                return this._companyType;
            }
            // A nullable int with no declared range; this class attaches no meaning to particular
            // numbers.
            set {
                if ((this._companyType != value)) {
                    this.RaiseDataMemberChanging("CompanyType");
                    this.ValidateProperty("CompanyType", value);
                    this._companyType = value;
                    this.RaiseDataMemberChanged("CompanyType");
                }
            }
        }
        
        /// <remarks>
        /// CompID
        /// </remarks>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            // CompID is the Key of this entity, is returned by GetIdentity and is compared by both
            // filter methods. Changing it also changes which Job and which JobIcSetting entities
            // the links resolve to.
            set {
                // Besides direct assignment, the Job setter writes here, copying Job.SelID or 0.
                // The validation and notifications below therefore also fire when a job is linked
                // or cleared.
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <remarks>
        /// CompInitial
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            // Up to 50 characters; only the length is validated, not the content.
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <remarks>
        /// CompName
        /// </remarks>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CompName {
            get {
                return this._compName;
            }
            // Required and limited to 250 characters. A null or blank value fails the Required
            // check, and a 251-character name fails StringLength. ToString returns whatever is
            // stored here.
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <remarks>
        /// CreateNewCopySettingsCreditorId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateNewCopySettingsCreditorId {
            get {
                return this._createNewCopySettingsCreditorId;
            }
            // The four CreateNewCopySettings IDs are separate nullable ints; assigning one leaves
            // the other three unchanged and unvalidated.
            set {
                if ((this._createNewCopySettingsCreditorId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsCreditorId");
                    this.ValidateProperty("CreateNewCopySettingsCreditorId", value);
                    this._createNewCopySettingsCreditorId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsCreditorId");
                }
            }
        }
        
        /// <remarks>
        /// CreateNewCopySettingsCustomerId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateNewCopySettingsCustomerId {
            get {
                return this._createNewCopySettingsCustomerId;
            }
            // Null here is a state distinct from 0, and the guard treats a move between the two as
            // an edit, with full notification.
            set {
                if ((this._createNewCopySettingsCustomerId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsCustomerId");
                    this.ValidateProperty("CreateNewCopySettingsCustomerId", value);
                    this._createNewCopySettingsCustomerId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsCustomerId");
                }
            }
        }
        
        /// <remarks>
        /// CreateNewCopySettingsDebtorId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateNewCopySettingsDebtorId {
            get {
                return this._createNewCopySettingsDebtorId;
            }
            // No rule relates this ID to the other CreateNewCopySettings values; ValidateProperty
            // checks it on its own.
            set {
                if ((this._createNewCopySettingsDebtorId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsDebtorId");
                    this.ValidateProperty("CreateNewCopySettingsDebtorId", value);
                    this._createNewCopySettingsDebtorId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsDebtorId");
                }
            }
        }
        
        /// <remarks>
        /// CreateNewCopySettingsEmployeeId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreateNewCopySettingsEmployeeId {
            get {
                return this._createNewCopySettingsEmployeeId;
            }
            // The same nullable-int pattern as its three siblings; assigning the value already
            // held is a no-op.
            set {
                if ((this._createNewCopySettingsEmployeeId != value)) {
                    this.RaiseDataMemberChanging("CreateNewCopySettingsEmployeeId");
                    this.ValidateProperty("CreateNewCopySettingsEmployeeId", value);
                    this._createNewCopySettingsEmployeeId = value;
                    this.RaiseDataMemberChanged("CreateNewCopySettingsEmployeeId");
                }
            }
        }
        
        /// <remarks>
        /// CreditorPaymentJournalTypeID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreditorPaymentJournalTypeID {
            get {
                return this._creditorPaymentJournalTypeID;
            }
            // A nullable int with ConcurrencyCheck; its loaded value is round-tripped so a submit
            // can compare it with the stored row.
            set {
                if ((this._creditorPaymentJournalTypeID != value)) {
                    this.RaiseDataMemberChanging("CreditorPaymentJournalTypeID");
                    this.ValidateProperty("CreditorPaymentJournalTypeID", value);
                    this._creditorPaymentJournalTypeID = value;
                    this.RaiseDataMemberChanged("CreditorPaymentJournalTypeID");
                }
            }
        }
        
        /// <remarks>
        /// CurrencyId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            // CurrencyID and CurrencyTableID are stored independently; setting one does not clear
            // or adjust the other.
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        /// <remarks>
        /// CurrencyTableId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyTableID {
            get {
                return this._currencyTableID;
            }
            // Null and any number are all accepted by validation here, since no attribute
            // restricts the value.
            set {
                if ((this._currencyTableID != value)) {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        
        /// <remarks>
        /// DebtorInvoiceDraftArchiveUnc
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebtorInvoiceDraftArchiveUNC {
            get {
                return this._debtorInvoiceDraftArchiveUNC;
            }
            // Limited to 255 characters; the text is stored as given, with no trimming, path check
            // or normalisation.
            set {
                if ((this._debtorInvoiceDraftArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("DebtorInvoiceDraftArchiveUNC");
                    this.ValidateProperty("DebtorInvoiceDraftArchiveUNC", value);
                    this._debtorInvoiceDraftArchiveUNC = value;
                    this.RaiseDataMemberChanged("DebtorInvoiceDraftArchiveUNC");
                }
            }
        }
        
        /// <remarks>
        /// DebtorInvoiceFinalArchiveUnc
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebtorInvoiceFinalArchiveUNC {
            get {
                return this._debtorInvoiceFinalArchiveUNC;
            }
            // The same 255-character limit as the draft path; the two paths are independent fields
            // and may hold the same value.
            set {
                if ((this._debtorInvoiceFinalArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("DebtorInvoiceFinalArchiveUNC");
                    this.ValidateProperty("DebtorInvoiceFinalArchiveUNC", value);
                    this._debtorInvoiceFinalArchiveUNC = value;
                    this.RaiseDataMemberChanged("DebtorInvoiceFinalArchiveUNC");
                }
            }
        }
        
        /// <remarks>
        /// DebtorStandardArpVatId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DebtorStandardArpVatId {
            get {
                return this._debtorStandardArpVatId;
            }
            // A nullable int reference with no declared range; only a different value, including a
            // switch to or from null, raises the change pair.
            set {
                if ((this._debtorStandardArpVatId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardArpVatId");
                    this.ValidateProperty("DebtorStandardArpVatId", value);
                    this._debtorStandardArpVatId = value;
                    this.RaiseDataMemberChanged("DebtorStandardArpVatId");
                }
            }
        }
        
        /// <remarks>
        /// DebtorStandardPaymodeId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DebtorStandardPaymodeId {
            get {
                return this._debtorStandardPaymodeId;
            }
            // Stored and tracked like the other nullable IDs; nothing here validates it against
            // DebtorStandardArpVatId.
            set {
                if ((this._debtorStandardPaymodeId != value)) {
                    this.RaiseDataMemberChanging("DebtorStandardPaymodeId");
                    this.ValidateProperty("DebtorStandardPaymodeId", value);
                    this._debtorStandardPaymodeId = value;
                    this.RaiseDataMemberChanged("DebtorStandardPaymodeId");
                }
            }
        }
        
        /// <remarks>
        /// DefaultJobActivityId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultJobActivityID {
            get {
                return this._defaultJobActivityID;
            }
            // Null and 0 are different states here. Setting 0 on a fresh instance, whose value is
            // null, counts as an edit.
            set {
                if ((this._defaultJobActivityID != value)) {
                    this.RaiseDataMemberChanging("DefaultJobActivityID");
                    this.ValidateProperty("DefaultJobActivityID", value);
                    this._defaultJobActivityID = value;
                    this.RaiseDataMemberChanged("DefaultJobActivityID");
                }
            }
        }
        
        /// <remarks>
        /// DefaultJobFolderId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultJobFolderId {
            get {
                return this._defaultJobFolderId;
            }
            // A plain nullable int with ConcurrencyCheck; no lookup happens when it is assigned.
            set {
                if ((this._defaultJobFolderId != value)) {
                    this.RaiseDataMemberChanging("DefaultJobFolderId");
                    this.ValidateProperty("DefaultJobFolderId", value);
                    this._defaultJobFolderId = value;
                    this.RaiseDataMemberChanged("DefaultJobFolderId");
                }
            }
        }
        
        /// <remarks>
        /// DepartmentId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DepartmentId {
            get {
                return this._departmentId;
            }
            // Validated only by the base call, which finds no attribute to apply, so every int
            // value and null are accepted.
            set {
                if ((this._departmentId != value)) {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }
        
        /// <remarks>
        /// EAN
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string EAN {
            get {
                return this._ean;
            }
            // Up to 50 characters; ValidateProperty checks length only, so letters and digits
            // alike are stored as given.
            set {
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        /// <remarks>
        /// EmailDomain
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string EmailDomain {
            get {
                return this._emailDomain;
            }
            // Capped at 200 characters; no format rule is declared, so any text within that length
            // passes validation.
            set {
                if ((this._emailDomain != value)) {
                    this.RaiseDataMemberChanging("EmailDomain");
                    this.ValidateProperty("EmailDomain", value);
                    this._emailDomain = value;
                    this.RaiseDataMemberChanged("EmailDomain");
                }
            }
        }
        
        /// <remarks>
        /// EquityAccountID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EquityAccountID {
            get {
                return this._equityAccountID;
            }
            // A nullable account reference; the entity does not check it against FinanceAccountID
            // or OperatingAccountID.
            set {
                if ((this._equityAccountID != value)) {
                    this.RaiseDataMemberChanging("EquityAccountID");
                    this.ValidateProperty("EquityAccountID", value);
                    this._equityAccountID = value;
                    this.RaiseDataMemberChanged("EquityAccountID");
                }
            }
        }
        
        /// <remarks>
        /// ExternalReferenceCode
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExternalReferenceCode {
            get {
                return this._externalReferenceCode;
            }
            // Up to 50 characters, kept separate from ExternalReferenceNumber; each has its own
            // limit and its own notifications.
            set {
                if ((this._externalReferenceCode != value)) {
                    this.RaiseDataMemberChanging("ExternalReferenceCode");
                    this.ValidateProperty("ExternalReferenceCode", value);
                    this._externalReferenceCode = value;
                    this.RaiseDataMemberChanged("ExternalReferenceCode");
                }
            }
        }
        
        /// <remarks>
        /// ExternalReferenceNumber
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExternalReferenceNumber {
            get {
                return this._externalReferenceNumber;
            }
            // Despite the name it is a string, capped at 50 characters, so leading zeros and
            // non-digit characters are kept as typed.
            set {
                if ((this._externalReferenceNumber != value)) {
                    this.RaiseDataMemberChanging("ExternalReferenceNumber");
                    this.ValidateProperty("ExternalReferenceNumber", value);
                    this._externalReferenceNumber = value;
                    this.RaiseDataMemberChanged("ExternalReferenceNumber");
                }
            }
        }
        
        /// <remarks>
        /// FinanceAccountId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceAccountID {
            get {
                return this._financeAccountID;
            }
            // A nullable int with ConcurrencyCheck; the value loaded from the server is
            // round-tripped alongside any edit.
            set {
                if ((this._financeAccountID != value)) {
                    this.RaiseDataMemberChanging("FinanceAccountID");
                    this.ValidateProperty("FinanceAccountID", value);
                    this._financeAccountID = value;
                    this.RaiseDataMemberChanged("FinanceAccountID");
                }
            }
        }
        
        /// <remarks>
        /// FinanceIntegrationPostSummation
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceIntegrationPostSummation {
            get {
                return this._financeIntegrationPostSummation;
            }
            // A nullable int rather than a bool, so it can carry more than on and off; this class
            // assigns no meaning to the values.
            set {
                if ((this._financeIntegrationPostSummation != value)) {
                    this.RaiseDataMemberChanging("FinanceIntegrationPostSummation");
                    this.ValidateProperty("FinanceIntegrationPostSummation", value);
                    this._financeIntegrationPostSummation = value;
                    this.RaiseDataMemberChanged("FinanceIntegrationPostSummation");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDDisbursementVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDDisbursementVouchers {
            get {
                return this._financeSequenceIDDisbursementVouchers;
            }
            // The six FinanceSequenceID properties are independent nullable ints; nothing in this
            // class requires them to differ or to be set together.
            set {
                if ((this._financeSequenceIDDisbursementVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDDisbursementVouchers");
                    this.ValidateProperty("FinanceSequenceIDDisbursementVouchers", value);
                    this._financeSequenceIDDisbursementVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDDisbursementVouchers");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDInterCompanyVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDInterCompanyVouchers {
            get {
                return this._financeSequenceIDInterCompanyVouchers;
            }
            // Follows the same guard, changing, validate, store and changed order as every scalar
            // setter, under its own property name.
            set {
                if ((this._financeSequenceIDInterCompanyVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDInterCompanyVouchers");
                    this.ValidateProperty("FinanceSequenceIDInterCompanyVouchers", value);
                    this._financeSequenceIDInterCompanyVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDInterCompanyVouchers");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDJobClosures
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDJobClosures {
            get {
                return this._financeSequenceIDJobClosures;
            }
            // A value of null is allowed and passes validation; whether a sequence is required is
            // not decided here.
            set {
                if ((this._financeSequenceIDJobClosures != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDJobClosures");
                    this.ValidateProperty("FinanceSequenceIDJobClosures", value);
                    this._financeSequenceIDJobClosures = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDJobClosures");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDMileageVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDMileageVouchers {
            get {
                return this._financeSequenceIDMileageVouchers;
            }
            // Equal reassignment is ignored, so re-applying the loaded value does not mark the
            // entity as changed.
            set {
                if ((this._financeSequenceIDMileageVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDMileageVouchers");
                    this.ValidateProperty("FinanceSequenceIDMileageVouchers", value);
                    this._financeSequenceIDMileageVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDMileageVouchers");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDMoveJobVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDMoveJobVouchers {
            get {
                return this._financeSequenceIDMoveJobVouchers;
            }
            // Stored independently of FinanceSequenceIDJobClosures and the other sequence IDs,
            // with no cross-check.
            set {
                if ((this._financeSequenceIDMoveJobVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDMoveJobVouchers");
                    this.ValidateProperty("FinanceSequenceIDMoveJobVouchers", value);
                    this._financeSequenceIDMoveJobVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDMoveJobVouchers");
                }
            }
        }
        
        /// <remarks>
        /// FinanceSequenceIDVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? FinanceSequenceIDVouchers {
            get {
                return this._financeSequenceIDVouchers;
            }
            // A nullable int like its siblings, with ConcurrencyCheck and RoundtripOriginal, so
            // its original value goes back with updates.
            set {
                if ((this._financeSequenceIDVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDVouchers");
                    this.ValidateProperty("FinanceSequenceIDVouchers", value);
                    this._financeSequenceIDVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDVouchers");
                }
            }
        }
        
        /// <remarks>
        /// FlexStartDate
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> FlexStartDate {
            get {
                return this._flexStartDate;
            }
            // The guard uses DateTime equality on ticks. Assigning a value with the same tick
            // count but a different DateTimeKind, such as Utc over Local, is treated as no change,
            // and the stored Kind stays as before.
            set {
                if ((this._flexStartDate != value)) {
                    this.RaiseDataMemberChanging("FlexStartDate");
                    this.ValidateProperty("FlexStartDate", value);
                    this._flexStartDate = value;
                    this.RaiseDataMemberChanged("FlexStartDate");
                }
            }
        }
        
        /// <remarks>
        /// ftpHostAddress
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string FtpHostAddress {
            get {
                return this._ftpHostAddress;
            }
            // Up to 250 characters; the address text is not parsed or checked for format.
            set {
                if ((this._ftpHostAddress != value)) {
                    this.RaiseDataMemberChanging("FtpHostAddress");
                    this.ValidateProperty("FtpHostAddress", value);
                    this._ftpHostAddress = value;
                    this.RaiseDataMemberChanged("FtpHostAddress");
                }
            }
        }
        
        /// <remarks>
        /// ftpHostPW
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FtpHostPW {
            get {
                return this._ftpHostPW;
            }
            // Held as an ordinary string capped at 50 characters, with the same tracking
            // attributes as the other settings.
            set {
                if ((this._ftpHostPW != value)) {
                    this.RaiseDataMemberChanging("FtpHostPW");
                    this.ValidateProperty("FtpHostPW", value);
                    this._ftpHostPW = value;
                    this.RaiseDataMemberChanged("FtpHostPW");
                }
            }
        }
        
        /// <remarks>
        /// ftpHostUserID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string FtpHostUserID {
            get {
                return this._ftpHostUserID;
            }
            // Capped at 50 characters; stored independently of the host address and password.
            set {
                if ((this._ftpHostUserID != value)) {
                    this.RaiseDataMemberChanging("FtpHostUserID");
                    this.ValidateProperty("FtpHostUserID", value);
                    this._ftpHostUserID = value;
                    this.RaiseDataMemberChanged("FtpHostUserID");
                }
            }
        }
        
        /// <remarks>
        /// ICDepId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ICDepId {
            get {
                return this._icDepId;
            }
            // A nullable int with no declared range; the value is compared and stored as-is.
            set {
                if ((this._icDepId != value)) {
                    this.RaiseDataMemberChanging("ICDepId");
                    this.ValidateProperty("ICDepId", value);
                    this._icDepId = value;
                    this.RaiseDataMemberChanged("ICDepId");
                }
            }
        }
        
        /// <remarks>
        /// InterCompanySettlementEnableDefault
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InterCompanySettlementEnableDefault {
            get {
                return this._interCompanySettlementEnableDefault;
            }
            // A plain bool defaulting to false; only an actual flip raises the data-member change
            // pair.
            set {
                if ((this._interCompanySettlementEnableDefault != value)) {
                    this.RaiseDataMemberChanging("InterCompanySettlementEnableDefault");
                    this.ValidateProperty("InterCompanySettlementEnableDefault", value);
                    this._interCompanySettlementEnableDefault = value;
                    this.RaiseDataMemberChanged("InterCompanySettlementEnableDefault");
                }
            }
        }
        
        /// <remarks>
        /// InterimAccountIdCreditor
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InterimAccountIdCreditor {
            get {
                return this._interimAccountIdCreditor;
            }
            // The creditor and debtor interim account IDs are separate nullable ints and may hold
            // the same value.
            set {
                if ((this._interimAccountIdCreditor != value)) {
                    this.RaiseDataMemberChanging("InterimAccountIdCreditor");
                    this.ValidateProperty("InterimAccountIdCreditor", value);
                    this._interimAccountIdCreditor = value;
                    this.RaiseDataMemberChanged("InterimAccountIdCreditor");
                }
            }
        }
        
        /// <remarks>
        /// InterimAccountIdDebtor
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InterimAccountIdDebtor {
            get {
                return this._interimAccountIdDebtor;
            }
            // Assigning null clears the value and raises both notifications if a number was held
            // before.
            set {
                if ((this._interimAccountIdDebtor != value)) {
                    this.RaiseDataMemberChanging("InterimAccountIdDebtor");
                    this.ValidateProperty("InterimAccountIdDebtor", value);
                    this._interimAccountIdDebtor = value;
                    this.RaiseDataMemberChanged("InterimAccountIdDebtor");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceAllowEditExtExpFactor
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceAllowEditExtExpFactor {
            get {
                return this._invoiceAllowEditExtExpFactor;
            }
            // A bool that is tracked for concurrency; assigning the value it already holds skips
            // validation and events.
            set {
                if ((this._invoiceAllowEditExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceAllowEditTimeSale
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool InvoiceAllowEditTimeSale {
            get {
                return this._invoiceAllowEditTimeSale;
            }
            // Independent of InvoiceAllowEditExtExpFactor; each flag has its own field and
            // notifications.
            set {
                if ((this._invoiceAllowEditTimeSale != value)) {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceApprovalMaxCostWriteDown
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? InvoiceApprovalMaxCostWriteDown {
            get {
                return this._invoiceApprovalMaxCostWriteDown;
            }
            // A nullable decimal. With 5.0 stored, assigning 5.00 compares equal, so no events
            // fire and the field keeps the scale of 5.0.
            set {
                if ((this._invoiceApprovalMaxCostWriteDown != value)) {
                    this.RaiseDataMemberChanging("InvoiceApprovalMaxCostWriteDown");
                    this.ValidateProperty("InvoiceApprovalMaxCostWriteDown", value);
                    this._invoiceApprovalMaxCostWriteDown = value;
                    this.RaiseDataMemberChanged("InvoiceApprovalMaxCostWriteDown");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceApprovalMaxCostWriteUp
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? InvoiceApprovalMaxCostWriteUp {
            get {
                return this._invoiceApprovalMaxCostWriteUp;
            }
            // No range is declared, so negative amounts pass validation just as positive ones do;
            // it is stored apart from the write-down limit.
            set {
                if ((this._invoiceApprovalMaxCostWriteUp != value)) {
                    this.RaiseDataMemberChanging("InvoiceApprovalMaxCostWriteUp");
                    this.ValidateProperty("InvoiceApprovalMaxCostWriteUp", value);
                    this._invoiceApprovalMaxCostWriteUp = value;
                    this.RaiseDataMemberChanged("InvoiceApprovalMaxCostWriteUp");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceCustAccountableApprType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceCustAccountableApprType {
            get {
                return this._invoiceCustAccountableApprType;
            }
            // A nullable int code; this class attaches no meaning to the numbers it may hold.
            set {
                if ((this._invoiceCustAccountableApprType != value)) {
                    this.RaiseDataMemberChanging("InvoiceCustAccountableApprType");
                    this.ValidateProperty("InvoiceCustAccountableApprType", value);
                    this._invoiceCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("InvoiceCustAccountableApprType");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceDateMaxDaysBackward
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short? InvoiceDateMaxDaysBackward {
            get {
                return this._invoiceDateMaxDaysBackward;
            }
            // A nullable short limited to -32768 through 32767; the backward and forward limits
            // are stored independently.
            set {
                if ((this._invoiceDateMaxDaysBackward != value)) {
                    this.RaiseDataMemberChanging("InvoiceDateMaxDaysBackward");
                    this.ValidateProperty("InvoiceDateMaxDaysBackward", value);
                    this._invoiceDateMaxDaysBackward = value;
                    this.RaiseDataMemberChanged("InvoiceDateMaxDaysBackward");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceDateMaxDaysForward
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short? InvoiceDateMaxDaysForward {
            get {
                return this._invoiceDateMaxDaysForward;
            }
            // Nothing relates this to InvoiceDateMaxDaysBackward; a negative value such as -5
            // passes validation, since no range is declared.
            set {
                if ((this._invoiceDateMaxDaysForward != value)) {
                    this.RaiseDataMemberChanging("InvoiceDateMaxDaysForward");
                    this.ValidateProperty("InvoiceDateMaxDaysForward", value);
                    this._invoiceDateMaxDaysForward = value;
                    this.RaiseDataMemberChanged("InvoiceDateMaxDaysForward");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberBegin
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceNumberBegin {
            get {
                return this._invoiceNumberBegin;
            }
            // Stored without reference to InvoiceNumberEnd, so a begin of 500 with an end of 100
            // passes validation here.
            set {
                if ((this._invoiceNumberBegin != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberBegin");
                    this.ValidateProperty("InvoiceNumberBegin", value);
                    this._invoiceNumberBegin = value;
                    this.RaiseDataMemberChanged("InvoiceNumberBegin");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberEnd
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceNumberEnd {
            get {
                return this._invoiceNumberEnd;
            }
            // A nullable int; null and 0 differ, so clearing an end of 0 to null counts as an
            // edit.
            set {
                if ((this._invoiceNumberEnd != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberEnd");
                    this.ValidateProperty("InvoiceNumberEnd", value);
                    this._invoiceNumberEnd = value;
                    this.RaiseDataMemberChanged("InvoiceNumberEnd");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberMinimumDigits
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceNumberMinimumDigits {
            get {
                return this._invoiceNumberMinimumDigits;
            }
            // No lower or upper bound is declared, so 0 and negative values pass ValidateProperty.
            set {
                if ((this._invoiceNumberMinimumDigits != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberMinimumDigits");
                    this.ValidateProperty("InvoiceNumberMinimumDigits", value);
                    this._invoiceNumberMinimumDigits = value;
                    this.RaiseDataMemberChanged("InvoiceNumberMinimumDigits");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberPrefix
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string InvoiceNumberPrefix {
            get {
                return this._invoiceNumberPrefix;
            }
            // Up to 50 characters; stored independently of InvoiceNumberSuffix.
            set {
                if ((this._invoiceNumberPrefix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberPrefix");
                    this.ValidateProperty("InvoiceNumberPrefix", value);
                    this._invoiceNumberPrefix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberPrefix");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberResetInterval
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceNumberResetInterval {
            get {
                return this._invoiceNumberResetInterval;
            }
            // A nullable int code with no declared range; the values are not interpreted in this
            // class.
            set {
                if ((this._invoiceNumberResetInterval != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberResetInterval");
                    this.ValidateProperty("InvoiceNumberResetInterval", value);
                    this._invoiceNumberResetInterval = value;
                    this.RaiseDataMemberChanged("InvoiceNumberResetInterval");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceNumberSuffix
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string InvoiceNumberSuffix {
            get {
                return this._invoiceNumberSuffix;
            }
            // Capped at 50 characters like the prefix; a 51-character suffix fails the
            // StringLength check.
            set {
                if ((this._invoiceNumberSuffix != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumberSuffix");
                    this.ValidateProperty("InvoiceNumberSuffix", value);
                    this._invoiceNumberSuffix = value;
                    this.RaiseDataMemberChanged("InvoiceNumberSuffix");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceReportGraphicsId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceReportGraphicsId {
            get {
                return this._invoiceReportGraphicsId;
            }
            // A nullable int reference; assigning it triggers no lookup of the referenced graphics
            // record.
            set {
                if ((this._invoiceReportGraphicsId != value)) {
                    this.RaiseDataMemberChanging("InvoiceReportGraphicsId");
                    this.ValidateProperty("InvoiceReportGraphicsId", value);
                    this._invoiceReportGraphicsId = value;
                    this.RaiseDataMemberChanged("InvoiceReportGraphicsId");
                }
            }
        }
        
        /// <remarks>
        /// InvoiceTypeCreditPayTermId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? InvoiceTypeCreditPayTermId {
            get {
                return this._invoiceTypeCreditPayTermId;
            }
            // A nullable int with ConcurrencyCheck; its loaded value is sent back with updates.
            set {
                if ((this._invoiceTypeCreditPayTermId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeCreditPayTermId");
                    this.ValidateProperty("InvoiceTypeCreditPayTermId", value);
                    this._invoiceTypeCreditPayTermId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeCreditPayTermId");
                }
            }
        }
        
        /// <remarks>
        /// IsActive
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            // A plain bool that defaults to false, so a freshly created instance reads as false
            // until a value is loaded or set.
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [Association("Job_Comp", "CompID", "SelID", IsForeignKey=true)]
        public Job Job {
            // Besides creating the EntityRef on first use, reading Job changes nothing. The
            // Association marks CompID as the foreign key on this side, matched to Job.SelID, so
            // the result is null until a loaded Job with a SelID equal to CompID is present.
            get {
                // The EntityRef is created on demand, with this entity as owner, "Job" as the name
                // for notifications, and FilterJob as the match rule.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                // Returns the resolved Job or null; with a CompID of 42, it yields the loaded Job
                // whose SelID is 42.
                return this._job.Entity;
            }
            // Assigning a Job keeps three things in step: the reference, this entity's CompID key,
            // and the job's back reference, Comp.
            set {
                // Reading through the getter rather than the field ensures _job exists before the
                // later writes. Reading the field directly could leave it null and make the final
                // Entity assignment throw.
                Job previousValue = this.Job;
                // Assigning the job already held, or assigning null when none is held, changes
                // nothing and raises no events.
                if ((previousValue != value)) {
                    // The new value is validated before any state is touched, so the old link is
                    // still intact while validation runs.
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        // The old job is detached first: the reference is cleared, then the old
                        // job's Comp is set to null so it no longer points back here.
                        this._job.Entity = null;
                        previousValue.Comp = null;
                    }
                    if ((value != null)) {
                        // The key follows the job: linking a Job with a SelID of 42 sets CompID to
                        // 42. That runs CompID's own validation and notifications and keeps
                        // FilterJob matching the new job.
                        this.CompID = value.SelID;
                    }
                    else {
                        // Clearing the link resets CompID to 0, the int default, because CompID
                        // cannot hold null.
                        this.CompID = default(int);
                    }
                    // The reference is stored only after CompID has been updated, so the stored
                    // job and the key agree from the moment it is set.
                    this._job.Entity = value;
                    if ((value != null)) {
                        // The back reference on the new job is set last, after this side is
                        // complete.
                        value.Comp = this;
                    }
                    // Job is not a data member, so it raises a plain PropertyChanged rather than
                    // the data-member change pair; the tracked change is the CompID update.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [Association("Comp_JobIcSetting", "CompID", "VendorCompId")]
        public EntityCollection<JobIcSetting> JobIcSettings {
            // Only a getter exists. Members are added and removed through the collection itself,
            // which calls AttachJobIcSettings and DetachJobIcSettings.
            get {
                if ((this._jobIcSettings == null)) {
                    // The collection is built with FilterJobIcSettings, which decides which loaded
                    // JobIcSetting entities belong here, and with the attach and detach callbacks,
                    // which keep each item's Company reference in step.
                    this._jobIcSettings = new EntityCollection<JobIcSetting>(this, "JobIcSettings", this.FilterJobIcSettings, this.AttachJobIcSettings, this.DetachJobIcSettings);
                }
                // Example: with a CompID of 7, the collection lists the loaded JobIcSetting
                // entities whose VendorCompId is 7. Changing CompID changes which ones match.
                return this._jobIcSettings;
            }
        }
        
        /// <remarks>
        /// JobNumberBegin
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobNumberBegin {
            get {
                return this._jobNumberBegin;
            }
            // Stored independently of JobNumberEnd; no ordering between the two is checked here.
            set {
                if ((this._jobNumberBegin != value)) {
                    this.RaiseDataMemberChanging("JobNumberBegin");
                    this.ValidateProperty("JobNumberBegin", value);
                    this._jobNumberBegin = value;
                    this.RaiseDataMemberChanged("JobNumberBegin");
                }
            }
        }
        
        /// <remarks>
        /// JobNumberEnd
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobNumberEnd {
            get {
                return this._jobNumberEnd;
            }
            // A nullable int; setting it to null over a number raises the change pair like any
            // other edit.
            set {
                if ((this._jobNumberEnd != value)) {
                    this.RaiseDataMemberChanging("JobNumberEnd");
                    this.ValidateProperty("JobNumberEnd", value);
                    this._jobNumberEnd = value;
                    this.RaiseDataMemberChanged("JobNumberEnd");
                }
            }
        }
        
        /// <remarks>
        /// JobPriceDefaultReportLayoutId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobPriceDefaultReportLayoutId {
            get {
                return this._jobPriceDefaultReportLayoutId;
            }
            // A nullable int reference to a report layout; assigning it performs no lookup.
            set {
                if ((this._jobPriceDefaultReportLayoutId != value)) {
                    this.RaiseDataMemberChanging("JobPriceDefaultReportLayoutId");
                    this.ValidateProperty("JobPriceDefaultReportLayoutId", value);
                    this._jobPriceDefaultReportLayoutId = value;
                    this.RaiseDataMemberChanged("JobPriceDefaultReportLayoutId");
                }
            }
        }
        
        /// <remarks>
        /// JobRequisitionDefaultReportLayoutId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobRequisitionDefaultReportLayoutId {
            get {
                return this._jobRequisitionDefaultReportLayoutId;
            }
            // Independent of JobPriceDefaultReportLayoutId; the two may hold the same ID.
            set {
                if ((this._jobRequisitionDefaultReportLayoutId != value)) {
                    this.RaiseDataMemberChanging("JobRequisitionDefaultReportLayoutId");
                    this.ValidateProperty("JobRequisitionDefaultReportLayoutId", value);
                    this._jobRequisitionDefaultReportLayoutId = value;
                    this.RaiseDataMemberChanged("JobRequisitionDefaultReportLayoutId");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDAdjustments
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDAdjustments {
            get {
                return this._journalTypeIDAdjustments;
            }
            // The eight JournalTypeID properties are separate nullable ints; nothing here requires
            // them to be distinct or all set.
            set {
                if ((this._journalTypeIDAdjustments != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDAdjustments");
                    this.ValidateProperty("JournalTypeIDAdjustments", value);
                    this._journalTypeIDAdjustments = value;
                    this.RaiseDataMemberChanged("JournalTypeIDAdjustments");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDInterCompany
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDInterCompany {
            get {
                return this._journalTypeIDInterCompany;
            }
            // The same tracked nullable-int pattern; equal reassignment is ignored by the guard.
            set {
                if ((this._journalTypeIDInterCompany != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDInterCompany");
                    this.ValidateProperty("JournalTypeIDInterCompany", value);
                    this._journalTypeIDInterCompany = value;
                    this.RaiseDataMemberChanged("JournalTypeIDInterCompany");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDInvoices
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDInvoices {
            get {
                return this._journalTypeIDInvoices;
            }
            // Null passes validation here, since no Required attribute is declared.
            set {
                if ((this._journalTypeIDInvoices != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDInvoices");
                    this.ValidateProperty("JournalTypeIDInvoices", value);
                    this._journalTypeIDInvoices = value;
                    this.RaiseDataMemberChanged("JournalTypeIDInvoices");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDJobClosures
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDJobClosures {
            get {
                return this._journalTypeIDJobClosures;
            }
            // Stored on its own, with no link to FinanceSequenceIDJobClosures even though the two
            // names are alike.
            set {
                if ((this._journalTypeIDJobClosures != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDJobClosures");
                    this.ValidateProperty("JournalTypeIDJobClosures", value);
                    this._journalTypeIDJobClosures = value;
                    this.RaiseDataMemberChanged("JournalTypeIDJobClosures");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDMaterials
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDMaterials {
            get {
                return this._journalTypeIDMaterials;
            }
            // A nullable int with ConcurrencyCheck and RoundtripOriginal, so its loaded value
            // accompanies updates.
            set {
                if ((this._journalTypeIDMaterials != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDMaterials");
                    this.ValidateProperty("JournalTypeIDMaterials", value);
                    this._journalTypeIDMaterials = value;
                    this.RaiseDataMemberChanged("JournalTypeIDMaterials");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDPeriodClosures
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDPeriodClosures {
            get {
                return this._journalTypeIDPeriodClosures;
            }
            // No range rule is declared, so every int value and null pass ValidateProperty.
            set {
                if ((this._journalTypeIDPeriodClosures != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDPeriodClosures");
                    this.ValidateProperty("JournalTypeIDPeriodClosures", value);
                    this._journalTypeIDPeriodClosures = value;
                    this.RaiseDataMemberChanged("JournalTypeIDPeriodClosures");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDTime
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDTime {
            get {
                return this._journalTypeIDTime;
            }
            // Changes raise RaiseDataMemberChanging before the write and RaiseDataMemberChanged
            // after it, as in every scalar setter.
            set {
                if ((this._journalTypeIDTime != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDTime");
                    this.ValidateProperty("JournalTypeIDTime", value);
                    this._journalTypeIDTime = value;
                    this.RaiseDataMemberChanged("JournalTypeIDTime");
                }
            }
        }
        
        /// <remarks>
        /// JournalTypeIDVouchers
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JournalTypeIDVouchers {
            get {
                return this._journalTypeIDVouchers;
            }
            // A nullable int stored and tracked independently of the other journal type IDs.
            set {
                if ((this._journalTypeIDVouchers != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDVouchers");
                    this.ValidateProperty("JournalTypeIDVouchers", value);
                    this._journalTypeIDVouchers = value;
                    this.RaiseDataMemberChanged("JournalTypeIDVouchers");
                }
            }
        }
        
        /// <remarks>
        /// LogoGraphics
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] LogoGraphics {
            get {
                return this._logoGraphics;
            }
            // LogoGraphics is one of the few data members without ConcurrencyCheck: its original
            // value still round-trips, but it is not marked for the concurrency comparison.
            set {
                // Arrays are compared by reference. A new array with identical bytes counts as a
                // change, while editing the stored array in place raises nothing and bypasses
                // validation.
                if ((this._logoGraphics != value)) {
                    this.RaiseDataMemberChanging("LogoGraphics");
                    this.ValidateProperty("LogoGraphics", value);
                    this._logoGraphics = value;
                    this.RaiseDataMemberChanged("LogoGraphics");
                }
            }
        }
        
        /// <remarks>
        /// LogoText
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1)]
        public string LogoText {
            get {
                return this._logoText;
            }
            // StringLength(1) allows at most one character, so a two-character value such as "AB"
            // fails the check, while null passes.
            set {
                if ((this._logoText != value)) {
                    this.RaiseDataMemberChanging("LogoText");
                    this.ValidateProperty("LogoText", value);
                    this._logoText = value;
                    this.RaiseDataMemberChanged("LogoText");
                }
            }
        }
        
        /// <remarks>
        /// ManualCLoseJobMaxExternalCost
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ManualCLoseJobMaxExternalCost {
            get {
                return this._manualCLoseJobMaxExternalCost;
            }
            // A nullable decimal; setting 1000 over 1000.00 compares equal, so the field keeps
            // 1000.00 and no events fire.
            set {
                if ((this._manualCLoseJobMaxExternalCost != value)) {
                    this.RaiseDataMemberChanging("ManualCLoseJobMaxExternalCost");
                    this.ValidateProperty("ManualCLoseJobMaxExternalCost", value);
                    this._manualCLoseJobMaxExternalCost = value;
                    this.RaiseDataMemberChanged("ManualCLoseJobMaxExternalCost");
                }
            }
        }
        
        /// <remarks>
        /// ManualCLoseJobMaxInternalCost
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ManualCLoseJobMaxInternalCost {
            get {
                return this._manualCLoseJobMaxInternalCost;
            }
            // Stored separately from the external-cost limit; no rule ties the two amounts
            // together.
            set {
                if ((this._manualCLoseJobMaxInternalCost != value)) {
                    this.RaiseDataMemberChanging("ManualCLoseJobMaxInternalCost");
                    this.ValidateProperty("ManualCLoseJobMaxInternalCost", value);
                    this._manualCLoseJobMaxInternalCost = value;
                    this.RaiseDataMemberChanged("ManualCLoseJobMaxInternalCost");
                }
            }
        }
        
        /// <remarks>
        /// MileageActivityId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MileageActivityId {
            get {
                return this._mileageActivityId;
            }
            // A nullable int reference; assigning it triggers no lookup.
            set {
                if ((this._mileageActivityId != value)) {
                    this.RaiseDataMemberChanging("MileageActivityId");
                    this.ValidateProperty("MileageActivityId", value);
                    this._mileageActivityId = value;
                    this.RaiseDataMemberChanged("MileageActivityId");
                }
            }
        }
        
        /// <remarks>
        /// mileageCost
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MileageCost {
            get {
                return this._mileageCost;
            }
            // A nullable decimal with no declared range; it is stored independently of
            // MileageSale, and nothing compares the two.
            set {
                if ((this._mileageCost != value)) {
                    this.RaiseDataMemberChanging("MileageCost");
                    this.ValidateProperty("MileageCost", value);
                    this._mileageCost = value;
                    this.RaiseDataMemberChanged("MileageCost");
                }
            }
        }
        
        /// <remarks>
        /// mileageDescription
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string MileageDescription {
            get {
                return this._mileageDescription;
            }
            // Limited to 255 characters; only the length is validated.
            set {
                if ((this._mileageDescription != value)) {
                    this.RaiseDataMemberChanging("MileageDescription");
                    this.ValidateProperty("MileageDescription", value);
                    this._mileageDescription = value;
                    this.RaiseDataMemberChanged("MileageDescription");
                }
            }
        }
        
        /// <remarks>
        /// MileageDistanceUnit
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string MileageDistanceUnit {
            get {
                return this._mileageDistanceUnit;
            }
            // Capped at 128 characters; the text is stored as given, with no unit check.
            set {
                if ((this._mileageDistanceUnit != value)) {
                    this.RaiseDataMemberChanging("MileageDistanceUnit");
                    this.ValidateProperty("MileageDistanceUnit", value);
                    this._mileageDistanceUnit = value;
                    this.RaiseDataMemberChanged("MileageDistanceUnit");
                }
            }
        }
        
        /// <remarks>
        /// MileageEqualisationAccountID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MileageEqualisationAccountID {
            get {
                return this._mileageEqualisationAccountID;
            }
            // The equalisation and expenditure account IDs are separate nullable ints and may be
            // equal.
            set {
                if ((this._mileageEqualisationAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageEqualisationAccountID");
                    this.ValidateProperty("MileageEqualisationAccountID", value);
                    this._mileageEqualisationAccountID = value;
                    this.RaiseDataMemberChanged("MileageEqualisationAccountID");
                }
            }
        }
        
        /// <remarks>
        /// MileageExpenditureAccountID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MileageExpenditureAccountID {
            get {
                return this._mileageExpenditureAccountID;
            }
            // A nullable int with ConcurrencyCheck; the value first loaded is round-tripped on
            // update.
            set {
                if ((this._mileageExpenditureAccountID != value)) {
                    this.RaiseDataMemberChanging("MileageExpenditureAccountID");
                    this.ValidateProperty("MileageExpenditureAccountID", value);
                    this._mileageExpenditureAccountID = value;
                    this.RaiseDataMemberChanged("MileageExpenditureAccountID");
                }
            }
        }
        
        /// <remarks>
        /// mileageSale
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? MileageSale {
            get {
                return this._mileageSale;
            }
            // A nullable decimal. Setting 0.50 over 0.5 compares equal, so the stored scale stays
            // that of 0.5.
            set {
                if ((this._mileageSale != value)) {
                    this.RaiseDataMemberChanging("MileageSale");
                    this.ValidateProperty("MileageSale", value);
                    this._mileageSale = value;
                    this.RaiseDataMemberChanged("MileageSale");
                }
            }
        }
        
        /// <remarks>
        /// ModuleFinanceIsActive
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ModuleFinanceIsActive {
            get {
                return this._moduleFinanceIsActive;
            }
            // A plain bool defaulting to false; the entity just stores it and does not enable or
            // disable anything itself.
            set {
                if ((this._moduleFinanceIsActive != value)) {
                    this.RaiseDataMemberChanging("ModuleFinanceIsActive");
                    this.ValidateProperty("ModuleFinanceIsActive", value);
                    this._moduleFinanceIsActive = value;
                    this.RaiseDataMemberChanged("ModuleFinanceIsActive");
                }
            }
        }
        
        /// <remarks>
        /// ModuleProjectIsActive
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ModuleProjectIsActive {
            get {
                return this._moduleProjectIsActive;
            }
            // Independent of ModuleFinanceIsActive; each flag changes only its own field.
            set {
                if ((this._moduleProjectIsActive != value)) {
                    this.RaiseDataMemberChanging("ModuleProjectIsActive");
                    this.ValidateProperty("ModuleProjectIsActive", value);
                    this._moduleProjectIsActive = value;
                    this.RaiseDataMemberChanged("ModuleProjectIsActive");
                }
            }
        }
        
        /// <remarks>
        /// OperatingAccountID
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? OperatingAccountID {
            get {
                return this._operatingAccountID;
            }
            // A nullable account reference, stored without any check against the other account
            // IDs.
            set {
                if ((this._operatingAccountID != value)) {
                    this.RaiseDataMemberChanging("OperatingAccountID");
                    this.ValidateProperty("OperatingAccountID", value);
                    this._operatingAccountID = value;
                    this.RaiseDataMemberChanged("OperatingAccountID");
                }
            }
        }
        
        /// <remarks>
        /// PartialInvoicePostingMethod
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PartialInvoicePostingMethod {
            get {
                return this._partialInvoicePostingMethod;
            }
            // A nullable int code with no declared range, so any number passes validation.
            set {
                if ((this._partialInvoicePostingMethod != value)) {
                    this.RaiseDataMemberChanging("PartialInvoicePostingMethod");
                    this.ValidateProperty("PartialInvoicePostingMethod", value);
                    this._partialInvoicePostingMethod = value;
                    this.RaiseDataMemberChanged("PartialInvoicePostingMethod");
                }
            }
        }
        
        /// <remarks>
        /// PayCrNoteMethodId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PayCrNoteMethodId {
            get {
                return this._payCrNoteMethodId;
            }
            // Stored and tracked like the other nullable IDs, with an equality guard against
            // redundant notifications.
            set {
                if ((this._payCrNoteMethodId != value)) {
                    this.RaiseDataMemberChanging("PayCrNoteMethodId");
                    this.ValidateProperty("PayCrNoteMethodId", value);
                    this._payCrNoteMethodId = value;
                    this.RaiseDataMemberChanged("PayCrNoteMethodId");
                }
            }
        }
        
        /// <remarks>
        /// PayTermId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PayTermId {
            get {
                return this._payTermId;
            }
            // A nullable int; it has no relation in this class to InvoiceTypeCreditPayTermId.
            set {
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <remarks>
        /// PostInvoicesOnSalesDate
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> PostInvoicesOnSalesDate {
            get {
                return this._postInvoicesOnSalesDate;
            }
            // A nullable bool: moving from null to false is a change and raises both
            // notifications, even though both may look like "off" to a caller.
            set {
                if ((this._postInvoicesOnSalesDate != value)) {
                    this.RaiseDataMemberChanging("PostInvoicesOnSalesDate");
                    this.ValidateProperty("PostInvoicesOnSalesDate", value);
                    this._postInvoicesOnSalesDate = value;
                    this.RaiseDataMemberChanged("PostInvoicesOnSalesDate");
                }
            }
        }
        
        /// <remarks>
        /// PublicRegNo
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PublicRegNo {
            get {
                return this._publicRegNo;
            }
            // Up to 50 characters; the content is stored as typed, with no format check.
            set {
                if ((this._publicRegNo != value)) {
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }
        
        /// <remarks>
        /// PurchaseOrderGraphicsId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PurchaseOrderGraphicsId {
            get {
                return this._purchaseOrderGraphicsId;
            }
            // A nullable int reference, separate from InvoiceReportGraphicsId and
            // QuoteReportGraphicsId.
            set {
                if ((this._purchaseOrderGraphicsId != value)) {
                    this.RaiseDataMemberChanging("PurchaseOrderGraphicsId");
                    this.ValidateProperty("PurchaseOrderGraphicsId", value);
                    this._purchaseOrderGraphicsId = value;
                    this.RaiseDataMemberChanged("PurchaseOrderGraphicsId");
                }
            }
        }
        
        /// <remarks>
        /// QuoteAllowChangeExtExpFactor
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeExtExpFactor {
            get {
                return this._quoteAllowChangeExtExpFactor;
            }
            // A bool with ConcurrencyCheck; assigning the current value does nothing.
            set {
                if ((this._quoteAllowChangeExtExpFactor != value)) {
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }
        
        /// <remarks>
        /// QuoteAllowChangeTimeSale
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeTimeSale {
            get {
                return this._quoteAllowChangeTimeSale;
            }
            // Independent of QuoteAllowChangeExtExpFactor; each flag tracks its own changes.
            set {
                if ((this._quoteAllowChangeTimeSale != value)) {
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                }
            }
        }
        
        /// <remarks>
        /// QuoteBlockIfDeviation
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteBlockIfDeviation {
            get {
                return this._quoteBlockIfDeviation;
            }
            // A plain bool defaulting to false; the entity applies no blocking itself, it only
            // stores the value.
            set {
                if ((this._quoteBlockIfDeviation != value)) {
                    this.RaiseDataMemberChanging("QuoteBlockIfDeviation");
                    this.ValidateProperty("QuoteBlockIfDeviation", value);
                    this._quoteBlockIfDeviation = value;
                    this.RaiseDataMemberChanged("QuoteBlockIfDeviation");
                }
            }
        }
        
        /// <remarks>
        /// QuoteComment
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteComment {
            get {
                return this._quoteComment;
            }
            // Has neither StringLength nor ConcurrencyCheck, so text of any length passes
            // validation here, and the value is not marked for the concurrency comparison, though
            // its original still round-trips.
            set {
                if ((this._quoteComment != value)) {
                    this.RaiseDataMemberChanging("QuoteComment");
                    this.ValidateProperty("QuoteComment", value);
                    this._quoteComment = value;
                    this.RaiseDataMemberChanged("QuoteComment");
                }
            }
        }
        
        /// <remarks>
        /// QuoteCustAccountableApprType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? QuoteCustAccountableApprType {
            get {
                return this._quoteCustAccountableApprType;
            }
            // A nullable int code, stored separately from InvoiceCustAccountableApprType.
            set {
                if ((this._quoteCustAccountableApprType != value)) {
                    this.RaiseDataMemberChanging("QuoteCustAccountableApprType");
                    this.ValidateProperty("QuoteCustAccountableApprType", value);
                    this._quoteCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("QuoteCustAccountableApprType");
                }
            }
        }
        
        /// <remarks>
        /// QuoteIntroduction
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteIntroduction {
            get {
                return this._quoteIntroduction;
            }
            // Like QuoteComment, it has no length rule and no ConcurrencyCheck; only
            // RoundtripOriginal and DataMember apply.
            set {
                if ((this._quoteIntroduction != value)) {
                    this.RaiseDataMemberChanging("QuoteIntroduction");
                    this.ValidateProperty("QuoteIntroduction", value);
                    this._quoteIntroduction = value;
                    this.RaiseDataMemberChanged("QuoteIntroduction");
                }
            }
        }
        
        /// <remarks>
        /// QuoteMaxContributionRatio
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? QuoteMaxContributionRatio {
            get {
                return this._quoteMaxContributionRatio;
            }
            // A nullable decimal. No rule keeps it at or above QuoteMinContributionRatio, so a
            // maximum of 10 with a minimum of 20 passes validation.
            set {
                if ((this._quoteMaxContributionRatio != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxContributionRatio");
                    this.ValidateProperty("QuoteMaxContributionRatio", value);
                    this._quoteMaxContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMaxContributionRatio");
                }
            }
        }
        
        /// <remarks>
        /// QuoteMaxDownwardsAdjustment
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? QuoteMaxDownwardsAdjustment {
            get {
                return this._quoteMaxDownwardsAdjustment;
            }
            // A nullable decimal with no declared range; negative values are accepted.
            set {
                if ((this._quoteMaxDownwardsAdjustment != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxDownwardsAdjustment");
                    this.ValidateProperty("QuoteMaxDownwardsAdjustment", value);
                    this._quoteMaxDownwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxDownwardsAdjustment");
                }
            }
        }
        
        /// <remarks>
        /// QuoteMaxUpwardsAdjustment
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? QuoteMaxUpwardsAdjustment {
            get {
                return this._quoteMaxUpwardsAdjustment;
            }
            // Stored independently of QuoteMaxDownwardsAdjustment; a value of 2.0 over 2.00 is
            // treated as unchanged.
            set {
                if ((this._quoteMaxUpwardsAdjustment != value)) {
                    this.RaiseDataMemberChanging("QuoteMaxUpwardsAdjustment");
                    this.ValidateProperty("QuoteMaxUpwardsAdjustment", value);
                    this._quoteMaxUpwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxUpwardsAdjustment");
                }
            }
        }
        
        /// <remarks>
        /// QuoteMinContributionRatio
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? QuoteMinContributionRatio {
            get {
                return this._quoteMinContributionRatio;
            }
            // A nullable decimal checked only for equality with the current value before it is
            // stored.
            set {
                if ((this._quoteMinContributionRatio != value)) {
                    this.RaiseDataMemberChanging("QuoteMinContributionRatio");
                    this.ValidateProperty("QuoteMinContributionRatio", value);
                    this._quoteMinContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMinContributionRatio");
                }
            }
        }
        
        /// <remarks>
        /// QuoteReportGraphicsId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? QuoteReportGraphicsId {
            get {
                return this._quoteReportGraphicsId;
            }
            // A nullable int reference; no graphics lookup happens when it is set.
            set {
                if ((this._quoteReportGraphicsId != value)) {
                    this.RaiseDataMemberChanging("QuoteReportGraphicsId");
                    this.ValidateProperty("QuoteReportGraphicsId", value);
                    this._quoteReportGraphicsId = value;
                    this.RaiseDataMemberChanged("QuoteReportGraphicsId");
                }
            }
        }
        
        /// <remarks>
        /// QuoteTitle
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string QuoteTitle {
            get {
                return this._quoteTitle;
            }
            // Up to 200 characters; a 201-character title fails the StringLength check.
            set {
                if ((this._quoteTitle != value)) {
                    this.RaiseDataMemberChanging("QuoteTitle");
                    this.ValidateProperty("QuoteTitle", value);
                    this._quoteTitle = value;
                    this.RaiseDataMemberChanged("QuoteTitle");
                }
            }
        }
        
        /// <remarks>
        /// ReguDownManualNonJobResp
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ReguDownManualNonJobResp {
            get {
                return this._reguDownManualNonJobResp;
            }
            // A nullable decimal with no declared range; stored apart from ReguUpManualNonJobResp.
            set {
                if ((this._reguDownManualNonJobResp != value)) {
                    this.RaiseDataMemberChanging("ReguDownManualNonJobResp");
                    this.ValidateProperty("ReguDownManualNonJobResp", value);
                    this._reguDownManualNonJobResp = value;
                    this.RaiseDataMemberChanged("ReguDownManualNonJobResp");
                }
            }
        }
        
        /// <remarks>
        /// ReguUpManualNonJobResp
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ReguUpManualNonJobResp {
            get {
                return this._reguUpManualNonJobResp;
            }
            // Equal values of differing scale, such as 3.0 and 3.00, do not get past the guard, so
            // the first stored scale is kept.
            set {
                if ((this._reguUpManualNonJobResp != value)) {
                    this.RaiseDataMemberChanging("ReguUpManualNonJobResp");
                    this.ValidateProperty("ReguUpManualNonJobResp", value);
                    this._reguUpManualNonJobResp = value;
                    this.RaiseDataMemberChanged("ReguUpManualNonJobResp");
                }
            }
        }
        
        /// <remarks>
        /// ResponsibleEmployeeId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResponsibleEmployeeID {
            get {
                return this._responsibleEmployeeID;
            }
            // A non-nullable int, so it cannot be cleared; a new instance reads 0, and setting 0
            // on it is a no-op.
            set {
                if ((this._responsibleEmployeeID != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmployeeID");
                    this.ValidateProperty("ResponsibleEmployeeID", value);
                    this._responsibleEmployeeID = value;
                    this.RaiseDataMemberChanged("ResponsibleEmployeeID");
                }
            }
        }
        
        /// <remarks>
        /// TimeregAllowEditAfterXDays
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short TimeregAllowEditAfterXDays {
            get {
                return this._timeregAllowEditAfterXDays;
            }
            // A non-nullable short from -32768 to 32767, defaulting to 0; no range rule narrows it
            // further.
            set {
                if ((this._timeregAllowEditAfterXDays != value)) {
                    this.RaiseDataMemberChanging("TimeregAllowEditAfterXDays");
                    this.ValidateProperty("TimeregAllowEditAfterXDays", value);
                    this._timeregAllowEditAfterXDays = value;
                    this.RaiseDataMemberChanged("TimeregAllowEditAfterXDays");
                }
            }
        }
        
        /// <remarks>
        /// UpdateDate
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            // Nullable DateTime with ConcurrencyCheck. Only a different tick count or a switch to
            // or from null registers as a change; a differing Kind alone does not.
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        /// <remarks>
        /// UpdateResId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResId {
            get {
                return this._updateResId;
            }
            // A nullable int; this class never sets it on its own when other properties change.
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        /// <remarks>
        /// UpdateType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateType {
            get {
                return this._updateType;
            }
            // A nullable int code with no declared range; it is stored and tracked like the other
            // IDs.
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <remarks>
        /// VendInvQuickRegAccId1
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VendInvQuickRegAccId1 {
            get {
                return this._vendInvQuickRegAccId1;
            }
            // VendInvQuickRegAccId1 and VendInvQuickRegAccId2 are independent and may hold the
            // same ID.
            set {
                if ((this._vendInvQuickRegAccId1 != value)) {
                    this.RaiseDataMemberChanging("VendInvQuickRegAccId1");
                    this.ValidateProperty("VendInvQuickRegAccId1", value);
                    this._vendInvQuickRegAccId1 = value;
                    this.RaiseDataMemberChanged("VendInvQuickRegAccId1");
                }
            }
        }
        
        /// <remarks>
        /// VendInvQuickRegAccId2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VendInvQuickRegAccId2 {
            get {
                return this._vendInvQuickRegAccId2;
            }
            // A nullable int; null and 0 are distinct values for the guard.
            set {
                if ((this._vendInvQuickRegAccId2 != value)) {
                    this.RaiseDataMemberChanging("VendInvQuickRegAccId2");
                    this.ValidateProperty("VendInvQuickRegAccId2", value);
                    this._vendInvQuickRegAccId2 = value;
                    this.RaiseDataMemberChanged("VendInvQuickRegAccId2");
                }
            }
        }
        
        /// <remarks>
        /// voucherFileArchivePath
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string VoucherFileArchivePath {
            get {
                return this._voucherFileArchivePath;
            }
            // Limited to 255 characters; the path text is not normalised or checked.
            set {
                if ((this._voucherFileArchivePath != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchivePath");
                    this.ValidateProperty("VoucherFileArchivePath", value);
                    this._voucherFileArchivePath = value;
                    this.RaiseDataMemberChanged("VoucherFileArchivePath");
                }
            }
        }
        
        /// <remarks>
        /// voucherFileArchiveUnc
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string VoucherFileArchiveUNC {
            get {
                return this._voucherFileArchiveUNC;
            }
            // The same 255-character limit as VoucherFileArchivePath, but a separate field with
            // its own notifications.
            set {
                if ((this._voucherFileArchiveUNC != value)) {
                    this.RaiseDataMemberChanging("VoucherFileArchiveUNC");
                    this.ValidateProperty("VoucherFileArchiveUNC", value);
                    this._voucherFileArchiveUNC = value;
                    this.RaiseDataMemberChanged("VoucherFileArchiveUNC");
                }
            }
        }
        
        /// <remarks>
        /// VouchErrorMail
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchErrorMail {
            get {
                return this._vouchErrorMail;
            }
            // Capped at 250 characters; no address-format attribute is declared, so only length is
            // validated.
            set {
                if ((this._vouchErrorMail != value)) {
                    this.RaiseDataMemberChanging("VouchErrorMail");
                    this.ValidateProperty("VouchErrorMail", value);
                    this._vouchErrorMail = value;
                    this.RaiseDataMemberChanged("VouchErrorMail");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailAccount
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailAccount {
            get {
                return this._vouchMailAccount;
            }
            // Up to 250 characters; this is the first of a pair with VouchMailAccount2.
            set {
                if ((this._vouchMailAccount != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount");
                    this.ValidateProperty("VouchMailAccount", value);
                    this._vouchMailAccount = value;
                    this.RaiseDataMemberChanged("VouchMailAccount");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailAccount2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailAccount2 {
            get {
                return this._vouchMailAccount2;
            }
            // Stored independently of VouchMailAccount, with the same 250-character limit.
            set {
                if ((this._vouchMailAccount2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailAccount2");
                    this.ValidateProperty("VouchMailAccount2", value);
                    this._vouchMailAccount2 = value;
                    this.RaiseDataMemberChanged("VouchMailAccount2");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailPassword
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailPassword {
            get {
                return this._vouchMailPassword;
            }
            // Held as an ordinary string capped at 250 characters, with the same tracking
            // attributes as the other settings.
            set {
                if ((this._vouchMailPassword != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword");
                    this.ValidateProperty("VouchMailPassword", value);
                    this._vouchMailPassword = value;
                    this.RaiseDataMemberChanged("VouchMailPassword");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailPassword2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailPassword2 {
            get {
                return this._vouchMailPassword2;
            }
            // The second password of the numbered pair, with the same 250-character limit and no
            // link to the first.
            set {
                if ((this._vouchMailPassword2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailPassword2");
                    this.ValidateProperty("VouchMailPassword2", value);
                    this._vouchMailPassword2 = value;
                    this.RaiseDataMemberChanged("VouchMailPassword2");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailServerName
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailServerName {
            get {
                return this._vouchMailServerName;
            }
            // Up to 250 characters; the server name is not resolved or checked for format.
            set {
                if ((this._vouchMailServerName != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName");
                    this.ValidateProperty("VouchMailServerName", value);
                    this._vouchMailServerName = value;
                    this.RaiseDataMemberChanged("VouchMailServerName");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailServerName2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchMailServerName2 {
            get {
                return this._vouchMailServerName2;
            }
            // Independent of VouchMailServerName; each has its own limit check and notifications.
            set {
                if ((this._vouchMailServerName2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerName2");
                    this.ValidateProperty("VouchMailServerName2", value);
                    this._vouchMailServerName2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerName2");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailServerType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VouchMailServerType {
            get {
                return this._vouchMailServerType;
            }
            // A nullable int code; this class does not interpret the numbers.
            set {
                if ((this._vouchMailServerType != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerType");
                    this.ValidateProperty("VouchMailServerType", value);
                    this._vouchMailServerType = value;
                    this.RaiseDataMemberChanged("VouchMailServerType");
                }
            }
        }
        
        /// <remarks>
        /// VouchMailServerType2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? VouchMailServerType2 {
            get {
                return this._vouchMailServerType2;
            }
            // The second server type of the pair, with the same nullable-int pattern and no link
            // to VouchMailServerType.
            set {
                if ((this._vouchMailServerType2 != value)) {
                    this.RaiseDataMemberChanging("VouchMailServerType2");
                    this.ValidateProperty("VouchMailServerType2", value);
                    this._vouchMailServerType2 = value;
                    this.RaiseDataMemberChanged("VouchMailServerType2");
                }
            }
        }
        
        /// <remarks>
        /// VouchRegFolderPath
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        public string VouchRegFolderPath {
            get {
                return this._vouchRegFolderPath;
            }
            // The third string without StringLength and without ConcurrencyCheck, so any length
            // passes, and the value is not marked for the concurrency comparison.
            set {
                if ((this._vouchRegFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchRegFolderPath");
                    this.ValidateProperty("VouchRegFolderPath", value);
                    this._vouchRegFolderPath = value;
                    this.RaiseDataMemberChanged("VouchRegFolderPath");
                }
            }
        }
        
        /// <remarks>
        /// VouchToolEnabled
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchToolEnabled {
            get {
                return this._vouchToolEnabled;
            }
            // A plain bool defaulting to false; setting it does not touch the folder paths or any
            // other property.
            set {
                if ((this._vouchToolEnabled != value)) {
                    this.RaiseDataMemberChanging("VouchToolEnabled");
                    this.ValidateProperty("VouchToolEnabled", value);
                    this._vouchToolEnabled = value;
                    this.RaiseDataMemberChanged("VouchToolEnabled");
                }
            }
        }
        
        /// <remarks>
        /// VouchToolFolderPath
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchToolFolderPath {
            get {
                return this._vouchToolFolderPath;
            }
            // Up to 250 characters; stored apart from VouchToolFolderPath2 and VouchRegFolderPath.
            set {
                if ((this._vouchToolFolderPath != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath");
                    this.ValidateProperty("VouchToolFolderPath", value);
                    this._vouchToolFolderPath = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath");
                }
            }
        }
        
        /// <remarks>
        /// VouchToolFolderPath2
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string VouchToolFolderPath2 {
            get {
                return this._vouchToolFolderPath2;
            }
            // The second folder path, with the same 250-character limit and no relation to the
            // first.
            set {
                if ((this._vouchToolFolderPath2 != value)) {
                    this.RaiseDataMemberChanging("VouchToolFolderPath2");
                    this.ValidateProperty("VouchToolFolderPath2", value);
                    this._vouchToolFolderPath2 = value;
                    this.RaiseDataMemberChanged("VouchToolFolderPath2");
                }
            }
        }
        
        /// <remarks>
        /// VouchToolSplitFiles
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VouchToolSplitFiles {
            get {
                return this._vouchToolSplitFiles;
            }
            // A plain bool; only a real flip raises the data-member change pair.
            set {
                if ((this._vouchToolSplitFiles != value)) {
                    this.RaiseDataMemberChanging("VouchToolSplitFiles");
                    this.ValidateProperty("VouchToolSplitFiles", value);
                    this._vouchToolSplitFiles = value;
                    this.RaiseDataMemberChanged("VouchToolSplitFiles");
                }
            }
        }
        
        /// <remarks>
        /// WBEJournHdrId
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? WbeJournHdrId {
            get {
                return this._wbeJournHdrId;
            }
            // A nullable int reference with ConcurrencyCheck; it is stored without lookup.
            set {
                if ((this._wbeJournHdrId != value)) {
                    this.RaiseDataMemberChanging("WbeJournHdrId");
                    this.ValidateProperty("WbeJournHdrId", value);
                    this._wbeJournHdrId = value;
                    this.RaiseDataMemberChanged("WbeJournHdrId");
                }
            }
        }
        
        /// <remarks>
        /// WeekendType
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? WeekendType {
            get {
                return this._weekendType;
            }
            // A nullable int code with no declared range; this class attaches no meaning to
            // particular values.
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
        /// The match rule for the Job reference: a Job belongs here when its SelID equals this
        /// entity's CompID, read at the moment of the check.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.SelID == this.CompID);
        }
        
        /// <summary>
        /// Called when a JobIcSetting is added to JobIcSettings; it points the item's Company at
        /// this entity.
        /// </summary>
        private void AttachJobIcSettings(JobIcSetting entity) {
            entity.Company = this;
        }
        
        /// <summary>
        /// Called when an item is removed from JobIcSettings; it clears the item's Company.
        /// </summary>
        private void DetachJobIcSettings(JobIcSetting entity) {
            entity.Company = null;
        }
        
        /// <summary>
        /// The membership test for JobIcSettings, comparing the item's VendorCompId with CompID.
        /// The association sets no foreign key on this side, so this entity is the referenced end.
        /// </summary>
        private bool FilterJobIcSettings(JobIcSetting entity) {
            return (entity.VendorCompId == this.CompID);
        }
        
        /// <summary>
        /// Computes the value of the entity's identity.
        /// </summary>
        /// <returns>The entity&apos;s identity.</returns>
        public override object GetIdentity() {
            // Identity is the raw CompID, boxed as an object. Two Comp instances with the same
            // CompID have equal identities, and changing CompID changes the identity too.
            return this._compID;
        }

        /// <summary>
        /// Returns CompName unchanged, so formatting or listing the entity as text shows its name;
        /// before a name is loaded or assigned, the result is null.
        /// </summary>
        public override string ToString()
        {
            return this.CompName;
        }
    }
}
