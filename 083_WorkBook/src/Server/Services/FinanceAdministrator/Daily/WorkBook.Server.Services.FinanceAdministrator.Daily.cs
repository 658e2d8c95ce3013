/*
 * Holds one transaction-view record on the client as a serializable DomainServices entity, with
 * identity, company, payment, cheque, bank, currency, amount, date and voucher values. Every
 * setter except the key's runs the same sequence: it compares the value, raises
 * data-member-changing, calls the Changing hook, validates, stores, raises data-member-changed,
 * then calls the Changed hook. The key setter skips both data-member notifications and raises only
 * a plain property-changed notice. GetIdentity hands the stored key to the entity base class.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily {
    
    
    /// <summary>
    /// The 'ArpTransVw' structural type.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Daily")]
    public sealed partial class ArpTransVw : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values and are written only inside their setters, after
        /// the compare, notify and validate steps. The constructor assigns none of them, so until a
        /// value arrives the value-type fields read as 0, false, 0m or DateTime.MinValue, and
        /// strings and nullables read as null.
        /// </summary>
        private System.Nullable<bool> _allowPaymentEdit;
        
        private int _arpAccId;
        
        private System.Nullable<int> _arpEqCostId;
        
        private string _arpEqCostTitle;
        
        /// <summary>
        /// Source of the key value that GetIdentity returns. On a newly constructed entity it reads
        /// 0 until assigned.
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
        /// A non-nullable date, so a fresh instance reports DateTime.MinValue rather than "no
        /// date". Nullable dates such as _chequeDate start as null instead.
        /// </summary>
        private System.DateTime _dueDate;
        
        private System.Nullable<System.DateTime> _equalisedPer;
        
        private string _extDocNo;
        
        private string _ibanNo;
        
        private System.Nullable<int> _journalEntryId;
        
        private int _journNo;
        
        /// <summary>
        /// Plain decimal starting at 0m, while the three remaining-amount fields below are nullable
        /// and start at null, so 0 and "unknown" can be told apart only for those.
        /// </summary>
        private decimal _orgAmt;
        
        private decimal _orgAmtCurr;
        
        private string _payCreditorNum;
        
        private string _payIdentifyingNum;
        
        private string _paymentInfo;
        
        /// <summary>
        /// Plain bool, so it is always true or false. _allowPaymentEdit is nullable and can also
        /// hold null.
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
        
        private System.Nullable<decimal> _remainingAmt;
        
        private System.Nullable<decimal> _remAmt;
        
        private System.Nullable<decimal> _remAmtCurr;
        
        private int _subInvoice;
        
        private string _swiftNo;
        
        private System.DateTime _transDate;
        
        private string _txt;
        
        private string _voucherFileName;
        
        private string _vouchNo;
        
        #region Extensibility Method Declarations
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Each property has a Changing hook, which receives the proposed value while the field
        /// still holds the old one, and a Changed hook, which runs after the field and
        /// notifications are updated. A hook with no body anywhere in the partial class is removed
        /// by the language along with its call. A throw from a Changing hook leaves the field
        /// unchanged, although the data-member-changing notification has already been raised by
        /// then.
        /// </summary>
        partial void OnAllowPaymentEditChanging(System.Nullable<bool> value);
        partial void OnAllowPaymentEditChanged();
        partial void OnArpAccIdChanging(int value);
        partial void OnArpAccIdChanged();
        partial void OnArpEqCostIdChanging(System.Nullable<int> value);
        partial void OnArpEqCostIdChanged();
        partial void OnArpEqCostTitleChanging(string value);
        partial void OnArpEqCostTitleChanged();
        partial void OnArpTransIdChanging(int value);
        partial void OnArpTransIdChanged();
        partial void OnArpTransTypeChanging(int value);
        partial void OnArpTransTypeChanged();
        partial void OnBankAccNoChanging(string value);
        partial void OnBankAccNoChanged();
        partial void OnBankRegNoChanging(string value);
        partial void OnBankRegNoChanged();
        partial void OnChequeCommentChanging(string value);
        partial void OnChequeCommentChanged();
        partial void OnChequeDateChanging(System.Nullable<System.DateTime> value);
        partial void OnChequeDateChanged();
        partial void OnChequeNoChanging(string value);
        partial void OnChequeNoChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCurrencyIDChanging(System.Nullable<int> value);
        partial void OnCurrencyIDChanged();
        partial void OnCurrencyNameChanging(string value);
        partial void OnCurrencyNameChanged();
        partial void OnDeliveryArpAccIdChanging(System.Nullable<int> value);
        partial void OnDeliveryArpAccIdChanged();
        partial void OnDueDateChanging(System.DateTime value);
        partial void OnDueDateChanged();
        partial void OnEqualisedPerChanging(System.Nullable<System.DateTime> value);
        partial void OnEqualisedPerChanged();
        partial void OnExtDocNoChanging(string value);
        partial void OnExtDocNoChanged();
        partial void OnIbanNoChanging(string value);
        partial void OnIbanNoChanged();
        partial void OnJournalEntryIdChanging(System.Nullable<int> value);
        partial void OnJournalEntryIdChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnOrgAmtChanging(decimal value);
        partial void OnOrgAmtChanged();
        partial void OnOrgAmtCurrChanging(decimal value);
        partial void OnOrgAmtCurrChanged();
        partial void OnPayCreditorNumChanging(string value);
        partial void OnPayCreditorNumChanged();
        partial void OnPayIdentifyingNumChanging(string value);
        partial void OnPayIdentifyingNumChanged();
        partial void OnPaymentInfoChanging(string value);
        partial void OnPaymentInfoChanged();
        partial void OnPaymentOnHoldChanging(bool value);
        partial void OnPaymentOnHoldChanged();
        partial void OnPaymentOnHoldCommentChanging(string value);
        partial void OnPaymentOnHoldCommentChanged();
        partial void OnPaymentOnHoldStatChanging(System.Nullable<int> value);
        partial void OnPaymentOnHoldStatChanged();
        partial void OnPaymentOnHoldUserIdChanging(System.Nullable<int> value);
        partial void OnPaymentOnHoldUserIdChanged();
        partial void OnPayMethodIdChanging(System.Nullable<int> value);
        partial void OnPayMethodIdChanged();
        partial void OnPayModeDtlId_OLDChanging(System.Nullable<int> value);
        partial void OnPayModeDtlId_OLDChanged();
        partial void OnPayModeIdChanging(System.Nullable<int> value);
        partial void OnPayModeIdChanged();
        partial void OnPayTextChanging(string value);
        partial void OnPayTextChanged();
        partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
        partial void OnPostDateChanged();
        partial void OnRefIdChanging(System.Nullable<int> value);
        partial void OnRefIdChanged();
        partial void OnRefTypeChanging(System.Nullable<int> value);
        partial void OnRefTypeChanged();
        partial void OnRemainingAmtChanging(System.Nullable<decimal> value);
        partial void OnRemainingAmtChanged();
        partial void OnRemAmtChanging(System.Nullable<decimal> value);
        partial void OnRemAmtChanged();
        partial void OnRemAmtCurrChanging(System.Nullable<decimal> value);
        partial void OnRemAmtCurrChanged();
        partial void OnSubInvoiceChanging(int value);
        partial void OnSubInvoiceChanged();
        partial void OnSwiftNoChanging(string value);
        partial void OnSwiftNoChanged();
        partial void OnTransDateChanging(System.DateTime value);
        partial void OnTransDateChanged();
        partial void OnTxtChanging(string value);
        partial void OnTxtChanged();
        partial void OnVoucherFileNameChanging(string value);
        partial void OnVoucherFileNameChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        #endregion
        
        /// <summary>
        /// Runs only the OnCreated hook. No default values are set here, so anything a new entity
        /// needs must be assigned by the caller or supplied by that hook.
        /// </summary>
        public ArpTransVw() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Serialized as a data member. ConcurrencyCheck with RoundtripOriginal marks the member as
        /// a concurrency value whose original is kept and sent back with an update, and every
        /// member of this class carries both attributes. The type is bool?, so the property has
        /// three states.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<bool> AllowPaymentEdit {
            get {
                return this._allowPaymentEdit;
            }
            set {
                // Uses the lifted comparison for nullables. Going from null to false counts as a
                // change, so the setter raises notifications and stores false. Setting false twice
                // does nothing the second time, so no change is recorded and no event fires.
                if ((this._allowPaymentEdit != value)) {
                    // Raised before the field is overwritten so change tracking can still read the
                    // old value as the original it must round-trip. If this came after the
                    // assignment, the original would already be lost.
                    this.RaiseDataMemberChanging("AllowPaymentEdit");
                    this.OnAllowPaymentEditChanging(value);
                    // Runs the member's validation attributes against the incoming value while the
                    // old value is still stored. This member has no length or required rule, so
                    // only base-class checks apply.
                    this.ValidateProperty("AllowPaymentEdit", value);
                    this._allowPaymentEdit = value;
                    // Comes after the assignment so that listeners reading the property see the
                    // new value. The Changed hook then runs last, with both the field and the
                    // notifications already updated.
                    this.RaiseDataMemberChanged("AllowPaymentEdit");
                    this.OnAllowPaymentEditChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int, so it starts at 0. Assigning 0 to a fresh instance fails the inequality test
        /// and records no change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.OnArpAccIdChanging(value);
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                    this.OnArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int, where 0 and null are different values. Moving from null to 0 counts as a
        /// change and is recorded, while null to null is a no-op.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ArpEqCostId {
            get {
                return this._arpEqCostId;
            }
            set {
                if ((this._arpEqCostId != value)) {
                    this.RaiseDataMemberChanging("ArpEqCostId");
                    this.OnArpEqCostIdChanging(value);
                    this.ValidateProperty("ArpEqCostId", value);
                    this._arpEqCostId = value;
                    this.RaiseDataMemberChanged("ArpEqCostId");
                    this.OnArpEqCostIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) checks the text length during validation: 255 characters pass and 256
        /// fail. Null passes the length rule. String inequality is ordinal, so changing "abc" to
        /// "ABC" counts as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ArpEqCostTitle {
            get {
                return this._arpEqCostTitle;
            }
            set {
                if ((this._arpEqCostTitle != value)) {
                    this.RaiseDataMemberChanging("ArpEqCostTitle");
                    this.OnArpEqCostTitleChanging(value);
                    this.ValidateProperty("ArpEqCostTitle", value);
                    this._arpEqCostTitle = value;
                    this.RaiseDataMemberChanged("ArpEqCostTitle");
                    this.OnArpEqCostTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity member, which GetIdentity returns.
        /// Editable(false, AllowInitialValue=true) lets the key be given its first value but
        /// declares it not editable after that.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ArpTransId {
            get {
                return this._arpTransId;
            }
            set {
                // Unlike the other setters, this one never raises data-member-changing or
                // data-member-changed. Assigning the key therefore goes through the hook,
                // validation and a plain notification only, without the data-member change path
                // the other members use.
                if ((this._arpTransId != value)) {
                    this.OnArpTransIdChanging(value);
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    // A plain property-changed notice, so bindings refresh even though no
                    // data-member change is raised for the key.
                    this.RaisePropertyChanged("ArpTransId");
                    this.OnArpTransIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int starting at 0. Same sequence as the other members: compare, notify changing,
        /// hook, validate, store, notify changed, hook.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpTransType {
            get {
                return this._arpTransType;
            }
            set {
                if ((this._arpTransType != value)) {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.OnArpTransTypeChanging(value);
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                    this.OnArpTransTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50): a 50-character value passes and a 51-character one fails validation.
        /// Null and the empty string both pass but are different values, so moving between them
        /// counts as a change.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.OnBankAccNoChanging(value);
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                    this.OnBankAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(20): 20 characters pass and 21 fail. Only the length is checked here; the
        /// content is not inspected.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.OnBankRegNoChanging(value);
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                    this.OnBankRegNoChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(200). Setting "" over null, or null over "", passes the inequality test and
        /// raises notifications, because the two are distinct strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeComment {
            get {
                return this._chequeComment;
            }
            set {
                if ((this._chequeComment != value)) {
                    this.RaiseDataMemberChanging("ChequeComment");
                    this.OnChequeCommentChanging(value);
                    this.ValidateProperty("ChequeComment", value);
                    this._chequeComment = value;
                    this.RaiseDataMemberChanged("ChequeComment");
                    this.OnChequeCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime comparison looks at ticks only, so two values with the same ticks but
        /// a different DateTimeKind compare equal. Assigning such a value is ignored and the stored
        /// Kind stays as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ChequeDate {
            get {
                return this._chequeDate;
            }
            set {
                if ((this._chequeDate != value)) {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.OnChequeDateChanging(value);
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                    this.OnChequeDateChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50), with the same null, empty and ordinal-comparison behaviour as the
        /// other string members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeNo {
            get {
                return this._chequeNo;
            }
            set {
                if ((this._chequeNo != value)) {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.OnChequeNoChanging(value);
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                    this.OnChequeNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int starting at 0, with no range rule. Negative values pass through validation
        /// unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.OnCompIdChanging(value);
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250). Null, "" and whitespace-only text fail the required
        /// rule, and 251 characters fail the length rule. A fresh entity starts with null here, so
        /// it fails the required rule until a value is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.OnCompNameChanging(value);
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(10): a ten-character code passes and eleven characters fail. No other
        /// format rule is attached.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.OnCurrencyCodeChanging(value);
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int, separate from the CurrencyCode and CurrencyName strings. Setting one of
        /// these never updates the others.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.OnCurrencyIDChanging(value);
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                    this.OnCurrencyIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Carries no length or required attribute, so validation places no limit on this string on
        /// the client side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.OnCurrencyNameChanging(value);
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                    this.OnCurrencyNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int that is separate from ArpAccId. Nothing in this class links or copies one
        /// to the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DeliveryArpAccId {
            get {
                return this._deliveryArpAccId;
            }
            set {
                if ((this._deliveryArpAccId != value)) {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.OnDeliveryArpAccIdChanging(value);
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                    this.OnDeliveryArpAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so it can never be cleared to null. The comparison uses ticks
        /// only, and a change of Kind alone is ignored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.OnDueDateChanging(value);
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                    this.OnDueDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable date. Assigning null over a set date counts as a change, and null over null
        /// does not.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EqualisedPer {
            get {
                return this._equalisedPer;
            }
            set {
                if ((this._equalisedPer != value)) {
                    this.RaiseDataMemberChanging("EqualisedPer");
                    this.OnEqualisedPerChanging(value);
                    this.ValidateProperty("EqualisedPer", value);
                    this._equalisedPer = value;
                    this.RaiseDataMemberChanged("EqualisedPer");
                    this.OnEqualisedPerChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50). The value must be assigned through the property for change tracking
        /// and validation to see it; writing the field directly bypasses both.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ExtDocNo {
            get {
                return this._extDocNo;
            }
            set {
                if ((this._extDocNo != value)) {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    this.OnExtDocNoChanging(value);
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                    this.OnExtDocNoChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is the only rule attached. Structure or checksum of the text is not
        /// validated in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.OnIbanNoChanging(value);
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                    this.OnIbanNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int that starts as null. Assigning 0 is a real change from null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JournalEntryId {
            get {
                return this._journalEntryId;
            }
            set {
                if ((this._journalEntryId != value)) {
                    this.RaiseDataMemberChanging("JournalEntryId");
                    this.OnJournalEntryIdChanging(value);
                    this.ValidateProperty("JournalEntryId", value);
                    this._journalEntryId = value;
                    this.RaiseDataMemberChanged("JournalEntryId");
                    this.OnJournalEntryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int, separate from JournalEntryId. The two are stored and tracked independently.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.OnJournNoChanging(value);
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so with 1.0m stored, assigning 1.00m fails the
        /// inequality test. No change is recorded and the stored value keeps its scale of 1.0m.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal OrgAmt {
            get {
                return this._orgAmt;
            }
            set {
                if ((this._orgAmt != value)) {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.OnOrgAmtChanging(value);
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                    this.OnOrgAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of OrgAmt. Setting either one leaves the other untouched, and no
        /// code here derives one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal OrgAmtCurr {
            get {
                return this._orgAmtCurr;
            }
            set {
                if ((this._orgAmtCurr != value)) {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.OnOrgAmtCurrChanging(value);
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                    this.OnOrgAmtCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50), with the usual ordinal comparison and null-versus-empty distinction of
        /// the string members.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PayCreditorNum {
            get {
                return this._payCreditorNum;
            }
            set {
                if ((this._payCreditorNum != value)) {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.OnPayCreditorNumChanging(value);
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                    this.OnPayCreditorNumChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(20): 20 characters pass and 21 fail validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PayIdentifyingNum {
            get {
                return this._payIdentifyingNum;
            }
            set {
                if ((this._payIdentifyingNum != value)) {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.OnPayIdentifyingNumChanging(value);
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                    this.OnPayIdentifyingNumChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50). Validation runs before storage, so the length is checked against the
        /// new value rather than the old one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PaymentInfo {
            get {
                return this._paymentInfo;
            }
            set {
                if ((this._paymentInfo != value)) {
                    this.RaiseDataMemberChanging("PaymentInfo");
                    this.OnPaymentInfoChanging(value);
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                    this.OnPaymentInfoChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain bool. Setting it does not touch the hold comment, status or user members; each of
        /// those is set and tracked on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool PaymentOnHold {
            get {
                return this._paymentOnHold;
            }
            set {
                if ((this._paymentOnHold != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.OnPaymentOnHoldChanging(value);
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                    this.OnPaymentOnHoldChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(2048), the largest limit on this entity: 2048 characters pass and 2049
        /// fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2048)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PaymentOnHoldComment {
            get {
                return this._paymentOnHoldComment;
            }
            set {
                if ((this._paymentOnHoldComment != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.OnPaymentOnHoldCommentChanging(value);
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                    this.OnPaymentOnHoldCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so any int or null passes validation.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PaymentOnHoldStat {
            get {
                return this._paymentOnHoldStat;
            }
            set {
                if ((this._paymentOnHoldStat != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.OnPaymentOnHoldStatChanging(value);
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                    this.OnPaymentOnHoldStatChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int stored separately from PaymentOnHold. A hold can be flagged with this left
        /// null, or the other way round.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PaymentOnHoldUserId {
            get {
                return this._paymentOnHoldUserId;
            }
            set {
                if ((this._paymentOnHoldUserId != value)) {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.OnPaymentOnHoldUserIdChanging(value);
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                    this.OnPaymentOnHoldUserIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int following the standard compare, notify, validate, store and notify
        /// sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.OnPayMethodIdChanging(value);
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                    this.OnPayMethodIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Serialized and concurrency-checked like every other member, so it remains part of the
        /// contract and its original value travels back with updates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeDtlId_OLD {
            get {
                return this._payModeDtlId_OLD;
            }
            set {
                if ((this._payModeDtlId_OLD != value)) {
                    this.RaiseDataMemberChanging("PayModeDtlId_OLD");
                    this.OnPayModeDtlId_OLDChanging(value);
                    this.ValidateProperty("PayModeDtlId_OLD", value);
                    this._payModeDtlId_OLD = value;
                    this.RaiseDataMemberChanged("PayModeDtlId_OLD");
                    this.OnPayModeDtlId_OLDChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int kept apart from PayMethodId and PayModeDtlId_OLD. No setter here
        /// cross-updates them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.OnPayModeIdChanging(value);
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                    this.OnPayModeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(1024): 1024 characters pass and 1025 fail.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PayText {
            get {
                return this._payText;
            }
            set {
                if ((this._payText != value)) {
                    this.RaiseDataMemberChanging("PayText");
                    this.OnPayTextChanging(value);
                    this.ValidateProperty("PayText", value);
                    this._payText = value;
                    this.RaiseDataMemberChanged("PayText");
                    this.OnPayTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable date. Tick-only comparison means a Kind-only change is ignored, as with the
        /// other dates.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.OnPostDateChanging(value);
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int, independent of RefType. Setting one leaves the other as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.OnRefIdChanging(value);
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                    this.OnRefIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int. Null to 0 counts as a change, and 0 to 0 is a no-op.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RefType {
            get {
                return this._refType;
            }
            set {
                if ((this._refType != value)) {
                    this.RaiseDataMemberChanging("RefType");
                    this.OnRefTypeChanging(value);
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                    this.OnRefTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, so null and 0m differ. Going from null to 0m raises notifications,
        /// while 5.0m to 5.00m does not because the scale is ignored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemainingAmt {
            get {
                return this._remainingAmt;
            }
            set {
                if ((this._remainingAmt != value)) {
                    this.RaiseDataMemberChanging("RemainingAmt");
                    this.OnRemainingAmtChanging(value);
                    this.ValidateProperty("RemainingAmt", value);
                    this._remainingAmt = value;
                    this.RaiseDataMemberChanged("RemainingAmt");
                    this.OnRemainingAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored separately from RemainingAmt and RemAmtCurr. No code here keeps the three
        /// remaining-amount members in step.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemAmt {
            get {
                return this._remAmt;
            }
            set {
                if ((this._remAmt != value)) {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.OnRemAmtChanging(value);
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                    this.OnRemAmtChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with the same null-versus-zero and scale-blind comparison as the other
        /// remaining amounts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> RemAmtCurr {
            get {
                return this._remAmtCurr;
            }
            set {
                if ((this._remAmtCurr != value)) {
                    this.RaiseDataMemberChanging("RemAmtCurr");
                    this.OnRemAmtCurrChanging(value);
                    this.ValidateProperty("RemAmtCurr", value);
                    this._remAmtCurr = value;
                    this.RaiseDataMemberChanged("RemAmtCurr");
                    this.OnRemAmtCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain int starting at 0, with no range rule attached.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int SubInvoice {
            get {
                return this._subInvoice;
            }
            set {
                if ((this._subInvoice != value)) {
                    this.RaiseDataMemberChanging("SubInvoice");
                    this.OnSubInvoiceChanging(value);
                    this.ValidateProperty("SubInvoice", value);
                    this._subInvoice = value;
                    this.RaiseDataMemberChanged("SubInvoice");
                    this.OnSubInvoiceChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(50). Only the length is validated, not the content.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.OnSwiftNoChanging(value);
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                    this.OnSwiftNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime starting at DateTime.MinValue. It cannot be cleared, and
        /// tick-equal values with another Kind are ignored.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime TransDate {
            get {
                return this._transDate;
            }
            set {
                if ((this._transDate != value)) {
                    this.RaiseDataMemberChanging("TransDate");
                    this.OnTransDateChanging(value);
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                    this.OnTransDateChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255): 255 characters pass and 256 fail. Null is accepted.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.OnTxtChanging(value);
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                    this.OnTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) limits the text only. Nothing here checks that the value is a usable
        /// file name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VoucherFileName {
            get {
                return this._voucherFileName;
            }
            set {
                if ((this._voucherFileName != value)) {
                    this.RaiseDataMemberChanging("VoucherFileName");
                    this.OnVoucherFileNameChanging(value);
                    this.ValidateProperty("VoucherFileName", value);
                    this._voucherFileName = value;
                    this.RaiseDataMemberChanged("VoucherFileName");
                    this.OnVoucherFileNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(50). Null, "" and whitespace-only text fail, and 51
        /// characters fail. A fresh entity is invalid here until a value is set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.OnVouchNoChanging(value);
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the key field boxed as object, so two entities with the same ArpTransId
            // yield equal identities. A new entity whose key is still unassigned reports 0.
            return this._arpTransId;
        }
    }
}
