/*
 * Holds one row of a job expense result set read through LINQ to SQL. Each public property carries
 * a ColumnAttribute whose Storage names its private backing field, so the mapper fills those
 * fields directly and does not call the setters. The nested metadata class, linked by
 * MetadataTypeAttribute, marks RowId as the key for DataAnnotations readers, because the column
 * mapping on RowId sets no IsPrimaryKey. The setters assign only when the value changes and raise
 * no events, so the class keeps no state beyond its fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	/// <summary>
	/// MetadataTypeAttribute lets DataAnnotations readers take attributes from the nested class as
	/// if they sat on this one. The match is by property name, so renaming RowId here without
	/// renaming it there loses the key.
	/// </summary>
	[MetadataTypeAttribute(typeof(GetJobExpenseAdvancedResult.GetJobExpenseAdvancedResultMetaData))]
	public  class GetJobExpenseAdvancedResult
	{
        /// <summary>
        /// Only the names and attributes of its properties matter to the metadata lookup, which is
        /// why RowId can be typed object here while the real property is int.
        /// </summary>
        internal sealed class GetJobExpenseAdvancedResultMetaData
        {
            [System.ComponentModel.DataAnnotations.Key()]
            public object RowId { get; set; }
        }

		/// <summary>
		/// The backing fields are the Storage targets of the column mappings below, and LINQ to SQL
		/// writes them by reflection, so renaming a field means changing its Storage string as
		/// well.
		/// </summary>
		private int _RowId;
		
		/// <summary>
		/// Every column except RowId is nullable, so a NULL in the result arrives as null. The
		/// non-nullable RowId needs a value in every row.
		/// </summary>
		private System.Nullable<int> _JobID;
		
		private System.Nullable<int> _RowType;
		
		private System.Nullable<int> _GroupNum;
		
		private string _GroupName;
		
		private System.Nullable<int> _SortOrder;
		
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyCode;
		
		private System.Nullable<System.DateTime> _ConsMonth;
		
		private System.Nullable<int> _aid;
		
		private string _Atxt;
		
		/// <summary>
		/// Money columns map to decimal, and SQL Server money has four decimal places, so values
		/// read into these fields have at most that scale.
		/// </summary>
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _vendsale;
		
		private System.Nullable<decimal> _ReqSale;
		
		private System.Nullable<decimal> _ConsSale;
		
		private System.Nullable<decimal> _OpenAmt;
		
		private System.Nullable<decimal> _PartInvRefAmt;
		
		private System.Nullable<decimal> _RealUpDown;
		
		private System.Nullable<decimal> _InvTotal;
		
		private System.Nullable<decimal> _price;
		
		private System.Nullable<decimal> _PriceConsDiff;
		
		private System.Nullable<decimal> _PlanSaleWithExtExp;
		
		private System.Nullable<decimal> _PlanConsDiffWithExtExp;

		/// <summary>
		/// The mapper needs a parameterless constructor to create each row before filling its
		/// fields. Nothing is set here, so a new instance has RowId 0 and every other field null.
		/// </summary>
		public GetJobExpenseAdvancedResult()
		{
		}

		/// <summary>
		/// Int NOT NULL matches the non-nullable int. With no IsPrimaryKey or IsDbGenerated, the
		/// mapping treats RowId as an ordinary column, and its key role comes only from the
		/// metadata class.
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
				// The equality check only skips a redundant write, and nothing follows it, so the
				// outcome is the same as an unconditional assignment.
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
				// This is a lifted comparison on Nullable<int>. Going from null to 0 tests null !=
				// 0, which is true, so the write happens. Going from null to null tests false and
				// is skipped.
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
		/// NVarChar(200) describes the column only. The setter does not check length, so a longer
		/// string is kept as given.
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
				// String != compares by value, so an equal string held in a different instance is
				// not stored.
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
		
		/// <summary>
		/// Nothing here trims the value to a month, so any day or time part in the data is kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsMonth", DbType="DateTime")]
		public System.Nullable<System.DateTime> ConsMonth
		{
			get
			{
				return this._ConsMonth;
			}
			set
			{
				if ((this._ConsMonth != value))
				{
					this._ConsMonth = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_aid", DbType="Int")]
		public System.Nullable<int> aid
		{
			get
			{
				return this._aid;
			}
			set
			{
				if ((this._aid != value))
				{
					this._aid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atxt", DbType="NVarChar(MAX)")]
		public string Atxt
		{
			get
			{
				return this._Atxt;
			}
			set
			{
				if ((this._Atxt != value))
				{
					this._Atxt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale", DbType="Money")]
		public System.Nullable<decimal> TimeSale
		{
			get
			{
				return this._TimeSale;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so setting 1.5 over a stored 1.50
				// counts as no change and the field keeps the scale 1.50.
				if ((this._TimeSale != value))
				{
					this._TimeSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale", DbType="Money")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vendsale", DbType="Money")]
		public System.Nullable<decimal> vendsale
		{
			get
			{
				return this._vendsale;
			}
			set
			{
				if ((this._vendsale != value))
				{
					this._vendsale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale", DbType="Money")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale", DbType="Money")]
		public System.Nullable<decimal> ConsSale
		{
			get
			{
				return this._ConsSale;
			}
			set
			{
				if ((this._ConsSale != value))
				{
					this._ConsSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenAmt", DbType="Money")]
		public System.Nullable<decimal> OpenAmt
		{
			get
			{
				return this._OpenAmt;
			}
			set
			{
				if ((this._OpenAmt != value))
				{
					this._OpenAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartInvRefAmt", DbType="Money")]
		public System.Nullable<decimal> PartInvRefAmt
		{
			get
			{
				return this._PartInvRefAmt;
			}
			set
			{
				if ((this._PartInvRefAmt != value))
				{
					this._PartInvRefAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealUpDown", DbType="Money")]
		public System.Nullable<decimal> RealUpDown
		{
			get
			{
				return this._RealUpDown;
			}
			set
			{
				if ((this._RealUpDown != value))
				{
					this._RealUpDown = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal", DbType="Money")]
		public System.Nullable<decimal> InvTotal
		{
			get
			{
				return this._InvTotal;
			}
			set
			{
				if ((this._InvTotal != value))
				{
					this._InvTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_price", DbType="Money")]
		public System.Nullable<decimal> price
		{
			get
			{
				return this._price;
			}
			set
			{
				if ((this._price != value))
				{
					this._price = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceConsDiff", DbType="Money")]
		public System.Nullable<decimal> PriceConsDiff
		{
			get
			{
				return this._PriceConsDiff;
			}
			set
			{
				if ((this._PriceConsDiff != value))
				{
					this._PriceConsDiff = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSaleWithExtExp", DbType="Money")]
		public System.Nullable<decimal> PlanSaleWithExtExp
		{
			get
			{
				return this._PlanSaleWithExtExp;
			}
			set
			{
				if ((this._PlanSaleWithExtExp != value))
				{
					this._PlanSaleWithExtExp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanConsDiffWithExtExp", DbType="Money")]
		public System.Nullable<decimal> PlanConsDiffWithExtExp
		{
			get
			{
				return this._PlanConsDiffWithExtExp;
			}
			set
			{
				if ((this._PlanConsDiffWithExtExp != value))
				{
					this._PlanConsDiffWithExtExp = value;
				}
			}
		}
	}
}
