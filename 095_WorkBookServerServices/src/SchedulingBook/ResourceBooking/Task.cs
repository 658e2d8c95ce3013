/*
 * Holds one task row returned by a database function. The class has no Table attribute, so its
 * properties are filled from result columns that match their Column attributes. Every property is
 * a bare get and set over its Storage field, with no change events. NOT NULL columns map to
 * non-nullable CLR types, and columns that allow NULL map to Nullable<T>. TaskId alone is the key
 * for both LINQ to SQL and the domain layer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
	/// <summary>
	/// A row of dbo.GetActiveTaskForRes as the client's WorkBook.Server.Services.SchedulingBook.ResourceBooking.ResourceBookingDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.ResourceBooking.Task).
	/// </summary>
	public class Task
	{
		private int _TaskId;

		private int? _AId;

		private bool _AllowUseOffDay;

		private int? _BookingMethod;

		private int _BookingStatus;

		private int? _BookingLevel;

		private bool _DropCapRecalc;

		private DateTime _EndDate;

		private DateTime? _EndTime;

		private string _JobText;

		private int _PlanId;

		private bool _Milestone;

		private int _PriorityID;

		private DateTime _StartDate;

		private DateTime? _StartTime;

		private bool _SuppTxtRequested;

		private int _TColourID;

		private int? _TicketTypeId;

		private string _TName;

		private int? _TNo;

		private short _TStatus;

		private int _WorkDays;

		/// <summary>
		/// TaskId is the single key. Two result rows with the same TaskId are treated as the same
		/// entity by the domain layer, which merges them on load.
		/// </summary>
		[Key]
		[Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_AId", DbType="Int")]
		public int? AId
		{
			get { return this._AId; }
			set { this._AId = value; }
		}

		[Column(Storage="_AllowUseOffDay", DbType="Bit NOT NULL")]
		public bool AllowUseOffDay
		{
			get { return this._AllowUseOffDay; }
			set { this._AllowUseOffDay = value; }
		}

		/// <summary>
		/// BookingMethod and BookingLevel are Int columns that allow NULL, so they surface as int?.
		/// Code reading them must handle HasValue being false. BookingStatus between them is NOT
		/// NULL and lands in a plain int.
		/// </summary>
		[Column(Storage="_BookingMethod", DbType="Int")]
		public int? BookingMethod
		{
			get { return this._BookingMethod; }
			set { this._BookingMethod = value; }
		}

		[Column(Storage="_BookingStatus", DbType="Int NOT NULL")]
		public int BookingStatus
		{
			get { return this._BookingStatus; }
			set { this._BookingStatus = value; }
		}

		[Column(Storage="_BookingLevel", DbType="Int")]
		public int? BookingLevel
		{
			get { return this._BookingLevel; }
			set { this._BookingLevel = value; }
		}

		[Column(Storage="_DropCapRecalc", DbType="Bit NOT NULL")]
		public bool DropCapRecalc
		{
			get { return this._DropCapRecalc; }
			set { this._DropCapRecalc = value; }
		}

		/// <summary>
		/// EndDate is a required DateTime, while EndTime is a separate nullable column. A row can
		/// therefore have EndDate set while EndTime is null, and the same pairing holds for
		/// StartDate and StartTime.
		/// </summary>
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

		/// <summary>
		/// JobText, like TName, is NVarChar(MAX) without NOT NULL. The value may be null, and the
		/// mapping puts no length limit on it.
		/// </summary>
		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}

		[Column(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get { return this._PlanId; }
			set { this._PlanId = value; }
		}

		[Column(Storage="_Milestone", DbType="Bit NOT NULL")]
		public bool Milestone
		{
			get { return this._Milestone; }
			set { this._Milestone = value; }
		}

		[Column(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
		{
			get { return this._PriorityID; }
			set { this._PriorityID = value; }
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

		[Column(Storage="_SuppTxtRequested", DbType="Bit NOT NULL")]
		public bool SuppTxtRequested
		{
			get { return this._SuppTxtRequested; }
			set { this._SuppTxtRequested = value; }
		}

		[Column(Storage="_TColourID", DbType="Int NOT NULL")]
		public int TColourID
		{
			get { return this._TColourID; }
			set { this._TColourID = value; }
		}

		[Column(Storage="_TicketTypeId", DbType="Int")]
		public int? TicketTypeId
		{
			get { return this._TicketTypeId; }
			set { this._TicketTypeId = value; }
		}

		[Column(Storage="_TName", DbType="NVarChar(MAX)")]
		public string TName
		{
			get { return this._TName; }
			set { this._TName = value; }
		}

		[Column(Storage="_TNo", DbType="Int")]
		public int? TNo
		{
			get { return this._TNo; }
			set { this._TNo = value; }
		}

		/// <summary>
		/// TStatus is SmallInt and maps to short, so it holds -32768 to 32767. Assigning it from an
		/// int needs an explicit cast.
		/// </summary>
		[Column(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus
		{
			get { return this._TStatus; }
			set { this._TStatus = value; }
		}

		[Column(Storage="_WorkDays", DbType="Int NOT NULL")]
		public int WorkDays
		{
			get { return this._WorkDays; }
			set { this._WorkDays = value; }
		}
	}
}
