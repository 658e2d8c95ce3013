/*
 * Holds one row of a query result as a plain object that LINQ to SQL fills through ColumnAttribute
 * mappings. Each Storage value names the private field to write. Every column here is mapped as
 * nullable, including the ids, dates and amounts. Setters assign only when the new value differs
 * from the stored one, and the class needs no particular order of calls.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	/// <summary>
	/// No property has a non-nullable type, so a row with NULL in any column loads without error.
	/// Callers must check HasValue before using ArpTransId, amounts or dates.
	/// </summary>
	public class ArpTransEqListResult
	{
		
		private System.Nullable<int> _ArpAccId;
		
		private System.Nullable<int> _ArpTransId;
		
		private System.Nullable<int> _ArpTransType;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private string _VouchNo;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _TransDate;
		
		private string _Txt;
		
		private System.Nullable<decimal> _RemAmt;
		
		private System.Nullable<decimal> _OrgAmt;
		
		private System.Nullable<decimal> _OrgAMtCurr;
		
		private string _Cd;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournNO;
		
		private System.Nullable<bool> _IsEq;
		
		private System.Nullable<decimal> _SettleAmt;
		
		private System.Nullable<int> _ArpEQTmpId;
		
		public ArpTransEqListResult()
		{
		}
		
		/// <summary>
		/// Storage sends loaded values straight to _ArpAccId. The Int column without NOT NULL is
		/// why this property is int?, unlike ArpAccId in ArpEqTmpListResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this._ArpAccId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int")]
		public System.Nullable<int> ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				if ((this._ArpTransId != value))
				{
					this._ArpTransId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int")]
		public System.Nullable<int> ArpTransType
		{
			get
			{
				return this._ArpTransType;
			}
			set
			{
				if ((this._ArpTransType != value))
				{
					this._ArpTransType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this._DueDate = value;
				}
			}
		}
		
		/// <summary>
		/// The column here is nvarchar(20) and nullable, with no CanBeNull=false. A null VouchNo is
		/// therefore a valid loaded value for this row type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(20)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this._VouchNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(20)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this._InvNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				if ((this._TransDate != value))
				{
					this._TransDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(1000)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this._Txt = value;
				}
			}
		}
		
		/// <summary>
		/// RemAmt, OrgAmt, OrgAMtCurr and SettleAmt all use Money, which keeps four decimal places,
		/// so values such as 0.0050 come through unrounded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmt", DbType="Money")]
		public System.Nullable<decimal> RemAmt
		{
			get
			{
				return this._RemAmt;
			}
			set
			{
				if ((this._RemAmt != value))
				{
					this._RemAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmt", DbType="Money")]
		public System.Nullable<decimal> OrgAmt
		{
			get
			{
				return this._OrgAmt;
			}
			set
			{
				if ((this._OrgAmt != value))
				{
					this._OrgAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAMtCurr", DbType="Money")]
		public System.Nullable<decimal> OrgAMtCurr
		{
			get
			{
				return this._OrgAMtCurr;
			}
			set
			{
				if ((this._OrgAMtCurr != value))
				{
					this._OrgAMtCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd", DbType="nvarchar(20)")]
		public string Cd
		{
			get
			{
				return this._Cd;
			}
			set
			{
				if ((this._Cd != value))
				{
					this._Cd = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNO", DbType="Int")]
		public System.Nullable<int> JournNO
		{
			get
			{
				return this._JournNO;
			}
			set
			{
				if ((this._JournNO != value))
				{
					this._JournNO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEq", DbType="Bit")]
		public System.Nullable<bool> IsEq
		{
			get
			{
				return this._IsEq;
			}
			set
			{
				// This lifted != on bool? treats null, false and true as three distinct values.
				// Assigning false to a null field stores it.
				if ((this._IsEq != value))
				{
					this._IsEq = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Money")]
		public System.Nullable<decimal> SettleAmt
		{
			get
			{
				return this._SettleAmt;
			}
			set
			{
				if ((this._SettleAmt != value))
				{
					this._SettleAmt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEQTmpId", DbType="Int")]
		public System.Nullable<int> ArpEQTmpId
		{
			get
			{
				return this._ArpEQTmpId;
			}
			set
			{
				// This setter uses the same guard as the others. For example, with 7 stored,
				// assigning 7 is skipped, while assigning null stores null.
				if ((this._ArpEQTmpId != value))
				{
					this._ArpEQTmpId = value;
				}
			}
		}
	}
}
