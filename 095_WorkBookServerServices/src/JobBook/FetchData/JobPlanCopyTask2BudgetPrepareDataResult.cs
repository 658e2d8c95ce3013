/*
 * Carries one row of a result read through LINQ to SQL: integer keys, resource, phase and activity
 * text, hour and price amounts, and a DoCopy flag. There is no TableAttribute, so the type is
 * never queried as a table; instances come from a result set whose column names match the
 * properties. ColumnAttribute.Storage tells LINQ to SQL to write each private field directly, so
 * the setters run only when other code assigns a property. NOT NULL columns map to plain int or
 * bool, the rest to Nullable or string, so a database NULL arrives as null.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	public class JobPlanCopyTask2BudgetPrepareDataResult
	{	
		/// <summary>
		/// RecId, SessionReferenceKey, UserId and PlanId map to NOT NULL columns; an int cannot
		/// hold NULL, so reading a row with NULL in one of them fails instead of yielding 0.
		/// </summary>
		private int _RecId;
		
		private int _SessionReferenceKey;
		
		private int _UserId;
		
		private int _PlanId;
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so false is both the value read for a 0 bit and the default
		/// for an object created in code.
		/// </summary>
		private bool _DoCopy;
		
		private System.Nullable<int> _ResId;
		
		private string _ResName;
		
		private System.Nullable<int> _PhaseNumber;
		
		private string _PhaseName;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<int> _LineNumber;
		
		private string _ActivityText;
		
		/// <summary>
		/// Decimal(18,2) columns keep two places after the point, so 7.5 hours reads back as 7.50;
		/// the C# decimal itself keeps whatever scale code assigns.
		/// </summary>
		private System.Nullable<decimal> _HoursQuantity;
		
		private System.Nullable<decimal> _CostPrice;
		
		private System.Nullable<decimal> _SalesPrice;
		
		private System.Nullable<decimal> _AmountRegulation;
		
		private System.Nullable<int> _Tno;
		
		private System.Nullable<decimal> _TotalAmount;
		
		/// <summary>
		/// LINQ to SQL calls this parameterless constructor before filling the fields from a row.
		/// </summary>
		public JobPlanCopyTask2BudgetPrepareDataResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// The check has no side effect beyond the write, so assigning the same RecId again
				// leaves the object exactly as it was.
				if ((this._RecId != value))
				{
					this._RecId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionReferenceKey", DbType="Int NOT NULL")]
		public int SessionReferenceKey
		{
			get
			{
				return this._SessionReferenceKey;
			}
			set
			{
				if ((this._SessionReferenceKey != value))
				{
					this._SessionReferenceKey = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this._UserId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this._PlanId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoCopy", DbType="Bit NOT NULL")]
		public bool DoCopy
		{
			get
			{
				return this._DoCopy;
			}
			set
			{
				if ((this._DoCopy != value))
				{
					this._DoCopy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this._ResId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName", DbType="NVarChar(128)")]
		public string ResName
		{
			get
			{
				return this._ResName;
			}
			set
			{
				if ((this._ResName != value))
				{
					this._ResName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseNumber", DbType="Int")]
		public System.Nullable<int> PhaseNumber
		{
			get
			{
				return this._PhaseNumber;
			}
			set
			{
				if ((this._PhaseNumber != value))
				{
					this._PhaseNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(255)")]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this._PhaseName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this._AId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineNumber", DbType="Int")]
		public System.Nullable<int> LineNumber
		{
			get
			{
				return this._LineNumber;
			}
			set
			{
				if ((this._LineNumber != value))
				{
					this._LineNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(1000)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				// String != compares characters, not references, so equal text from another source
				// skips the write and the field keeps its existing instance.
				if ((this._ActivityText != value))
				{
					this._ActivityText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursQuantity", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> HoursQuantity
		{
			get
			{
				return this._HoursQuantity;
			}
			set
			{
				// Decimal equality ignores scale: if the field holds 7.5 and 7.50 is assigned, the
				// two compare equal, the write is skipped and the field keeps 7.5, which shows
				// only in formatting.
				if ((this._HoursQuantity != value))
				{
					this._HoursQuantity = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CostPrice
		{
			get
			{
				return this._CostPrice;
			}
			set
			{
				if ((this._CostPrice != value))
				{
					this._CostPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesPrice
		{
			get
			{
				return this._SalesPrice;
			}
			set
			{
				if ((this._SalesPrice != value))
				{
					this._SalesPrice = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountRegulation", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmountRegulation
		{
			get
			{
				return this._AmountRegulation;
			}
			set
			{
				if ((this._AmountRegulation != value))
				{
					this._AmountRegulation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tno", DbType="Int")]
		public System.Nullable<int> Tno
		{
			get
			{
				return this._Tno;
			}
			set
			{
				if ((this._Tno != value))
				{
					this._Tno = value;
				}
			}
		}
		
		/// <summary>
		/// TotalAmount uses Decimal(38,4), wider than the other amounts; System.Decimal tops out
		/// near 7.9 × 10^28, so a stored value beyond that cannot be read into this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAmount", DbType="Decimal(38,4)")]
		public System.Nullable<decimal> TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this._TotalAmount = value;
				}
			}
		}
	}
}
