#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataType(typeof(GetJobExpenseSummaryPlanPriceCostFocusResult.GetJobExpenseSummaryPlanPriceCostFocusResultMetaData))]
	public class GetJobExpenseSummaryPlanPriceCostFocusResult
	{
		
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
		
		private System.Nullable<decimal> _PlannedHours;
		
		private System.Nullable<decimal> _PlannedCost;
		
		private System.Nullable<decimal> _PriceAmtNet;
		
		private System.Nullable<decimal> _PriceGrossProfit;
		
		private System.Nullable<decimal> _TimeHours;
		
		private System.Nullable<decimal> _TimeCost;
		
		private System.Nullable<decimal> _POCost;
		
		private System.Nullable<decimal> _VoucherAmtNet;
		
		private System.Nullable<decimal> _VoucherAmtSale;
		
		private System.Nullable<decimal> _VoucherCalcProfit;
		
		private System.Nullable<decimal> _VoucherActualProfit;
		
		private System.Nullable<decimal> _VoucherExtraProfit;
		
		private System.Nullable<decimal> _InvoiceAmtNet;

		public GetJobExpenseSummaryPlanPriceCostFocusResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL")]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedHours", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PlannedHours
		{
			get
			{
				return this._PlannedHours;
			}
			set
			{
				if ((this._PlannedHours != value))
				{
					this._PlannedHours = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlannedCost", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PlannedCost
		{
			get
			{
				return this._PlannedCost;
			}
			set
			{
				if ((this._PlannedCost != value))
				{
					this._PlannedCost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceAmtNet", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PriceAmtNet
		{
			get
			{
				return this._PriceAmtNet;
			}
			set
			{
				if ((this._PriceAmtNet != value))
				{
					this._PriceAmtNet = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGrossProfit", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> PriceGrossProfit
		{
			get
			{
				return this._PriceGrossProfit;
			}
			set
			{
				if ((this._PriceGrossProfit != value))
				{
					this._PriceGrossProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeHours", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TimeHours
		{
			get
			{
				return this._TimeHours;
			}
			set
			{
				if ((this._TimeHours != value))
				{
					this._TimeHours = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCost", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TimeCost
		{
			get
			{
				return this._TimeCost;
			}
			set
			{
				if ((this._TimeCost != value))
				{
					this._TimeCost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POCost", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> POCost
		{
			get
			{
				return this._POCost;
			}
			set
			{
				if ((this._POCost != value))
				{
					this._POCost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherAmtNet", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VoucherAmtNet
		{
			get
			{
				return this._VoucherAmtNet;
			}
			set
			{
				if ((this._VoucherAmtNet != value))
				{
					this._VoucherAmtNet = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherAmtSale", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VoucherAmtSale
		{
			get
			{
				return this._VoucherAmtSale;
			}
			set
			{
				if ((this._VoucherAmtSale != value))
				{
					this._VoucherAmtSale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherCalcProfit", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VoucherCalcProfit
		{
			get
			{
				return this._VoucherCalcProfit;
			}
			set
			{
				if ((this._VoucherCalcProfit != value))
				{
					this._VoucherCalcProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherActualProfit", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VoucherActualProfit
		{
			get
			{
				return this._VoucherActualProfit;
			}
			set
			{
				if ((this._VoucherActualProfit != value))
				{
					this._VoucherActualProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherExtraProfit", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> VoucherExtraProfit
		{
			get
			{
				return this._VoucherExtraProfit;
			}
			set
			{
				if ((this._VoucherExtraProfit != value))
				{
					this._VoucherExtraProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmtNet", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> InvoiceAmtNet
		{
			get
			{
				return this._InvoiceAmtNet;
			}
			set
			{
				if ((this._InvoiceAmtNet != value))
				{
					this._InvoiceAmtNet = value;
				}
			}
		}
		
		internal sealed class GetJobExpenseSummaryPlanPriceCostFocusResultMetaData
		{
			
			[global::System.ComponentModel.DataAnnotations.Key()]
			public object RowId
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
