/*
 * Holds one company's finance setup record on the client as a change-tracked entity, serialized
 * under the data-contract namespace given on the class. Each property wraps one private field: the
 * getter returns the field, and the setter acts only when the value differs, announcing the coming
 * change, validating the value against the property's attributes, storing it and announcing the
 * change, so the base Entity can record the edit. Every property carries ConcurrencyCheck and
 * RoundtripOriginal, so the values first loaded travel back with an update. CompID is the key and
 * is also the value GetIdentity returns to tell instances apart.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class Comp : Entity {
        
        /// <summary>
        /// Only the matching setters write these fields. That keeps change notification and
        /// validation in the path, so any new code in this class that assigns a field directly
        /// skips both.
        /// </summary>
        private string _accountNumberMaskAP;
        
        private string _accountNumberMaskAR;
        
        private string _accountNumberMaskFinance;
        
        /// <summary>
        /// _activityVATIDFinance and _actVatId are unrelated fields behind two separate properties;
        /// setting one never touches the other.
        /// </summary>
        private Nullable<int> _activityVATIDFinance;
        
        private Nullable<int> _actVatId;
        
        /// <summary>
        /// A bool field starts as false, so a new Comp has AllowProjectPostingOnManualAccounts off
        /// until it is assigned.
        /// </summary>
        private bool _allowProjectPostingOnManualAccounts;
        
        /// <summary>
        /// _compID is a plain int, not nullable, so a fresh instance holds 0 and GetIdentity
        /// reports 0 until the key is set.
        /// </summary>
        private int _compID;
        
        /// <summary>
        /// _compName starts as null, and the constructor does not fill it, so a new Comp fails the
        /// Required check on CompName until a name is assigned.
        /// </summary>
        private string _compName;
        
        private Nullable<int> _currencyID;
        
        /// <summary>
        /// The credit and debit revaluation fields are independent; nothing here stops them from
        /// holding the same value.
        /// </summary>
        private Nullable<int> _currencyRevaluationBalanceAccIdCredit;
        
        private Nullable<int> _currencyRevaluationBalanceAccIdDebit;
        
        private Nullable<int> _currencyTableID;
        
        private Nullable<int> _debtorIntrestAccId;
        
        private Nullable<int> _debtorStandardArpVatId;
        
        private Nullable<int> _debtorStandardPaymodeId;
        
        private Nullable<int> _defaultJobActivityID;
        
        private string _ean;
        
        private Nullable<int> _equityAccountID;
        
        private Nullable<int> _financeIntegrationPostSummation;
        
        private Nullable<int> _financeSequenceIDCurrencyRevaluations;
        
        private Nullable<int> _financeSequenceIDDisbursementVouchers;
        
        private Nullable<int> _financeSequenceIDInterCompanyCreditorInvoices;
        
        private Nullable<int> _financeSequenceIDInterCompanyExpenseEntryVouchers;
        
        private Nullable<int> _financeSequenceIDInterCompanyVouchers;
        
        private Nullable<int> _financeSequenceIDInterestNotes;
        
        private Nullable<int> _financeSequenceIDJobClosures;
        
        private Nullable<int> _financeSequenceIDMileageVouchers;
        
        private Nullable<int> _financeSequenceIDMoveJobVouchers;
        
        private Nullable<int> _financeSequenceIDSubsistenceAllowanceVouchers;
        
        private Nullable<int> _financeSequenceIDVouchers;
        
        private Nullable<int> _interimAccountIdCreditor;
        
        private Nullable<int> _interimAccountIdDebtor;
        
        private Nullable<int> _interimAccountIdPrivateWithdrawals;
        
        private Nullable<int> _invoiceCustAccountableApprType;
        
        private Nullable<int> _invoiceTypeCreditPayTermId;
        
        /// <summary>
        /// _isActive defaults to false, so a newly constructed Comp reads as inactive until
        /// IsActive is set.
        /// </summary>
        private bool _isActive;
        
        private Nullable<int> _journalTypeIDCurrencyRevaluations;
        
        private Nullable<int> _mileageEqualisationAccountID;
        
        private Nullable<int> _mileageExpenditureAccountID;
        
        private Nullable<int> _operatingAccountID;
        
        private Nullable<int> _partialInvoicePostingMethod;
        
        private Nullable<int> _payCrNoteMethodId;
        
        private Nullable<int> _payTermId;
        
        /// <summary>
        /// Like the other bool fields, _postInvoicesOnSalesDate starts false on a new instance.
        /// </summary>
        private bool _postInvoicesOnSalesDate;
        
        private string _publicRegNo;
        
        private Nullable<int> _purchaseOrderArpAccId;
        
        private Nullable<int> _salesInvoiceAccrualBalanceAccId;
        
        private Nullable<int> _salesInvoiceAccrualOperationAccId;
        
        private Nullable<int> _salesTaxMethodID;
        
        private Nullable<int> _unrealizedCurrencyGainsAccId;
        
        private Nullable<int> _unrealizedCurrencyLossesAccId;
        
        /// <summary>
        /// The two quick-registration fields, suffixed 1 and 2, are stored separately and share no
        /// rule in this class.
        /// </summary>
        private Nullable<int> _vendInvQuickRegAccId1;
        
        private Nullable<int> _vendInvQuickRegAccId2;
        
#pragma warning disable 1591
        /// <summary>
        /// The constructor does no work, so a new instance has default values: null strings, null
        /// nullable ints, false bools and CompID 0.
        /// </summary>
        public Comp() {
        }
        
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal make the loaded value of this mask part of the
        /// original state sent back on update. StringLength(25) caps it at 25 characters, so a
        /// 30-character mask fails validation when set.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(25)]
        public string AccountNumberMaskAP {
            // The getter reads the field directly and raises no events, so reading a property
            // never marks the entity as changed.
            get {
                return this._accountNumberMaskAP;
            }
            set {
                // The setter does nothing when the new value equals the current one. For strings
                // this compares content, so assigning "AB" over an existing "AB" raises no change
                // events and causes no validation.
                if ((this._accountNumberMaskAP != value)) {
                    // The changing notice goes out first, while the old value is still in place,
                    // so the base Entity sees the state before the edit.
                    this.RaiseDataMemberChanging("AccountNumberMaskAP");
                    // Validation runs before the assignment, so the attribute checks see the
                    // incoming value and not the stored one.
                    this.ValidateProperty("AccountNumberMaskAP", value);
                    this._accountNumberMaskAP = value;
                    // The changed notice follows the store, so listeners reading the property at
                    // that point get the new value.
                    this.RaiseDataMemberChanged("AccountNumberMaskAP");
                }
            }
        }
        
        /// <summary>
        /// The receivables mask has the same 25-character cap as AccountNumberMaskAP but is checked
        /// and tracked on its own.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(25)]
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
        /// The finance mask is the third 25-character string of this kind; an empty string passes
        /// the length rule, and so does null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(25)]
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
        /// Apart from the concurrency and round-trip markers, this nullable int has no validation
        /// attribute, so any int or null is accepted when it is set.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ActivityVATIDFinance {
            get {
                return this._activityVATIDFinance;
            }
            set {
                // The != here is the lifted nullable comparison. If the field holds null and the
                // new value is 7, they differ and the setter runs. If both are null, they compare
                // equal and nothing happens.
                if ((this._activityVATIDFinance != value)) {
                    this.RaiseDataMemberChanging("ActivityVATIDFinance");
                    this.ValidateProperty("ActivityVATIDFinance", value);
                    this._activityVATIDFinance = value;
                    this.RaiseDataMemberChanged("ActivityVATIDFinance");
                }
            }
        }
        
        /// <summary>
        /// ActVatId is stored apart from ActivityVATIDFinance; the code keeps no link between the
        /// two values.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> ActVatId {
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
        /// This bool goes through the same setter steps as the other properties, so assigning true
        /// when it is already true raises no events.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// Key marks CompID as the entity key. Editable(false, AllowInitialValue=true) lets the key
        /// receive its first value but treats it as read-only after that.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // As with the other setters, an equal value is ignored, so reassigning the current
                // key does nothing.
                if ((this._compID != value)) {
                    // The key goes through ValidateProperty before it is stored, so its attributes
                    // are checked on every real change.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Unlike every other setter here, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only a property-changed notice, so a key
                    // change reaches listeners without going through the data-member change path.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// CompName is the one property marked Required. Combined with StringLength(250), a name
        /// must be present and at most 250 characters, so null fails and a 251-character name
        /// fails.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [Required()]
        [StringLength(250)]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                // Going from null to "X" passes the inequality check and runs validation. Going
                // from "X" to "X" stops at this line.
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// CurrencyID and CurrencyTableID are separate nullable ints; setting one does not change
        /// or check the other.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> CurrencyID {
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
        /// The credit side of the revaluation balance pair. Null is allowed, and no rule ties it to
        /// the debit side.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> CurrencyRevaluationBalanceAccIdCredit {
            get {
                return this._currencyRevaluationBalanceAccIdCredit;
            }
            set {
                if ((this._currencyRevaluationBalanceAccIdCredit != value)) {
                    this.RaiseDataMemberChanging("CurrencyRevaluationBalanceAccIdCredit");
                    this.ValidateProperty("CurrencyRevaluationBalanceAccIdCredit", value);
                    this._currencyRevaluationBalanceAccIdCredit = value;
                    this.RaiseDataMemberChanged("CurrencyRevaluationBalanceAccIdCredit");
                }
            }
        }
        
        /// <summary>
        /// The debit counterpart. It is validated and tracked separately from
        /// CurrencyRevaluationBalanceAccIdCredit.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> CurrencyRevaluationBalanceAccIdDebit {
            get {
                return this._currencyRevaluationBalanceAccIdDebit;
            }
            set {
                if ((this._currencyRevaluationBalanceAccIdDebit != value)) {
                    this.RaiseDataMemberChanging("CurrencyRevaluationBalanceAccIdDebit");
                    this.ValidateProperty("CurrencyRevaluationBalanceAccIdDebit", value);
                    this._currencyRevaluationBalanceAccIdDebit = value;
                    this.RaiseDataMemberChanged("CurrencyRevaluationBalanceAccIdDebit");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> CurrencyTableID {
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
        /// DebtorIntrestAccId is spelled as it stands. The property name string passed to the
        /// events and validation matches it exactly, and those calls depend on that match.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> DebtorIntrestAccId {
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
        /// A nullable int with no attribute beyond concurrency and round-tripping, so null clears
        /// it without any validation failure.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> DebtorStandardArpVatId {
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
        /// The same setter steps as the fields around it. Setting null over a value counts as a
        /// change and is tracked.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> DebtorStandardPaymodeId {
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
        /// DefaultJobActivityID may stay null, and nothing in this class fills it in when it is
        /// null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> DefaultJobActivityID {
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
        /// EAN is a string capped at 50 characters by StringLength(50). It has no Required marker,
        /// so null is valid.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// EquityAccountID and OperatingAccountID are separate nullable ints that can both be null
        /// or both hold the same value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> EquityAccountID {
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
        /// Despite its name, FinanceIntegrationPostSummation is a nullable int rather than a bool,
        /// so callers must deal with null as well as any integer.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceIntegrationPostSummation {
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
        /// This property starts a run of FinanceSequenceID properties. Each one is an independent
        /// nullable int with the same guarded setter, and none of them is checked against another.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDCurrencyRevaluations {
            get {
                return this._financeSequenceIDCurrencyRevaluations;
            }
            set {
                if ((this._financeSequenceIDCurrencyRevaluations != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDCurrencyRevaluations");
                    this.ValidateProperty("FinanceSequenceIDCurrencyRevaluations", value);
                    this._financeSequenceIDCurrencyRevaluations = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDCurrencyRevaluations");
                }
            }
        }
        
        /// <summary>
        /// Setting the disbursement-voucher sequence value raises change events only for this
        /// property, not for the rest of the FinanceSequenceID run.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDDisbursementVouchers {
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
        /// The inter-company creditor invoice sequence value can be cleared to null, and validation
        /// accepts that.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDInterCompanyCreditorInvoices {
            get {
                return this._financeSequenceIDInterCompanyCreditorInvoices;
            }
            set {
                if ((this._financeSequenceIDInterCompanyCreditorInvoices != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDInterCompanyCreditorInvoices");
                    this.ValidateProperty("FinanceSequenceIDInterCompanyCreditorInvoices", value);
                    this._financeSequenceIDInterCompanyCreditorInvoices = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDInterCompanyCreditorInvoices");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDInterCompanyExpenseEntryVouchers {
            get {
                return this._financeSequenceIDInterCompanyExpenseEntryVouchers;
            }
            set {
                if ((this._financeSequenceIDInterCompanyExpenseEntryVouchers != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDInterCompanyExpenseEntryVouchers");
                    this.ValidateProperty("FinanceSequenceIDInterCompanyExpenseEntryVouchers", value);
                    this._financeSequenceIDInterCompanyExpenseEntryVouchers = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDInterCompanyExpenseEntryVouchers");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDInterCompanyVouchers {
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
        /// The interest-note sequence value follows the same null-means-unset convention as its
        /// neighbours, with no default supplied here.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDInterestNotes {
            get {
                return this._financeSequenceIDInterestNotes;
            }
            set {
                if ((this._financeSequenceIDInterestNotes != value)) {
                    this.RaiseDataMemberChanging("FinanceSequenceIDInterestNotes");
                    this.ValidateProperty("FinanceSequenceIDInterestNotes", value);
                    this._financeSequenceIDInterestNotes = value;
                    this.RaiseDataMemberChanged("FinanceSequenceIDInterestNotes");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDJobClosures {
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDMileageVouchers {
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDMoveJobVouchers {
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDSubsistenceAllowanceVouchers {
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
        /// FinanceSequenceIDVouchers ends the sequence run. It has no range attribute, so negative
        /// values pass validation as well.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> FinanceSequenceIDVouchers {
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
        /// This property starts three interim account values: creditor, debtor and private
        /// withdrawals. They are stored and validated separately.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> InterimAccountIdCreditor {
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> InterimAccountIdDebtor {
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
        /// The private-withdrawals interim value, like the other two, is optional and can be left
        /// null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> InterimAccountIdPrivateWithdrawals {
            get {
                return this._interimAccountIdPrivateWithdrawals;
            }
            set {
                if ((this._interimAccountIdPrivateWithdrawals != value)) {
                    this.RaiseDataMemberChanging("InterimAccountIdPrivateWithdrawals");
                    this.ValidateProperty("InterimAccountIdPrivateWithdrawals", value);
                    this._interimAccountIdPrivateWithdrawals = value;
                    this.RaiseDataMemberChanged("InterimAccountIdPrivateWithdrawals");
                }
            }
        }
        
        /// <summary>
        /// A nullable int whose meaning is not set out in this class. Validation here enforces only
        /// concurrency and round-tripping, with no allowed range.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> InvoiceCustAccountableApprType {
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
        /// InvoiceTypeCreditPayTermId sits apart from PayTermId; setting one leaves the other
        /// alone.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> InvoiceTypeCreditPayTermId {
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
        /// IsActive starts false on a new Comp. Flipping it goes through the same changing,
        /// validate, store and changed steps as the data properties.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// The journal type value for currency revaluations is kept separate from the revaluation
        /// balance accounts and the sequence value above.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> JournalTypeIDCurrencyRevaluations {
            get {
                return this._journalTypeIDCurrencyRevaluations;
            }
            set {
                if ((this._journalTypeIDCurrencyRevaluations != value)) {
                    this.RaiseDataMemberChanging("JournalTypeIDCurrencyRevaluations");
                    this.ValidateProperty("JournalTypeIDCurrencyRevaluations", value);
                    this._journalTypeIDCurrencyRevaluations = value;
                    this.RaiseDataMemberChanged("JournalTypeIDCurrencyRevaluations");
                }
            }
        }
        
        /// <summary>
        /// This property starts a pair of mileage account values; each can be null without the
        /// other being null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> MileageEqualisationAccountID {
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
        /// The expenditure side of the mileage pair. No rule here requires it to differ from
        /// MileageEqualisationAccountID.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> MileageExpenditureAccountID {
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
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> OperatingAccountID {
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
        /// PartialInvoicePostingMethod holds a nullable int rather than an enum, so this class sets
        /// no limit on which numbers are allowed.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> PartialInvoicePostingMethod {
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
        /// PayCrNoteMethodId is likewise an unconstrained nullable int; whatever is set passes
        /// validation.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> PayCrNoteMethodId {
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
        /// PayTermId is optional. Setting null over a value is tracked like any other change.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> PayTermId {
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
        /// PostInvoicesOnSalesDate is a bool with the usual guard, so only a real flip between true
        /// and false is recorded.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool PostInvoicesOnSalesDate {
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
        /// PublicRegNo is limited to 50 characters, the same cap as EAN, and may be null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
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
        /// PurchaseOrderArpAccId is an optional nullable int with no validation beyond the shared
        /// markers.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> PurchaseOrderArpAccId {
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
        /// This property starts the accrual pair of balance and operation values; both are
        /// independent nullable ints.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> SalesInvoiceAccrualBalanceAccId {
            get {
                return this._salesInvoiceAccrualBalanceAccId;
            }
            set {
                if ((this._salesInvoiceAccrualBalanceAccId != value)) {
                    this.RaiseDataMemberChanging("SalesInvoiceAccrualBalanceAccId");
                    this.ValidateProperty("SalesInvoiceAccrualBalanceAccId", value);
                    this._salesInvoiceAccrualBalanceAccId = value;
                    this.RaiseDataMemberChanged("SalesInvoiceAccrualBalanceAccId");
                }
            }
        }
        
        /// <summary>
        /// The operation side of the accrual pair. It can be set without the balance side being
        /// set.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> SalesInvoiceAccrualOperationAccId {
            get {
                return this._salesInvoiceAccrualOperationAccId;
            }
            set {
                if ((this._salesInvoiceAccrualOperationAccId != value)) {
                    this.RaiseDataMemberChanging("SalesInvoiceAccrualOperationAccId");
                    this.ValidateProperty("SalesInvoiceAccrualOperationAccId", value);
                    this._salesInvoiceAccrualOperationAccId = value;
                    this.RaiseDataMemberChanged("SalesInvoiceAccrualOperationAccId");
                }
            }
        }
        
        /// <summary>
        /// SalesTaxMethodID is a nullable int with no attribute limiting its values.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> SalesTaxMethodID {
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
        /// This property starts the unrealized currency gains and losses pair; each value is
        /// tracked separately.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> UnrealizedCurrencyGainsAccId {
            get {
                return this._unrealizedCurrencyGainsAccId;
            }
            set {
                if ((this._unrealizedCurrencyGainsAccId != value)) {
                    this.RaiseDataMemberChanging("UnrealizedCurrencyGainsAccId");
                    this.ValidateProperty("UnrealizedCurrencyGainsAccId", value);
                    this._unrealizedCurrencyGainsAccId = value;
                    this.RaiseDataMemberChanged("UnrealizedCurrencyGainsAccId");
                }
            }
        }
        
        /// <summary>
        /// Nothing stops UnrealizedCurrencyLossesAccId from equalling UnrealizedCurrencyGainsAccId.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> UnrealizedCurrencyLossesAccId {
            get {
                return this._unrealizedCurrencyLossesAccId;
            }
            set {
                if ((this._unrealizedCurrencyLossesAccId != value)) {
                    this.RaiseDataMemberChanging("UnrealizedCurrencyLossesAccId");
                    this.ValidateProperty("UnrealizedCurrencyLossesAccId", value);
                    this._unrealizedCurrencyLossesAccId = value;
                    this.RaiseDataMemberChanged("UnrealizedCurrencyLossesAccId");
                }
            }
        }
        
        /// <summary>
        /// The first of two quick-registration values. It has the same shape as the second and no
        /// link to it.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> VendInvQuickRegAccId1 {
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
        /// The last property in the class. It follows the same changing, validate, store and
        /// changed order as all the other setters except CompID.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> VendInvQuickRegAccId2 {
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
        /// GetIdentity gives the base Entity the key value used to tell instances apart. Two Comp
        /// objects with the same CompID report the same identity, for example both returning a
        /// boxed 12.
        /// </summary>
        public override object GetIdentity() {
            // The raw field is returned rather than the property, which gives the same value
            // without going through the getter, so a new instance reports 0.
            return _compID;
        }
#pragma warning restore 1591
    }
}
