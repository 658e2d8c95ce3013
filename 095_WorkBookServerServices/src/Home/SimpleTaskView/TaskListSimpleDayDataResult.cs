/*
 * Carries one row of a day-level result set as plain fields behind LINQ to SQL column-mapped
 * properties. With no TableAttribute, the class describes a result shape, not a table. Each setter
 * writes its field only when the new value differs and raises no change events, so nothing is
 * notified of edits. Columns declared NOT NULL (Allocated, DayTypeId, HasTask, TimeEntry) use
 * non-nullable types and rely on the query never returning null for them; the rest are Nullable<T>
 * or string, where null is an ordinary value.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of the database function behind TaskListSimpleDayData (SimpleTaskViewDataClassesDataContext.TaskListSimpleDayData); the members the client proxy in 083 shows.
	/// </summary>
	public partial class TaskListSimpleDayDataResult
	{

		/// <summary>
		/// Nullable because the Money column allows null; keep null apart from 0 when adding, since
		/// lifted arithmetic with null yields null (5 + null gives null).
		/// </summary>
		private System.Nullable<decimal> _Absence;

		private decimal _Allocated;

		private System.Nullable<decimal> _Capacity;

		private System.Nullable<System.DateTime> _DayDate;

		private System.Nullable<decimal> _DayHours;

		private int _DayTypeId;

		private int _HasTask;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _ResourceId;

		private System.Nullable<System.DateTime> _TaskEnd;

		private System.Nullable<int> _TaskResId;

		private System.Nullable<System.DateTime> _TaskStart;

		private decimal _TimeEntry;

		private string _ToolTip;

		public TaskListSimpleDayDataResult()
		{
		}

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL fills _Absence directly when reading
		/// rows instead of going through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Absence", DbType="Money")]
		public System.Nullable<decimal> Absence
		{
			get
			{
				return this._Absence;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal and writes
				// nothing, while null against 0 counts as different and stores 0.
				if ((this._Absence != value))
				{
					this._Absence = value;
				}
			}
		}

		/// <summary>
		/// A non-nullable decimal, so an unset value reads as 0 rather than as missing.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capacity", DbType="Money")]
		public System.Nullable<decimal> Capacity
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

		/// <summary>
		/// Nullable, so a row may carry no date at all; reading DayDate.Value on such a row throws
		/// InvalidOperationException.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayHours", DbType="Money")]
		public System.Nullable<decimal> DayHours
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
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

		/// <summary>
		/// This TaskResId is an int?, while the task row's TaskResId is a plain int. Comparing the
		/// two is lifted, so a null here matches no task (null == 5 is false).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> TaskStart
		{
			get
			{
				return this._TaskStart;
			}
			set
			{
				if ((this._TaskStart != value))
				{
					this._TaskStart = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntry", DbType="Money NOT NULL")]
		public decimal TimeEntry
		{
			get
			{
				return this._TimeEntry;
			}
			set
			{
				if ((this._TimeEntry != value))
				{
					this._TimeEntry = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip", DbType="NVarChar(1000)")]
		public string ToolTip
		{
			get
			{
				return this._ToolTip;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// instance writes nothing.
				if ((this._ToolTip != value))
				{
					this._ToolTip = value;
				}
			}
		}

	}
}
