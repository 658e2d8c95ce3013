/*
 * Holds one row of a task listing: a task with its job, customer, priority, phase and responsible
 * name, its planned and done dates, four hour totals and flags for milestone, favourite, ticket,
 * activity and external origin. Every property only passes its private field through, and each
 * Column attribute names that field as Storage, so LINQ to SQL writes the fields directly when it
 * materialises a row. The class has no Table attribute, so LINQ to SQL can fill it from a query or
 * function result but cannot expose it as a table. TaskId and TaskResId together identify a row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	/// <summary>
	/// A row of dbo.GetTaskView as the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.TaskSearch.TaskView).
	/// </summary>
	public class TaskView
	{
		/// <summary>
		/// LINQ to SQL loads each field through the Storage name in its Column attribute, not
		/// through the setter. Renaming a field means changing its Storage string too, and logic
		/// added to a setter would not run when rows are loaded.
		/// </summary>
		private int _CustId;

		private string _CustName;

		private DateTime? _DoneDate;

		/// <summary>
		/// The four hour fields are nullable decimals on Decimal(18,2) columns. A NULL column stays
		/// null rather than becoming 0, and values keep two decimal places, so 7.5 hours arrives as
		/// 7.50.
		/// </summary>
		private decimal? _HoursBooked;

		private decimal? _HoursEstRem;

		private decimal? _HoursNotBooked;

		private decimal? _HoursTimeReg;

		private string _Icon;

		private string _IconToolTip;

		private bool _IsFromExternal;

		private bool _IsTaskFavourite;

		/// <summary>
		/// IsTicket and TaskIsActive come from nullable Bit columns and so are bool?, with null as
		/// a third state. IsFromExternal, IsTaskFavourite and Milestone are Bit NOT NULL and map to
		/// plain bool.
		/// </summary>
		private bool? _IsTicket;

		private int _JobID;

		private int _JobStatusID;

		private string _JobStatusText;

		private string _JobText;

		private bool _Milestone;

		private int _PriorityID;

		private string _PriorityText;

		/// <summary>
		/// Here both end fields are nullable, unlike TaskViewWithResource, where TaskEnd is
		/// DateTime NOT NULL. Each of TaskEnd and TaskEndDate can be null on its own.
		/// </summary>
		private DateTime? _TaskEnd;

		private DateTime? _TaskEndDate;

		private int _TaskHasResources;

		private int _TaskId;

		private int? _TaskResId;

		private bool? _TaskIsActive;

		private string _TaskPhaseText;

		private string _TaskResponsibleName;

		private DateTime? _TaskStart;

		private DateTime? _TaskStartDate;

		private int _TaskStatus;

		private string _TaskText;

		/// <summary>
		/// Each column declared NOT NULL is paired with a non-nullable CLR type. If the source
		/// returns NULL in such a column, LINQ to SQL fails while materialising the row instead of
		/// giving a default value.
		/// </summary>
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

		[Column(Storage="_DoneDate", DbType="DateTime")]
		public DateTime? DoneDate
		{
			get { return this._DoneDate; }
			set { this._DoneDate = value; }
		}

		[Column(Storage="_HoursBooked", DbType="Decimal(18,2)")]
		public decimal? HoursBooked
		{
			get { return this._HoursBooked; }
			set { this._HoursBooked = value; }
		}

		[Column(Storage="_HoursEstRem", DbType="Decimal(18,2)")]
		public decimal? HoursEstRem
		{
			get { return this._HoursEstRem; }
			set { this._HoursEstRem = value; }
		}

		[Column(Storage="_HoursNotBooked", DbType="Decimal(18,2)")]
		public decimal? HoursNotBooked
		{
			get { return this._HoursNotBooked; }
			set { this._HoursNotBooked = value; }
		}

		[Column(Storage="_HoursTimeReg", DbType="Decimal(18,2)")]
		public decimal? HoursTimeReg
		{
			get { return this._HoursTimeReg; }
			set { this._HoursTimeReg = value; }
		}

		[Column(Storage="_Icon", DbType="NVarChar(MAX)")]
		public string Icon
		{
			get { return this._Icon; }
			set { this._Icon = value; }
		}

		[Column(Storage="_IconToolTip", DbType="NVarChar(MAX)")]
		public string IconToolTip
		{
			get { return this._IconToolTip; }
			set { this._IconToolTip = value; }
		}

		[Column(Storage="_IsFromExternal", DbType="Bit NOT NULL")]
		public bool IsFromExternal
		{
			get { return this._IsFromExternal; }
			set { this._IsFromExternal = value; }
		}

		[Column(Storage="_IsTaskFavourite", DbType="Bit NOT NULL")]
		public bool IsTaskFavourite
		{
			get { return this._IsTaskFavourite; }
			set { this._IsTaskFavourite = value; }
		}

		[Column(Storage="_IsTicket", DbType="Bit")]
		public bool? IsTicket
		{
			get { return this._IsTicket; }
			set { this._IsTicket = value; }
		}

		[Column(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get { return this._JobID; }
			set { this._JobID = value; }
		}

		[Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get { return this._JobStatusID; }
			set { this._JobStatusID = value; }
		}

		[Column(Storage="_JobStatusText", DbType="NVarChar(MAX)")]
		public string JobStatusText
		{
			get { return this._JobStatusText; }
			set { this._JobStatusText = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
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

		[Column(Storage="_PriorityText", DbType="NVarChar(MAX)")]
		public string PriorityText
		{
			get { return this._PriorityText; }
			set { this._PriorityText = value; }
		}

		[Column(Storage="_TaskEnd", DbType="DateTime")]
		public DateTime? TaskEnd
		{
			get { return this._TaskEnd; }
			set { this._TaskEnd = value; }
		}

		[Column(Storage="_TaskEndDate", DbType="DateTime")]
		public DateTime? TaskEndDate
		{
			get { return this._TaskEndDate; }
			set { this._TaskEndDate = value; }
		}

		[Column(Storage="_TaskHasResources", DbType="Int NOT NULL")]
		public int TaskHasResources
		{
			get { return this._TaskHasResources; }
			set { this._TaskHasResources = value; }
		}

		/// <summary>
		/// TaskId and TaskResId both carry Key for the domain-service entity identity and
		/// IsPrimaryKey for LINQ to SQL, so a row is identified by the pair. Two rows may share a
		/// TaskId as long as their TaskResId differs. The two attributes must be kept in step when
		/// the key changes.
		/// </summary>
		[Key]
		[Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		/// <summary>
		/// TaskResId is the second half of the key and maps a nullable Int column, so its CLR type
		/// is int?.
		/// </summary>
		[Key]
		[Column(Storage="_TaskResId", DbType="Int", IsPrimaryKey=true)]
		public int? TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		[Column(Storage="_TaskIsActive", DbType="Bit")]
		public bool? TaskIsActive
		{
			get { return this._TaskIsActive; }
			set { this._TaskIsActive = value; }
		}

		[Column(Storage="_TaskPhaseText", DbType="NVarChar(MAX)")]
		public string TaskPhaseText
		{
			get { return this._TaskPhaseText; }
			set { this._TaskPhaseText = value; }
		}

		[Column(Storage="_TaskResponsibleName", DbType="NVarChar(MAX)")]
		public string TaskResponsibleName
		{
			get { return this._TaskResponsibleName; }
			set { this._TaskResponsibleName = value; }
		}

		[Column(Storage="_TaskStart", DbType="DateTime")]
		public DateTime? TaskStart
		{
			get { return this._TaskStart; }
			set { this._TaskStart = value; }
		}

		[Column(Storage="_TaskStartDate", DbType="DateTime")]
		public DateTime? TaskStartDate
		{
			get { return this._TaskStartDate; }
			set { this._TaskStartDate = value; }
		}

		[Column(Storage="_TaskStatus", DbType="Int NOT NULL")]
		public int TaskStatus
		{
			get { return this._TaskStatus; }
			set { this._TaskStatus = value; }
		}

		[Column(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get { return this._TaskText; }
			set { this._TaskText = value; }
		}
	}
}
