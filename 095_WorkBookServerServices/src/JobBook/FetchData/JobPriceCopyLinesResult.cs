/*
 * Holds one row of a five-column result that LINQ to SQL fills by column name: two price ids, a
 * currency id, a date and CTableID. Every column is nullable, so any value can arrive as null, and
 * a missing value never shows up as 0.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class JobPriceCopyLinesResult
	{	
		private System.Nullable<int> _PriceId;
		
		private System.Nullable<int> _CopyPriceId;
		
		private System.Nullable<int> _CurrencyId;
		
		/// <summary>
		/// _PRiceDate maps a SQL Date column, which has no time part, so values read from it carry
		/// midnight as their time.
		/// </summary>
		private System.Nullable<System.DateTime> _PRiceDate;
		
		private System.Nullable<int> _CTableID;
		
		public JobPriceCopyLinesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int")]
		public System.Nullable<int> PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				// Null to 5 assigns, while 5 to 5 and null to null skip, because lifted != is
				// false only when both sides are null or equal.
				if ((this._PriceId != value))
				{
					this._PriceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CopyPriceId", DbType="Int")]
		public System.Nullable<int> CopyPriceId
		{
			get
			{
				return this._CopyPriceId;
			}
			set
			{
				if ((this._CopyPriceId != value))
				{
					this._CopyPriceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this._CurrencyId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRiceDate", DbType="Date")]
		public System.Nullable<System.DateTime> PRiceDate
		{
			get
			{
				return this._PRiceDate;
			}
			set
			{
				// DateTime comparison ignores Kind, so a value with the same ticks as the stored
				// one is skipped even if its Kind differs.
				if ((this._PRiceDate != value))
				{
					this._PRiceDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CTableID", DbType="Int")]
		public System.Nullable<int> CTableID
		{
			get
			{
				return this._CTableID;
			}
			set
			{
				if ((this._CTableID != value))
				{
					this._CTableID = value;
				}
			}
		}
	}
}
