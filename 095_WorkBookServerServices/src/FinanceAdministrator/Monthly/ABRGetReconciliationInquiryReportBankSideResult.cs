/*
 * Carries one row of a reconciliation inquiry result on the bank side: transaction date, document
 * reference, amount, match and reconciliation numbers, reconciliation date, check number and a
 * non-null transaction id. LINQ to SQL Column attributes map result columns into the private
 * fields named by Storage. The setters only store values and raise no change events or hooks. A
 * nested metadata class, linked by MetadataType, supplies the key and grid display attributes for
 * the properties with the same names.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// Links this class to the nested metadata class, whose same-named properties carry the display
    /// attributes; GridDefaultVisibility receives false.
    /// </summary>
    [MetadataType(typeof(ABRGetReconciliationInquiryReportBankSideResult.ABRGetReconciliationInquiryReportBankSideResultMetadata))]
    [GridDefaultVisibility(false)]
    public class ABRGetReconciliationInquiryReportBankSideResult
    {

    	/// <summary>
    	/// Every column except the transaction id is nullable, so NULLs in the result come through
    	/// as null values.
    	/// </summary>
    	private System.Nullable<System.DateTime> _TransactionDate;
    	
    	private string _DocumentReference;
    	
    	private System.Nullable<decimal> _TransactionAmount;
    	
    	private System.Nullable<int> _MatchNumber;
    	
    	private System.Nullable<System.DateTime> _ReconciliationDate;
    	
    	private System.Nullable<int> _ReconciliationId;
    	
    	private string _CheckNumber;
    	
    	/// <summary>
    	/// The only non-nullable column, marked as Key in the metadata class.
    	/// </summary>
    	private int _ReconciliationBankTransactionsId;
    	
    	/// <summary>
    	/// Parameterless, so the row mapper can create an instance before filling its fields.
    	/// </summary>
    	public ABRGetReconciliationInquiryReportBankSideResult()
    	{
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
    			// The inequality check only skips a redundant write; since this class raises no
    			// events, nothing else depends on it.
    			if ((this._TransactionDate != value))
    			{
    				this._TransactionDate = value;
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
    				this._DocumentReference = value;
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
    			if ((this._TransactionAmount != value))
    			{
    				this._TransactionAmount = value;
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
    				this._MatchNumber = value;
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
    				this._ReconciliationDate = value;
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
    				this._ReconciliationId = value;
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
    			if ((this._CheckNumber != value))
    			{
    				this._CheckNumber = value;
    			}
    		}
    	}
    	
    	/// <summary>
    	/// Int NOT NULL maps to a plain int, which is 0 on a new instance until it is filled.
    	/// </summary>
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
    				this._ReconciliationBankTransactionsId = value;
    			}
    		}
    	}

        /// <summary>
        /// Its properties are typed object because only their names and attributes matter; the
        /// private constructor means no instance is created.
        /// </summary>
        internal sealed class ABRGetReconciliationInquiryReportBankSideResultMetadata
        {

            private ABRGetReconciliationInquiryReportBankSideResultMetadata()
            {
            }

            /// <summary>
            /// Marks ReconciliationBankTransactionsId as the row identity; unlike the seven columns
            /// below, it has no display index or header.
            /// </summary>
            [Key]
            public object ReconciliationBankTransactionsId { get; set; }

            /// <summary>
            /// Display indexes 0 to 6 fix the column order. ColumnHeader receives an identifier
            /// string rather than literal header text, and ReadOnly(true) marks each column as not
            /// editable.
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ColumnHeader("IDS_COLUMNHEADER_TRANSACTIONDATE")]
            [ReadOnly(true)]
            public object TransactionDate { get; set; }

            [ColumnDisplayIndex(1)]
            [ColumnHeader("IDS_COLUMNHEADER_REFERENCE")]
            [ReadOnly(true)]
            public object DocumentReference { get; set; }
            [ColumnDisplayIndex(2)]
            [ColumnHeader("IDS_COLUMNHEADER_AMOUNT")]
            [ReadOnly(true)]
            public object TransactionAmount { get; set; }
            [ColumnDisplayIndex(3)]
            [ColumnHeader("IDS_COLUMNHEADER_MATCHNO")]
            [ReadOnly(true)]
            public object MatchNumber { get; set; }
            [ColumnDisplayIndex(4)]
            [ColumnHeader("IDS_COLUMNHEADER_RECONCILEDATE")]
            [ReadOnly(true)]
            public object ReconciliationDate { get; set; }
            [ColumnDisplayIndex(5)]
            [ColumnHeader("IDS_COLUMNHEADER_RECONCILENO")]
            [ReadOnly(true)]
            public object ReconciliationId { get; set; }
            [ColumnDisplayIndex(6)]
            [ColumnHeader("IDS_COLUMNHEADER_CHECKNO")]
            [ReadOnly(true)]
            public object CheckNumber { get; set; }
        }
    }
}
