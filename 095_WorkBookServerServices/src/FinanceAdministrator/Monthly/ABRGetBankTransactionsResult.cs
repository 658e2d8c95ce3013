/*
 * Holds one row of bank-transaction data read through LINQ to SQL. Each column has a private field
 * and a public property over it. Each ColumnAttribute names its field in Storage, so LINQ to SQL
 * can write the field directly when it builds a row, while later assignments go through the
 * property setter. A setter acts only when the new value differs from the stored one: it calls a
 * Changing hook with the incoming value, stores it, then calls a Changed hook. Through
 * MetadataType, the nested metadata class adds a Key attribute to ReconciliationBankTransactionsId
 * without touching the property itself.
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

    [ MetadataType ( typeof ( ABRGetBankTransactionsResultMetadata ) )]
    [ WorkBook.Server.CustomAttributes.GridDefaultVisibility ( false )]
    public partial class ABRGetBankTransactionsResult 
    {
    
        /// <summary>
        /// Backs an Int NOT NULL column, so it is a plain int that reads 0 until LINQ to SQL or a
        /// caller sets it.
        /// </summary>
        private int _CompId;
        
        /// <summary>
        /// The column the metadata class marks as Key, so each row in the result is expected to
        /// carry a distinct value here.
        /// </summary>
        private int _ReconciliationBankTransactionsId;
        
        private int _ReconciliationBankAccountId;
        
        /// <summary>
        /// The four string fields map to NVarChar(MAX) columns, so they have no length cap on the
        /// .NET side and are null when the column is NULL.
        /// </summary>
        private string _CheckNumber;
        
        private string _AccountNo;
        
        private string _TransactionType;
        
        private string _DocumentReference;
        
        /// <summary>
        /// Both bool fields back Bit NOT NULL columns and read false until set.
        /// </summary>
        private bool _IsExtracted;
        
        private bool _IsMarkedForMatching;
        
        /// <summary>
        /// Nullable because the Int column allows NULL. A null here is kept apart from 0, so a row
        /// with no match number never reads as match number 0.
        /// </summary>
        private System.Nullable<int> _MatchNumber;
        
        /// <summary>
        /// Nullable decimal for a Decimal(18,2) column: at most 16 digits before the point and 2
        /// after.
        /// </summary>
        private System.Nullable<decimal> _TransactionAmount;
        
        /// <summary>
        /// The two nullable DateTime fields map to DateTime columns and are null when the column
        /// holds NULL.
        /// </summary>
        private System.Nullable<System.DateTime> _TransactionDate;
        
        private System.Nullable<int> _ReconciliationId;
        
        private System.Nullable<System.DateTime> _ReconciliationDate;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Called once from the constructor. As a partial method, the call is removed by the
        /// language if no part of the class gives it a body.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Every Changing hook gets the incoming value while the field still holds the old one, so
        /// the old value can still be read through the property. The paired Changed hook runs only
        /// after the field has been overwritten.
        /// </summary>
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnReconciliationBankTransactionsIdChanging(int value);
        partial void OnReconciliationBankTransactionsIdChanged();
        partial void OnReconciliationBankAccountIdChanging(int value);
        partial void OnReconciliationBankAccountIdChanged();
        partial void OnCheckNumberChanging(string value);
        partial void OnCheckNumberChanged();
        partial void OnAccountNoChanging(string value);
        partial void OnAccountNoChanged();
        partial void OnTransactionTypeChanging(string value);
        partial void OnTransactionTypeChanged();
        partial void OnDocumentReferenceChanging(string value);
        partial void OnDocumentReferenceChanged();
        partial void OnIsExtractedChanging(bool value);
        partial void OnIsExtractedChanged();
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
        /// Only runs the OnCreated hook; all fields keep their defaults (0, false or null) until
        /// filled.
        /// </summary>
        public ABRGetBankTransactionsResult()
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
                // Assigning the value already stored skips both hooks. For example, setting CompId
                // to 7 when it is already 7 calls neither OnCompIdChanging nor OnCompIdChanged.
                if ((this._CompId != value))
                {
                    // The hook runs before the store, so anything it reads from the property is
                    // still the previous value.
                    this.OnCompIdChanging(value);
                    this._CompId = value;
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationBankTransactionsId", DbType="Int NOT NULL")]
        public int ReconciliationBankTransactionsId
        {
            get
            {
                return this._ReconciliationBankTransactionsId;
            }
            set
            {
                if ((this._ReconciliationBankTransactionsId != value))
                {
                    this.OnReconciliationBankTransactionsIdChanging(value);
                    this._ReconciliationBankTransactionsId = value;
                    this.OnReconciliationBankTransactionsIdChanged();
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNumber", DbType="NVarChar(MAX)")]
        public string CheckNumber
        {
            get
            {
                return this._CheckNumber;
            }
            set
            {
                // String != compares content ordinally. "ab" to "AB" counts as a change and fires
                // the hooks, and so does null to an empty string.
                if ((this._CheckNumber != value))
                {
                    this.OnCheckNumberChanging(value);
                    this._CheckNumber = value;
                    this.OnCheckNumberChanged();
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
                if ((this._AccountNo != value))
                {
                    this.OnAccountNoChanging(value);
                    this._AccountNo = value;
                    this.OnAccountNoChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="NVarChar(MAX)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExtracted", DbType="Bit NOT NULL")]
        public bool IsExtracted
        {
            get
            {
                return this._IsExtracted;
            }
            set
            {
                // For a bool the check means only a real flip from false to true, or back, reaches
                // the hooks.
                if ((this._IsExtracted != value))
                {
                    this.OnIsExtractedChanging(value);
                    this._IsExtracted = value;
                    this.OnIsExtractedChanged();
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
                // Lifted Nullable comparison: null to 0 is a change, 0 to null is a change, and
                // null to null is not.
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
                // Decimal equality ignores scale, so assigning 12.5m over a stored 12.50m is not a
                // change and fires no hooks.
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
                // DateTime comparison is to the tick, so two times in the same second but a tick
                // apart still count as a change.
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
                // ReconciliationId and ReconciliationDate are separate nullable columns. Nothing
                // here forces both to be null or both to be set.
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
        /// Exists only to carry attributes for MetadataType. The private constructor keeps it from
        /// being created, and its properties are typed object because only their names are used for
        /// matching.
        /// </summary>
        internal sealed class ABRGetBankTransactionsResultMetadata
        {
        
            private ABRGetBankTransactionsResultMetadata()
            {
            }

            /// <summary>
            /// Key marks ReconciliationBankTransactionsId as the row identity for DataAnnotations
            /// consumers. The column mapping itself sets no IsPrimaryKey, so this is the only key
            /// declaration for the row.
            /// </summary>
            [Key]
            public object ReconciliationBankTransactionsId { get; set; }
        }
    }
}
