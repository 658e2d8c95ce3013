/*
 * Holds one result row of dbo.GetAdminFollowUpJobAdjustment. Without a Table attribute, the Column
 * attributes describe result columns, and JobAdjustmentId, the only non-nullable column, is the
 * key. Every property passes its private field through unchanged, and LINQ to SQL fills the fields
 * directly through Storage.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetAdminFollowUpJobAdjustment as the client's WorkBook.Server.Services.Todo.Approval.JobAdjustApprovalDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.GetAdminFollowUpJobAdjustmentResult).
	/// </summary>
	public class GetAdminFollowUpJobAdjustmentResult
	{
		/// <summary>
		/// AdjustmentAmount is a nullable Decimal(18,2), kept apart from CurrencyCode, which is a
		/// separate string; no conversion is done here.
		/// </summary>
		private decimal? _AdjustmentAmount;

		private string _AdjustmentComment;

		private DateTime? _AdjustmentDate;

		private string _AdjustmentSource;

		private string _AdjustmentType;

		/// <summary>
		/// ApprovalIcon, ApprovalStatus and ApprovalStatusText are three separate columns, a
		/// nullable integer and two strings, and the class does not derive one from another.
		/// </summary>
		private string _ApprovalIcon;

		private int? _ApprovalStatus;

		private string _ApprovalStatusText;

		private string _CurrencyCode;

		private string _CustName;

		private string _EmpName;

		/// <summary>
		/// HasApproved and HasNotApproved are NVarChar(MAX) strings, not booleans, so their
		/// contents arrive exactly as the function returns them.
		/// </summary>
		private string _HasApproved;

		private string _HasNotApproved;

		/// <summary>
		/// JobAdjustmentId is Int NOT NULL and carries both [Key] and IsPrimaryKey, so it alone
		/// identifies a row for the client.
		/// </summary>
		private int _JobAdjustmentId;

		private string _JobCompanyName;

		/// <summary>
		/// JobID is nullable, so a row can exist without a job id; JobName and JobCompanyName are
		/// strings that may also be null.
		/// </summary>
		private int? _JobID;

		private string _JobName;

		/// <summary>
		/// RejectComment, RejectDate and RejectedByEmpName are all nullable, and nothing here ties
		/// them together.
		/// </summary>
		private string _RejectComment;

		private DateTime? _RejectDate;

		private string _RejectedByEmpName;

		[Column(Storage="_AdjustmentAmount", DbType="Decimal(18,2)")]
		public decimal? AdjustmentAmount
		{
			get { return this._AdjustmentAmount; }
			set { this._AdjustmentAmount = value; }
		}

		[Column(Storage="_AdjustmentComment", DbType="NVarChar(MAX)")]
		public string AdjustmentComment
		{
			get { return this._AdjustmentComment; }
			set { this._AdjustmentComment = value; }
		}

		/// <summary>
		/// AdjustmentDate and RejectDate are nullable DateTime values, passed through with no time
		/// zone handling.
		/// </summary>
		[Column(Storage="_AdjustmentDate", DbType="DateTime")]
		public DateTime? AdjustmentDate
		{
			get { return this._AdjustmentDate; }
			set { this._AdjustmentDate = value; }
		}

		[Column(Storage="_AdjustmentSource", DbType="NVarChar(MAX)")]
		public string AdjustmentSource
		{
			get { return this._AdjustmentSource; }
			set { this._AdjustmentSource = value; }
		}

		[Column(Storage="_AdjustmentType", DbType="NVarChar(MAX)")]
		public string AdjustmentType
		{
			get { return this._AdjustmentType; }
			set { this._AdjustmentType = value; }
		}

		[Column(Storage="_ApprovalIcon", DbType="NVarChar(MAX)")]
		public string ApprovalIcon
		{
			get { return this._ApprovalIcon; }
			set { this._ApprovalIcon = value; }
		}

		[Column(Storage="_ApprovalStatus", DbType="Int")]
		public int? ApprovalStatus
		{
			get { return this._ApprovalStatus; }
			set { this._ApprovalStatus = value; }
		}

		[Column(Storage="_ApprovalStatusText", DbType="NVarChar(MAX)")]
		public string ApprovalStatusText
		{
			get { return this._ApprovalStatusText; }
			set { this._ApprovalStatusText = value; }
		}

		[Column(Storage="_CurrencyCode", DbType="NVarChar(MAX)")]
		public string CurrencyCode
		{
			get { return this._CurrencyCode; }
			set { this._CurrencyCode = value; }
		}

		[Column(Storage="_CustName", DbType="NVarChar(MAX)")]
		public string CustName
		{
			get { return this._CustName; }
			set { this._CustName = value; }
		}

		[Column(Storage="_EmpName", DbType="NVarChar(MAX)")]
		public string EmpName
		{
			get { return this._EmpName; }
			set { this._EmpName = value; }
		}

		[Column(Storage="_HasApproved", DbType="NVarChar(MAX)")]
		public string HasApproved
		{
			get { return this._HasApproved; }
			set { this._HasApproved = value; }
		}

		[Column(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
		public string HasNotApproved
		{
			get { return this._HasNotApproved; }
			set { this._HasNotApproved = value; }
		}

		[Key]
		[Column(Storage="_JobAdjustmentId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobAdjustmentId
		{
			get { return this._JobAdjustmentId; }
			set { this._JobAdjustmentId = value; }
		}

		[Column(Storage="_JobCompanyName", DbType="NVarChar(MAX)")]
		public string JobCompanyName
		{
			get { return this._JobCompanyName; }
			set { this._JobCompanyName = value; }
		}

		[Column(Storage="_JobID", DbType="Int")]
		public int? JobID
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

		[Column(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get { return this._RejectComment; }
			set { this._RejectComment = value; }
		}

		[Column(Storage="_RejectDate", DbType="DateTime")]
		public DateTime? RejectDate
		{
			get { return this._RejectDate; }
			set { this._RejectDate = value; }
		}

		/// <summary>
		/// The last getter, like the others, returns null when the result column is null.
		/// </summary>
		[Column(Storage="_RejectedByEmpName", DbType="NVarChar(MAX)")]
		public string RejectedByEmpName
		{
			get { return this._RejectedByEmpName; }
			set { this._RejectedByEmpName = value; }
		}
	}
}
