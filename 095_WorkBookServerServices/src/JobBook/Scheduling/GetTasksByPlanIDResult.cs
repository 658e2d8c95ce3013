/*
 * Holds one row of a tabular result as a plain object that LINQ to SQL can fill, with each public
 * property carrying a ColumnAttribute that names its backing field and database type. Because
 * Storage names the private field, materialization writes the fields directly rather than running
 * the setters. The class raises no change notifications and validates nothing, so callers see what
 * the database returned, including NULLs.
 */
namespace WorkBook.Server.Services.JobBook.Scheduling
{
	public class GetTasksByPlanIDResult
	{
		/// <summary>
		/// Every value-type field is Nullable, so a NULL column becomes null instead of failing or
		/// turning into zero.
		/// </summary>
		private System.Nullable<int> _PhsNo;

		private string _PhsName;

		private System.Nullable<decimal> _TNo;

		private string _TName;

		private System.Nullable<int> _AID;

		private string _ActTxt;

		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<System.DateTime> _EndDate;

		private System.Nullable<int> _WorkDays;

		private System.Nullable<decimal> _Booking;

		private System.Nullable<decimal> _Remaining;

		private System.Nullable<decimal> _NotBooked;

		private System.Nullable<decimal> _TimeReg;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row before it fills
		/// the mapped fields.
		/// </summary>
		public GetTasksByPlanIDResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int")]
		public System.Nullable<int> PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				// Comparison on Nullable<int> is lifted: two nulls count as equal and null against
				// a number counts as different, so setting null over 5 stores null.
				if ((this._PhsNo != value))
				{
					this._PhsNo = value;
				}
			}
		}

		/// <summary>
		/// The NVarChar length only describes the column for mapping; the setter enforces no
		/// length, so a longer string is kept as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="NVarChar(200)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this._PhsName = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,10) leaves 8 digits before the point and 10 after, so 12345678.0123456789
		/// fits but 123456789 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this._TNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this._TName = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(200)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkDays", DbType="Int")]
		public System.Nullable<int> WorkDays
		{
			get
			{
				return this._WorkDays;
			}
			set
			{
				if ((this._WorkDays != value))
				{
					this._WorkDays = value;
				}
			}
		}

		/// <summary>
		/// Booking, Remaining, NotBooked and TimeReg are stored independently, and this class
		/// computes no relation between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Booking", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> Booking
		{
			get
			{
				return this._Booking;
			}
			set
			{
				if ((this._Booking != value))
				{
					this._Booking = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remaining", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> Remaining
		{
			get
			{
				return this._Remaining;
			}
			set
			{
				if ((this._Remaining != value))
				{
					this._Remaining = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotBooked", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> NotBooked
		{
			get
			{
				return this._NotBooked;
			}
			set
			{
				if ((this._NotBooked != value))
				{
					this._NotBooked = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> TimeReg
		{
			get
			{
				return this._TimeReg;
			}
			set
			{
				// Like the other setters, this only assigns and raises no event, so nothing
				// outside is told of the change.
				if ((this._TimeReg != value))
				{
					this._TimeReg = value;
				}
			}
		}
	}
}
