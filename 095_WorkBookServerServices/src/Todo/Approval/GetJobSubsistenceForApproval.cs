/*
 * Holds one subsistence-allowance entry awaiting approval: the employee, job and customer, the
 * period it covers, its units, and its cost and sale totals. When a row is read, each column's
 * Storage name lets LINQ to SQL write the private field directly, and the properties are plain get
 * and set over those fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetJobSubsistenceaAllowanceApprover as the client's WorkBook.Server.Services.Todo.Approval.SubsistenceAllowanceDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.Approval.GetJobSubsistenceForApproval).
	/// </summary>
	public class GetJobSubsistenceForApproval
	{
		private string _Comment;

		private string _CurrencyCode;

		private string _CustName;

		private string _EmployeeName;

		/// <summary>
		/// FromDate and ToDate are each nullable and kept exactly as the database sends them. This
		/// class does not require both to be present and does not check their order.
		/// </summary>
		private DateTime? _FromDate;

		private int _JobSubsistenceAllowanceId;

		private string _JobText;

		private string _SubsistenceType;

		private DateTime? _ToDate;

		private decimal? _TotalCost;

		private decimal? _TotalSale;

		private decimal? _Units;

		[Column(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get { return this._Comment; }
			set { this._Comment = value; }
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

		[Column(Storage="_EmployeeName", DbType="NVarChar(MAX)")]
		public string EmployeeName
		{
			get { return this._EmployeeName; }
			set { this._EmployeeName = value; }
		}

		[Column(Storage="_FromDate", DbType="DateTime")]
		public DateTime? FromDate
		{
			get { return this._FromDate; }
			set { this._FromDate = value; }
		}

		/// <summary>
		/// JobSubsistenceAllowanceId is NOT NULL and carries both [Key] and IsPrimaryKey, so the
		/// client and LINQ to SQL both identify a row by this value alone.
		/// </summary>
		[Key]
		[Column(Storage="_JobSubsistenceAllowanceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobSubsistenceAllowanceId
		{
			get { return this._JobSubsistenceAllowanceId; }
			set { this._JobSubsistenceAllowanceId = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}

		[Column(Storage="_SubsistenceType", DbType="NVarChar(MAX)")]
		public string SubsistenceType
		{
			get { return this._SubsistenceType; }
			set { this._SubsistenceType = value; }
		}

		[Column(Storage="_ToDate", DbType="DateTime")]
		public DateTime? ToDate
		{
			get { return this._ToDate; }
			set { this._ToDate = value; }
		}

		/// <summary>
		/// TotalCost, TotalSale and Units are Decimal(18,2) and nullable. They hold at most two
		/// decimals, and a NULL total arrives as null rather than as zero, so callers must test for
		/// null before doing arithmetic.
		/// </summary>
		[Column(Storage="_TotalCost", DbType="Decimal(18,2)")]
		public decimal? TotalCost
		{
			get { return this._TotalCost; }
			set { this._TotalCost = value; }
		}

		[Column(Storage="_TotalSale", DbType="Decimal(18,2)")]
		public decimal? TotalSale
		{
			get { return this._TotalSale; }
			set { this._TotalSale = value; }
		}

		[Column(Storage="_Units", DbType="Decimal(18,2)")]
		public decimal? Units
		{
			get { return this._Units; }
			set { this._Units = value; }
		}
	}
}
