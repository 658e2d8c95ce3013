/*
 * Holds one row of the dbo.ScheduleTaskList function, which the domain service reads for a period
 * span, a filter key, a resource, a task and a date range. A row joins a task (id, text, phase,
 * dates, hours, priority, milestone and done flags) with its job, plan, customer, author and
 * resource, and is keyed on TaskResId. NOT NULL columns map to plain value types; the other
 * columns map to nullable types or strings. The domain service accepts updates and deletions of
 * these rows without writing anything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.ScheduleTaskList as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity string.ScheduleTaskListResult).
	/// </summary>
	public class ScheduleTaskListResult
	{
		/// <summary>
		/// _AuthorEmail and every other string field map NVarChar(MAX) columns that allow NULL, so
		/// any string on a row may be null.
		/// </summary>
		private string _AuthorEmail;

		private string _AuthorName;

		/// <summary>
		/// _CustId, _JobId, _PlanId, _PriorityID and _TaskId are plain ints because their columns
		/// are Int NOT NULL; if the function returns NULL for any of them, LINQ to SQL throws while
		/// reading the row.
		/// </summary>
		private int _CustId;

		private string _CustName;

		private string _CustomerTypeText;

		/// <summary>
		/// _Done, _IsBillable, _Milestone and _TaskRunning map Bit NOT NULL columns, so each one is
		/// always true or false and never null.
		/// </summary>
		private bool _Done;

		/// <summary>
		/// _EndDate and _StartDate are NOT NULL DateTime values, while _EndDateTime, _EndTime and
		/// _StartTime are nullable, so code that reads the time parts has to handle null.
		/// </summary>
		private DateTime _EndDate;

		private DateTime? _EndDateTime;

		private DateTime? _EndTime;

		/// <summary>
		/// All hour figures are Decimal(18,2). _HoursNotAlloced, _TaskHours and _TimeEntryHours are
		/// NOT NULL, while _HoursAllocatedPeriod, _HoursPercent and _TaskHoursAllocatedUntilToday
		/// may be null, and they stay null rather than turning into 0.
		/// </summary>
		private decimal? _HoursAllocatedPeriod;

		private decimal _HoursNotAlloced;

		private decimal? _HoursPercent;

		private bool _IsBillable;

		private int _JobId;

		private string _JobName;

		private int _JobStatusID;

		private string _JobStatusIdText;

		private bool _Milestone;

		private int _PlanId;

		private string _PriorityIcon;

		private int _PriorityID;

		private string _PriorityText;

		private string _ProjectManager;

		/// <summary>
		/// _ResId is nullable, so a row can come back without a resource id even though its key,
		/// TaskResId, is always present.
		/// </summary>
		private int? _ResId;

		/// <summary>
		/// _ResourceList is a single NVarChar(MAX) string rather than a collection; the function
		/// decides how it is laid out.
		/// </summary>
		private string _ResourceList;

		private string _ResourceName;

		private DateTime _StartDate;

		private DateTime? _StartTime;

		private string _TaskCommentToResource;

		private string _TaskCycleTime;

		private decimal _TaskHours;

		private decimal? _TaskHoursAllocatedUntilToday;

		private int _TaskId;

		private string _TaskPhase;

		private int _TaskResId;

		/// <summary>
		/// _TaskResIsActive maps an Int NOT NULL column, so it is exposed as an int and must be
		/// compared as a number rather than used as a bool.
		/// </summary>
		private int _TaskResIsActive;

		private bool _TaskRunning;

		private string _TaskText;

		private decimal _TimeEntryHours;

		/// <summary>
		/// Each Column attribute names its private field as Storage, so LINQ to SQL fills the
		/// fields directly and the setters run only when other code assigns the properties.
		/// </summary>
		[Column(Storage="_AuthorEmail", DbType="NVarChar(MAX)")]
		public string AuthorEmail
		{
			get { return this._AuthorEmail; }
			set { this._AuthorEmail = value; }
		}

		[Column(Storage="_AuthorName", DbType="NVarChar(MAX)")]
		public string AuthorName
		{
			get { return this._AuthorName; }
			set { this._AuthorName = value; }
		}

		[Column(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get { return this._CustId; }
			set { this._CustId = value; }
		}

		[Column(Storage="_CustName", DbType="NVarChar(MAX)")]
		public string CustName
		{
			get { return this._CustName; }
			set { this._CustName = value; }
		}

		[Column(Storage="_CustomerTypeText", DbType="NVarChar(MAX)")]
		public string CustomerTypeText
		{
			get { return this._CustomerTypeText; }
			set { this._CustomerTypeText = value; }
		}

		[Column(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get { return this._Done; }
			set { this._Done = value; }
		}

		[Column(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public DateTime EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[Column(Storage="_EndDateTime", DbType="DateTime")]
		public DateTime? EndDateTime
		{
			get { return this._EndDateTime; }
			set { this._EndDateTime = value; }
		}

		[Column(Storage="_EndTime", DbType="DateTime")]
		public DateTime? EndTime
		{
			get { return this._EndTime; }
			set { this._EndTime = value; }
		}

		[Column(Storage="_HoursAllocatedPeriod", DbType="Decimal(18,2)")]
		public decimal? HoursAllocatedPeriod
		{
			get { return this._HoursAllocatedPeriod; }
			set { this._HoursAllocatedPeriod = value; }
		}

		[Column(Storage="_HoursNotAlloced", DbType="Decimal(18,2) NOT NULL")]
		public decimal HoursNotAlloced
		{
			get { return this._HoursNotAlloced; }
			set { this._HoursNotAlloced = value; }
		}

		[Column(Storage="_HoursPercent", DbType="Decimal(18,2)")]
		public decimal? HoursPercent
		{
			get { return this._HoursPercent; }
			set { this._HoursPercent = value; }
		}

		[Column(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable
		{
			get { return this._IsBillable; }
			set { this._IsBillable = value; }
		}

		[Column(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Column(Storage="_JobName", DbType="NVarChar(MAX)")]
		public string JobName
		{
			get { return this._JobName; }
			set { this._JobName = value; }
		}

		/// <summary>
		/// JobStatusID and JobStatusIdText come from separate columns of the same row, and setting
		/// one here leaves the other unchanged.
		/// </summary>
		[Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get { return this._JobStatusID; }
			set { this._JobStatusID = value; }
		}

		[Column(Storage="_JobStatusIdText", DbType="NVarChar(MAX)")]
		public string JobStatusIdText
		{
			get { return this._JobStatusIdText; }
			set { this._JobStatusIdText = value; }
		}

		[Column(Storage="_Milestone", DbType="Bit NOT NULL")]
		public bool Milestone
		{
			get { return this._Milestone; }
			set { this._Milestone = value; }
		}

		[Column(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get { return this._PlanId; }
			set { this._PlanId = value; }
		}

		[Column(Storage="_PriorityIcon", DbType="NVarChar(MAX)")]
		public string PriorityIcon
		{
			get { return this._PriorityIcon; }
			set { this._PriorityIcon = value; }
		}

		/// <summary>
		/// PriorityID, PriorityText and PriorityIcon arrive as separate columns, and changing
		/// PriorityID on a row updates neither of the other two.
		/// </summary>
		[Column(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
		{
			get { return this._PriorityID; }
			set { this._PriorityID = value; }
		}

		[Column(Storage="_PriorityText", DbType="NVarChar(MAX)")]
		public string PriorityText
		{
			get { return this._PriorityText; }
			set { this._PriorityText = value; }
		}

		[Column(Storage="_ProjectManager", DbType="NVarChar(MAX)")]
		public string ProjectManager
		{
			get { return this._ProjectManager; }
			set { this._ProjectManager = value; }
		}

		[Column(Storage="_ResId", DbType="Int")]
		public int? ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}

		[Column(Storage="_ResourceList", DbType="NVarChar(MAX)")]
		public string ResourceList
		{
			get { return this._ResourceList; }
			set { this._ResourceList = value; }
		}

		[Column(Storage="_ResourceName", DbType="NVarChar(MAX)")]
		public string ResourceName
		{
			get { return this._ResourceName; }
			set { this._ResourceName = value; }
		}

		[Column(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public DateTime StartDate
		{
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}

		[Column(Storage="_StartTime", DbType="DateTime")]
		public DateTime? StartTime
		{
			get { return this._StartTime; }
			set { this._StartTime = value; }
		}

		[Column(Storage="_TaskCommentToResource", DbType="NVarChar(MAX)")]
		public string TaskCommentToResource
		{
			get { return this._TaskCommentToResource; }
			set { this._TaskCommentToResource = value; }
		}

		[Column(Storage="_TaskCycleTime", DbType="NVarChar(MAX)")]
		public string TaskCycleTime
		{
			get { return this._TaskCycleTime; }
			set { this._TaskCycleTime = value; }
		}

		[Column(Storage="_TaskHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TaskHours
		{
			get { return this._TaskHours; }
			set { this._TaskHours = value; }
		}

		[Column(Storage="_TaskHoursAllocatedUntilToday", DbType="Decimal(18,2)")]
		public decimal? TaskHoursAllocatedUntilToday
		{
			get { return this._TaskHoursAllocatedUntilToday; }
			set { this._TaskHoursAllocatedUntilToday = value; }
		}

		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_TaskPhase", DbType="NVarChar(MAX)")]
		public string TaskPhase
		{
			get { return this._TaskPhase; }
			set { this._TaskPhase = value; }
		}

		/// <summary>
		/// TaskResId is the only key for LINQ to SQL and the client. TaskId is not a key, so one
		/// task can appear on several rows that have different TaskResId values.
		/// </summary>
		[Key]
		[Column(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		[Column(Storage="_TaskResIsActive", DbType="Int NOT NULL")]
		public int TaskResIsActive
		{
			get { return this._TaskResIsActive; }
			set { this._TaskResIsActive = value; }
		}

		[Column(Storage="_TaskRunning", DbType="Bit NOT NULL")]
		public bool TaskRunning
		{
			get { return this._TaskRunning; }
			set { this._TaskRunning = value; }
		}

		[Column(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get { return this._TaskText; }
			set { this._TaskText = value; }
		}

		[Column(Storage="_TimeEntryHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TimeEntryHours
		{
			get { return this._TimeEntryHours; }
			set { this._TimeEntryHours = value; }
		}
	}
}
