/*
 * Holds one calendar booking row as dbo.GetCalendarCapUsed returns it, mapped column by column
 * through LINQ to SQL Column attributes. Each attribute's Storage names the backing field, so the
 * mapper fills the fields directly rather than going through the setters.
 * PersonalCalendarDomainService returns these rows from GetCalendarCapUsed and takes them back in
 * its insert, update and delete methods. There, AllDay, CapUsedRecId, StartDate, EndDate,
 * HoursUsed, ResourceID and TaskResId decide what is sent to dbo.ScheduleCapacityAlter. The two
 * Key properties together give each row its identity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar
{
	/// <summary>
	/// A row of dbo.GetCalendarCapUsed as the client's WorkBook.Server.Services.Todo.Approval.PersonalCalendar.PersonalCalendarDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.PersonalCalendar.CalendarCapUsed).
	/// </summary>
	public class CalendarCapUsed
	{
		/// <summary>
		/// Nullable, and only the value true makes the domain service skip the row on insert,
		/// update and delete; false and null are both handled as a stored booking.
		/// </summary>
		private bool? _AllDay;

		/// <summary>
		/// The booking's id. The domain service's update and delete ignore zero and negative
		/// values. On insert the value is negated before it is sent, so -57 goes to the procedure
		/// as 57.
		/// </summary>
		private int _CapUsedRecId;

		private string _CustomerName;

		private string _Description;

		private DateTime? _EndDate;

		/// <summary>
		/// Sent as the booking's hours only when StartDate or EndDate is null; otherwise the hours
		/// are recomputed from the two dates and this value is not used.
		/// </summary>
		private decimal? _HoursUsed;

		private bool? _IsFromExternal;

		/// <summary>
		/// Non-nullable because its column is Bit NOT NULL, unlike the nullable Bit columns AllDay
		/// and IsFromExternal.
		/// </summary>
		private bool _IsJobBillable;

		/// <summary>
		/// The column is an Int, not a Bit, so the value is kept as a nullable number rather than a
		/// flag.
		/// </summary>
		private int? _IsLocked;

		private int? _JobId;

		private string _JobText;

		private int? _Label;

		private string _Location;

		private int _LoginSessionId;

		private string _PhaseText;

		private bool _PlanEtc;

		private string _RecurrenceInfo;

		private string _ReminderInfo;

		/// <summary>
		/// Passed to dbo.ScheduleCapacityAlter as its NewEmpId parameter on insert and update.
		/// </summary>
		private int? _ResourceID;

		private string _ResourceIDs;

		private string _ResourceList;

		private DateTime? _StartDate;

		private int? _Status;

		private string _Subject;

		private string _TaskColorRGB;

		private DateTime? _TaskEndDate;

		private int? _TaskId;

		private decimal? _TaskResHours;

		/// <summary>
		/// Passed by reference to dbo.ScheduleCapacityAlter; the value the procedure writes back is
		/// not copied into this row.
		/// </summary>
		private int? _TaskResId;

		private string _TaskResponsible;

		private int? _TaskResponsibleId;

		private DateTime? _TaskStartDate;

		private string _TaskText;

		private int? _Type;

		[Column(Storage="_AllDay", DbType="Bit")]
		public bool? AllDay
		{
			get { return this._AllDay; }
			set { this._AllDay = value; }
		}

		/// <summary>
		/// First half of the composite key. Key marks it for the domain service's entity identity
		/// and IsPrimaryKey marks it for LINQ to SQL, so the two attributes belong together.
		/// </summary>
		[Key]
		[Column(Storage="_CapUsedRecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CapUsedRecId
		{
			get { return this._CapUsedRecId; }
			set { this._CapUsedRecId = value; }
		}

		[Column(Storage="_CustomerName", DbType="NVarChar(MAX)")]
		public string CustomerName
		{
			get { return this._CustomerName; }
			set { this._CustomerName = value; }
		}

		[Column(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}

		/// <summary>
		/// Together with StartDate this gives the booking's length: a start of 09:00 and an end of
		/// 11:30 is sent as 2.5 hours.
		/// </summary>
		[Column(Storage="_EndDate", DbType="DateTime")]
		public DateTime? EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[Column(Storage="_HoursUsed", DbType="Decimal(18,2)")]
		public decimal? HoursUsed
		{
			get { return this._HoursUsed; }
			set { this._HoursUsed = value; }
		}

		[Column(Storage="_IsFromExternal", DbType="Bit")]
		public bool? IsFromExternal
		{
			get { return this._IsFromExternal; }
			set { this._IsFromExternal = value; }
		}

		[Column(Storage="_IsJobBillable", DbType="Bit NOT NULL")]
		public bool IsJobBillable
		{
			get { return this._IsJobBillable; }
			set { this._IsJobBillable = value; }
		}

		[Column(Storage="_IsLocked", DbType="Int")]
		public int? IsLocked
		{
			get { return this._IsLocked; }
			set { this._IsLocked = value; }
		}

		[Column(Storage="_JobId", DbType="Int")]
		public int? JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}

		[Column(Storage="_Label", DbType="Int")]
		public int? Label
		{
			get { return this._Label; }
			set { this._Label = value; }
		}

		[Column(Storage="_Location", DbType="NVarChar(MAX)")]
		public string Location
		{
			get { return this._Location; }
			set { this._Location = value; }
		}

		/// <summary>
		/// Second half of the composite key, so two rows with the same CapUsedRecId but different
		/// LoginSessionId values are distinct entities.
		/// </summary>
		[Key]
		[Column(Storage="_LoginSessionId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LoginSessionId
		{
			get { return this._LoginSessionId; }
			set { this._LoginSessionId = value; }
		}

		[Column(Storage="_PhaseText", DbType="NVarChar(MAX)")]
		public string PhaseText
		{
			get { return this._PhaseText; }
			set { this._PhaseText = value; }
		}

		/// <summary>
		/// Bit NOT NULL, so this is a plain bool like IsJobBillable.
		/// </summary>
		[Column(Storage="_PlanEtc", DbType="Bit NOT NULL")]
		public bool PlanEtc
		{
			get { return this._PlanEtc; }
			set { this._PlanEtc = value; }
		}

		[Column(Storage="_RecurrenceInfo", DbType="NVarChar(MAX)")]
		public string RecurrenceInfo
		{
			get { return this._RecurrenceInfo; }
			set { this._RecurrenceInfo = value; }
		}

		[Column(Storage="_ReminderInfo", DbType="NVarChar(MAX)")]
		public string ReminderInfo
		{
			get { return this._ReminderInfo; }
			set { this._ReminderInfo = value; }
		}

		[Column(Storage="_ResourceID", DbType="Int")]
		public int? ResourceID
		{
			get { return this._ResourceID; }
			set { this._ResourceID = value; }
		}

		[Column(Storage="_ResourceIDs", DbType="NVarChar(MAX)")]
		public string ResourceIDs
		{
			get { return this._ResourceIDs; }
			set { this._ResourceIDs = value; }
		}

		[Column(Storage="_ResourceList", DbType="NVarChar(MAX)")]
		public string ResourceList
		{
			get { return this._ResourceList; }
			set { this._ResourceList = value; }
		}

		/// <summary>
		/// Sent unchanged as StartTime to dbo.ScheduleCapacityAlter on insert and update, and used
		/// with EndDate to compute the hours.
		/// </summary>
		[Column(Storage="_StartDate", DbType="DateTime")]
		public DateTime? StartDate
		{
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}

		[Column(Storage="_Status", DbType="Int")]
		public int? Status
		{
			get { return this._Status; }
			set { this._Status = value; }
		}

		[Column(Storage="_Subject", DbType="NVarChar(MAX)")]
		public string Subject
		{
			get { return this._Subject; }
			set { this._Subject = value; }
		}

		[Column(Storage="_TaskColorRGB", DbType="NVarChar(MAX)")]
		public string TaskColorRGB
		{
			get { return this._TaskColorRGB; }
			set { this._TaskColorRGB = value; }
		}

		[Column(Storage="_TaskEndDate", DbType="DateTime")]
		public DateTime? TaskEndDate
		{
			get { return this._TaskEndDate; }
			set { this._TaskEndDate = value; }
		}

		[Column(Storage="_TaskId", DbType="Int")]
		public int? TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_TaskResHours", DbType="Decimal(18,2)")]
		public decimal? TaskResHours
		{
			get { return this._TaskResHours; }
			set { this._TaskResHours = value; }
		}

		[Column(Storage="_TaskResId", DbType="Int")]
		public int? TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		[Column(Storage="_TaskResponsible", DbType="NVarChar(MAX)")]
		public string TaskResponsible
		{
			get { return this._TaskResponsible; }
			set { this._TaskResponsible = value; }
		}

		[Column(Storage="_TaskResponsibleId", DbType="Int")]
		public int? TaskResponsibleId
		{
			get { return this._TaskResponsibleId; }
			set { this._TaskResponsibleId = value; }
		}

		[Column(Storage="_TaskStartDate", DbType="DateTime")]
		public DateTime? TaskStartDate
		{
			get { return this._TaskStartDate; }
			set { this._TaskStartDate = value; }
		}

		[Column(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get { return this._TaskText; }
			set { this._TaskText = value; }
		}

		[Column(Storage="_Type", DbType="Int")]
		public int? Type
		{
			get { return this._Type; }
			set { this._Type = value; }
		}
	}
}
