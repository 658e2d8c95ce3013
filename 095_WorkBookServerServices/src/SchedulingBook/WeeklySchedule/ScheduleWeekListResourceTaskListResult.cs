/*
 * Maps one row of a weekly resource task list with LINQ to SQL. Each property is a bare get/set
 * over the private field that its Column attribute names as Storage, so loading writes the fields
 * without running setters. TaskId alone is the key, through both [Key] and IsPrimaryKey, while
 * TaskResId and PlanId are ordinary non-null columns. There is no Table attribute and no change
 * notification.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.ScheduleWeekListResourceTaskList as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeekListResourceTaskListResult).
	/// </summary>
	public class ScheduleWeekListResourceTaskListResult
	{
		private string _ActivityText;

		private string _AuthorName;

		/// <summary>
		/// BookingApprovalStatus is the only nullable int here; every other int column is NOT NULL
		/// and is 0 on a new instance.
		/// </summary>
		private int? _BookingApprovalStatus;

		private int _CustId;

		private string _CustName;

		/// <summary>
		/// DropCapacityCalc, IsBillable and Milestone are Bit NOT NULL, so they are plain bool and
		/// never null.
		/// </summary>
		private bool _DropCapacityCalc;

		/// <summary>
		/// StartDate and EndDate are DateTime NOT NULL and always hold a value (DateTime.MinValue
		/// on a new instance), while StartTime and EndTime are nullable and may be null on a loaded
		/// row.
		/// </summary>
		private DateTime _EndDate;

		private DateTime? _EndTime;

		/// <summary>
		/// Of the five hour and percent figures, HoursAllocatedPeriod and HoursPercent are decimal?
		/// and can be null, while HoursNotAlloced, TaskHours and TimeEntryHours are NOT NULL. All
		/// five are Decimal(18,2), so 37.5 reads back as 37.50.
		/// </summary>
		private decimal? _HoursAllocatedPeriod;

		private decimal _HoursNotAlloced;

		private decimal? _HoursPercent;

		private bool _IsBillable;

		private int _JobID;

		private string _JobName;

		private int _JobStatusID;

		private bool _Milestone;

		private string _PhsName;

		private int _PlanId;

		private string _PriorityIcon;

		private int _PriorityID;

		private string _PriorityText;

		private string _ProjektNavn;

		/// <summary>
		/// ResourceList arrives as one NVarChar(MAX) string; this class does not split it into
		/// separate resources.
		/// </summary>
		private string _ResourceList;

		private DateTime _StartDate;

		private DateTime? _StartTime;

		private decimal _TaskHours;

		private int _TaskId;

		private int _TaskResId;

		private string _TaskText;

		private decimal _TimeEntryHours;

		private string _TName;

		[Column(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get { return this._ActivityText; }
			set { this._ActivityText = value; }
		}

		[Column(Storage="_AuthorName", DbType="NVarChar(MAX)")]
		public string AuthorName
		{
			get { return this._AuthorName; }
			set { this._AuthorName = value; }
		}

		[Column(Storage="_BookingApprovalStatus", DbType="Int")]
		public int? BookingApprovalStatus
		{
			get { return this._BookingApprovalStatus; }
			set { this._BookingApprovalStatus = value; }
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

		[Column(Storage="_DropCapacityCalc", DbType="Bit NOT NULL")]
		public bool DropCapacityCalc
		{
			get { return this._DropCapacityCalc; }
			set { this._DropCapacityCalc = value; }
		}

		[Column(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public DateTime EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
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

		[Column(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get { return this._JobID; }
			set { this._JobID = value; }
		}

		[Column(Storage="_JobName", DbType="NVarChar(MAX)")]
		public string JobName
		{
			get { return this._JobName; }
			set { this._JobName = value; }
		}

		[Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get { return this._JobStatusID; }
			set { this._JobStatusID = value; }
		}

		[Column(Storage="_Milestone", DbType="Bit NOT NULL")]
		public bool Milestone
		{
			get { return this._Milestone; }
			set { this._Milestone = value; }
		}

		[Column(Storage="_PhsName", DbType="NVarChar(MAX)")]
		public string PhsName
		{
			get { return this._PhsName; }
			set { this._PhsName = value; }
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
		/// PriorityID is a non-null number, while PriorityText and PriorityIcon are nullable
		/// strings, so a row can carry a priority number with no text or icon.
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

		[Column(Storage="_ProjektNavn", DbType="NVarChar(MAX)")]
		public string ProjektNavn
		{
			get { return this._ProjektNavn; }
			set { this._ProjektNavn = value; }
		}

		[Column(Storage="_ResourceList", DbType="NVarChar(MAX)")]
		public string ResourceList
		{
			get { return this._ResourceList; }
			set { this._ResourceList = value; }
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

		[Column(Storage="_TaskHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TaskHours
		{
			get { return this._TaskHours; }
			set { this._TaskHours = value; }
		}

		/// <summary>
		/// TaskId alone identifies a row for LINQ to SQL and for the client; TaskResId takes no
		/// part in identity.
		/// </summary>
		[Key]
		[Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_TaskResId", DbType="Int NOT NULL")]
		public int TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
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

		[Column(Storage="_TName", DbType="NVarChar(MAX)")]
		public string TName
		{
			get { return this._TName; }
			set { this._TName = value; }
		}
	}
}
