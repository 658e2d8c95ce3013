/*
 * Carries a row of hours (RegHrs) for an employee and an optional task. Both EmpId and RecId are
 * marked [Key], so the domain layer treats that pair as one composite identity. It has no Table
 * attribute, so LINQ to SQL cannot query it as a table. Its Column attributes only tell the mapper
 * how result columns fill the fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A summary row of the time registrations (dbo.TimeReg) as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TimeRegUltraSimple).
	/// </summary>
	public class TimeRegUltraSimple
	{
		private int _EmpId;

		private string _EmpName;

		private int _RecId;

		/// <summary>
		/// Decimal(18,2) holds two decimal places. This may be null because the column allows NULL.
		/// </summary>
		private decimal? _RegHrs;

		private int? _TaskId;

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
		[Column(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get { return this._RecId; }
			set { this._RecId = value; }
		}

		[Column(Storage="_RegHrs", DbType="Decimal(18,2)")]
		public decimal? RegHrs
		{
			get { return this._RegHrs; }
			set { this._RegHrs = value; }
		}

		[Column(Storage="_TaskId", DbType="Int")]
		public int? TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}
	}
}
