/*
 * Client-side WCF RIA Services entities for creditor data: a payment-settlement row keyed by
 * ArpPaySettleId, and a reminder type keyed by RemId that also exposes its related ArpAccount
 * rows. Most data-member setters follow one sequence: leave when the value is unchanged, announce
 * the change to the Entity base, validate against the member's annotations, store the field, then
 * report the change. That sequence lets the base class track edits and original values for
 * submission. Every data member carries RoundtripOriginal and ConcurrencyCheck, so its original
 * value goes back with updates and is compared in concurrency checks. ArpReminderType's account
 * collection is built lazily, and its callbacks keep membership and back-references tied to RemId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    /// <summary>
    /// The data contract namespace must match the one the service serializes under, or members will
    /// not bind during deserialization; ArpReminderType below uses the same namespace, split across
    /// two concatenated literals.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class ArpPaySettleView : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values only; the original values used for
        /// RoundtripOriginal and concurrency checks are kept by the Entity base, which is why
        /// setters go through the Raise calls instead of writing fields directly.
        /// </summary>
        private bool _approvedSettle;
        
        private int _arpAccId;
        
        private int _arpPayId;
        
        /// <summary>
        /// Nullable members can hold null distinct from zero, so a cleared value and a 0 value
        /// travel to the server differently.
        /// </summary>
        private System.Nullable<int> _arpPayPaymentId;
        
        private int _arpPaySettleId;
        
        private int _arpTransId;
        
        private System.Nullable<int> _arpTransType;
        
        private System.Nullable<int> _compId;
        
        private System.Nullable<int> _currId;
        
        private System.Nullable<decimal> _difference;
        
        private bool _disablePayLine;
        
        private System.Nullable<System.DateTime> _dueDate;
        
        private string _enumDescr;
        
        private string _extDocNo;
        
        private bool _isLocked;
        
        private System.Nullable<decimal> _orgAmtCurr;
        
        private System.Nullable<decimal> _orgSettleAmt;
        
        private System.Nullable<System.DateTime> _payDate;
        
        private decimal _settleAmt;
        
        private string _tmpCd;
        
        private System.Nullable<System.DateTime> _tmpDate;
        
        private System.Nullable<int> _tmpId;
        
        private System.Nullable<System.DateTime> _transDate;
        
        private string _voucherFileName;
        
        private string _vouchNo;
        
        private System.Nullable<int> _warningId;
        
        private string _warningMsg;
        
        /// <summary>
        /// The parameterless constructor is what the RIA client and serializer use to materialize
        /// rows, so it does no work; all fields start at their type defaults (0, false, null).
        /// </summary>
        public ArpPaySettleView() {
        }
        
        /// <summary>
        /// RoundtripOriginal sends this member's original value back with an update, and
        /// ConcurrencyCheck includes it in the optimistic concurrency comparison, so a server-side
        /// change since load makes the submit conflict.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ApprovedSettle {
            get {
                return this._approvedSettle;
            }
            set {
                // The guard avoids marking the entity modified and raising notifications when a
                // binding writes back the same value, e.g. setting true over true is a no-op.
                if ((this._approvedSettle != value)) {
                    // Changing must come before the assignment so the base can capture state while
                    // the old value is still in place; Changed after the assignment reports the
                    // edit and notifies bindings.
                    this.RaiseDataMemberChanging("ApprovedSettle");
                    // ValidateProperty checks the incoming value against this member's annotations
                    // before the field is overwritten.
                    this.ValidateProperty("ApprovedSettle", value);
                    this._approvedSettle = value;
                    this.RaiseDataMemberChanged("ApprovedSettle");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpPayId {
            get {
                return this._arpPayId;
            }
            set {
                if ((this._arpPayId != value)) {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArpPayPaymentId {
            get {
                return this._arpPayPaymentId;
            }
            set {
                // For Nullable<int> the lifted != treats two nulls as equal and null versus 0 as
                // different, so null to null does nothing while null to 0 counts as a change.
                if ((this._arpPayPaymentId != value)) {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity identity, and Editable(false, AllowInitialValue=true)
        /// allows setting it only as an initial value, not editing it afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPaySettleId {
            get {
                return this._arpPaySettleId;
            }
            set {
                // Unlike other setters, the key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and only raises PropertyChanged, so assigning the key
                // notifies bindings but goes through the plain property-change path rather than
                // the data-member change path.
                if ((this._arpPaySettleId != value)) {
                    this.ValidateProperty("ArpPaySettleId", value);
                    this._arpPaySettleId = value;
                    this.RaisePropertyChanged("ArpPaySettleId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpTransId {
            get {
                return this._arpTransId;
            }
            set {
                if ((this._arpTransId != value)) {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ArpTransType {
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
        /// CompId is nullable here but a non-null int on ArpReminderType, so values copied between
        /// the two need a null check.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CompId {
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
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    this.RaiseDataMemberChanging("CurrId");
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Difference {
            get {
                return this._difference;
            }
            set {
                // Decimal equality ignores scale, so setting 1.00m when 1.0m is stored compares
                // equal and raises no change; only a numeric difference passes the guard.
                if ((this._difference != value)) {
                    this.RaiseDataMemberChanging("Difference");
                    this.ValidateProperty("Difference", value);
                    this._difference = value;
                    this.RaiseDataMemberChanged("Difference");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DisablePayLine {
            get {
                return this._disablePayLine;
            }
            set {
                if ((this._disablePayLine != value)) {
                    this.RaiseDataMemberChanging("DisablePayLine");
                    this.ValidateProperty("DisablePayLine", value);
                    this._disablePayLine = value;
                    this.RaiseDataMemberChanged("DisablePayLine");
                }
            }
        }
        
        /// <summary>
        /// Date members compare the full DateTime value, so the same day with a different time of
        /// day counts as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> DueDate {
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
        /// StringLength(1000) caps this text; ValidateProperty applies that limit when the setter
        /// runs, so text of 1001 characters fails validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                // String != compares by value, ordinally; null and an empty string are different
                // values here, so switching between them counts as a change.
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// ExtDocNo, TmpCd and VouchNo share a 50-character limit enforced by ValidateProperty.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Attribute order differs from the neighbouring members but has no effect; the same three
        /// attributes apply.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsLocked {
            get {
                return this._isLocked;
            }
            set {
                if ((this._isLocked != value)) {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> OrgAmtCurr {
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
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> OrgSettleAmt {
            get {
                return this._orgSettleAmt;
            }
            set {
                if ((this._orgSettleAmt != value)) {
                    this.RaiseDataMemberChanging("OrgSettleAmt");
                    this.ValidateProperty("OrgSettleAmt", value);
                    this._orgSettleAmt = value;
                    this.RaiseDataMemberChanged("OrgSettleAmt");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PayDate {
            get {
                return this._payDate;
            }
            set {
                if ((this._payDate != value)) {
                    this.RaiseDataMemberChanging("PayDate");
                    this.ValidateProperty("PayDate", value);
                    this._payDate = value;
                    this.RaiseDataMemberChanged("PayDate");
                }
            }
        }
        
        /// <summary>
        /// SettleAmt is a non-nullable decimal, unlike the other amounts here, so it always has a
        /// value and defaults to 0 on a new row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SettleAmt {
            get {
                return this._settleAmt;
            }
            set {
                if ((this._settleAmt != value)) {
                    this.RaiseDataMemberChanging("SettleAmt");
                    this.ValidateProperty("SettleAmt", value);
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }
        
        /// <summary>
        /// The limit counts characters of the whole string, so a 51-character code fails validation
        /// even if mostly spaces.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TmpDate {
            get {
                return this._tmpDate;
            }
            set {
                if ((this._tmpDate != value)) {
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                }
            }
        }
        
        /// <summary>
        /// TmpId, TmpCd and TmpDate are three separate members; each change goes through its own
        /// tracked setter and validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TmpId {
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
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> TransDate {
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
        /// VoucherFileName allows up to 255 characters, longer than the 50 allowed for VouchNo.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// WarningId and WarningMsg are independent members; the code does not require both to be
        /// set together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WarningId {
            get {
                return this._warningId;
            }
            set {
                if ((this._warningId != value)) {
                    this.RaiseDataMemberChanging("WarningId");
                    this.ValidateProperty("WarningId", value);
                    this._warningId = value;
                    this.RaiseDataMemberChanged("WarningId");
                }
            }
        }
        
        /// <summary>
        /// WarningMsg is limited to 200 characters by validation in its setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string WarningMsg {
            get {
                return this._warningMsg;
            }
            set {
                if ((this._warningMsg != value)) {
                    this.RaiseDataMemberChanging("WarningMsg");
                    this.ValidateProperty("WarningMsg", value);
                    this._warningMsg = value;
                    this.RaiseDataMemberChanged("WarningMsg");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed ArpPaySettleId value, so two instances with the same settle id
        /// are treated as the same entity within an entity set, and a row whose key is still 0
        /// shares identity with any other row whose key is 0.
        /// </summary>
        public override object GetIdentity() {
            return this._arpPaySettleId;
        }
    }
    
    /// <summary>
    /// Same contract namespace as ArpPaySettleView; the literal is split only for length and
    /// concatenates to the same string.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Creditor")]
    public sealed class ArpReminderType : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Stays null until ArpAccounts is first read; the getter creates it once and reuses it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;
        
        private int _compId;
        
        private int _daysOverDue;
        
        private System.Nullable<decimal> _feeAmount;
        
        private System.Nullable<decimal> _minAmtDue;
        
        private System.Nullable<int> _nxtId;
        
        private string _remCd;
        
        private int _remId;
        
        private string _title;
        
        public ArpReminderType() {
        }

        /// <summary>
        /// The association links this entity's RemId to ArpAccount.RemId under the name
        /// ArpReminderType_ArpAccount, which the client uses to match both ends of the
        /// relationship.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("ArpReminderType_ArpAccount", "RemId", "RemId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts {
            get {
                // Lazy creation means the collection and its callbacks exist only after the first
                // read, and every later read returns the same instance.
                if ((this._arpAccounts == null)) {
                    // The filter decides which loaded ArpAccount entities belong here, and the
                    // attach and detach callbacks run when accounts are added to or removed from
                    // the collection.
                    this._arpAccounts = new System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// DaysOverDue is a non-nullable int, so a new reminder type starts at 0 until a value is
        /// set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DaysOverDue {
            get {
                return this._daysOverDue;
            }
            set {
                if ((this._daysOverDue != value)) {
                    this.RaiseDataMemberChanging("DaysOverDue");
                    this.ValidateProperty("DaysOverDue", value);
                    this._daysOverDue = value;
                    this.RaiseDataMemberChanged("DaysOverDue");
                }
            }
        }
        
        /// <summary>
        /// FeeAmount and MinAmtDue are nullable decimals, so null is distinct from a zero amount.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> FeeAmount {
            get {
                return this._feeAmount;
            }
            set {
                if ((this._feeAmount != value)) {
                    this.RaiseDataMemberChanging("FeeAmount");
                    this.ValidateProperty("FeeAmount", value);
                    this._feeAmount = value;
                    this.RaiseDataMemberChanged("FeeAmount");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> MinAmtDue {
            get {
                return this._minAmtDue;
            }
            set {
                if ((this._minAmtDue != value)) {
                    this.RaiseDataMemberChanging("MinAmtDue");
                    this.ValidateProperty("MinAmtDue", value);
                    this._minAmtDue = value;
                    this.RaiseDataMemberChanged("MinAmtDue");
                }
            }
        }
        
        /// <summary>
        /// NxtId is a nullable int; the code here does not resolve it to another entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> NxtId {
            get {
                return this._nxtId;
            }
            set {
                if ((this._nxtId != value)) {
                    this.RaiseDataMemberChanging("NxtId");
                    this.ValidateProperty("NxtId", value);
                    this._nxtId = value;
                    this.RaiseDataMemberChanged("NxtId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null or empty, and StringLength(10) rejects 11 or more characters; both
        /// are checked by ValidateProperty in the setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string RemCd {
            get {
                return this._remCd;
            }
            set {
                if ((this._remCd != value)) {
                    this.RaiseDataMemberChanging("RemCd");
                    this.ValidateProperty("RemCd", value);
                    this._remCd = value;
                    this.RaiseDataMemberChanged("RemCd");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks RemId as assigned by the database, and Editable(false,
        /// AllowInitialValue=true) permits only an initial value, so client code should not edit it
        /// afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RemId {
            get {
                return this._remId;
            }
            set {
                // Like the other key setter, this skips the data-member Changing and Changed calls
                // and only raises PropertyChanged; because FilterArpAccounts reads RemId, a new
                // key changes which accounts match.
                if ((this._remId != value)) {
                    this.ValidateProperty("RemId", value);
                    this._remId = value;
                    this.RaisePropertyChanged("RemId");
                }
            }
        }
        
        /// <summary>
        /// Title is required and limited to 255 characters; it also supplies the text returned by
        /// ToString.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Adding an account to ArpAccounts sets the account's ArpReminderType to this instance, so
        /// both sides of the link agree.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity) {
            entity.ArpReminderType = this;
        }

        /// <summary>
        /// Removing an account clears its ArpReminderType reference, so the removed account no
        /// longer points back here.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity) {
            entity.ArpReminderType = null;
        }

        /// <summary>
        /// Filter used by the ArpAccounts collection to decide membership from RemId values.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity) {
            System.Nullable<int> value = entity.RemId;
            // RemId is lifted to Nullable<int> so the comparison also works when the account's
            // value is nullable; if the account's RemId is null the result is false, and with
            // RemId 7 on both sides it is true.
            return ((System.Nullable<int>)(RemId) == value);
        }

        /// <summary>
        /// Identity is the RemId value, boxed, matching the Key member.
        /// </summary>
        public override object GetIdentity() {
            return _remId;
        }

        /// <summary>
        /// Returns the title, so lists and combo boxes bound to reminder types show the title
        /// instead of the type name.
        /// </summary>
        public override string ToString() {
            return string.Concat(Title);
        }
    }
}
#pragma warning restore 1591
