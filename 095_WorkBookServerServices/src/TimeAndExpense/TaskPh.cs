/*
 * Maps dbo.TaskPhs rows to plain objects holding a phase's colour, name, description and record
 * number, keyed by plan and phase number together. The domain service reads them filtered by
 * PlanId to list one plan's phases.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.TaskPhs as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TaskPh).
	/// </summary>
	[Table(Name="dbo.TaskPhs")]
	public class TaskPh
	{
		private int _PhsColorId;

		private string _PhsDescription;

		private string _PhsName;

		private int _PhsNo;

		private int _PlanId;

		private int _RecId;

		[Column(Storage="_PhsColorId", DbType="Int NOT NULL")]
		public int PhsColorId
		{
			get { return this._PhsColorId; }
			set { this._PhsColorId = value; }
		}

		[Column(Storage="_PhsDescription", DbType="NVarChar(MAX)")]
		public string PhsDescription
		{
			get { return this._PhsDescription; }
			set { this._PhsDescription = value; }
		}

		[Column(Storage="_PhsName", DbType="NVarChar(MAX)")]
		public string PhsName
		{
			get { return this._PhsName; }
			set { this._PhsName = value; }
		}

		/// <summary>
		/// PhsNo and PlanId together form the key, marked for both the domain service and LINQ to
		/// SQL, so phase 1 of plan 10 and phase 1 of plan 11 are different rows. RecId is not part
		/// of the key.
		/// </summary>
		[Key]
		[Column(Storage="_PhsNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PhsNo
		{
			get { return this._PhsNo; }
			set { this._PhsNo = value; }
		}

		[Key]
		[Column(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PlanId
		{
			get { return this._PlanId; }
			set { this._PlanId = value; }
		}

		[Column(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get { return this._RecId; }
			set { this._RecId = value; }
		}
	}
}
