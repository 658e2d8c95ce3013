/*
 * Describes one row returned by dbo.GetAbsenceRequestForApproval: an absence id and name, the
 * request id, a comment, an employee id and name, start and end dates, and an hours figure. There
 * is no Table attribute, so LINQ to SQL fills the Storage fields from result columns by their
 * Column attributes. AbsenceRequestId, marked both [Key] and IsPrimaryKey, is the identity the
 * domain layer and the context use for each row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.GetAbsenceRequestForApproval as the client's WorkBook.Server.Services.Todo.Approval.AbsenceDomainContext reads it (written from its proxy entity has.AbsenceRequestForApproval).
	/// </summary>
	public class AbsenceRequestForApproval
	{
		private int _AbsenceId;

		private string _AbsenceName;

		private int _AbsenceRequestId;

		private string _Comment;

		private int _EmpId;

		private string _EmpName;

		/// <summary>
		/// EndDate, StartDate and Hrs are nullable because their columns allow NULL, so code
		/// reading them must handle a missing value.
		/// </summary>
		private DateTime? _EndDate;

		private decimal? _Hrs;

		private DateTime? _StartDate;

		[Column(Storage="_AbsenceId", DbType="Int NOT NULL")]
		public int AbsenceId
		{
			get { return this._AbsenceId; }
			set { this._AbsenceId = value; }
		}

		[Column(Storage="_AbsenceName", DbType="NVarChar(MAX)")]
		public string AbsenceName
		{
			get { return this._AbsenceName; }
			set { this._AbsenceName = value; }
		}

		/// <summary>
		/// Each row needs a distinct request id, since this single member is the whole key.
		/// </summary>
		[Key]
		[Column(Storage="_AbsenceRequestId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AbsenceRequestId
		{
			get { return this._AbsenceRequestId; }
			set { this._AbsenceRequestId = value; }
		}

		[Column(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get { return this._Comment; }
			set { this._Comment = value; }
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

		[Column(Storage="_EndDate", DbType="DateTime")]
		public DateTime? EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[Column(Storage="_Hrs", DbType="Decimal(18,2)")]
		public decimal? Hrs
		{
			get { return this._Hrs; }
			set { this._Hrs = value; }
		}

		[Column(Storage="_StartDate", DbType="DateTime")]
		public DateTime? StartDate
		{
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}
	}
}
