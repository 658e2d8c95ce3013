/*
 * Holds one row of a job expense summary result for LINQ to SQL. Every property is mapped by
 * ColumnAttribute to the private field named in Storage, so materialization fills the fields
 * directly. RowId is a plain non-null Int taken as-is from the result. The other columns are
 * nullable integers, three text columns and nullable Decimal(38,4) amounts, including ReqCost
 * alongside ReqSale and ReqGP. A nested metadata class marks RowId as the key for data-annotation
 * readers, so each row needs a distinct RowId to be told apart. No member computes anything, and
 * the setters only store values.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	/// <summary>
	/// Links this class to the nested GetJobExpenseSummaryResultMetaData, whose Key attribute on a
	/// same-named RowId property is applied to RowId here.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobExpenseSummaryResult.GetJobExpenseSummaryResultMetaData))]
	public class GetJobExpenseSummaryResult
	{
		
		/// <summary>
		/// RowId backing field; being a non-nullable int, it cannot hold NULL, which matches the
		/// NOT NULL in its DbType.
		/// </summary>
		private int _RowId;
		
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _RowType;
		
		private System.Nullable<int> _GroupNum;
		
		private string _GroupName;
		
		private System.Nullable<int> _SortOrder;
		
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyCode;
		
		private System.Nullable<int> _AID;
		
		private string _Description;
		
		/// <summary>
		/// The amount fields are Nullable&lt;decimal&gt;, which keeps a NULL from the result
		/// distinct from a real 0.0000.
		/// </summary>
		private System.Nullable<decimal> _PlanSale;
		
		private System.Nullable<decimal> _PriceSale;
		
		private System.Nullable<decimal> _PriceGP;
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _TimeNP;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _VendSale;
		
		private System.Nullable<decimal> _VendCost;
		
		private System.Nullable<decimal> _VendGP;
		
		private System.Nullable<decimal> _ReqSale;
		
		/// <summary>
		/// _ReqCost is mapped like every other amount; together with _VendCost it is one of the two
		/// cost figures in this row.
		/// </summary>
		private System.Nullable<decimal> _ReqCost;
		
		private System.Nullable<decimal> _ReqGP;
		
		private System.Nullable<decimal> _TotalExpSale;
		
		private System.Nullable<decimal> _TotalExpGp;
		
		private System.Nullable<decimal> _DraftInvoiceSale;
		
		private System.Nullable<decimal> _InvoiceSale;
		
		private System.Nullable<decimal> _InvoiceTotalSale;
		
		private System.Nullable<decimal> _InvoiceTotalGP;
		
		private System.Nullable<decimal> _PartInvoiceSale;
		
		private System.Nullable<decimal> _DiffInvoiceExpSale;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row before writing the
		/// fields, so it must remain if other constructors are added.
		/// </summary>
		public GetJobExpenseSummaryResult()
		{
		}
		
		/// <summary>
		/// Here RowId has DbType Int NOT NULL with no IsDbGenerated or AutoSync setting, so LINQ to
		/// SQL treats it as an ordinary result value and does not reload it from the database. Its
		/// uniqueness depends on whatever produced the rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL")]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				// The field is written only when the value differs. The setter has no notification
				// or tracking, so an unchanged value just leaves the field as it was, and every
				// property below behaves the same way.
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// With the lifted != on Nullable<int>, JobID going from null to 42 writes, while
				// 42 to 42 or null to null does not.
				if ((this._JobID != value))
				{
					this._JobID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowType", DbType="Int")]
		public System.Nullable<int> RowType
		{
			get
			{
				return this._RowType;
			}
			set
			{
				if ((this._RowType != value))
				{
					this._RowType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupNum", DbType="Int")]
		public System.Nullable<int> GroupNum
		{
			get
			{
				return this._GroupNum;
			}
			set
			{
				if ((this._GroupNum != value))
				{
					this._GroupNum = value;
				}
			}
		}
		
		/// <summary>
		/// GroupName maps to NVarChar(200), and string inequality here is by value rather than by
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupName", DbType="NVarChar(200)")]
		public string GroupName
		{
			get
			{
				return this._GroupName;
			}
			set
			{
				if ((this._GroupName != value))
				{
					this._GroupName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this._SortOrder = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this._CurrencyID = value;
				}
			}
		}
		
		/// <summary>
		/// CurrencyCode is NVarChar(20) and sits beside CurrencyID, but neither property checks
		/// that the code and the ID agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(20)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int")]
		public System.Nullable<int> AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this._AID = value;
				}
			}
		}
		
		/// <summary>
		/// Description is NVarChar(MAX), the only text column here without a length bound in its
		/// mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}
		
		/// <summary>
		/// Amounts are Decimal(38,4), so a value such as 0.12345 arrives as 0.1235. A stored value
		/// needing more significant digits than System.Decimal holds (about 28 to 29) cannot be
		/// read into these properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PlanSale
		{
			get
			{
				return this._PlanSale;
			}
			set
			{
				if ((this._PlanSale != value))
				{
					this._PlanSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PriceSale
		{
			get
			{
				return this._PriceSale;
			}
			set
			{
				if ((this._PriceSale != value))
				{
					this._PriceSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGP", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PriceGP
		{
			get
			{
				return this._PriceGP;
			}
			set
			{
				if ((this._PriceGP != value))
				{
					this._PriceGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TimeSale
		{
			get
			{
				return this._TimeSale;
			}
			set
			{
				if ((this._TimeSale != value))
				{
					this._TimeSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeNP", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TimeNP
		{
			get
			{
				return this._TimeNP;
			}
			set
			{
				if ((this._TimeNP != value))
				{
					this._TimeNP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this._MatSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VendSale
		{
			get
			{
				return this._VendSale;
			}
			set
			{
				if ((this._VendSale != value))
				{
					this._VendSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendCost", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VendCost
		{
			get
			{
				return this._VendCost;
			}
			set
			{
				if ((this._VendCost != value))
				{
					this._VendCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendGP", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VendGP
		{
			get
			{
				return this._VendGP;
			}
			set
			{
				if ((this._VendGP != value))
				{
					this._VendGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this._ReqSale = value;
				}
			}
		}
		
		/// <summary>
		/// ReqCost is held like ReqSale and ReqGP, and nothing here relates the three or checks
		/// them against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqCost", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> ReqCost
		{
			get
			{
				return this._ReqCost;
			}
			set
			{
				if ((this._ReqCost != value))
				{
					this._ReqCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqGP", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> ReqGP
		{
			get
			{
				return this._ReqGP;
			}
			set
			{
				if ((this._ReqGP != value))
				{
					this._ReqGP = value;
				}
			}
		}
		
		/// <summary>
		/// TotalExpSale is read as returned, because this class adds up none of the other amounts
		/// to produce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalExpSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TotalExpSale
		{
			get
			{
				return this._TotalExpSale;
			}
			set
			{
				if ((this._TotalExpSale != value))
				{
					this._TotalExpSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalExpGp", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TotalExpGp
		{
			get
			{
				return this._TotalExpGp;
			}
			set
			{
				if ((this._TotalExpGp != value))
				{
					this._TotalExpGp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DraftInvoiceSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> DraftInvoiceSale
		{
			get
			{
				return this._DraftInvoiceSale;
			}
			set
			{
				if ((this._DraftInvoiceSale != value))
				{
					this._DraftInvoiceSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> InvoiceSale
		{
			get
			{
				return this._InvoiceSale;
			}
			set
			{
				if ((this._InvoiceSale != value))
				{
					this._InvoiceSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTotalSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> InvoiceTotalSale
		{
			get
			{
				return this._InvoiceTotalSale;
			}
			set
			{
				if ((this._InvoiceTotalSale != value))
				{
					this._InvoiceTotalSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTotalGP", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> InvoiceTotalGP
		{
			get
			{
				return this._InvoiceTotalGP;
			}
			set
			{
				if ((this._InvoiceTotalGP != value))
				{
					this._InvoiceTotalGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvoiceSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PartInvoiceSale
		{
			get
			{
				return this._PartInvoiceSale;
			}
			set
			{
				if ((this._PartInvoiceSale != value))
				{
					this._PartInvoiceSale = value;
				}
			}
		}
		
		/// <summary>
		/// DiffInvoiceExpSale is the last mapped column and is a stored value, not computed here
		/// from the invoice or expense figures.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffInvoiceExpSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> DiffInvoiceExpSale
		{
			get
			{
				return this._DiffInvoiceExpSale;
			}
			set
			{
				if ((this._DiffInvoiceExpSale != value))
				{
					this._DiffInvoiceExpSale = value;
				}
			}
		}
		/// <summary>
		/// Metadata-only class; its RowId is typed object because only the property name is matched
		/// to GetJobExpenseSummaryResult.RowId, and the attributes carry over to that property.
		/// </summary>
		internal sealed class GetJobExpenseSummaryResultMetaData
		{
			/// <summary>
			/// Key marks RowId as the identifying member for annotation-aware code, so two rows
			/// with the same RowId would be treated as one.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.Key()]
			public object RowId {get;set;}
		}
	}
}
