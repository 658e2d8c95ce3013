/*
 * Holds one row of general-ledger transaction data read through LINQ to SQL, with one private
 * field per column and a property over each. The ColumnAttribute Storage names let LINQ to SQL
 * fill the fields directly, so the change hooks run only for assignments made through the
 * properties afterwards. Each setter skips work when the value is unchanged; otherwise it calls a
 * Changing partial method with the new value, stores it, then calls the matching Changed partial
 * method. MetadataType links the nested metadata class, which marks ReconciliationGLTransactionsId
 * as the key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    [ MetadataType ( typeof ( ABRGetGLTransactionsResultMetadata ) )]
    [ WorkBook.Server.CustomAttributes.GridDefaultVisibility ( false )]
    public partial class ABRGetGLTransactionsResult 
    {
    
        /// <summary>
        /// Int NOT NULL column, so a non-nullable int that defaults to 0 before a row is loaded.
        /// </summary>
        private int _CompId;
        
        /// <summary>
        /// PostId and RecordId are nullable ints because their columns allow NULL. Code reading
        /// them has to handle null separately from any number, including 0.
        /// </summary>
        private System.Nullable<int> _PostId;
        
        /// <summary>
        /// Identity column for the row. It is the only member the metadata class marks with Key.
        /// </summary>
        private int _ReconciliationGLTransactionsId;
        
        /// <summary>
        /// NOT NULL int. Because both values come from the same column, rows with equal values here
        /// can be set side by side.
        /// </summary>
        private int _ReconciliationBankAccountId;
        
        private string _AccountNo;
        
        private System.Nullable<int> _RecordId;
        
        /// <summary>
        /// TransactionType is NVarChar(1000) in this row, unlike AccountNo and DocumentReference,
        /// which are NVarChar(MAX). The C# string is not length-checked either way.
        /// </summary>
        private string _TransactionType;
        
        private string _DocumentReference;
        
        /// <summary>
        /// IsMarkedForConsolidation and IsMarkedForMatching both come from Bit NOT NULL columns, so
        /// each holds true or false and never null.
        /// </summary>
        private bool _IsMarkedForConsolidation;
        
        private bool _IsMarkedForMatching;
        
        /// <summary>
        /// Null when the column is NULL, which keeps an unset match number distinct from 0.
        /// </summary>
        private System.Nullable<int> _MatchNumber;
        
        /// <summary>
        /// Decimal(18,2) allows values up to 9999999999999999.99 in magnitude.
        /// </summary>
        private System.Nullable<decimal> _TransactionAmount;
        
        private System.Nullable<System.DateTime> _TransactionDate;
        
        private System.Nullable<int> _ReconciliationId;
        
        private System.Nullable<System.DateTime> _ReconciliationDate;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// OnCreated runs once from the constructor. If no part of the class implements it, the
        /// language drops the call.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing/Changed pair brackets one field write. Changing sees the new value as its
        /// argument and the old value through the property; Changed sees only the new value.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnPostIdChanging(System.Nullable<int> value);
        partial void OnPostIdChanged();
        partial void OnReconciliationGLTransactionsIdChanging(int value);
        partial void OnReconciliationGLTransactionsIdChanged();
        partial void OnReconciliationBankAccountIdChanging(int value);
        partial void OnReconciliationBankAccountIdChanged();
        partial void OnAccountNoChanging(string value);
        partial void OnAccountNoChanged();
        partial void OnRecordIdChanging(System.Nullable<int> value);
        partial void OnRecordIdChanged();
        partial void OnTransactionTypeChanging(string value);
        partial void OnTransactionTypeChanged();
        partial void OnDocumentReferenceChanging(string value);
        partial void OnDocumentReferenceChanged();
        partial void OnIsMarkedForConsolidationChanging(bool value);
        partial void OnIsMarkedForConsolidationChanged();
        partial void OnIsMarkedForMatchingChanging(bool value);
        partial void OnIsMarkedForMatchingChanged();
        partial void OnMatchNumberChanging(System.Nullable<int> value);
        partial void OnMatchNumberChanged();
        partial void OnTransactionAmountChanging(System.Nullable<decimal> value);
        partial void OnTransactionAmountChanged();
        partial void OnTransactionDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTransactionDateChanged();
        partial void OnReconciliationIdChanging(System.Nullable<int> value);
        partial void OnReconciliationIdChanged();
        partial void OnReconciliationDateChanging(System.Nullable<System.DateTime> value);
        partial void OnReconciliationDateChanged();
        #endregion
        
        /// <summary>
        /// Construction does nothing beyond the OnCreated hook, so a new instance has 0, false and
        /// null in every field.
        /// </summary>
        public ABRGetGLTransactionsResult()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // The equality guard means reassigning an unchanged value, such as 3 over 3, calls
                // neither hook.
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this._CompId = value;
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                // Nullable != is lifted: null to 5 and 5 to null each count as a change, while
                // null to null counts as none.
                if ((this._PostId != value))
                {
                    this.OnPostIdChanging(value);
                    this._PostId = value;
                    this.OnPostIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationGLTransactionsId", DbType="Int NOT NULL")]
        public int ReconciliationGLTransactionsId
        {
            get
            {
                return this._ReconciliationGLTransactionsId;
            }
            set
            {
                if ((this._ReconciliationGLTransactionsId != value))
                {
                    this.OnReconciliationGLTransactionsIdChanging(value);
                    this._ReconciliationGLTransactionsId = value;
                    this.OnReconciliationGLTransactionsIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationBankAccountId", DbType="Int NOT NULL")]
        public int ReconciliationBankAccountId
        {
            get
            {
                return this._ReconciliationBankAccountId;
            }
            set
            {
                if ((this._ReconciliationBankAccountId != value))
                {
                    this.OnReconciliationBankAccountIdChanging(value);
                    this._ReconciliationBankAccountId = value;
                    this.OnReconciliationBankAccountIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="NVarChar(MAX)")]
        public string AccountNo
        {
            get
            {
                return this._AccountNo;
            }
            set
            {
                // String != compares characters ordinally, so a change of letter case, or from
                // null to "", still runs both hooks.
                if ((this._AccountNo != value))
                {
                    this.OnAccountNoChanging(value);
                    this._AccountNo = value;
                    this.OnAccountNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int")]
        public System.Nullable<int> RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this._RecordId = value;
                    this.OnRecordIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="NVarChar(1000)")]
        public string TransactionType
        {
            get
            {
                return this._TransactionType;
            }
            set
            {
                if ((this._TransactionType != value))
                {
                    // The hooks can see strings longer than 1000 characters, since nothing here
                    // enforces the column length.
                    this.OnTransactionTypeChanging(value);
                    this._TransactionType = value;
                    this.OnTransactionTypeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentReference", DbType="NVarChar(MAX)")]
        public string DocumentReference
        {
            get
            {
                return this._DocumentReference;
            }
            set
            {
                if ((this._DocumentReference != value))
                {
                    this.OnDocumentReferenceChanging(value);
                    this._DocumentReference = value;
                    this.OnDocumentReferenceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForConsolidation", DbType="Bit NOT NULL")]
        public bool IsMarkedForConsolidation
        {
            get
            {
                return this._IsMarkedForConsolidation;
            }
            set
            {
                // For either bool flag, only a real flip between false and true reaches the hooks.
                if ((this._IsMarkedForConsolidation != value))
                {
                    this.OnIsMarkedForConsolidationChanging(value);
                    this._IsMarkedForConsolidation = value;
                    this.OnIsMarkedForConsolidationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForMatching", DbType="Bit NOT NULL")]
        public bool IsMarkedForMatching
        {
            get
            {
                return this._IsMarkedForMatching;
            }
            set
            {
                if ((this._IsMarkedForMatching != value))
                {
                    this.OnIsMarkedForMatchingChanging(value);
                    this._IsMarkedForMatching = value;
                    this.OnIsMarkedForMatchingChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatchNumber", DbType="Int")]
        public System.Nullable<int> MatchNumber
        {
            get
            {
                return this._MatchNumber;
            }
            set
            {
                if ((this._MatchNumber != value))
                {
                    this.OnMatchNumberChanging(value);
                    this._MatchNumber = value;
                    this.OnMatchNumberChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TransactionAmount
        {
            get
            {
                return this._TransactionAmount;
            }
            set
            {
                // Decimal comparison is by value, not scale: 100.00m replacing 100m is equal and
                // fires no hook.
                if ((this._TransactionAmount != value))
                {
                    this.OnTransactionAmountChanging(value);
                    this._TransactionAmount = value;
                    this.OnTransactionAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> TransactionDate
        {
            get
            {
                return this._TransactionDate;
            }
            set
            {
                // The two DateTime values are compared to the tick, so a difference of one tick is
                // enough to run the hooks.
                if ((this._TransactionDate != value))
                {
                    this.OnTransactionDateChanging(value);
                    this._TransactionDate = value;
                    this.OnTransactionDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationId", DbType="Int")]
        public System.Nullable<int> ReconciliationId
        {
            get
            {
                return this._ReconciliationId;
            }
            set
            {
                // ReconciliationId and ReconciliationDate are independent nullable columns.
                // Nothing in the setters ties one being set to the other.
                if ((this._ReconciliationId != value))
                {
                    this.OnReconciliationIdChanging(value);
                    this._ReconciliationId = value;
                    this.OnReconciliationIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ReconciliationDate
        {
            get
            {
                return this._ReconciliationDate;
            }
            set
            {
                if ((this._ReconciliationDate != value))
                {
                    this.OnReconciliationDateChanging(value);
                    this._ReconciliationDate = value;
                    this.OnReconciliationDateChanged();
                }
            }
        }
        /// <summary>
        /// A holder for attributes only. The private constructor blocks creation, and the object
        /// property types don't matter because MetadataType matches members by name.
        /// </summary>
        internal sealed class ABRGetGLTransactionsResultMetadata
        {
        
            private ABRGetGLTransactionsResultMetadata()
            {
            }

            /// <summary>
            /// Key gives DataAnnotations consumers ReconciliationGLTransactionsId as the row
            /// identity. No IsPrimaryKey is set in the column mappings above.
            /// </summary>
            [Key]
            public object ReconciliationGLTransactionsId { get; set; }
        }
    }
}
