#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    /// <summary>
    /// The 'ABRGetReconciliationInquiryReportBankSideResult' entity class.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class ABRGetReconciliationInquiryReportBankSideResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields for the bank-side row; only the key field is a non-nullable int, so a new
        /// instance starts with key 0, while the strings and nullable fields start as null.
        /// </summary>
        private string _checkNumber;
        
        private string _documentReference;
        
        private System.Nullable<int> _matchNumber;
        
        /// <summary>
        /// Key backing field, returned boxed by GetIdentity, so two rows holding the same value
        /// share one identity.
        /// </summary>
        private int _reconciliationBankTransactionsId;
        
        private System.Nullable<System.DateTime> _reconciliationDate;
        
        private System.Nullable<int> _reconciliationId;
        
        private System.Nullable<decimal> _transactionAmount;
        
        private System.Nullable<System.DateTime> _transactionDate;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the ABRGetReconciliationInquiryReportBankSideResult class.
        /// </summary>
        public ABRGetReconciliationInquiryReportBankSideResult() {
            // OnCreated is a partial method, and when no part of the class supplies a body the
            // call is removed under C# partial method rules, so construction then does nothing
            // beyond the base constructor.
            OnCreated();
        }
        
        /// <summary>
        /// Across the seven properties of this class that carry ColumnDisplayIndex, each index from
        /// 0 to 6 is used exactly once, with CheckNumber taking the last one, 6; the key property
        /// has none.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CHECKNO")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CheckNumber {
            get {
                return this._checkNumber;
            }
            set {
                // String != compares contents, so assigning an equal string from another instance
                // is skipped, while going from null to an empty string counts as a change and is
                // validated and announced.
                if ((this._checkNumber != value)) {
                    // Validation runs before the field is written, so if ValidateProperty throws,
                    // the old value stays and no PropertyChanged is raised.
                    this.ValidateProperty("CheckNumber", value);
                    this._checkNumber = value;
                    // Only PropertyChanged is raised here; this setter does not use the
                    // RaiseDataMemberChanging and RaiseDataMemberChanged pair that the GL row's
                    // PostId setter wraps around its write.
                    this.RaisePropertyChanged("CheckNumber");
                }
            }
        }
        
        /// <summary>
        /// DocumentReference takes display index 1, placed right after TransactionDate, which holds
        /// index 0.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFERENCE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                if ((this._documentReference != value)) {
                    this.ValidateProperty("DocumentReference", value);
                    this._documentReference = value;
                    this.RaisePropertyChanged("DocumentReference");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_MATCHNO")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<int> MatchNumber {
            get {
                return this._matchNumber;
            }
            set {
                // Nullable comparison treats null and null as equal, so that assignment is
                // skipped, but null and 0 differ, so setting 0 on a fresh row validates and raises
                // MatchNumber.
                if ((this._matchNumber != value)) {
                    this.ValidateProperty("MatchNumber", value);
                    this._matchNumber = value;
                    this.RaisePropertyChanged("MatchNumber");
                }
            }
        }
        
        /// <summary>
        /// Entity key. EditableAttribute(false) with AllowInitialValue lets the value be supplied
        /// while the entity is new and marks it non-editable afterwards. RoundtripOriginal keeps
        /// its original value for sending back.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReconciliationBankTransactionsId {
            get {
                return this._reconciliationBankTransactionsId;
            }
            set {
                // A new instance holds 0 here, so assigning 0 is skipped without validation or
                // notification.
                if ((this._reconciliationBankTransactionsId != value)) {
                    this.ValidateProperty("ReconciliationBankTransactionsId", value);
                    this._reconciliationBankTransactionsId = value;
                    this.RaisePropertyChanged("ReconciliationBankTransactionsId");
                }
            }
        }
        
        /// <summary>
        /// ReconciliationDate sits at display index 4, between MatchNumber at 3 and
        /// ReconciliationId at 5.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECONCILEDATE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<System.DateTime> ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs solely in
                // DateTimeKind counts as equal and the assignment is ignored.
                if ((this._reconciliationDate != value)) {
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaisePropertyChanged("ReconciliationDate");
                }
            }
        }
        
        /// <summary>
        /// ReconciliationId is a nullable int with display index 5, so a row may have no
        /// reconciliation number.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECONCILENO")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<int> ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                if ((this._reconciliationId != value)) {
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    this.RaisePropertyChanged("ReconciliationId");
                }
            }
        }
        
        /// <summary>
        /// TransactionAmount is nullable decimal at display index 2, so a row can lack an amount
        /// altogether.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNT")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<decimal> TransactionAmount {
            get {
                return this._transactionAmount;
            }
            set {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m is skipped and the
                // stored scale stays at one decimal place.
                if ((this._transactionAmount != value)) {
                    this.ValidateProperty("TransactionAmount", value);
                    this._transactionAmount = value;
                    this.RaisePropertyChanged("TransactionAmount");
                }
            }
        }
        
        /// <summary>
        /// TransactionDate holds display index 0, the lowest of the seven indexes on this class.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TRANSACTIONDATE")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<System.DateTime> TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                if ((this._transactionDate != value)) {
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed ReconciliationBankTransactionsId, so identity-based lookups treat
        /// rows with equal ids as the same entity regardless of their other values.
        /// </summary>
        public override object GetIdentity() {
            return this._reconciliationBankTransactionsId;
        }
    }
    
    /// <summary>
    /// The 'ABRGetReconciliationInquiryReportGLsideResult' entity class.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministra" +
        "tor.Monthly")]
    public sealed partial class ABRGetReconciliationInquiryReportGLsideResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields for the GL-side row: the same values as the bank-side row plus _postId,
        /// with _reconciliationGLTransactionsId as the only non-nullable field, starting at 0.
        /// </summary>
        private string _checkNumber;
        
        private string _documentReference;
        
        private System.Nullable<int> _matchNumber;
        
        /// <summary>
        /// Backing field for PostId, the only property of this type whose setter calls partial
        /// hooks and data-member notifications.
        /// </summary>
        private System.Nullable<int> _postId;
        
        private System.Nullable<System.DateTime> _reconciliationDate;
        
        private int _reconciliationGLTransactionsId;
        
        private System.Nullable<int> _reconciliationId;
        
        private System.Nullable<decimal> _transactionAmount;
        
        private System.Nullable<System.DateTime> _transactionDate;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing and changed hooks exist only for PostId; the changing hook receives the
        /// incoming value before validation and the changed hook runs after the write.
        /// </summary>
        partial void OnPostIdChanging(System.Nullable<int> value);
        partial void OnPostIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the ABRGetReconciliationInquiryReportGLsideResult class.
        /// </summary>
        public ABRGetReconciliationInquiryReportGLsideResult() {
            // Calls the OnCreated partial hook; without an implementation the call is removed and
            // construction adds nothing.
            OnCreated();
        }
        
        /// <summary>
        /// Same display index 6 and header key as CheckNumber on the bank-side row, so the two row
        /// types share column layout keys.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CHECKNO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CheckNumber {
            get {
                return this._checkNumber;
            }
            set {
                // String comparison by contents; an equal string is skipped, while null and empty
                // count as different values.
                if ((this._checkNumber != value)) {
                    this.ValidateProperty("CheckNumber", value);
                    this._checkNumber = value;
                    this.RaisePropertyChanged("CheckNumber");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFERENCE")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string DocumentReference {
            get {
                return this._documentReference;
            }
            set {
                if ((this._documentReference != value)) {
                    this.ValidateProperty("DocumentReference", value);
                    this._documentReference = value;
                    this.RaisePropertyChanged("DocumentReference");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_MATCHNO")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<int> MatchNumber {
            get {
                return this._matchNumber;
            }
            set {
                // Null compared with null is equal and skipped; null compared with 0 differs, so
                // the value is validated and MatchNumber is raised.
                if ((this._matchNumber != value)) {
                    this.ValidateProperty("MatchNumber", value);
                    this._matchNumber = value;
                    this.RaisePropertyChanged("MatchNumber");
                }
            }
        }
        
        /// <summary>
        /// PostId carries only DataMember: it has no column header, display index, ReadOnly or
        /// Editable attribute, unlike every other non-key property of this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                if ((this._postId != value)) {
                    // Order of steps: the changing hook, RaiseDataMemberChanging, validation, the
                    // write, RaiseDataMemberChanged, then the changed hook. If validation throws,
                    // the changing hook and the changing notification have already run, but the
                    // field is not written and neither changed step runs.
                    this.OnPostIdChanging(value);
                    // The changing notification is raised before the field is written, so the base
                    // Entity is told about the edit while the old value is still in place.
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    // The changed notification follows the write, so any listener reading PostId
                    // at that point sees the new value.
                    this.RaiseDataMemberChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ReconciliationDate has display index 4 here as well; its ticks-only DateTime comparison
        /// ignores changes that differ solely in kind.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECONCILEDATE")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<System.DateTime> ReconciliationDate {
            get {
                return this._reconciliationDate;
            }
            set {
                if ((this._reconciliationDate != value)) {
                    this.ValidateProperty("ReconciliationDate", value);
                    this._reconciliationDate = value;
                    this.RaisePropertyChanged("ReconciliationDate");
                }
            }
        }
        
        /// <summary>
        /// Entity key. It may be set while the entity is new and is non-editable afterwards;
        /// RoundtripOriginal keeps the original value for sending back.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ReconciliationGLTransactionsId {
            get {
                return this._reconciliationGLTransactionsId;
            }
            set {
                // A fresh row holds 0, so assigning 0 is skipped without validation or
                // notification.
                if ((this._reconciliationGLTransactionsId != value)) {
                    this.ValidateProperty("ReconciliationGLTransactionsId", value);
                    this._reconciliationGLTransactionsId = value;
                    this.RaisePropertyChanged("ReconciliationGLTransactionsId");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECONCILENO")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<int> ReconciliationId {
            get {
                return this._reconciliationId;
            }
            set {
                // Nullable int comparison: assigning null when the field is already null is
                // skipped.
                if ((this._reconciliationId != value)) {
                    this.ValidateProperty("ReconciliationId", value);
                    this._reconciliationId = value;
                    this.RaisePropertyChanged("ReconciliationId");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNT")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<decimal> TransactionAmount {
            get {
                return this._transactionAmount;
            }
            set {
                // Decimal equality ignores trailing zeros, so 5.0m and 5.00m compare equal and the
                // stored value is not replaced.
                if ((this._transactionAmount != value)) {
                    this.ValidateProperty("TransactionAmount", value);
                    this._transactionAmount = value;
                    this.RaisePropertyChanged("TransactionAmount");
                }
            }
        }
        
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TRANSACTIONDATE")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<System.DateTime> TransactionDate {
            get {
                return this._transactionDate;
            }
            set {
                // Dates that differ only in DateTimeKind compare equal, so such an assignment is
                // ignored.
                if ((this._transactionDate != value)) {
                    this.ValidateProperty("TransactionDate", value);
                    this._transactionDate = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed GL transaction id; rows sharing that id are treated as the same
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._reconciliationGLTransactionsId;
        }
    }
}
#pragma warning restore 1591
