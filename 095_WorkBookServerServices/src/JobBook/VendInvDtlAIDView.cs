/*
 * Maps rows of the dbo.VendInvDtlAIDView view for reading through LINQ to SQL. It declares no
 * primary key, so LINQ to SQL treats it as read-only: rows can be queried but not inserted,
 * updated or deleted through SubmitChanges. It raises no change events, and each setter writes the
 * field only when the value differs.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInvDtlAIDView")]
	public class VendInvDtlAIDView
	{
		
		private string _ART;
		
		/// <summary>
		/// Every column except ART is a nullable type, so a view row with NULL in JobId or any
		/// amount maps without a conversion error.
		/// </summary>
		private System.Nullable<int> _JobId;
		
		private System.Nullable<decimal> _AmtSale;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtGP;
		
		private System.Nullable<decimal> _ProfitMargin;
		
		public VendInvDtlAIDView()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ART", DbType="VarChar(2013)")]
		public string ART
		{
			get
			{
				return this._ART;
			}
			set
			{
				if ((this._ART != value))
				{
					this._ART = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this._AmtSale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this._AmtNet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmtGP
		{
			get
			{
				return this._AmtGP;
			}
			set
			{
				if ((this._AmtGP != value))
				{
					this._AmtGP = value;
				}
			}
		}
		
		/// <summary>
		/// The margin keeps six decimal places against two for the amounts, so a value such as
		/// 0.123456 maps without rounding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> ProfitMargin
		{
			get
			{
				return this._ProfitMargin;
			}
			set
			{
				if ((this._ProfitMargin != value))
				{
					this._ProfitMargin = value;
				}
			}
		}
	}
}
