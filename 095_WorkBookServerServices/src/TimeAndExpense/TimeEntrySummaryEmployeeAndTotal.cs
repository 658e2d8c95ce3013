/*
 * Holds one summary row of registered hours for an employee and a job. Unlike the table rows here,
 * it has no Table attribute, so its Column attributes only describe the result columns. The
 * properties are plain get/set with no change notification. EmpId and JobId are both [Key] and
 * primary key, so one row exists for each employee and job pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A summary row of the time registrations (dbo.TimeReg) as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TimeEntrySummaryEmployeeAndTotal).
	/// </summary>
	public class TimeEntrySummaryEmployeeAndTotal
	{
		/// <summary>
		/// Nullable, so a row can carry no hours value, which is not the same as zero.
		/// </summary>
		private decimal? _RegHrs;

		private int _EmpId;

		private string _EmpName;

		private int _JobId;

		private int _SortOrder;

		[Key]
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[Key]
		[Column(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		/// <summary>
		/// Stored as read; nothing in this class orders rows by it.
		/// </summary>
		[Column(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get { return this._SortOrder; }
			set { this._SortOrder = value; }
		}

		[Column(Storage="_RegHrs", DbType="Decimal(18,2)")]
		public decimal? RegHrs
		{
			get { return this._RegHrs; }
			set { this._RegHrs = value; }
		}
	}
}
