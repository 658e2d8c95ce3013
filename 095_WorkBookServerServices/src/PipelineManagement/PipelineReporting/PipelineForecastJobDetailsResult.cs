#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// No TableAttribute is present, so the type describes query result columns only. No
	/// ColumnAttribute sets Name, so each column is matched by its property name, and renaming a
	/// property changes the column name it expects.
	/// </summary>
	public class PipelineForecastJobDetailsResult
	{
		
		/// <summary>
		/// _Id and _JobId are the only non-nullable value fields, which matches the two Int NOT
		/// NULL columns. Every other int, DateTime and decimal field is Nullable, so a SQL NULL
		/// arrives as null rather than as 0 or DateTime.MinValue.
		/// </summary>
		private int _Id;
		
		private System.Nullable<int> _JobstatusId;
		
		private string _JobStatusDescription;
		
		private System.Nullable<int> _CompId;
		
		private string _CompInital;
		
		private System.Nullable<int> _CustId;
		
		private string _CustName;
		
		private int _JobId;
		
		private string _Jobname;
		
		private System.Nullable<int> _ProjectmanagerId;
		
		private string _ProjectManagerName;
		
		/// <summary>
		/// The class does not check that the end date comes after the start date, or that either
		/// date is present.
		/// </summary>
		private System.Nullable<System.DateTime> _JobStartDate;
		
		private System.Nullable<System.DateTime> _JobEndDate;
		
		private System.Nullable<decimal> _PriceAmount;
		
		private System.Nullable<decimal> _TalratorAmount;
		
		private System.Nullable<decimal> _RestAmount;
		
		private System.Nullable<decimal> _RestAmountPerDay;
		
		private System.Nullable<System.DateTime> _MonthStart;
		
		private System.Nullable<System.DateTime> _MonthEnd;
		
		/// <summary>
		/// The twelve monthly amounts are separate fields rather than an array, so each matches its
		/// own column, Month1 to Month12. How each slot relates to MonthStart and MonthEnd is set
		/// by the query.
		/// </summary>
		private System.Nullable<decimal> _Month1;
		
		private System.Nullable<decimal> _Month2;
		
		private System.Nullable<decimal> _Month3;
		
		private System.Nullable<decimal> _Month4;
		
		private System.Nullable<decimal> _Month5;
		
		private System.Nullable<decimal> _Month6;
		
		private System.Nullable<decimal> _Month7;
		
		private System.Nullable<decimal> _Month8;
		
		private System.Nullable<decimal> _Month9;
		
		private System.Nullable<decimal> _Month10;
		
		private System.Nullable<decimal> _Month11;
		
		private System.Nullable<decimal> _Month12;
		
		private System.Nullable<decimal> _InoviceOnAccount;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor so it can create each row before
		/// filling its fields through Storage.
		/// </summary>
		public PipelineForecastJobDetailsResult()
		{
		}
		
		/// <summary>
		/// Because the property is a plain int, a NULL in this column cannot be stored, so reading
		/// such a row fails instead of giving 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The assignment happens only when the value differs. With no change notification,
				// the guard has no other effect, and writing 5 over 5 leaves the field as it was.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobstatusId", DbType="Int")]
		public System.Nullable<int> JobstatusId
		{
			get
			{
				return this._JobstatusId;
			}
			set
			{
				// Nullable comparison is lifted: null against 3 counts as different and is
				// assigned, while null against null counts as equal and is skipped.
				if ((this._JobstatusId != value))
				{
					this._JobstatusId = value;
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(250) length is not checked in C#, so a longer string can be assigned here
		/// without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescription", DbType="NVarChar(250)")]
		public string JobStatusDescription
		{
			get
			{
				return this._JobStatusDescription;
			}
			set
			{
				// String != compares characters ordinally, so "Ab" replaces "ab", but null and ""
				// also count as different.
				if ((this._JobStatusDescription != value))
				{
					this._JobStatusDescription = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this._CompId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInital", DbType="NVarChar(50)")]
		public string CompInital
		{
			get
			{
				return this._CompInital;
			}
			set
			{
				if ((this._CompInital != value))
				{
					this._CompInital = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this._CustName = value;
				}
			}
		}
		
		/// <summary>
		/// JobId is mapped separately from Id, and both must be non-null in every row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jobname", DbType="NVarChar(250)")]
		public string Jobname
		{
			get
			{
				return this._Jobname;
			}
			set
			{
				if ((this._Jobname != value))
				{
					this._Jobname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectmanagerId", DbType="Int")]
		public System.Nullable<int> ProjectmanagerId
		{
			get
			{
				return this._ProjectmanagerId;
			}
			set
			{
				if ((this._ProjectmanagerId != value))
				{
					this._ProjectmanagerId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(250)")]
		public string ProjectManagerName
		{
			get
			{
				return this._ProjectManagerName;
			}
			set
			{
				if ((this._ProjectManagerName != value))
				{
					this._ProjectManagerName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobStartDate
		{
			get
			{
				return this._JobStartDate;
			}
			set
			{
				if ((this._JobStartDate != value))
				{
					this._JobStartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this._JobEndDate = value;
				}
			}
		}
		
		/// <summary>
		/// PriceAmount, TalratorAmount, RestAmount and RestAmountPerDay arrive as they are from the
		/// query. Nothing in this class keeps them consistent with one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceAmount", DbType="Money")]
		public System.Nullable<decimal> PriceAmount
		{
			get
			{
				return this._PriceAmount;
			}
			set
			{
				if ((this._PriceAmount != value))
				{
					this._PriceAmount = value;
				}
			}
		}
		
		/// <summary>
		/// Like the other Money columns, this maps to decimal, which holds any SQL money value
		/// without loss.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorAmount", DbType="Money")]
		public System.Nullable<decimal> TalratorAmount
		{
			get
			{
				return this._TalratorAmount;
			}
			set
			{
				if ((this._TalratorAmount != value))
				{
					this._TalratorAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmount", DbType="Money")]
		public System.Nullable<decimal> RestAmount
		{
			get
			{
				return this._RestAmount;
			}
			set
			{
				if ((this._RestAmount != value))
				{
					this._RestAmount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmountPerDay", DbType="Money")]
		public System.Nullable<decimal> RestAmountPerDay
		{
			get
			{
				return this._RestAmountPerDay;
			}
			set
			{
				if ((this._RestAmountPerDay != value))
				{
					this._RestAmountPerDay = value;
				}
			}
		}
		
		/// <summary>
		/// MonthStart and MonthEnd are read as they are, with no check that MonthStart comes before
		/// MonthEnd.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthStart
		{
			get
			{
				return this._MonthStart;
			}
			set
			{
				if ((this._MonthStart != value))
				{
					this._MonthStart = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> MonthEnd
		{
			get
			{
				return this._MonthEnd;
			}
			set
			{
				if ((this._MonthEnd != value))
				{
					this._MonthEnd = value;
				}
			}
		}
		
		/// <summary>
		/// A null here means the query returned NULL for this month, which is not the same as an
		/// amount of 0. Code that sums the months must treat null in its own way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month1", DbType="Money")]
		public System.Nullable<decimal> Month1
		{
			get
			{
				return this._Month1;
			}
			set
			{
				if ((this._Month1 != value))
				{
					this._Month1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month2", DbType="Money")]
		public System.Nullable<decimal> Month2
		{
			get
			{
				return this._Month2;
			}
			set
			{
				if ((this._Month2 != value))
				{
					this._Month2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month3", DbType="Money")]
		public System.Nullable<decimal> Month3
		{
			get
			{
				return this._Month3;
			}
			set
			{
				if ((this._Month3 != value))
				{
					this._Month3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month4", DbType="Money")]
		public System.Nullable<decimal> Month4
		{
			get
			{
				return this._Month4;
			}
			set
			{
				if ((this._Month4 != value))
				{
					this._Month4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month5", DbType="Money")]
		public System.Nullable<decimal> Month5
		{
			get
			{
				return this._Month5;
			}
			set
			{
				if ((this._Month5 != value))
				{
					this._Month5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month6", DbType="Money")]
		public System.Nullable<decimal> Month6
		{
			get
			{
				return this._Month6;
			}
			set
			{
				if ((this._Month6 != value))
				{
					this._Month6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month7", DbType="Money")]
		public System.Nullable<decimal> Month7
		{
			get
			{
				return this._Month7;
			}
			set
			{
				if ((this._Month7 != value))
				{
					this._Month7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month8", DbType="Money")]
		public System.Nullable<decimal> Month8
		{
			get
			{
				return this._Month8;
			}
			set
			{
				if ((this._Month8 != value))
				{
					this._Month8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month9", DbType="Money")]
		public System.Nullable<decimal> Month9
		{
			get
			{
				return this._Month9;
			}
			set
			{
				if ((this._Month9 != value))
				{
					this._Month9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month10", DbType="Money")]
		public System.Nullable<decimal> Month10
		{
			get
			{
				return this._Month10;
			}
			set
			{
				if ((this._Month10 != value))
				{
					this._Month10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month11", DbType="Money")]
		public System.Nullable<decimal> Month11
		{
			get
			{
				return this._Month11;
			}
			set
			{
				if ((this._Month11 != value))
				{
					this._Month11 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month12", DbType="Money")]
		public System.Nullable<decimal> Month12
		{
			get
			{
				return this._Month12;
			}
			set
			{
				if ((this._Month12 != value))
				{
					this._Month12 = value;
				}
			}
		}
		
		/// <summary>
		/// The misspelt property name is also the column name that LINQ to SQL looks for, so
		/// correcting it would stop the column from mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InoviceOnAccount", DbType="Money")]
		public System.Nullable<decimal> InoviceOnAccount
		{
			get
			{
				return this._InoviceOnAccount;
			}
			set
			{
				if ((this._InoviceOnAccount != value))
				{
					this._InoviceOnAccount = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
