/*
 * Carries one row of invoice-line amounts as four nullable decimals, which LINQ to SQL fills
 * directly into the fields named by Storage. A NULL column stays null, so callers must tell a
 * missing amount apart from zero. The setters assign only when the new value differs.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class GetInvoiceLineResult
	{
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MaterialSale;
		
		private System.Nullable<decimal> _ProfitFactor;
		
		private System.Nullable<decimal> _ExternalCost;
		
		public GetInvoiceLineResult()
		{
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Decimal(18,2)")]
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
		
		/// <summary>
		/// Decimal(10,6) keeps six fractional digits and at most four integer digits, so the
		/// largest value it can hold is 9999.999999; the other amounts here are two-decimal
		/// Decimal(18,2).
		/// </summary>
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
	}
}
