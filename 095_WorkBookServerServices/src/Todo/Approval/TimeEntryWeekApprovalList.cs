/*
 * Holds one row of the week approval table for an employee and customer: the week's dates and
 * text, the hour totals and the approval flag. The domain service reads these rows filtered to the
 * signed-in approver's unapproved weeks, sorted by SortOrder, EmpName and WeekStartDate. It sends
 * the EmpId, CustId and both week dates of each selected row back to the approve and reject
 * procedures. The class raises no change events, and its update method in the domain service
 * writes nothing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.TimeEntryWeekApprovalList (an employee's week waiting for its approver) as the client's TimeApprovalDomainContext reads it (written from its proxy entity).
	/// </summary>
	[Table(Name="dbo.TimeEntryWeekApprovalList")]
	public class TimeEntryWeekApprovalList
	{
		/// <summary>
		/// Each Column attribute names its private field as Storage, so LINQ to SQL fills these
		/// fields directly and bypasses the property setters when loading.
		/// </summary>
		private decimal? _ApprovalRegHrs;

		private int _ApproverResourceID;

		private int _CustId;

		private string _DisplayText;

		private int _EmpId;

		private string _EmpName;

		private bool _IsApproved;

		private decimal? _NormHrs;

		private int _RecordId;

		private int _SortOrder;

		private decimal? _TotalRegHrs;

		/// <summary>
		/// WeekEndDate and WeekStartDate are NOT NULL columns with non-nullable DateTime fields, so
		/// a NULL in the table would make loading that row fail.
		/// </summary>
		private DateTime _WeekEndDate;

		private DateTime _WeekStartDate;

		private string _WeekText;

		[Column(Storage="_ApprovalRegHrs", DbType="Decimal(18,2)")]
		public decimal? ApprovalRegHrs
		{
			get { return this._ApprovalRegHrs; }
			set { this._ApprovalRegHrs = value; }
		}

		[Column(Storage="_ApproverResourceID", DbType="Int NOT NULL")]
		public int ApproverResourceID
		{
			get { return this._ApproverResourceID; }
			set { this._ApproverResourceID = value; }
		}

		[Column(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get { return this._CustId; }
			set { this._CustId = value; }
		}

		[Column(Storage="_DisplayText", DbType="NVarChar(MAX)")]
		public string DisplayText
		{
			get { return this._DisplayText; }
			set { this._DisplayText = value; }
		}

		[Column(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}

		[Column(Storage="_EmpName", DbType="NVarChar(MAX)")]
		public string EmpName
		{
			get { return this._EmpName; }
			set { this._EmpName = value; }
		}

		[Column(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved
		{
			get { return this._IsApproved; }
			set { this._IsApproved = value; }
		}

		[Column(Storage="_NormHrs", DbType="Decimal(18,2)")]
		public decimal? NormHrs
		{
			get { return this._NormHrs; }
			set { this._NormHrs = value; }
		}

		/// <summary>
		/// Key gives the RIA client its entity identity and IsPrimaryKey gives LINQ to SQL its row
		/// identity, and both sit on RecordId.
		/// </summary>
		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get { return this._SortOrder; }
			set { this._SortOrder = value; }
		}

		[Column(Storage="_TotalRegHrs", DbType="Decimal(18,2)")]
		public decimal? TotalRegHrs
		{
			get { return this._TotalRegHrs; }
			set { this._TotalRegHrs = value; }
		}

		[Column(Storage="_WeekEndDate", DbType="DateTime NOT NULL")]
		public DateTime WeekEndDate
		{
			get { return this._WeekEndDate; }
			set { this._WeekEndDate = value; }
		}

		[Column(Storage="_WeekStartDate", DbType="DateTime NOT NULL")]
		public DateTime WeekStartDate
		{
			get { return this._WeekStartDate; }
			set { this._WeekStartDate = value; }
		}

		[Column(Storage="_WeekText", DbType="NVarChar(MAX)")]
		public string WeekText
		{
			get { return this._WeekText; }
			set { this._WeekText = value; }
		}
	}
}
