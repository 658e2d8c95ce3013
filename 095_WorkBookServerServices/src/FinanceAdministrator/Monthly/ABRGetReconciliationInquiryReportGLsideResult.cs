/*
 * Holds one GL-side row of reconciliation inquiry report data read through LINQ to SQL, one
 * private field per column with a property around it. Storage names in the ColumnAttributes let
 * LINQ to SQL set fields directly, while later property assignments run the equality check and the
 * Changing/Changed partial hooks. The nested metadata class, attached by MetadataType, marks the
 * key. It also gives seven columns a header resource key, a display index from 0 to 6, and
 * ReadOnly(true). PostId is the only mapped property it leaves without attributes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    [ MetadataType ( typeof ( ABRGetReconciliationInquiryReportGLsideResultMetadata ) )]
    [ WorkBook.Server.CustomAttributes.GridDefaultVisibility ( false )]
    public partial class ABRGetReconciliationInquiryReportGLsideResult 
    {
    
        /// <summary>
        /// Field order here matches the display indexes 0 to 6 in the metadata, then PostId and the
        /// key.
        /// </summary>
        private System.Nullable<System.DateTime> _TransactionDate;
        
        private string _DocumentReference;
        
        private System.Nullable<decimal> _TransactionAmount;
        
        /// <summary>
        /// Nullable, so a row with no match number reads as null rather than 0.
        /// </summary>
        private System.Nullable<int> _MatchNumber;
        
        private System.Nullable<System.DateTime> _ReconciliationDate;
        
        private System.Nullable<int> _ReconciliationId;
        
        /// <summary>
        /// CheckNumber is an NVarChar(MAX) string like DocumentReference, null when the column is
        /// NULL.
        /// </summary>
        private string _CheckNumber;
        
        private System.Nullable<int> _PostId;
        
        /// <summary>
        /// The only NOT NULL column in this row and the one the metadata marks as Key, so it
        /// defaults to 0 until a row is loaded.
        /// </summary>
        private int _ReconciliationGLTransactionsId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Called once by the constructor. If the hook has no body in any part of the class, the
        /// language drops the call.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Changing hooks get the incoming value before the store, when the old value is still
        /// readable; Changed hooks run after it.
        /// </summary>
        partial void OnTransactionDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTransactionDateChanged();
        partial void OnDocumentReferenceChanging(string value);
        partial void OnDocumentReferenceChanged();
        partial void OnTransactionAmountChanging(System.Nullable<decimal> value);
        partial void OnTransactionAmountChanged();
        partial void OnMatchNumberChanging(System.Nullable<int> value);
        partial void OnMatchNumberChanged();
        partial void OnReconciliationDateChanging(System.Nullable<System.DateTime> value);
        partial void OnReconciliationDateChanged();
        partial void OnReconciliationIdChanging(System.Nullable<int> value);
        partial void OnReconciliationIdChanged();
        partial void OnCheckNumberChanging(string value);
        partial void OnCheckNumberChanged();
        partial void OnPostIdChanging(System.Nullable<int> value);
        partial void OnPostIdChanged();
        partial void OnReconciliationGLTransactionsIdChanging(int value);
        partial void OnReconciliationGLTransactionsIdChanged();
        #endregion
        
        /// <summary>
        /// Does nothing but call OnCreated; every field starts at null, or 0 for the key.
        /// </summary>
        public ABRGetReconciliationInquiryReportGLsideResult()
        {
            OnCreated();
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
                // DateTime values are compared to the tick, and null to a date or back counts as a
                // change.
                if ((this._TransactionDate != value))
                {
                    this.OnTransactionDateChanging(value);
                    this._TransactionDate = value;
                    this.OnTransactionDateChanged();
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TransactionAmount
        {
            get
            {
                return this._TransactionAmount;
            }
            set
            {
                // Decimal equality compares value, not scale, so 7.10m over 7.1m fires no hooks.
                // The Decimal(18,2) column limits the value to 16 integer digits and 2 decimals.
                if ((this._TransactionAmount != value))
                {
                    this.OnTransactionAmountChanging(value);
                    this._TransactionAmount = value;
                    this.OnTransactionAmountChanged();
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
                // null to 0 is a change, and null to null is not, under lifted Nullable
                // comparison.
                if ((this._MatchNumber != value))
                {
                    this.OnMatchNumberChanging(value);
                    this._MatchNumber = value;
                    this.OnMatchNumberChanged();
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationId", DbType="Int")]
        public System.Nullable<int> ReconciliationId
        {
            get
            {
                return this._ReconciliationId;
            }
            set
            {
                if ((this._ReconciliationId != value))
                {
                    this.OnReconciliationIdChanging(value);
                    this._ReconciliationId = value;
                    this.OnReconciliationIdChanged();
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
                // Ordinal string comparison: a change in letter case, or null to "", counts as a
                // change.
                if ((this._CheckNumber != value))
                {
                    this.OnCheckNumberChanging(value);
                    this._CheckNumber = value;
                    this.OnCheckNumberChanged();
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
                // Reassigning the same id calls neither hook, so hooks see only real key changes.
                if ((this._ReconciliationGLTransactionsId != value))
                {
                    this.OnReconciliationGLTransactionsIdChanging(value);
                    this._ReconciliationGLTransactionsId = value;
                    this.OnReconciliationGLTransactionsIdChanged();
                }
            }
        }
        /// <summary>
        /// Carries attributes only. The private constructor stops anyone from creating it, and its
        /// properties are typed object because MetadataType matches them by name alone.
        /// </summary>
        internal sealed class ABRGetReconciliationInquiryReportGLsideResultMetadata
        {
        
            private ABRGetReconciliationInquiryReportGLsideResultMetadata()
            {
            }

            /// <summary>
            /// Key with no header, index or ReadOnly, unlike the seven properties below it.
            /// </summary>
            [Key]
            public object ReconciliationGLTransactionsId { get; set; }

            /// <summary>
            /// ReadOnly(true) from System.ComponentModel marks the property as not editable for
            /// consumers that honor that attribute. ColumnDisplayIndex gives position 0, and
            /// ColumnHeader supplies a resource key rather than literal text.
            /// </summary>
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 0 )]
            [ColumnHeader ( "IDS_COLUMNHEADER_TRANSACTIONDATE" )]
            public object TransactionDate { get; set; }

            /// <summary>
            /// Position 1 among the indexed columns. Attribute order on a member does not affect
            /// the values.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_REFERENCE" )]
            [ColumnDisplayIndex ( 1 )]
            [ReadOnly (true)]
            public object DocumentReference { get; set; }

            /// <summary>
            /// Position 2, for the Decimal(18,2) amount.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_AMOUNT" )]
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 2 )]
            public object TransactionAmount { get; set; }

            /// <summary>
            /// Position 3. ReadOnly applies to this column just as it does to every other indexed
            /// column in this class.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_MATCHNO" )]
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 3 )]
            public object MatchNumber { get; set; }

            /// <summary>
            /// Position 4, for the nullable reconciliation date.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_RECONCILEDATE" )]
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 4 )]
            public object ReconciliationDate { get; set; }

            /// <summary>
            /// Position 5. The nullable ReconciliationId carries ReadOnly like the rest.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_RECONCILENO" )]
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 5 )]
            public object ReconciliationId { get; set; }

            /// <summary>
            /// Position 6, the last index; the highest index here is 6, for seven indexed columns.
            /// </summary>
            [ColumnHeader ( "IDS_COLUMNHEADER_CHECKNO" )]
            [ReadOnly (true)]
            [ColumnDisplayIndex ( 6 )]
            public object CheckNumber { get; set; }
        }
    }
}
