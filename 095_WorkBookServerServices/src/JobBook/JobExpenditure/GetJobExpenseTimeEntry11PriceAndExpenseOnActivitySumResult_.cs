/*
 * Holds one row of an activity-level result set with thirteen columns. It also attaches grid
 * column attributes to those columns through a nested metadata class. Each ColumnAttribute names a
 * private field in Storage, so LINQ to SQL writes each row's values straight into the fields; the
 * public setters serve only code that edits a row afterwards. The MetadataType attribute pairs
 * every property with a same-named property on the metadata class, and that class carries the
 * display index, header, visibility, decimal, read-only and key attributes. The class holds data
 * only: no property computes, checks or notifies anything.
 */
using System;
using WorkBook.Server.CustomAttributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	[System.ComponentModel.DataAnnotations.MetadataType(typeof(GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult.GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResultMetadata))]
	[GridDefaultVisibility(false)]
	public partial class GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult
	{
		
		/// <summary>
		/// Nullable because the mapped column is plain "Int" without NOT NULL, so a NULL job id
		/// from the query is held as null rather than as 0.
		/// </summary>
		private System.Nullable<System.Int32> _JobId;
		
		/// <summary>
		/// Non-nullable to match "Int NOT NULL"; the metadata marks Aid with Key, so this is the
		/// value that identifies a row.
		/// </summary>
		private System.Int32 _Aid;
		
		private string _ActTxt;
		
		/// <summary>
		/// The Hrs fields and the three Price fields map to SQL Server Money, which keeps four
		/// decimal places. TimeRegUnitSale, TimeRegSale, DiffUnitSale and DiffSale map to
		/// Decimal(38,6), which keeps six. All of them surface as decimal? either way.
		/// </summary>
		private System.Nullable<System.Decimal> _PriceHrs;
		
		private System.Nullable<System.Decimal> _PriceUnitSale;
		
		private System.Nullable<System.Decimal> _PriceSale;
		
		private System.Nullable<System.Decimal> _TimeRegHrs;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _TimeRegUnitSale;
		
		private System.Nullable<decimal> _TimeRegSale;
		
		private System.Nullable<System.Decimal> _DiffHrs;
		
		private System.Nullable<decimal> _DiffUnitSale;
		
		private System.Nullable<decimal> _DiffSale;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor so it can create the object before
        /// filling its storage fields.
        /// </summary>
        public GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResult()
		{
		}


		/// <summary>
		/// The inequality test only skips rewriting an equal value; for decimal? two nulls compare
		/// equal. No change event is raised either way, and every property below follows this same
		/// pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL")]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this._Aid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this._ActTxt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceHrs", DbType="Money")]
		public System.Nullable<decimal> PriceHrs
		{
			get
			{
				return this._PriceHrs;
			}
			set
			{
				if ((this._PriceHrs != value))
				{
					this._PriceHrs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceUnitSale", DbType="Money")]
		public System.Nullable<decimal> PriceUnitSale
		{
			get
			{
				return this._PriceUnitSale;
			}
			set
			{
				if ((this._PriceUnitSale != value))
				{
					this._PriceUnitSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSale", DbType="Money")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegHrs", DbType="Money")]
		public System.Nullable<decimal> TimeRegHrs
		{
			get
			{
				return this._TimeRegHrs;
			}
			set
			{
				if ((this._TimeRegHrs != value))
				{
					this._TimeRegHrs = value;
				}
			}
		}
		
		/// <summary>
		/// Capped at NVarChar(20) in the mapping.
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
		
		/// <summary>
		/// First of the Decimal(38,6) columns; the values come from the database as they are, and
		/// nothing here rounds them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegUnitSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> TimeRegUnitSale
		{
			get
			{
				return this._TimeRegUnitSale;
			}
			set
			{
				if ((this._TimeRegUnitSale != value))
				{
					this._TimeRegUnitSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> TimeRegSale
		{
			get
			{
				return this._TimeRegSale;
			}
			set
			{
				if ((this._TimeRegSale != value))
				{
					this._TimeRegSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffHrs", DbType="Money")]
		public System.Nullable<decimal> DiffHrs
		{
			get
			{
				return this._DiffHrs;
			}
			set
			{
				if ((this._DiffHrs != value))
				{
					this._DiffHrs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffUnitSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DiffUnitSale
		{
			get
			{
				return this._DiffUnitSale;
			}
			set
			{
				if ((this._DiffUnitSale != value))
				{
					this._DiffUnitSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiffSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DiffSale
		{
			get
			{
				return this._DiffSale;
			}
			set
			{
				if ((this._DiffSale != value))
				{
					this._DiffSale = value;
				}
			}
		}

        /// <summary>
        /// Never instantiated: its constructor is private. Its properties are typed object because
        /// only their names and attributes are read. A name must match a property of the outer
        /// class exactly, or its attributes reach no column.
        /// </summary>
        internal sealed class GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResultMetadata
        {
            
            private GetJobExpenseTimeEntry11PriceAndExpenseOnActivitySumResultMetadata()
            {
            }
            /// <summary>
            /// ColumnDisplayIndex values run 0 to 12 in declaration order with no gaps or repeats.
            /// A new column needs its own index, and later ones may need renumbering.
            /// </summary>
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITY")]
            public object ActTxt { get; set; }

            [ReadOnly(true)]
            [ColumnDisplayIndex(1)]
            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_PRICEHOURS")]
            public object PriceHrs { get; set; }

            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_PRICEUNITSALE")]
            [ColumnDisplayIndex(2)]
            [DecimalColumn]
            public object PriceUnitSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_PRICESALE")]
            [DecimalColumn]
            [ColumnDisplayIndex(3)]
            [ReadOnly(true)]
            public object PriceSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
            [DecimalColumn]
            [ReadOnly(true)]
            [ColumnDisplayIndex(4)]
            public object TimeRegHrs { get; set; }

            /// <summary>
            /// The only column without a ColumnHeader. It gets a ColumnHeaderStyle instead and has
            /// no DecimalColumn, although it sits between decimal columns.
            /// </summary>
            [ColumnDisplayIndex(5)]
            [ColumnHeaderStyle("CurrencyHeader")]
            [ReadOnly(true)]
            public object CurrencyCode { get; set; }

            [ReadOnly(true)]
            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_SALESPRICE")]
            [ColumnDisplayIndex(6)]
            public object TimeRegUnitSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_TOTAL")]
            [ColumnDisplayIndex(7)]
            [DecimalColumn]
            [ReadOnly(true)]
            public object TimeRegSale { get; set; }

            [DecimalColumn]
            [ColumnDisplayIndex(8)]
            [ColumnHeader("IDS_COLUMNHEADER_DIFFHOURS")]
            [ReadOnly(true)]
            public object DiffHrs { get; set; }

            [ColumnDisplayIndex(9)]
            [ReadOnly(true)]
            [DecimalColumn]
            [ColumnHeader("IDS_COLUMNHEADER_DIFFSALESPRICE")]
            public object DiffUnitSale { get; set; }

            [ColumnHeader("IDS_COLUMNHEADER_DIFFTOTAL")]
            [ReadOnly(true)]
            [DecimalColumn]
            [ColumnDisplayIndex(10)]
            public object DiffSale { get; set; }

            /// <summary>
            /// JobId and Aid take the last two indexes and are hidden with ColumnVisible(false), so
            /// the identifiers travel with each row without being shown. Aid also carries Key.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
            [ReadOnly(true)]
            [ColumnVisible(false)]
            [ColumnDisplayIndex(11)]
            public object JobId { get; set; }

            [ColumnVisible(false)]
            [ReadOnly(true)]
            [ColumnHeader("IDS_COLUMNHEADER_ACTIVITYNO")]
            [Key]
            [ColumnDisplayIndex(12)]
            public object Aid { get; set; }
	        
        }
	}
}
