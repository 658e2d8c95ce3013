/*
 * Holds one job's row from the monthly adjustment function. The row covers company, customer and
 * project manager, the job value, the totals of expenses, part invoices and adjustments, and the
 * dates of the last and the new adjustment. Values are written to the private fields through the
 * Storage mapping, and the properties pass them through unchanged. Nothing in the class computes
 * one column from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.JobTalratorMonthlyAdjustmentFunction (a job's WIP adjustment for the month) as the client's MonthlyTALRATORAdjustmentDomainContext reads it (written from its proxy entity).
	/// </summary>
	public class JobTalratorMonthlyAdjustmentFunctionResult
	{
		/// <summary>
		/// Columns declared NOT NULL map to non-nullable types: CompId, JobEndDate, JobID,
		/// JobStatusID, ManuallyAdjusted, ProjectManagerResourceId and TriggerAmountCheck. The
		/// remaining columns may come back as null.
		/// </summary>
		private int _CompId;

		private string _CompInitial;

		private string _CurrencyCode;

		private string _CustName;

		private DateTime _JobEndDate;

		private int _JobID;

		private string _JobName;

		private int _JobStatusID;

		private decimal? _JobValue;

		private DateTime? _LastAdjustmentDate;

		private DateTime? _LastMonthEndDate;

		private int _ManuallyAdjusted;

		private DateTime? _NewAdjustmentDate;

		private string _ProjectManagerInitials;

		private string _ProjectManagerName;

		private int _ProjectManagerResourceId;

		private DateTime? _ReleaseNotificatonDate;

		private decimal? _TotalAdjustment;

		private decimal? _TotalExpense;

		private decimal? _TotalPartInvoice;

		private bool _TriggerAmountCheck;

		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get { return this._CompId; }
			set { this._CompId = value; }
		}

		[Column(Storage="_CompInitial", DbType="NVarChar(MAX)")]
		public string CompInitial
		{
			get { return this._CompInitial; }
			set { this._CompInitial = value; }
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

		/// <summary>
		/// JobEndDate is a plain DateTime, so an instance created in code rather than filled from a
		/// row reads DateTime.MinValue instead of null.
		/// </summary>
		[Column(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
		public DateTime JobEndDate
		{
			get { return this._JobEndDate; }
			set { this._JobEndDate = value; }
		}

		/// <summary>
		/// Rows are told apart by JobID alone, for both RIA Services and LINQ to SQL, so two rows
		/// with the same JobID count as one entity. CompId is not part of the key.
		/// </summary>
		[Key]
		[Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[Column(Storage="_JobValue", DbType="Decimal(18,2)")]
		public decimal? JobValue
		{
			get { return this._JobValue; }
			set { this._JobValue = value; }
		}

		[Column(Storage="_LastAdjustmentDate", DbType="DateTime")]
		public DateTime? LastAdjustmentDate
		{
			get { return this._LastAdjustmentDate; }
			set { this._LastAdjustmentDate = value; }
		}

		[Column(Storage="_LastMonthEndDate", DbType="DateTime")]
		public DateTime? LastMonthEndDate
		{
			get { return this._LastMonthEndDate; }
			set { this._LastMonthEndDate = value; }
		}

		/// <summary>
		/// ManuallyAdjusted is mapped as an Int, unlike TriggerAmountCheck below. Code reading it
		/// must compare numbers rather than test a bool.
		/// </summary>
		[Column(Storage="_ManuallyAdjusted", DbType="Int NOT NULL")]
		public int ManuallyAdjusted
		{
			get { return this._ManuallyAdjusted; }
			set { this._ManuallyAdjusted = value; }
		}

		[Column(Storage="_NewAdjustmentDate", DbType="DateTime")]
		public DateTime? NewAdjustmentDate
		{
			get { return this._NewAdjustmentDate; }
			set { this._NewAdjustmentDate = value; }
		}

		[Column(Storage="_ProjectManagerInitials", DbType="NVarChar(MAX)")]
		public string ProjectManagerInitials
		{
			get { return this._ProjectManagerInitials; }
			set { this._ProjectManagerInitials = value; }
		}

		[Column(Storage="_ProjectManagerName", DbType="NVarChar(MAX)")]
		public string ProjectManagerName
		{
			get { return this._ProjectManagerName; }
			set { this._ProjectManagerName = value; }
		}

		[Column(Storage="_ProjectManagerResourceId", DbType="Int NOT NULL")]
		public int ProjectManagerResourceId
		{
			get { return this._ProjectManagerResourceId; }
			set { this._ProjectManagerResourceId = value; }
		}

		[Column(Storage="_ReleaseNotificatonDate", DbType="DateTime")]
		public DateTime? ReleaseNotificatonDate
		{
			get { return this._ReleaseNotificatonDate; }
			set { this._ReleaseNotificatonDate = value; }
		}

		/// <summary>
		/// JobValue and the three totals are Decimal(18,2) and nullable. Summing them in C# with +
		/// gives null if any one of them is null: 100.00 + null is null, not 100.00.
		/// </summary>
		[Column(Storage="_TotalAdjustment", DbType="Decimal(18,2)")]
		public decimal? TotalAdjustment
		{
			get { return this._TotalAdjustment; }
			set { this._TotalAdjustment = value; }
		}

		[Column(Storage="_TotalExpense", DbType="Decimal(18,2)")]
		public decimal? TotalExpense
		{
			get { return this._TotalExpense; }
			set { this._TotalExpense = value; }
		}

		[Column(Storage="_TotalPartInvoice", DbType="Decimal(18,2)")]
		public decimal? TotalPartInvoice
		{
			get { return this._TotalPartInvoice; }
			set { this._TotalPartInvoice = value; }
		}

		/// <summary>
		/// TriggerAmountCheck maps a NOT NULL bit to bool, so each row yields true or false and
		/// never null.
		/// </summary>
		[Column(Storage="_TriggerAmountCheck", DbType="Bit NOT NULL")]
		public bool TriggerAmountCheck
		{
			get { return this._TriggerAmountCheck; }
			set { this._TriggerAmountCheck = value; }
		}
	}
}
