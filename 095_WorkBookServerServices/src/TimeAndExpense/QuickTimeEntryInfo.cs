/*
 * Carries one employee's task-hour totals, overall and for a single day, keyed by EmployeeId. Its
 * properties are plain and raise no change events.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.GetQuickTimeEntryInfo as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.QuickTimeEntryInfo).
	/// </summary>
	public class QuickTimeEntryInfo
	{
		private int _EmployeeId;

		private decimal _TotalTaskHours;

		private decimal _TotalTaskHoursThisDay;

		/// <summary>
		/// [Key] gives the row its identity for the domain service layer, and IsPrimaryKey does the
		/// same for LINQ to SQL, so both mark the same column.
		/// </summary>
		[Key]
		[Column(Storage="_EmployeeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmployeeId
		{
			get { return this._EmployeeId; }
			set { this._EmployeeId = value; }
		}

		[Column(Storage="_TotalTaskHours", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalTaskHours
		{
			get { return this._TotalTaskHours; }
			set { this._TotalTaskHours = value; }
		}

		[Column(Storage="_TotalTaskHoursThisDay", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalTaskHoursThisDay
		{
			get { return this._TotalTaskHoursThisDay; }
			set { this._TotalTaskHoursThisDay = value; }
		}
	}
}
