/*
 * Carries one task row of a task-list result set as fields behind LINQ to SQL column mappings,
 * with no TableAttribute tying the class to a table. Setters store a value only when it differs
 * from the current one and raise no events. Columns declared NOT NULL (the ids, JobStatusID, Done,
 * TaskRunning, HasActiveTimer and the hour totals) use non-nullable types; dates, progress and
 * most texts may be null. The one unmapped member, DayDatas, is not touched when rows are
 * materialized and stays null until code outside this class assigns a list, so reading it before
 * then gives null.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of the database function behind TaskListSimple (SimpleTaskViewDataClassesDataContext.TaskListSimple); the members the client proxy in 083 shows.
	/// </summary>
	public partial class TaskListSimpleResult
	{

		/// <summary>
		/// Money NOT NULL maps to a plain decimal, so there is no null case to handle for the
		/// allocated hours.
		/// </summary>
		private decimal _AllocatedHours;

		private string _AuthorName;

		private string _CustName;

		private string _CustomerTypeText;

		private bool _Done;

		private System.Nullable<System.DateTime> _EndDate;

		private System.Nullable<System.DateTime> _EndTime;

		private int _HasActiveTimer;

		private int _JobId;

		private string _JobName;

		private int _JobStatusID;

		private string _JobStatusIdText;

		private string _JobText;

		private int _PlanId;

		private string _PriorityText;

		private string _ProjectManager;

		private string _ResourceName;

		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<System.DateTime> _StartTime;

		private string _TaskCycleTime;

		private string _TaskIcon;

		private int _TaskId;

		private System.Nullable<decimal> _TaskProgress;

		private int _TaskResId;

		private bool _TaskRunning;

		private string _TaskText;

		private decimal _TimeEntryHours;

		private string _TNote;

		public TaskListSimpleResult()
		{
		}

		/// <summary>
		/// Storage makes LINQ to SQL write _AllocatedHours directly while reading rows, bypassing
		/// the setter's comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedHours", DbType="Money NOT NULL")]
		public decimal AllocatedHours
		{
			get
			{
				return this._AllocatedHours;
			}
			set
			{
				if ((this._AllocatedHours != value))
				{
					this._AllocatedHours = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) with no CanBeNull setting, so null is an accepted value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuthorName", DbType="NVarChar(MAX)")]
		public string AuthorName
		{
			get
			{
				return this._AuthorName;
			}
			set
			{
				if ((this._AuthorName != value))
				{
					this._AuthorName = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false declares the string as never null, matching the NOT NULL column. The CLR
		/// type is still string, so this class does not stop code from assigning null later.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerTypeText", DbType="NVarChar(MAX)")]
		public string CustomerTypeText
		{
			get
			{
				return this._CustomerTypeText;
			}
			set
			{
				if ((this._CustomerTypeText != value))
				{
					this._CustomerTypeText = value;
				}
			}
		}

		/// <summary>
		/// Not a column: the domain service fills it from the day rows of the task (as the client proxy in 083 shows it).
		/// </summary>
		public System.Collections.Generic.List<TaskListSimpleDayDataResult> DayDatas { get; set; }

		/// <summary>
		/// Bit NOT NULL maps to bool, so the flag is always true or false, with no unknown state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this._Done = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this._EndTime = value;
				}
			}
		}

		/// <summary>
		/// An int rather than a bool like TaskRunning, so code reads it as a number, e.g.
		/// HasActiveTimer != 0, because C# has no implicit int-to-bool conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasActiveTimer", DbType="Int NOT NULL")]
		public int HasActiveTimer
		{
			get
			{
				return this._HasActiveTimer;
			}
			set
			{
				if ((this._HasActiveTimer != value))
				{
					this._HasActiveTimer = value;
				}
			}
		}

		/// <summary>
		/// A plain int here, while the day row's JobId is int?, so comparing a day row's null JobId
		/// with this value yields false.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this._JobName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this._JobStatusID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusIdText", DbType="NVarChar(MAX)")]
		public string JobStatusIdText
		{
			get
			{
				return this._JobStatusIdText;
			}
			set
			{
				if ((this._JobStatusIdText != value))
				{
					this._JobStatusIdText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(500)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this._JobText = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityText", DbType="NVarChar(MAX)")]
		public string PriorityText
		{
			get
			{
				return this._PriorityText;
			}
			set
			{
				if ((this._PriorityText != value))
				{
					this._PriorityText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManager", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ProjectManager
		{
			get
			{
				return this._ProjectManager;
			}
			set
			{
				if ((this._ProjectManager != value))
				{
					this._ProjectManager = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this._ResourceName = value;
				}
			}
		}

		/// <summary>
		/// StartDate and StartTime are separate nullable DateTime columns, and either may be null
		/// independently of the other.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this._StartTime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskCycleTime", DbType="NVarChar(MAX)")]
		public string TaskCycleTime
		{
			get
			{
				return this._TaskCycleTime;
			}
			set
			{
				if ((this._TaskCycleTime != value))
				{
					this._TaskCycleTime = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskIcon", DbType="NVarChar(MAX)")]
		public string TaskIcon
		{
			get
			{
				return this._TaskIcon;
			}
			set
			{
				if ((this._TaskIcon != value))
				{
					this._TaskIcon = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this._TaskId = value;
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) keeps two decimal places, unlike the Money columns here, but both map to
		/// decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskProgress", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TaskProgress
		{
			get
			{
				return this._TaskProgress;
			}
			set
			{
				if ((this._TaskProgress != value))
				{
					this._TaskProgress = value;
				}
			}
		}

		/// <summary>
		/// A non-nullable TaskResId, while the day rows' TaskResId is int?. A lifted comparison
		/// between them is false for every day row whose value is null (null == 12 is false).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL")]
		public int TaskResId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskRunning", DbType="Bit NOT NULL")]
		public bool TaskRunning
		{
			get
			{
				return this._TaskRunning;
			}
			set
			{
				if ((this._TaskRunning != value))
				{
					this._TaskRunning = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(514) bounds what the database returns; the setter does not check length, so a
		/// longer string set in code is kept as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryHours", DbType="Money NOT NULL")]
		public decimal TimeEntryHours
		{
			get
			{
				return this._TimeEntryHours;
			}
			set
			{
				if ((this._TimeEntryHours != value))
				{
					this._TimeEntryHours = value;
				}
			}
		}

		/// <summary>
		/// A nullable NVarChar(2000); the setter applies no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNote", DbType="NVarChar(2000)")]
		public string TNote
		{
			get
			{
				return this._TNote;
			}
			set
			{
				if ((this._TNote != value))
				{
					this._TNote = value;
				}
			}
		}

	}
}
