/*
 * Holds one invoice-line detail row: a text column, five nullable amounts and a nullable tax code
 * id. LINQ to SQL fills each of them through the backing field named in its Storage setting, not
 * through the setter. The property names double as the result column names, so renaming a property
 * changes the column it binds to. The setters skip assignment when the value is unchanged and
 * notify nobody.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class GetJobInvoiceLineDetailsResult
	{
		
		private string _ActText;
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MaterialSale;
		
		private System.Nullable<decimal> _ProfitFactor;
		
		private System.Nullable<decimal> _ExternalCost;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<int> _TaxCodeId;
		
		public GetJobInvoiceLineDetailsResult()
		{
		}
		
		/// <summary>
		/// ActText is capped at 2000 characters by its NVarChar(2000) column.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActText", DbType="NVarChar(2000)")]
		public string ActText
		{
			get
			{
				return this._ActText;
			}
			set
			{
				if ((this._ActText != value))
				{
					this._ActText = value;
				}
			}
		}
		
		/// <summary>
		/// TimeSale here keeps eight fractional digits (Decimal(18,8)), so a value such as
		/// 1.23456789 survives intact. MaterialSale, ExternalCost and AmtNetCurr are held to two
		/// places by their Decimal(18,2) columns, and ProfitFactor to six by Decimal(10,6).
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Decimal(18,8)")]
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
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MaterialSale
		{
			get
			{
				return this._MaterialSale;
			}
			set
			{
				if ((this._MaterialSale != value))
				{
					this._MaterialSale = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitFactor", DbType="Decimal(10,6)")]
		public System.Nullable<decimal> ProfitFactor
		{
			get
			{
				return this._ProfitFactor;
			}
			set
			{
				if ((this._ProfitFactor != value))
				{
					this._ProfitFactor = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExternalCost
		{
			get
			{
				return this._ExternalCost;
			}
			set
			{
				if ((this._ExternalCost != value))
				{
					this._ExternalCost = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this._AmtNetCurr = value;
				}
			}
		}
		
		/// <summary>
		/// TaxCodeId is nullable, so a line without a tax code comes back as null rather than 0.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this._TaxCodeId = value;
				}
			}
		}
	}
}
