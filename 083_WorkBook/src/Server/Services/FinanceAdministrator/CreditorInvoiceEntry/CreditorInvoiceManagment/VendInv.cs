/*
 * Holds one VendInv record on the client side of a WCF RIA Services domain service. It is an
 * Entity keyed by the pair CompId and VouchNo and carries invoice, amount, bank, hold and voucher
 * fields. Every scalar setter follows one pattern: it returns early when the new value equals the
 * stored one, validates the new value against its attributes, stores it, and tells the base Entity
 * about the edit so change tracking and bound views follow. Four reference properties resolve
 * related ArpAccount, Comp, PayModeCrComp and PayModeCrMethod entities lazily through EntityRef
 * objects. Each EntityRef uses a private filter that compares scalar key fields, so those scalars
 * must hold the right values for a lookup to find anything. GetIdentity turns the two key fields
 * into the identity the framework uses to tell loaded entities apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment {
    /// <summary>
    /// The DataContract namespace is part of the type's serialized name, so it has to agree with
    /// the namespace the service uses for this type, or the exchanged VendInv data will not bind to
    /// this class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class VendInv : Entity {
        /// <summary>
        /// Backing fields for the data members. Inside this class each is read and written through
        /// its property, except _compId and _vouchNo, which GetIdentity reads directly. Nullable
        /// fields start as null, bool fields as false and int fields as 0.
        /// </summary>
        private Nullable<System.DateTime> _addDate;
        private Nullable<int> _addEmpId;
        private Nullable<decimal> _amtNet;
        private Nullable<decimal> _amtNetCurr;
        private Nullable<decimal> _amtTot;
        private Nullable<decimal> _amtTotCurr;
        private Nullable<decimal> _amtTotCurrOrg;
        private Nullable<decimal> _amtVat;
        private Nullable<decimal> _amtVatCurr;
        private bool _approvalOnHold;
        private string _approvalOnHoldComment;
        private Nullable<System.DateTime> _approvalOnHoldDate;
        private Nullable<int> _approvalOnHoldResourceId;
        /// <summary>
        /// Stays null until ArpAccount is first read or written; the EntityRef is created lazily in
        /// that getter, and the same holds for the other three EntityRef fields.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        private string _bankAccNo;
        private string _bankRegNo;
        private string _comment;
        private EntityRef<Comp> _comp;
        /// <summary>
        /// Non-nullable key part, so a new VendInv starts with CompId 0 until something assigns it.
        /// </summary>
        private int _compId;
        private Nullable<int> _createResourceId;
        private Nullable<System.DateTime> _currencyDate;
        private Nullable<decimal> _currencyFactor;
        private Nullable<int> _currencyId;
        private Nullable<int> _expenseEntryId;
        private bool _exportVAT;
        private string _ibanNo;
        private Nullable<System.DateTime> _invDate;
        private Nullable<System.DateTime> _invDueDate;
        private string _invNo;
        private bool _jobRelated;
        /// <summary>
        /// Plain int, so JournNo reads 0 on a new entity rather than null.
        /// </summary>
        private int _journNo;
        private Nullable<System.DateTime> _modDate;
        private Nullable<int> _modEmpId;
        private string _payCreditorNum;
        private string _payIdentifyingNum;
        private string _payInfo;
        private bool _paymentOnHold;
        private string _paymentOnHoldComment;
        private Nullable<System.DateTime> _paymentOnHoldDate;
        private Nullable<int> _paymentOnHoldStat;
        private Nullable<int> _paymentOnHoldUserId;
        private Nullable<int> _payMethodId;
        private EntityRef<PayModeCrComp> _payModeCrComp;
        private EntityRef<PayModeCrMethod> _payModeCrMethod;
        private Nullable<int> _payModeId;
        /// <summary>
        /// Non-nullable, so Postdate reads DateTime.MinValue until it is set.
        /// </summary>
        private System.DateTime _postdate;
        /// <summary>
        /// Backing field for the computed RecId; it is not part of the entity key.
        /// </summary>
        private int _recId;
        private Nullable<int> _reimbEmpId;
        private string _swiftNo;
        private Nullable<System.DateTime> _updateDate;
        private Nullable<int> _updateResId;
        private Nullable<int> _updateType;
        private Nullable<decimal> _vatPct;
        private Nullable<int> _vendId;
        private string _voucherFileName;
        /// <summary>
        /// Null until VouchNo is assigned, and GetIdentity returns null for as long as it stays
        /// null.
        /// </summary>
        private string _vouchNo;
        private string _vouchNoOrigin;
        /// <summary>
        /// Both voucher ints default to 0 on a new entity, and the setters place no range on them.
        /// </summary>
        private int _vouchStat;
        private int _vouchType;

        /// <summary>
        /// Initializes a new instance of the VendInv class.
        /// </summary>
        public VendInv() {
        }
        
        /// <summary>
        /// Key together with Required and StringLength(50) means a voucher number must be non-empty
        /// and at most 50 characters long. Editable(false, AllowInitialValue=true) lets a new
        /// entity take its first value but treats later edits as read-only.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [Required()]
        [StringLength(50)]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                // String != compares ordinally and case-sensitively, so changing "v1" to "V1" goes
                // through validation and notification, while assigning the same text again does
                // nothing.
                if ((this._vouchNo != value)) {
                    // Validation runs before the field is written, so the attribute rules are
                    // checked against the incoming value, not the stored one.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    // Key setters raise only PropertyChanged, without the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair the other data members
                    // use.
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Second key part, without a Required attribute since an int cannot be null, so 0 is
        /// accepted. It is also the local side of the Comp and PayModeCrComp associations.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Int comparison: assigning the same company number again skips validation and
                // notification entirely.
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Changing CompId does not reassign the Comp or PayModeCrComp references; only
                    // their filters read it.
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the value loaded from the service back with an update, and
        /// ConcurrencyCheck includes it in the optimistic concurrency comparison. Every scalar data
        /// member below carries the same pair.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> AddDate {
            get {
                return this._addDate;
            }
            set {
                // Lifted != on DateTime? treats two nulls as equal and a null against any date as
                // different. Two dates compare by Ticks only, so the same instant with a different
                // Kind is not a change.
                if ((this._addDate != value)) {
                    // The changing notification comes before validation and assignment, while the
                    // field still holds the old value; every non-key setter keeps this order.
                    this.RaiseDataMemberChanging("AddDate");
                    this.ValidateProperty("AddDate", value);
                    this._addDate = value;
                    // Runs only after a real change has been stored; setting the same value again
                    // never reaches this line.
                    this.RaiseDataMemberChanged("AddDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int: moving from 7 to null counts as a change, while null to null does not.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AddEmpId {
            get {
                return this._addEmpId;
            }
            set {
                if ((this._addEmpId != value)) {
                    this.RaiseDataMemberChanging("AddEmpId");
                    this.ValidateProperty("AddEmpId", value);
                    this._addEmpId = value;
                    this.RaiseDataMemberChanged("AddEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute, so negative amounts and null both pass
        /// validation here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtNet {
            get {
                return this._amtNet;
            }
            set {
                // Decimal equality ignores trailing zeros, so assigning 100.0m when 100.00m is
                // stored is skipped and the stored value keeps the scale of 100.00.
                if ((this._amtNet != value)) {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of AmtNet; nothing in this class converts between the two or
        /// applies CurrencyFactor.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                if ((this._amtNetCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// AmtTot is not derived from AmtNet or AmtVat in this class; each of the three is set on
        /// its own.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtTot {
            get {
                return this._amtTot;
            }
            set {
                if ((this._amtTot != value)) {
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                }
            }
        }
        
        /// <summary>
        /// Same decimal? pattern as the other amounts, with no coupling to AmtTot.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        /// <summary>
        /// Kept as a separate value from AmtTotCurr; neither setter updates the other.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtTotCurrOrg {
            get {
                return this._amtTotCurrOrg;
            }
            set {
                if ((this._amtTotCurrOrg != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurrOrg");
                    this.ValidateProperty("AmtTotCurrOrg", value);
                    this._amtTotCurrOrg = value;
                    this.RaiseDataMemberChanged("AmtTotCurrOrg");
                }
            }
        }
        
        /// <summary>
        /// No setter here computes AmtVat from VatPct or AmtNet.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtVat {
            get {
                return this._amtVat;
            }
            set {
                if ((this._amtVat != value)) {
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                }
            }
        }
        
        /// <summary>
        /// Another independent decimal?, with a null value allowed.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtVatCurr {
            get {
                return this._amtVatCurr;
            }
            set {
                if ((this._amtVatCurr != value)) {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }

        /// <summary>
        /// Starts false. Only a real flip between false and true raises notifications, and the
        /// related comment, date and resource id are separate properties that this setter neither
        /// fills nor clears.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ApprovalOnHold {
            get {
                return this._approvalOnHold;
            }
            set {
                if ((this._approvalOnHold != value)) {
                    this.RaiseDataMemberChanging("ApprovalOnHold");
                    this.ValidateProperty("ApprovalOnHold", value);
                    this._approvalOnHold = value;
                    this.RaiseDataMemberChanged("ApprovalOnHold");
                }
            }
        }
        
        /// <summary>
        /// Has no StringLength attribute, so client-side validation puts no length limit on this
        /// text.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalOnHoldComment {
            get {
                return this._approvalOnHoldComment;
            }
            set {
                if ((this._approvalOnHoldComment != value)) {
                    this.RaiseDataMemberChanging("ApprovalOnHoldComment");
                    this.ValidateProperty("ApprovalOnHoldComment", value);
                    this._approvalOnHoldComment = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldComment");
                }
            }
        }
        
        /// <summary>
        /// Independent of ApprovalOnHold; a date can be present while the flag is false.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ApprovalOnHoldDate {
            get {
                return this._approvalOnHoldDate;
            }
            set {
                if ((this._approvalOnHoldDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalOnHoldDate");
                    this.ValidateProperty("ApprovalOnHoldDate", value);
                    this._approvalOnHoldDate = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no link to any association in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApprovalOnHoldResourceId {
            get {
                return this._approvalOnHoldResourceId;
            }
            set {
                if ((this._approvalOnHoldResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalOnHoldResourceId");
                    this.ValidateProperty("ApprovalOnHoldResourceId", value);
                    this._approvalOnHoldResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldResourceId");
                }
            }
        }
        
        /// <summary>
        /// Links VendId on this entity to ArpAccId on ArpAccount, and FilterArpAccount applies the
        /// same pairing. The property has no DataMember attribute, so the reference itself is not
        /// serialized; only VendId is.
        /// </summary>
        [AssociationAttribute("VendInv_ArpAccount", "VendId", "ArpAccId")]
        public ArpAccount ArpAccount {
            get {
                // Lazy creation on first access, with this entity as owner and the filter that
                // selects the matching ArpAccount.
                if ((this._arpAccount == null)) {
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                // May be null when no loaded ArpAccount passes the filter.
                return this._arpAccount.Entity;
            }
            set {
                // Reading this.ArpAccount runs the getter, so _arpAccount is guaranteed to exist
                // before the lines below use it directly.
                if ((this.ArpAccount != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    // The old target is captured before it is detached, so its back reference can
                    // still be cleared.
                    var previous = this.ArpAccount;
                    if ((previous != null)) {
                        // Clearing this side first and then previous.VendInv ends the old link in
                        // both directions before the new one is made.
                        this._arpAccount.Entity = null;
                        previous.VendInv = null;
                    }
                    // Does not change VendId: the scalar key and this reference are kept apart, so
                    // the filter still works from whatever VendId holds.
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                        // Points the new ArpAccount back at this entity; with a null value the
                        // reference is simply left empty.
                        value.VendInv = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a data
                    // member.
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) makes validation reject values of 51 or more characters. Null passes,
        /// because StringLength does not check null values.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// The tightest limit among the bank fields: a 21-character value fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length attribute; null and empty are both accepted.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Maps CompId here to CompID on Comp. The key part CompId therefore doubles as the foreign
        /// key, so Comp resolves from the same number that forms the identity.
        /// </summary>
        [AssociationAttribute("VendInv_Comp", "CompId", "CompID")]
        public Comp Comp {
            get {
                // Created on first use with FilterComp, so reading Comp before CompId is set
                // filters on 0.
                if ((this._comp == null)) {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set {
                // Reading this.Comp ensures _comp exists before it is used directly below.
                if ((this.Comp != value)) {
                    this.ValidateProperty("Comp", value);
                    var previous = this.Comp;
                    if ((previous != null)) {
                        this._comp.Entity = null;
                        // The old Comp loses its back reference before the new Comp is attached.
                        previous.VendInv = null;
                    }
                    // CompId is left unchanged; it is a key and not editable after its first value
                    // in any case.
                    this._comp.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference on the new Comp only when one is given.
                        value.VendInv = this;
                    }
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, not filled in automatically on creation by any code here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with the same Ticks-only comparison as the other dates.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CurrencyDate {
            get {
                return this._currencyDate;
            }
            set {
                if ((this._currencyDate != value)) {
                    this.RaiseDataMemberChanging("CurrencyDate");
                    this.ValidateProperty("CurrencyDate", value);
                    this._currencyDate = value;
                    this.RaiseDataMemberChanged("CurrencyDate");
                }
            }
        }
        
        /// <summary>
        /// Stored as given; no code in this class multiplies any amount by it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> CurrencyFactor {
            get {
                return this._currencyFactor;
            }
            set {
                if ((this._currencyFactor != value)) {
                    this.RaiseDataMemberChanging("CurrencyFactor");
                    this.ValidateProperty("CurrencyFactor", value);
                    this._currencyFactor = value;
                    this.RaiseDataMemberChanged("CurrencyFactor");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association attached in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        /// <summary>
        /// Nullable; null means the property was never set or was cleared.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExpenseEntryId {
            get {
                return this._expenseEntryId;
            }
            set {
                if ((this._expenseEntryId != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryId");
                    this.ValidateProperty("ExpenseEntryId", value);
                    this._expenseEntryId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryId");
                }
            }
        }
        
        /// <summary>
        /// Plain bool defaulting to false; nothing here ties it to VatPct or AmtVat.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ExportVAT {
            get {
                return this._exportVAT;
            }
            set {
                if ((this._exportVAT != value)) {
                    this.RaiseDataMemberChanging("ExportVAT");
                    this.ValidateProperty("ExportVAT", value);
                    this._exportVAT = value;
                    this.RaiseDataMemberChanged("ExportVAT");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by validation; the content itself is not format-checked here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// No attribute or setter ties InvDate to InvDueDate.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> InvDate {
            get {
                return this._invDate;
            }
            set {
                if ((this._invDate != value)) {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// A due date earlier than InvDate passes validation, since no rule compares the two.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> InvDueDate {
            get {
                return this._invDueDate;
            }
            set {
                if ((this._invDueDate != value)) {
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters. InvNo is not part of the key, so nothing here stops two
        /// invoices from sharing a number.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string InvNo {
            get {
                return this._invNo;
            }
            set {
                if ((this._invNo != value)) {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// Plain bool, false on a new entity.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobRelated {
            get {
                return this._jobRelated;
            }
            set {
                if ((this._jobRelated != value)) {
                    this.RaiseDataMemberChanging("JobRelated");
                    this.ValidateProperty("JobRelated", value);
                    this._jobRelated = value;
                    this.RaiseDataMemberChanged("JobRelated");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so an unset journal number reads as 0.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        /// <summary>
        /// No setter in this class stamps ModDate; an edit to another field leaves it unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ModDate {
            get {
                return this._modDate;
            }
            set {
                if ((this._modDate != value)) {
                    this.RaiseDataMemberChanging("ModDate");
                    this.ValidateProperty("ModDate", value);
                    this._modDate = value;
                    this.RaiseDataMemberChanged("ModDate");
                }
            }
        }
        
        /// <summary>
        /// Likewise not set automatically on edits.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ModEmpId {
            get {
                return this._modEmpId;
            }
            set {
                if ((this._modEmpId != value)) {
                    this.RaiseDataMemberChanging("ModEmpId");
                    this.ValidateProperty("ModEmpId", value);
                    this._modEmpId = value;
                    this.RaiseDataMemberChanged("ModEmpId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PayCreditorNum {
            get {
                return this._payCreditorNum;
            }
            set {
                if ((this._payCreditorNum != value)) {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters; null is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PayIdentifyingNum {
            get {
                return this._payIdentifyingNum;
            }
            set {
                if ((this._payIdentifyingNum != value)) {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, unlike the unlimited Comment and hold comments.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string PayInfo {
            get {
                return this._payInfo;
            }
            set {
                if ((this._payInfo != value)) {
                    this.RaiseDataMemberChanging("PayInfo");
                    this.ValidateProperty("PayInfo", value);
                    this._payInfo = value;
                    this.RaiseDataMemberChanged("PayInfo");
                }
            }
        }
        
        /// <summary>
        /// Starts false and is independent of ApprovalOnHold.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PaymentOnHold {
            get {
                return this._paymentOnHold;
            }
            set {
                if ((this._paymentOnHold != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                }
            }
        }
        
        /// <summary>
        /// No length limit is applied by validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PaymentOnHoldComment {
            get {
                return this._paymentOnHoldComment;
            }
            set {
                if ((this._paymentOnHoldComment != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                }
            }
        }
        
        /// <summary>
        /// Nullable and not filled in when PaymentOnHold changes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> PaymentOnHoldDate {
            get {
                return this._paymentOnHoldDate;
            }
            set {
                if ((this._paymentOnHoldDate != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldDate");
                    this.ValidateProperty("PaymentOnHoldDate", value);
                    this._paymentOnHoldDate = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range rule, so any int or null is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PaymentOnHoldStat {
            get {
                return this._paymentOnHoldStat;
            }
            set {
                if ((this._paymentOnHoldStat != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, set only through this property.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PaymentOnHoldUserId {
            get {
                return this._paymentOnHoldUserId;
            }
            set {
                if ((this._paymentOnHoldUserId != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                }
            }
        }
        
        /// <summary>
        /// Not used by either pay-mode association, which key on PayModeId, so changing PayMethodId
        /// does not affect which PayModeCrMethod or PayModeCrComp is resolved.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Composite link: PayModeId must match PayModeTypeId and CompId must match CompId, as
        /// FilterPayModeCrComp checks.
        /// </summary>
        [AssociationAttribute("VendInv_PayModeCrComp", "PayModeId,CompId", "PayModeTypeId,CompId")]
        public PayModeCrComp PayModeCrComp {
            get {
                // Lazy creation with the two-part filter.
                if ((this._payModeCrComp == null)) {
                    this._payModeCrComp = new EntityRef<PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                return this._payModeCrComp.Entity;
            }
            set {
                // Reading the property first guarantees _payModeCrComp is not null in the lines
                // below.
                if ((this.PayModeCrComp != value)) {
                    this.ValidateProperty("PayModeCrComp", value);
                    var previous = this.PayModeCrComp;
                    if ((previous != null)) {
                        this._payModeCrComp.Entity = null;
                        // Clears the old entity's back reference before attaching the new one.
                        previous.VendInv = null;
                    }
                    // Neither PayModeId nor CompId is changed by assigning the reference.
                    this._payModeCrComp.Entity = value;
                    if ((value != null)) {
                        value.VendInv = this;
                    }
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }
        
        /// <summary>
        /// Matches on PayModeId alone, unlike PayModeCrComp, which also requires CompId.
        /// </summary>
        [AssociationAttribute("VendInv_PayModeCrMethod", "PayModeId", "PayModeTypeId")]
        public PayModeCrMethod PayModeCrMethod {
            get {
                if ((this._payModeCrMethod == null)) {
                    // Lazy creation with FilterPayModeCrMethod.
                    this._payModeCrMethod = new EntityRef<PayModeCrMethod>(this, "PayModeCrMethod", this.FilterPayModeCrMethod);
                }
                return this._payModeCrMethod.Entity;
            }
            set {
                // The getter call here ensures the EntityRef exists before it is used directly.
                if ((this.PayModeCrMethod != value)) {
                    this.ValidateProperty("PayModeCrMethod", value);
                    var previous = this.PayModeCrMethod;
                    if ((previous != null)) {
                        this._payModeCrMethod.Entity = null;
                        // Unlinks the previous PayModeCrMethod from this entity.
                        previous.VendInv = null;
                    }
                    // PayModeId keeps its value; only the reference changes.
                    this._payModeCrMethod.Entity = value;
                    if ((value != null)) {
                        value.VendInv = this;
                    }
                    // Only PropertyChanged, as for the other associations.
                    this.RaisePropertyChanged("PayModeCrMethod");
                }
            }
        }
        
        /// <summary>
        /// Shared by both pay-mode filters, so a new value changes what both of them match.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime defaulting to MinValue; the Ticks-only comparison applies.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime Postdate {
            get {
                return this._postdate;
            }
            set {
                if ((this._postdate != value)) {
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) marks the value as computed by the database. It has a public
        /// setter but is not part of the key, which is CompId and VouchNo.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReimbEmpId {
            get {
                return this._reimbEmpId;
            }
            set {
                if ((this._reimbEmpId != value)) {
                    this.RaiseDataMemberChanging("ReimbEmpId");
                    this.ValidateProperty("ReimbEmpId", value);
                    this._reimbEmpId = value;
                    this.RaiseDataMemberChanged("ReimbEmpId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters; not format-checked here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// No setter here updates UpdateDate, UpdateResId or UpdateType together; each is set
        /// alone.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> UpdateDate {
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
        /// Nullable int, independent of UpdateDate.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateResId {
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
        /// Nullable int with no range check.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> UpdateType {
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
        /// Not used to compute AmtVat or AmtTot anywhere in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> VatPct {
            get {
                return this._vatPct;
            }
            set {
                if ((this._vatPct != value)) {
                    this.RaiseDataMemberChanging("VatPct");
                    this.ValidateProperty("VatPct", value);
                    this._vatPct = value;
                    this.RaiseDataMemberChanged("VatPct");
                }
            }
        }
        
        /// <summary>
        /// Foreign key for the ArpAccount association. The setter touches neither the ArpAccount
        /// reference nor its EntityRef.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> VendId {
            get {
                return this._vendId;
            }
            set {
                if ((this._vendId != value)) {
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 255 characters, the widest limit in this entity.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string VoucherFileName {
            get {
                return this._voucherFileName;
            }
            set {
                if ((this._voucherFileName != value)) {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters. It is not part of the key, so it can change freely, unlike
        /// VouchNo.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string VouchNoOrigin {
            get {
                return this._vouchNoOrigin;
            }
            set {
                if ((this._vouchNoOrigin != value)) {
                    this.RaiseDataMemberChanging("VouchNoOrigin");
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaiseDataMemberChanged("VouchNoOrigin");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with no range rule.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VouchStat {
            get {
                return this._vouchStat;
            }
            set {
                if ((this._vouchStat != value)) {
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, 0 on a new entity.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int VouchType {
            get {
                return this._vouchType;
            }
            set {
                if ((this._vouchType != value)) {
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                }
            }
        }
        
        /// <summary>
        /// Called by the EntityRef for candidate ArpAccount entities. object.Equals compares boxed
        /// values, so a null VendId matches only a null ArpAccId, and values of different types
        /// never compare equal.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            return object.Equals(entity.ArpAccId, this.VendId);
        }
        
        /// <summary>
        /// A new VendInv whose CompId is still 0 matches only a Comp whose CompID equals 0.
        /// </summary>
        private bool FilterComp(Comp entity) {
            return object.Equals(entity.CompID, this.CompId);
        }
        
        /// <summary>
        /// Both parts must match, and &amp;&amp; stops after the first failing test. With PayModeId
        /// 2 and CompId 5, a PayModeCrComp with PayModeTypeId 2 and CompId 5 passes, while one with
        /// CompId 6 is rejected.
        /// </summary>
        private bool FilterPayModeCrComp(PayModeCrComp entity) {
            return object.Equals(entity.PayModeTypeId, this.PayModeId) && object.Equals(entity.CompId, this.CompId);
        }
        
        /// <summary>
        /// Only PayModeId is compared, so every PayModeCrMethod with the same PayModeTypeId passes,
        /// whatever its company.
        /// </summary>
        private bool FilterPayModeCrMethod(PayModeCrMethod entity) {
            return object.Equals(entity.PayModeTypeId, this.PayModeId);
        }
        
        /// <summary>
        /// Returns null while VouchNo is unset, so a new entity without a voucher number has no
        /// identity yet. Otherwise it builds a key from CompId and then VouchNo: CompId 3 with
        /// VouchNo "A-1" gives the key (3, "A-1"), the same for any VendInv holding that pair.
        /// </summary>
        public override object GetIdentity() {
            // Only _vouchNo is tested. _compId is an int and always has a value, even 0, so CompId
            // alone never withholds an identity.
            if ((this._vouchNo == null)) {
                return null;
            }
            // The fields are read directly, not through the properties, in the order CompId then
            // VouchNo.
            return EntityKey.Create(this._compId, this._vouchNo);
        }
    }
}
