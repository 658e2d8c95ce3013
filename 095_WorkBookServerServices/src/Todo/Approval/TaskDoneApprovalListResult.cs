/*
 * Holds one row of the dbo.TaskDoneApprovalList result, which
 * TaskDoneApprovalDataClassesDataContext.GetTaskDoneApprovalList returns and
 * TaskDoneApprovalDomainService passes to the client. Unlike RejectionSummary, it raises no change
 * notifications. Each property is a plain wrapper over a field, and its Column attribute names
 * that field and the column's database type. TaskResId, marked both [Key] and IsPrimaryKey, is the
 * only key, so rows are told apart by it alone.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.TaskDoneApprovalList as the client's WorkBook.Server.Services.Todo.Approval.TaskDoneApprovalDomainContext reads it (written from its proxy entity must.TaskDoneApprovalListResult).
	/// </summary>
	public class TaskDoneApprovalListResult
	{
		/// <summary>
		/// Each Column attribute names one of these fields as its Storage, so LINQ to SQL fills the
		/// fields directly when it loads a row and skips the setters.
		/// </summary>
		private string _ActivityText;

		private string _AuthorName;

		private string _CompletionApproverName;

		/// <summary>
		/// Columns declared NOT NULL, such as CustId, use non-nullable types. Nullable columns,
		/// such as Empid, the dates and HoursPercent, use Nullable types, so a null in the result
		/// stays null.
		/// </summary>
		private int _CustId;

		private string _CustName;

		private int? _Empid;

		/// <summary>
		/// EndDate and EndTime are separate full DateTime columns, as are StartDate and StartTime.
		/// This class neither combines them nor checks them against each other.
		/// </summary>
		private DateTime? _EndDate;

		private DateTime? _EndTime;

		/// <summary>
		/// Decimal(18,2) like TaskHours and TimeEntryHours, but the only one of the three that may
		/// be null.
		/// </summary>
		private decimal? _HoursPercent;

		private bool _IsBillable;

		private int _JobID;

		private string _JobName;

		private int _JobStatusID;

		private bool _Milestone;

		private string _PriorityIcon;

		private int _PriorityID;

		private string _PriorityText;

		private string _ResourceList;

		private string _RoleDescr;

		private DateTime? _StartDate;

		private DateTime? _StartTime;

		private string _TaskCompletedByName;

		/// <summary>
		/// Decimal(18,2) allows up to 16 digits before the decimal point and 2 after, for example
		/// 1234.56.
		/// </summary>
		private decimal _TaskHours;

		private int _TaskId;

		private int _TaskResId;

		private string _TaskText;

		private decimal _TimeEntryHours;

		[Column(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get { return this._ActivityText; }
			// Setters only store the value. They neither compare nor raise events, so a client
			// edit to a loaded row is not reported by this class.
			set { this._ActivityText = value; }
		}

		[Column(Storage="_AuthorName", DbType="NVarChar(MAX)")]
		public string AuthorName
		{
			get { return this._AuthorName; }
			set { this._AuthorName = value; }
		}

		[Column(Storage="_CompletionApproverName", DbType="NVarChar(MAX)")]
		public string CompletionApproverName
		{
			get { return this._CompletionApproverName; }
			set { this._CompletionApproverName = value; }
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

		[Column(Storage="_Empid", DbType="Int")]
		public int? Empid
		{
			get { return this._Empid; }
			set { this._Empid = value; }
		}

		[Column(Storage="_EndDate", DbType="DateTime")]
		public DateTime? EndDate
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

		[Column(Storage="_PriorityIcon", DbType="NVarChar(MAX)")]
		public string PriorityIcon
		{
			get { return this._PriorityIcon; }
			set { this._PriorityIcon = value; }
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

		[Column(Storage="_ResourceList", DbType="NVarChar(MAX)")]
		public string ResourceList
		{
			get { return this._ResourceList; }
			set { this._ResourceList = value; }
		}

		[Column(Storage="_RoleDescr", DbType="NVarChar(MAX)")]
		public string RoleDescr
		{
			get { return this._RoleDescr; }
			set { this._RoleDescr = value; }
		}

		[Column(Storage="_StartDate", DbType="DateTime")]
		public DateTime? StartDate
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

		[Column(Storage="_TaskCompletedByName", DbType="NVarChar(MAX)")]
		public string TaskCompletedByName
		{
			get { return this._TaskCompletedByName; }
			set { this._TaskCompletedByName = value; }
		}

		[Column(Storage="_TaskHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TaskHours
		{
			get { return this._TaskHours; }
			set { this._TaskHours = value; }
		}

		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		/// <summary>
		/// [Key] gives the domain service its entity identity, and IsPrimaryKey gives LINQ to SQL
		/// its identity. TaskResId must therefore be unique within a result for rows to stay
		/// distinct.
		/// </summary>
		[Key]
		[Column(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		/// <summary>
		/// Decimal(18,2) NOT NULL. It is kept separate from TaskHours, and nothing in this class is
		/// computed from the two.
		/// </summary>
		[Column(Storage="_TimeEntryHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TimeEntryHours
		{
			get { return this._TimeEntryHours; }
			set { this._TimeEntryHours = value; }
		}
	}
}
