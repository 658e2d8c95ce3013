/*
 * Holds one row of bank reconciliation details, mapped from a LINQ to SQL query result through the
 * column attributes on its properties. Each property has a private backing field, and its setter
 * writes only when the new value differs. A nested metadata class, linked by the MetadataType
 * attribute, marks ReconciliationDetailsId as the key for code that reads DataAnnotations. The
 * class does no validation or arithmetic: every balance, status and id is stored exactly as it is
 * read or assigned, and none is derived from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// MetadataType makes the annotations declared on the nested class count as if they were
    /// declared on this class's property of the same name. This is how ReconciliationDetailsId gets
    /// a Key attribute without one appearing on the property itself.
    /// </summary>
    [MetadataType(typeof(ABRGetReconciliationDetailsResult.ABRGetReconciliationDetailsResultMetadata))]
    public class ABRGetReconciliationDetailsResult
    {
        /// <summary>
        /// Each ColumnAttribute names one of these fields as its Storage, so LINQ to SQL fills the
        /// field directly when it builds a row and does not go through the property setter.
        /// </summary>
        private string _BankName;

        private string _ReconciliationStatus;

        private int _ReconciliationBankAccountId;

        /// <summary>
        /// The nullable decimals match Decimal(18,2) columns that allow NULL, so null means the
        /// database returned no value, which is different from 0.00.
        /// </summary>
        private System.Nullable<decimal> _CurrentBookBalance;

        private System.Nullable<decimal> _StatementEndingBalance;

        private System.Nullable<decimal> _BalanceDifference;

        private System.Nullable<decimal> _OutstandingChecks;

        private System.Nullable<decimal> _DepositsInTransit;

        private System.Nullable<decimal> _AdjustedBankBalance;

        private string _BankAccountNumber;

        private int _ReconciliationDetailsId;

        private System.Nullable<System.DateTime> _ReconciliationEndDate;

        private int _ReconciliationId;

        private System.Nullable<int> _ABRReconcileRuleId;

        private int _ReconciliationStatusId;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create an instance before it fills the
        /// fields from a result row.
        /// </summary>
        public ABRGetReconciliationDetailsResult()
        {
        }

        /// <summary>
        /// CanBeNull = false and NOT NULL describe the column's contract to the mapper, but the
        /// setter below does not check for null when code assigns a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
        public string BankName
        {
            get
            {
                return this._BankName;
            }
            set
            {
                // The setters raise no change notification, so this comparison only skips writing
                // a value that is already there. For strings, != compares the text, not the
                // reference.
                if ((this._BankName != value))
                {
                    this._BankName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationStatus", DbType = "NVarChar(1000)")]
        public string ReconciliationStatus
        {
            get
            {
                return this._ReconciliationStatus;
            }
            set
            {
                if ((this._ReconciliationStatus != value))
                {
                    this._ReconciliationStatus = value;
                }
            }
        }

        /// <summary>
        /// This maps to a non-nullable int, so until a value is assigned it reads as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationBankAccountId", DbType = "Int NOT NULL")]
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
                    this._ReconciliationBankAccountId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentBookBalance", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> CurrentBookBalance
        {
            get
            {
                return this._CurrentBookBalance;
            }
            set
            {
                // The comparison lifts over Nullable. Null against null is equal and skips the
                // write, while null against 5.00 differs and assigns. Decimal equality ignores
                // scale, so assigning 1.0 when the field holds 1.00 counts as no change and keeps
                // the stored 1.00.
                if ((this._CurrentBookBalance != value))
                {
                    this._CurrentBookBalance = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatementEndingBalance", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> StatementEndingBalance
        {
            get
            {
                return this._StatementEndingBalance;
            }
            set
            {
                if ((this._StatementEndingBalance != value))
                {
                    this._StatementEndingBalance = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BalanceDifference", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> BalanceDifference
        {
            get
            {
                return this._BalanceDifference;
            }
            set
            {
                if ((this._BalanceDifference != value))
                {
                    this._BalanceDifference = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OutstandingChecks", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> OutstandingChecks
        {
            get
            {
                return this._OutstandingChecks;
            }
            set
            {
                if ((this._OutstandingChecks != value))
                {
                    this._OutstandingChecks = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DepositsInTransit", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> DepositsInTransit
        {
            get
            {
                return this._DepositsInTransit;
            }
            set
            {
                if ((this._DepositsInTransit != value))
                {
                    this._DepositsInTransit = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AdjustedBankBalance", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AdjustedBankBalance
        {
            get
            {
                return this._AdjustedBankBalance;
            }
            set
            {
                if ((this._AdjustedBankBalance != value))
                {
                    this._AdjustedBankBalance = value;
                }
            }
        }

        /// <summary>
        /// The account number is kept as text (NVarChar(MAX)), not as a number, so its formatting
        /// and any leading zeros survive unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BankAccountNumber", DbType = "NVarChar(MAX)")]
        public string BankAccountNumber
        {
            get
            {
                return this._BankAccountNumber;
            }
            set
            {
                if ((this._BankAccountNumber != value))
                {
                    this._BankAccountNumber = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationDetailsId", DbType = "Int NOT NULL")]
        public int ReconciliationDetailsId
        {
            get
            {
                return this._ReconciliationDetailsId;
            }
            set
            {
                if ((this._ReconciliationDetailsId != value))
                {
                    this._ReconciliationDetailsId = value;
                }
            }
        }

        /// <summary>
        /// Null here means the column came back NULL. Comparing a set date with a different time of
        /// day counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationEndDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ReconciliationEndDate
        {
            get
            {
                return this._ReconciliationEndDate;
            }
            set
            {
                if ((this._ReconciliationEndDate != value))
                {
                    this._ReconciliationEndDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationId", DbType = "Int NOT NULL")]
        public int ReconciliationId
        {
            get
            {
                return this._ReconciliationId;
            }
            set
            {
                if ((this._ReconciliationId != value))
                {
                    this._ReconciliationId = value;
                }
            }
        }

        /// <summary>
        /// This is the only nullable id in the row. Null means the result carried no rule id, while
        /// the other ids are Int NOT NULL and always carry a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ABRReconcileRuleId", DbType = "Int")]
        public System.Nullable<int> ABRReconcileRuleId
        {
            get
            {
                return this._ABRReconcileRuleId;
            }
            set
            {
                if ((this._ABRReconcileRuleId != value))
                {
                    this._ABRReconcileRuleId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReconciliationStatusId", DbType = "Int NOT NULL")]
        public int ReconciliationStatusId
        {
            get
            {
                return this._ReconciliationStatusId;
            }
            set
            {
                if ((this._ReconciliationStatusId != value))
                {
                    this._ReconciliationStatusId = value;
                }
            }
        }

        /// <summary>
        /// The nested class only carries attributes. Its private constructor keeps it from being
        /// created, and its properties are typed object because only their names and attributes are
        /// read.
        /// </summary>
        internal sealed class ABRGetReconciliationDetailsResultMetadata
        {

            private ABRGetReconciliationDetailsResultMetadata()
            {
            }

            /// <summary>
            /// Key marks ReconciliationDetailsId as the value that identifies a row to
            /// DataAnnotations consumers. The property name must match the outer property for the
            /// attribute to apply.
            /// </summary>
            [Key()]
            public object ReconciliationDetailsId { get; set; }
        }
    }
}
