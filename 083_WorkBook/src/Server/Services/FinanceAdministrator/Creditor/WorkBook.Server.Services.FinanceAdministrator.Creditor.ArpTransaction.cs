/*
 * Defines a client-side WCF RIA Services entity that keeps one ArpTransaction record in private
 * fields behind public properties. Each property setter follows one path: it does nothing when the
 * new value equals the stored one. Otherwise it tells the Entity base a change is starting,
 * validates the value against the property's attributes, stores it and reports the change, so the
 * base class can track edits and notify bindings. ArpTransId is the key: GetIdentity returns it so
 * entity sets can match instances, and its setter skips the data-member change pair. Every data
 * member carries RoundtripOriginal and ConcurrencyCheck, so original values travel back with
 * updates.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'ArpTransaction' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.Creditor")]
    public sealed class ArpTransaction : Entity {
        /// <summary>
        /// The constructor assigns nothing, so each backing field starts at its CLR default: ints
        /// are 0, nullable members null, strings null, bools false and DateTimes DateTime.MinValue.
        /// A new instance therefore reports ArpAccId as 0 until its setter runs.
        /// </summary>
        private int _arpAccId;
        
        /// <summary>
        /// A nullable field separates "not set" (null) from 0, and the setter's lifted != treats
        /// the two as different values.
        /// </summary>
        private System.Nullable<int> _arpEqCostId;
        
        private string _arpEqCostTitle;
        
        /// <summary>
        /// Holds the key that GetIdentity returns. The ArpTransId setter writes it without raising
        /// the data-member changing/changed pair that the other setters use.
        /// </summary>
        private int _arpTransId;
        
        private int _arpTransType;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _chequeComment;
        
        private System.Nullable<System.DateTime> _chequeDate;
        
        private string _chequeNo;
        
        private int _compId;
        
        private string _compName;
        
        private string _currencyCode;
        
        private System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        private System.Nullable<int> _deliveryArpAccId;
        
        /// <summary>
        /// DueDate is not nullable, so a fresh entity holds DateTime.MinValue here until a caller
        /// assigns a date; the same applies to _transDate.
        /// </summary>
        private System.DateTime _dueDate;
        
        private System.Nullable<System.DateTime> _equalisedPer;
        
        private string _extDocNo;
        
        private string _ibanNo;
        
        private System.Nullable<int> _invoiceId;
        
        private System.Nullable<int> _journalEntryId;
        
        private int _journNo;
        
        /// <summary>
        /// A decimal that starts at 0m rather than null, so a new entity cannot tell "no amount"
        /// from a zero amount.
        /// </summary>
        private decimal _orgAmt;
        
        private decimal _orgAmtCurr;

        private string _payCreditorNum;
        
        private string _payIdentifyingNum;
        
        private string _paymentInfo;
        
        /// <summary>
        /// Starts false, and nothing in this class ties it to the other on-hold fields.
        /// </summary>
        private bool _paymentOnHold;
        
        private string _paymentOnHoldComment;
        
        private System.Nullable<int> _paymentOnHoldStat;
        
        private System.Nullable<int> _paymentOnHoldUserId;
        
        private System.Nullable<int> _payMethodId;
        
        private System.Nullable<int> _payModeDtlId_OLD;
        
        private System.Nullable<int> _payModeId;
        
        private string _payText;

        private System.Nullable<System.DateTime> _postDate;

        private System.Nullable<int> _refId;
        
        private System.Nullable<int> _refType;
        
        /// <summary>
        /// The three remaining-amount fields are nullable decimals that start as null; no code in
        /// this class derives them from _orgAmt or _orgAmtCurr.
        /// </summary>
        private System.Nullable<decimal> _remainingAmt;
        
        private System.Nullable<decimal> _remAmt;
        
        private System.Nullable<decimal> _remAmtCurr;
        
        private int _subInvoice;

        private string _swiftNo;
        
        private System.DateTime _transDate;

        private string _txt;
        
        private string _voucherFileName;
        
        private string _vouchNo;
        
        /// <summary>
        /// Sets no field, so every property starts at the default described for the backing fields.
        /// </summary>
        public ArpTransaction() {
        }
        
        /// <summary>
        /// Key marks the identity member. Editable(false, AllowInitialValue=true) accepts the first
        /// value but makes ValidateProperty reject later changes once the entity is no longer new.
        /// ConcurrencyCheck and RoundtripOriginal send the original key back with updates.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ArpTransId {
            get {
                return this._arpTransId;
            }
            set {
                // The equality guard makes reassigning the current key a no-op. For example,
                // setting 42 when the field already holds 42 returns at once, with no validation
                // and no notification.
                if ((this._arpTransId != value)) {
                    // Validation runs on the incoming value before the field changes, which is
                    // where the Editable rule on the key is enforced.
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    // Only RaisePropertyChanged is called here, so a key change notifies bindings
                    // without going through the base class's data-member change tracking.
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }
        
        /// <summary>
        /// Every data member from here on carries RoundtripOriginal and ConcurrencyCheck. Its
        /// original value is kept and sent back on submit, and it takes part in the optimistic
        /// concurrency comparison on update.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    // RaiseDataMemberChanging runs while the field still holds the old value, so
                    // the base class can capture the original state first. If the call came after
                    // the assignment, the new value would be recorded as the original.
                    this.RaiseDataMemberChanging("ArpAccId");
                    // ValidateProperty checks the value being assigned, not the field. ArpAccId
                    // has no length, range or Required attribute, so any int passes those checks.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // RaiseDataMemberChanged comes after the store, so listeners that read
                    // ArpAccId in response see the new value.
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpEqCostId {
            get {
                return this._arpEqCostId;
            }
            set {
                // For Nullable<int>, != is lifted. Null against null counts as equal and is
                // skipped, while null against 5, or 5 against null, is a change and runs the full
                // sequence.
                if ((this._arpEqCostId != value)) {
                    this.RaiseDataMemberChanging("ArpEqCostId");
                    this.ValidateProperty("ArpEqCostId", value);
                    this._arpEqCostId = value;
                    this.RaiseDataMemberChanged("ArpEqCostId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) limits the title to 255 characters. Null passes, because StringLength
        /// treats null as valid and no Required attribute is present.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ArpEqCostTitle {
            get {
                return this._arpEqCostTitle;
            }
            set {
                // String != compares by value and ordinally. A separate but equal string instance
                // is skipped, while a change only in letter case, such as "abc" to "ABC", counts
                // as a change.
                if ((this._arpEqCostTitle != value)) {
                    this.RaiseDataMemberChanging("ArpEqCostTitle");
                    this.ValidateProperty("ArpEqCostTitle", value);
                    this._arpEqCostTitle = value;
                    this.RaiseDataMemberChanged("ArpEqCostTitle");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpTransType {
            get {
                return this._arpTransType;
            }
            set {
                if ((this._arpTransType != value)) {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        /// <summary>
        /// A 50-character value passes the StringLength check in ValidateProperty, and a
        /// 51-character one fails it.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// The limit here is 20 characters, tighter than the 50 used for BankAccNo.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Up to 200 characters. An empty string passes, since StringLength sets no minimum.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ChequeComment {
            get {
                return this._chequeComment;
            }
            set {
                if ((this._chequeComment != value)) {
                    this.RaiseDataMemberChanging("ChequeComment");
                    this.ValidateProperty("ChequeComment", value);
                    this._chequeComment = value;
                    this.RaiseDataMemberChanged("ChequeComment");
                }
            }
        }
        
        /// <summary>
        /// Null and a date are different, so clearing a date that was set runs the full change
        /// sequence and records the old date as the original.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ChequeDate {
            get {
                return this._chequeDate;
            }
            set {
                // DateTime comparison uses ticks only and ignores Kind. Replacing a Local value
                // with a Utc value of the same ticks is therefore treated as no change, and the
                // old Kind is kept.
                if ((this._chequeDate != value)) {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, with no Required attribute, so a null or empty value passes.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ChequeNo {
            get {
                return this._chequeNo;
            }
            set {
                if ((this._chequeNo != value)) {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }
        
        /// <summary>
        /// A plain int with no validation attribute. Zero, the default, is stored like any other
        /// value.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Required rejects null, empty and whitespace-only values by default, and
        /// StringLength(250) rejects longer ones. For example, "" and "   " fail while a
        /// 250-character name passes. A new instance holds null here, which does not meet Required
        /// until it is set.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// At most three characters: "abc" passes and "abcd" fails. Shorter values and null also
        /// pass, because neither a minimum length nor Required is set.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(3)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Stored separately from CurrencyCode and CurrencyName; this class does not keep the three
        /// in agreement.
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
        /// Unlike every other string member, CurrencyName has no StringLength attribute, so its
        /// length is not checked on the client.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null is a legal state. The setter stores whatever id it is given without
        /// checking it against ArpAccId.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DeliveryArpAccId {
            get {
                return this._deliveryArpAccId;
            }
            set {
                if ((this._deliveryArpAccId != value)) {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so it can be replaced but never cleared. DateTime.MinValue stays here
        /// until a caller assigns a date.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so clearing it with null is a real change that raises events, unlike DueDate,
        /// which can only be replaced.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> EqualisedPer {
            get {
                return this._equalisedPer;
            }
            set {
                if ((this._equalisedPer != value)) {
                    this.RaiseDataMemberChanging("EqualisedPer");
                    this.ValidateProperty("EqualisedPer", value);
                    this._equalisedPer = value;
                    this.RaiseDataMemberChanged("EqualisedPer");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, checked by StringLength in ValidateProperty before the field
        /// is written.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ExtDocNo {
            get {
                return this._extDocNo;
            }
            set {
                if ((this._extDocNo != value)) {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }
        
        /// <summary>
        /// Has the same 50-character limit as BankAccNo and SwiftNo. Only the length is checked,
        /// not the format.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable id. The setter compares with lifted !=, so switching from null to an id, or
        /// back, raises the full change sequence.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable like InvoiceId. Nothing here links the two, so each can be null independently.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JournalEntryId {
            get {
                return this._journalEntryId;
            }
            set {
                if ((this._journalEntryId != value)) {
                    this.RaiseDataMemberChanging("JournalEntryId");
                    this.ValidateProperty("JournalEntryId", value);
                    this._journalEntryId = value;
                    this.RaiseDataMemberChanged("JournalEntryId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that starts at 0 on a new entity. This class performs no range check.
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
        /// Decimal != compares numeric value and ignores scale. Setting 10.00m when 10.0m is stored
        /// is skipped, and the stored value keeps its single decimal place.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal OrgAmt {
            get {
                return this._orgAmt;
            }
            set {
                if ((this._orgAmt != value)) {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal that starts at 0m. This class does not derive it from OrgAmt or
        /// CurrencyCode.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal OrgAmtCurr {
            get {
                return this._orgAmtCurr;
            }
            set {
                if ((this._orgAmtCurr != value)) {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters; null and empty values both pass.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// The limit is 20 characters, so a 21-character value fails the StringLength check.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(20)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Limited to 50 characters, far shorter than PayText's 1024.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PaymentInfo {
            get {
                return this._paymentInfo;
            }
            set {
                if ((this._paymentInfo != value)) {
                    this.RaiseDataMemberChanging("PaymentInfo");
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                }
            }
        }
        
        /// <summary>
        /// The change sequence runs only on a real flip. Setting false on a new entity, whose
        /// default is already false, raises nothing.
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
        /// Allows up to 2048 characters, the largest limit in this class.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(2048)]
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
        /// Nullable int, stored as given. Nothing in this class keeps it consistent with
        /// PaymentOnHold.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PaymentOnHoldStat {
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
        /// Nullable user id that is set independently of PaymentOnHold and its comment.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PaymentOnHoldUserId {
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
        /// Nullable id, round-tripped and concurrency-checked like the rest, and stored without a
        /// range check.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayMethodId {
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
        /// Still a full data member: its original value is round-tripped and compared on update
        /// like every other member.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayModeDtlId_OLD {
            get {
                return this._payModeDtlId_OLD;
            }
            set {
                if ((this._payModeDtlId_OLD != value)) {
                    this.RaiseDataMemberChanging("PayModeDtlId_OLD");
                    this.ValidateProperty("PayModeDtlId_OLD", value);
                    this._payModeDtlId_OLD = value;
                    this.RaiseDataMemberChanged("PayModeDtlId_OLD");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, changed independently of PayMethodId and PayModeDtlId_OLD.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PayModeId {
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
        /// Up to 1024 characters. A null value passes, because Required is absent.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(1024)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PayText {
            get {
                return this._payText;
            }
            set {
                if ((this._payText != value)) {
                    this.RaiseDataMemberChanging("PayText");
                    this.ValidateProperty("PayText", value);
                    this._payText = value;
                    this.RaiseDataMemberChanged("PayText");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. As with ChequeDate, equality ignores Kind and compares ticks.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> PostDate {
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
        
        /// <summary>
        /// RefId and RefType are separate nullable members, and each setter changes only its own
        /// field. Nothing here keeps the pair in step.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal. Null and 0m differ, so setting 0m on a null field raises change
        /// events, while 0m and 0.00m are equal and are skipped.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemainingAmt {
            get {
                return this._remainingAmt;
            }
            set {
                if ((this._remainingAmt != value)) {
                    this.RaiseDataMemberChanging("RemainingAmt");
                    this.ValidateProperty("RemainingAmt", value);
                    this._remainingAmt = value;
                    this.RaiseDataMemberChanged("RemainingAmt");
                }
            }
        }
        
        /// <summary>
        /// Stored exactly as given. No setter computes it from OrgAmt or RemainingAmt.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemAmt {
            get {
                return this._remAmt;
            }
            set {
                if ((this._remAmt != value)) {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, independent of OrgAmtCurr, that starts as null on a new entity.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RemAmtCurr {
            get {
                return this._remAmtCurr;
            }
            set {
                if ((this._remAmtCurr != value)) {
                    this.RaiseDataMemberChanging("RemAmtCurr");
                    this.ValidateProperty("RemAmtCurr", value);
                    this._remAmtCurr = value;
                    this.RaiseDataMemberChanged("RemAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that starts at 0, stored without validation attributes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubInvoice {
            get {
                return this._subInvoice;
            }
            set {
                if ((this._subInvoice != value)) {
                    this.RaiseDataMemberChanging("SubInvoice");
                    this.ValidateProperty("SubInvoice", value);
                    this._subInvoice = value;
                    this.RaiseDataMemberChanged("SubInvoice");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, checked for length only.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Like DueDate, it is not nullable and starts at DateTime.MinValue. Ticks-only comparison
        /// means a Kind change alone raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime TransDate {
            get {
                return this._transDate;
            }
            set {
                if ((this._transDate != value)) {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters, the same limit as ArpEqCostTitle and VoucherFileName.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain string of up to 255 characters. Nothing here checks it against any
        /// file.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Required, with a 50-character limit, so "", whitespace-only values and anything over 50
        /// characters fail. A new instance holds null here, which does not meet Required until it
        /// is set.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Returns the key field, boxed as object, and entity sets use it to find and merge
        /// instances. Each call boxes a new object, so callers must compare results with Equals
        /// rather than reference equality.
        /// </summary>
        public override object GetIdentity() {
            return this._arpTransId;
        }
    }
}
