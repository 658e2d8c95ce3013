/*
 * Represents one day of detail for a resource in a schedule query, as LINQ to SQL materializes it
 * into the private fields named by each Storage setting. The id and date columns are nullable, so
 * any of them may come back null. HasTask, DayTypeId and Allocated are NOT NULL and always hold a
 * number. Capacity, Absence, DayHours and Allocated are SQL money columns carried as decimal.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace WorkBook.Server.Services.SchedulingBook
{
	public class ScheduleEmployeeTaskDetailDayDataResult
	{
		private int? _JobId;

		private int? _TaskResId;

		private int? _ResourceId;

		/// <summary>
		/// TaskStart, TaskEnd and DayDate are independent nullable values. Nothing here checks them
		/// against each other, so a TaskEnd earlier than TaskStart passes through unchanged.
		/// </summary>
		private System.DateTime? _TaskStart;

		private System.DateTime? _TaskEnd;

		private System.DateTime? _DayDate;

		/// <summary>
		/// HasTask is an int column, not a bool, so whatever integer the query returns is kept as
		/// it is.
		/// </summary>
		private int _HasTask;

		private int _DayTypeId;

		/// <summary>
		/// Money keeps four decimal places. The nullable money fields tell a missing value apart
		/// from zero, while Allocated is a plain decimal and cannot be null.
		/// </summary>
		private decimal? _Capacity;

		private decimal? _Absence;

		private decimal? _DayHours;

		private decimal _Allocated;

		private string _ToolTip;

		public ScheduleEmployeeTaskDetailDayDataResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public int? JobId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public int? TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this._TaskResId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public int? ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> TaskStart
		{
			get
			{
				return this._TaskStart;
			}
			set
			{
				// This uses lifted nullable comparison: two nulls count as equal and skip the
				// write, while null against a date counts as different.
				if ((this._TaskStart != value))
				{
					this._TaskStart = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> TaskEnd
		{
			get
			{
				return this._TaskEnd;
			}
			set
			{
				if ((this._TaskEnd != value))
				{
					this._TaskEnd = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				if ((this._DayDate != value))
				{
					this._DayDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasTask", DbType="Int NOT NULL")]
		public int HasTask
		{
			get
			{
				return this._HasTask;
			}
			set
			{
				if ((this._HasTask != value))
				{
					this._HasTask = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this._DayTypeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity", DbType="Money")]
		public decimal? Capacity
		{
			get
			{
				return this._Capacity;
			}
			set
			{
				if ((this._Capacity != value))
				{
					this._Capacity = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Absence", DbType="Money")]
		public decimal? Absence
		{
			get
			{
				return this._Absence;
			}
			set
			{
				if ((this._Absence != value))
				{
					this._Absence = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayHours", DbType="Money")]
		public decimal? DayHours
		{
			get
			{
				return this._DayHours;
			}
			set
			{
				if ((this._DayHours != value))
				{
					this._DayHours = value;
				}
			}
		}

		/// <summary>
		/// Money NOT NULL maps to a plain decimal, so a NULL here cannot be materialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Allocated", DbType="Money NOT NULL")]
		public decimal Allocated
		{
			get
			{
				return this._Allocated;
			}
			set
			{
				if ((this._Allocated != value))
				{
					this._Allocated = value;
				}
			}
		}

		/// <summary>
		/// At 1000 characters this is the widest text column. The length comes from the mapping and
		/// is not checked when the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip", DbType="NVarChar(1000)")]
		public string ToolTip
		{
			get
			{
				return this._ToolTip;
			}
			set
			{
				if ((this._ToolTip != value))
				{
					this._ToolTip = value;
				}
			}
		}
	}
}
