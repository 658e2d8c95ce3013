/*
 * Holds one row of dbo.TimeEntryCustomerListWithActiveJob: a customer's id and name, a Display
 * flag and an employee id. The properties are plain fields with no change notification. CustId and
 * EmpId are both marked [Key] and primary key, so a row is identified by the pair, and the same
 * customer can appear once for each employee.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.TimeEntryCustomerListWithActiveJob as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TimeEntryCustomerListWithActiveJob).
	/// </summary>
	[Table(Name="dbo.TimeEntryCustomerListWithActiveJob")]
	public class TimeEntryCustomerListWithActiveJob
	{
		private int _CustId;

		private string _CustName;

		/// <summary>
		/// A NOT NULL bit, so a new instance starts as false until it is set.
		/// </summary>
		private bool _Display;

		private int _EmpId;

		[Key]
		[Column(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		[Column(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get { return this._Display; }
			set { this._Display = value; }
		}

		[Key]
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}
	}
}
