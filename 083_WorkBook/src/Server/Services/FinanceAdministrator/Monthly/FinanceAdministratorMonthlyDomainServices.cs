/*
 * Defines three client-side entity types for a monthly bank reconciliation: bank statement
 * transaction rows, general-ledger transaction rows and the summary details of one reconciliation.
 * Each derives from the RIA Services client Entity class, so instances are tracked by the integer
 * key that GetIdentity returns. Every ordinary property setter follows one sequence: skip if the
 * value is unchanged, raise the changing call, validate, store, then raise the changed call. This
 * lets the base class record original values and notify listeners. The key property of each type
 * skips the data-member calls and only raises PropertyChanged. The types hold no references to
 * each other; the only link is that ReconciliationBankAccountId and ReconciliationId appear in all
 * three.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    /// <summary>
    /// Entity for one bank-side transaction row. The DataContract namespace is part of the
    /// serialized shape, so it must stay identical to the namespace the service uses for this type,
    /// or incoming data will not map onto this class. The class is sealed, so no subclass can
    /// override the setter sequence below.
    /// </summary>
    [global::WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetBankTransactionsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields hold the raw state and start at language defaults: null for strings and
        /// nullable types, 0 for int, false for bool. Writing them directly would skip the
        /// validation and change notifications that the property setters perform.
        /// </summary>
        private string _accountNo;
        
        private string _checkNumber;
        
        private int _compId;
        
        private string _documentReference;
        
        private bool _isExtracted;
        
        private bool _isMarkedForMatching;
        
        /// <summary>
        /// Nullable, so a row can carry no match number at all; in every comparison the setter
        /// makes, null is distinct from 0.
        /// </summary>
        private int? _matchNumber;
        
        private int _reconciliationBankAccountId;
        
        private int _reconciliationBankTransactionsId;
        
        private System.DateTime? _reconciliationDate;
        
        private int? _reconciliationId;
        
        private decimal? _transactionAmount;
        
        private System.DateTime? _transactionDate;
        
        private string _transactionType;
        
        /// <summary>
        /// The constructor assigns nothing, so a fresh instance has every field at its default,
        /// including a key of 0, until properties are set.
        /// </summary>
        public ABRGetBankTransactionsResult() {
        }
        
        /// <summary>
        /// Only members marked DataMember are serialized by the data contract serializer, so only
        /// these properties travel to and from the service.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                // The guard stops redundant notifications: assigning the same text again raises no
                // events and leaves the entity unmodified. String inequality compares contents, so
                // a different string instance with equal text counts as unchanged, while null and
                // an empty string count as different.
                if ((this._accountNo != value)) {
                    // RaiseDataMemberChanging runs before validation and storage so the base class
                    // can capture the current value as the original before it is overwritten.
                    // Calling it after the assignment would record the new value instead.
                    this.RaiseDataMemberChanging("AccountNo");
                    // Validation sees the incoming value before the field changes. If it throws,
                    // the old value stays in place and the changed call below is never reached.
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    // RaiseDataMemberChanged comes last, so listeners that read the property
                    // during the notification see the newly stored value.
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckNumber {
            get {
                return this._checkNumber;
            }
            set {
                if ((this._checkNumber != value)) {
                    this.RaiseDataMemberChanging("CheckNumber");
                    this.ValidateProperty("CheckNumber", value);
                    this._checkNumber = value;
                    this.RaiseDataMemberChanged("CheckNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // CompId is a plain int, so there is no null case. A never-set value reads as 0,
                // and assigning 0 to a new instance raises nothing because the guard sees no
                // change.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                if ((this._documentReference != value)) {
                    this.RaiseDataMemberChanging("DocumentReference");
                    this.ValidateProperty("DocumentReference", value);
                    this._documentReference = value;
                    this.RaiseDataMemberChanged("DocumentReference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsExtracted {
            get {
                return this._isExtracted;
            }
            set {
                // For bool flags the guard makes assigning the current state a no-op. Only a real
                // flip, false to true or back, runs the change sequence.
                if ((this._isExtracted != value)) {
                    this.RaiseDataMemberChanging("IsExtracted");
                    this.ValidateProperty("IsExtracted", value);
                    this._isExtracted = value;
                    this.RaiseDataMemberChanged("IsExtracted");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMarkedForMatching {
            get {
                return this._isMarkedForMatching;
            }
            set {
                if ((this._isMarkedForMatching != value)) {
                    this.RaiseDataMemberChanging("IsMarkedForMatching");
                    this.ValidateProperty("IsMarkedForMatching", value);
                    this._isMarkedForMatching = value;
                    this.RaiseDataMemberChanged("IsMarkedForMatching");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MatchNumber {
            get {
                return this._matchNumber;
            }
            set {
                // The comparison uses lifted nullable equality, so null against null is equal and
                // clearing an already empty match number does nothing. Null against 7, or 7
                // against null, is unequal and runs the full sequence.
                if ((this._matchNumber != value)) {
                    this.RaiseDataMemberChanging("MatchNumber");
                    this.ValidateProperty("MatchNumber", value);
                    this._matchNumber = value;
                    this.RaiseDataMemberChanged("MatchNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationBankAccountId {
            get {
                return this._reconciliationBankAccountId;
            }
            set {
                if ((this._reconciliationBankAccountId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationBankAccountId");
                    this.ValidateProperty("ReconciliationBankAccountId", value);
                    this._reconciliationBankAccountId = value;
                    this.RaiseDataMemberChanged("ReconciliationBankAccountId");
                }
            }
        }
        
        /// <summary>
        /// Key marks this property as the entity's identity, and RoundtripOriginal keeps its
        /// original value to send back with changes. Editable(false, AllowInitialValue=true)
        /// permits assigning it while it still holds its initial value and rejects later edits
        /// through the validation call in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReconciliationBankTransactionsId {
            get {
                return this._reconciliationBankTransactionsId;
            }
            set {
                // Unlike the other setters, this one raises no DataMemberChanging or
                // DataMemberChanged, only RaisePropertyChanged. A key assignment therefore updates
                // bound views without being recorded as an edited data member.
                if ((this._reconciliationBankTransactionsId != value)) {
                    this.ValidateProperty("ReconciliationBankTransactionsId", value);
                    this._reconciliationBankTransactionsId = value;
                    this.RaisePropertyChanged("ReconciliationBankTransactionsId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                // Once both sides have a value, nullable DateTime comparison looks only at ticks.
                // Two dates with the same ticks but a different Kind count as equal, so
                // reassigning one raises nothing.
                if ((this._reconciliationDate != value)) {
                    this.RaiseDataMemberChanging("ReconciliationDate");
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaiseDataMemberChanged("ReconciliationDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                if ((this._reconciliationId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationId");
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    this.RaiseDataMemberChanged("ReconciliationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TransactionAmount {
            get {
                return this._transactionAmount;
            }
            set {
                // Decimal equality is by numeric value, not scale. With 10.5 stored, assigning
                // 10.50 finds them equal, so the stored value keeps its single decimal place and
                // no change is raised.
                if ((this._transactionAmount != value)) {
                    this.RaiseDataMemberChanging("TransactionAmount");
                    this.ValidateProperty("TransactionAmount", value);
                    this._transactionAmount = value;
                    this.RaiseDataMemberChanged("TransactionAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                if ((this._transactionDate != value)) {
                    this.RaiseDataMemberChanging("TransactionDate");
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaiseDataMemberChanged("TransactionDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionType {
            get {
                return this._transactionType;
            }
            set {
                if ((this._transactionType != value)) {
                    this.RaiseDataMemberChanging("TransactionType");
                    this.ValidateProperty("TransactionType", value);
                    this._transactionType = value;
                    this.RaiseDataMemberChanged("TransactionType");
                }
            }
        }

        /// <summary>
        /// Hands the base class the key as a boxed int; it returns whatever the key field holds,
        /// which is 0 before assignment. Identity lookups for this type compare only
        /// ReconciliationBankTransactionsId, so any other field can differ between two rows with
        /// the same key.
        /// </summary>
        public override object GetIdentity() {
            return this._reconciliationBankTransactionsId;
        }
    }

    /// <summary>
    /// Entity for one general-ledger transaction row. It carries the bank transaction type's fields
    /// except CheckNumber and IsExtracted, and adds IsMarkedForConsolidation, PostId and RecordId.
    /// Its key is ReconciliationGLTransactionsId, which follows the same setter rules as the bank
    /// row's key.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    [global::WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class ABRGetGLTransactionsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        private string _accountNo;
        
        private int _compId;
        
        private string _documentReference;
        
        /// <summary>
        /// Only this type has the consolidation flag; like the other bool fields, it reads false
        /// until set.
        /// </summary>
        private bool _isMarkedForConsolidation;
        
        private bool _isMarkedForMatching;
        
        private int? _matchNumber;
        
        /// <summary>
        /// PostId and RecordId are nullable, so a row may come without either of them. Code reading
        /// them has to handle null before using the number.
        /// </summary>
        private int? _postId;
        
        private int _reconciliationBankAccountId;
        
        private System.DateTime? _reconciliationDate;
        
        private int _reconciliationGLTransactionsId;
        
        private int? _reconciliationId;
        
        private int? _recordId;
        
        private decimal? _transactionAmount;
        
        private System.DateTime? _transactionDate;
        
        private string _transactionType;
        
        public ABRGetGLTransactionsResult() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                if ((this._accountNo != value)) {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                if ((this._documentReference != value)) {
                    this.RaiseDataMemberChanging("DocumentReference");
                    this.ValidateProperty("DocumentReference", value);
                    this._documentReference = value;
                    this.RaiseDataMemberChanged("DocumentReference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMarkedForConsolidation {
            get {
                return this._isMarkedForConsolidation;
            }
            set {
                if ((this._isMarkedForConsolidation != value)) {
                    this.RaiseDataMemberChanging("IsMarkedForConsolidation");
                    this.ValidateProperty("IsMarkedForConsolidation", value);
                    this._isMarkedForConsolidation = value;
                    this.RaiseDataMemberChanged("IsMarkedForConsolidation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMarkedForMatching {
            get {
                return this._isMarkedForMatching;
            }
            set {
                if ((this._isMarkedForMatching != value)) {
                    this.RaiseDataMemberChanging("IsMarkedForMatching");
                    this.ValidateProperty("IsMarkedForMatching", value);
                    this._isMarkedForMatching = value;
                    this.RaiseDataMemberChanged("IsMarkedForMatching");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MatchNumber {
            get {
                return this._matchNumber;
            }
            set {
                if ((this._matchNumber != value)) {
                    this.RaiseDataMemberChanging("MatchNumber");
                    this.ValidateProperty("MatchNumber", value);
                    this._matchNumber = value;
                    this.RaiseDataMemberChanged("MatchNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationBankAccountId {
            get {
                return this._reconciliationBankAccountId;
            }
            set {
                if ((this._reconciliationBankAccountId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationBankAccountId");
                    this.ValidateProperty("ReconciliationBankAccountId", value);
                    this._reconciliationBankAccountId = value;
                    this.RaiseDataMemberChanged("ReconciliationBankAccountId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                if ((this._reconciliationDate != value)) {
                    this.RaiseDataMemberChanging("ReconciliationDate");
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaiseDataMemberChanged("ReconciliationDate");
                }
            }
        }
        
        /// <summary>
        /// Same key arrangement as the bank transaction type: it is the identity, its original
        /// value is round-tripped, and it can be assigned only while it holds its initial value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReconciliationGLTransactionsId {
            get {
                return this._reconciliationGLTransactionsId;
            }
            set {
                // As with the other key, only PropertyChanged is raised. Bindings see the change,
                // but it bypasses the data-member change recording that every other setter in this
                // class goes through.
                if ((this._reconciliationGLTransactionsId != value)) {
                    this.ValidateProperty("ReconciliationGLTransactionsId", value);
                    this._reconciliationGLTransactionsId = value;
                    this.RaisePropertyChanged("ReconciliationGLTransactionsId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                if ((this._reconciliationId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationId");
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    this.RaiseDataMemberChanged("ReconciliationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TransactionAmount {
            get {
                return this._transactionAmount;
            }
            set {
                // TransactionAmount is decimal?, so null and 0 differ. Moving from null to 0
                // raises the full change sequence, while moving from 0 to 0.00 raises nothing
                // because the values compare equal.
                if ((this._transactionAmount != value)) {
                    this.RaiseDataMemberChanging("TransactionAmount");
                    this.ValidateProperty("TransactionAmount", value);
                    this._transactionAmount = value;
                    this.RaiseDataMemberChanged("TransactionAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                if ((this._transactionDate != value)) {
                    this.RaiseDataMemberChanging("TransactionDate");
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaiseDataMemberChanged("TransactionDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionType {
            get {
                return this._transactionType;
            }
            set {
                if ((this._transactionType != value)) {
                    this.RaiseDataMemberChanging("TransactionType");
                    this.ValidateProperty("TransactionType", value);
                    this._transactionType = value;
                    this.RaiseDataMemberChanged("TransactionType");
                }
            }
        }

        /// <summary>
        /// Identity for a GL row is its ReconciliationGLTransactionsId alone. MatchNumber,
        /// AccountNo and every other field play no part in deciding whether two instances are the
        /// same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._reconciliationGLTransactionsId;
        }
    }

    /// <summary>
    /// Entity for the summary of one reconciliation: bank and account identification, status, a
    /// rule reference and a set of balance figures. It is the only one of the three types without
    /// the GridDefaultVisibility attribute. Its key is ReconciliationDetailsId, not
    /// ReconciliationId.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetReconciliationDetailsResult : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Nullable, so a reconciliation detail row may carry no rule reference.
        /// </summary>
        private int? _abrReconcileRuleId;
        
        /// <summary>
        /// Every balance field is decimal?, and this class computes none of them. Each holds
        /// exactly what was assigned, so BalanceDifference or AdjustedBankBalance is not
        /// recalculated when another balance changes.
        /// </summary>
        private decimal? _adjustedBankBalance;
        
        private decimal? _balanceDifference;
        
        private string _bankAccountNumber;
        
        private string _bankName;
        
        private decimal? _currentBookBalance;
        
        private decimal? _depositsInTransit;
        
        private decimal? _outstandingChecks;
        
        private int _reconciliationBankAccountId;
        
        private int _reconciliationDetailsId;
        
        private System.DateTime? _reconciliationEndDate;
        
        /// <summary>
        /// ReconciliationId is a non-nullable int here, while both transaction types hold it as
        /// int?. A details row therefore always carries a number, which is 0 if never set.
        /// </summary>
        private int _reconciliationId;
        
        private string _reconciliationStatus;
        
        /// <summary>
        /// Status is held twice, as text and as a numeric id. Nothing in this class keeps the two
        /// consistent; each setter updates only its own field.
        /// </summary>
        private int _reconciliationStatusId;
        
        private decimal? _statementEndingBalance;
        
        public ABRGetReconciliationDetailsResult() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ABRReconcileRuleId {
            get {
                return this._abrReconcileRuleId;
            }
            set {
                if ((this._abrReconcileRuleId != value)) {
                    this.RaiseDataMemberChanging("ABRReconcileRuleId");
                    this.ValidateProperty("ABRReconcileRuleId", value);
                    this._abrReconcileRuleId = value;
                    this.RaiseDataMemberChanged("ABRReconcileRuleId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? AdjustedBankBalance {
            get {
                return this._adjustedBankBalance;
            }
            set {
                if ((this._adjustedBankBalance != value)) {
                    this.RaiseDataMemberChanging("AdjustedBankBalance");
                    this.ValidateProperty("AdjustedBankBalance", value);
                    this._adjustedBankBalance = value;
                    this.RaiseDataMemberChanged("AdjustedBankBalance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BalanceDifference {
            get {
                return this._balanceDifference;
            }
            set {
                // Assigning a new difference touches no other balance. Each balance setter raises
                // notifications for its own property name only, so listeners on related balances
                // hear nothing.
                if ((this._balanceDifference != value)) {
                    this.RaiseDataMemberChanging("BalanceDifference");
                    this.ValidateProperty("BalanceDifference", value);
                    this._balanceDifference = value;
                    this.RaiseDataMemberChanged("BalanceDifference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAccountNumber {
            get {
                return this._bankAccountNumber;
            }
            set {
                if ((this._bankAccountNumber != value)) {
                    this.RaiseDataMemberChanging("BankAccountNumber");
                    this.ValidateProperty("BankAccountNumber", value);
                    this._bankAccountNumber = value;
                    this.RaiseDataMemberChanged("BankAccountNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BankName {
            get {
                return this._bankName;
            }
            set {
                if ((this._bankName != value)) {
                    this.RaiseDataMemberChanging("BankName");
                    this.ValidateProperty("BankName", value);
                    this._bankName = value;
                    this.RaiseDataMemberChanged("BankName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CurrentBookBalance {
            get {
                return this._currentBookBalance;
            }
            set {
                if ((this._currentBookBalance != value)) {
                    this.RaiseDataMemberChanging("CurrentBookBalance");
                    this.ValidateProperty("CurrentBookBalance", value);
                    this._currentBookBalance = value;
                    this.RaiseDataMemberChanged("CurrentBookBalance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DepositsInTransit {
            get {
                return this._depositsInTransit;
            }
            set {
                if ((this._depositsInTransit != value)) {
                    this.RaiseDataMemberChanging("DepositsInTransit");
                    this.ValidateProperty("DepositsInTransit", value);
                    this._depositsInTransit = value;
                    this.RaiseDataMemberChanged("DepositsInTransit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? OutstandingChecks {
            get {
                return this._outstandingChecks;
            }
            set {
                if ((this._outstandingChecks != value)) {
                    this.RaiseDataMemberChanging("OutstandingChecks");
                    this.ValidateProperty("OutstandingChecks", value);
                    this._outstandingChecks = value;
                    this.RaiseDataMemberChanged("OutstandingChecks");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationBankAccountId {
            get {
                return this._reconciliationBankAccountId;
            }
            set {
                if ((this._reconciliationBankAccountId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationBankAccountId");
                    this.ValidateProperty("ReconciliationBankAccountId", value);
                    this._reconciliationBankAccountId = value;
                    this.RaiseDataMemberChanged("ReconciliationBankAccountId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReconciliationDetailsId {
            get {
                return this._reconciliationDetailsId;
            }
            set {
                // The key setter again omits the data-member change calls. The Editable attribute
                // above limits it to an assignment made while the key still holds its initial
                // value.
                if ((this._reconciliationDetailsId != value)) {
                    this.ValidateProperty("ReconciliationDetailsId", value);
                    this._reconciliationDetailsId = value;
                    this.RaisePropertyChanged("ReconciliationDetailsId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? ReconciliationEndDate {
            get {
                return this._reconciliationEndDate;
            }
            set {
                // The end date is compared by ticks once both sides have a value, so reassigning
                // the same instant raises no change, and null against any date counts as a change.
                if ((this._reconciliationEndDate != value)) {
                    this.RaiseDataMemberChanging("ReconciliationEndDate");
                    this.ValidateProperty("ReconciliationEndDate", value);
                    this._reconciliationEndDate = value;
                    this.RaiseDataMemberChanged("ReconciliationEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                if ((this._reconciliationId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationId");
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    this.RaiseDataMemberChanged("ReconciliationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReconciliationStatus {
            get {
                return this._reconciliationStatus;
            }
            set {
                if ((this._reconciliationStatus != value)) {
                    this.RaiseDataMemberChanging("ReconciliationStatus");
                    this.ValidateProperty("ReconciliationStatus", value);
                    this._reconciliationStatus = value;
                    this.RaiseDataMemberChanged("ReconciliationStatus");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReconciliationStatusId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReconciliationStatusId {
            get {
                return this._reconciliationStatusId;
            }
            // Changing the numeric status id raises change calls only for ReconciliationStatusId.
            // Listeners bound to the ReconciliationStatus text are not told, and that text keeps
            // its old value until it is set separately.
            set {
                if ((this._reconciliationStatusId != value)) {
                    this.RaiseDataMemberChanging("ReconciliationStatusId");
                    this.ValidateProperty("ReconciliationStatusId", value);
                    this._reconciliationStatusId = value;
                    this.RaiseDataMemberChanged("ReconciliationStatusId");
                }
            }
        }
        
        /// <summary>
        /// StatementEndingBalance is nullable like the other balances. Null stays distinct from 0
        /// under the setter's equality check, so clearing a 0 balance to null is a real change that
        /// runs the full sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? StatementEndingBalance {
            get {
                return this._statementEndingBalance;
            }
            set {
                if ((this._statementEndingBalance != value)) {
                    this.RaiseDataMemberChanging("StatementEndingBalance");
                    this.ValidateProperty("StatementEndingBalance", value);
                    this._statementEndingBalance = value;
                    this.RaiseDataMemberChanged("StatementEndingBalance");
                }
            }
        }
        
        /// <summary>
        /// Identity is the details key alone. Two details rows with the same ReconciliationId but
        /// different ReconciliationDetailsId values remain separate entities.
        /// </summary>
        public override object GetIdentity() {
            return this._reconciliationDetailsId;
        }
    }
}
