/*
 * Maps rows of dbo.TaskListUser to plain objects with no change notices. Each row links a task to
 * a resource and carries the customer, job, phase and task texts. LINQ to SQL fills the fields
 * through the Storage names, and the domain service filters the rows by ResourceId to give the
 * current user's list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.TaskListUser as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.TaskListUser).
	/// </summary>
	[Table(Name="dbo.TaskListUser")]
	public class TaskListUser
	{
		private string _CustName;

		private int _JobId;

		private string _JobText;

		private string _PhaseText;

		private int _PhsNo;

		private int _Planid;

		/// <summary>
		/// Nullable to match the column that allows NULL. A row with no resource never matches the
		/// ResourceId filter that GetTaskListUser applies.
		/// </summary>
		private int? _ResourceId;

		private string _ResourceName;

		private int _TaskId;

		private int _TaskResId;

		private string _TaskText;

		private int? _TNo;

		[Column(Storage="_CustName", DbType="NVarChar(MAX)")]
		public string CustName
		{
			get { return this._CustName; }
			set { this._CustName = value; }
		}

		[Column(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Column(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get { return this._JobText; }
			set { this._JobText = value; }
		}

		[Column(Storage="_PhaseText", DbType="NVarChar(MAX)")]
		public string PhaseText
		{
			get { return this._PhaseText; }
			set { this._PhaseText = value; }
		}

		[Column(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get { return this._PhsNo; }
			set { this._PhsNo = value; }
		}

		[Column(Storage="_Planid", DbType="Int NOT NULL")]
		public int Planid
		{
			get { return this._Planid; }
			set { this._Planid = value; }
		}

		[Column(Storage="_ResourceId", DbType="Int")]
		public int? ResourceId
		{
			get { return this._ResourceId; }
			set { this._ResourceId = value; }
		}

		[Column(Storage="_ResourceName", DbType="NVarChar(MAX)")]
		public string ResourceName
		{
			get { return this._ResourceName; }
			set { this._ResourceName = value; }
		}

		[Column(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		/// <summary>
		/// Key marks the member as the entity identity for the domain service, and IsPrimaryKey
		/// does the same for LINQ to SQL. Both name TaskResId, so rows must differ in TaskResId
		/// even when the same TaskId appears for several resources.
		/// </summary>
		[Key]
		[Column(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
		{
			get { return this._TaskResId; }
			set { this._TaskResId = value; }
		}

		[Column(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get { return this._TaskText; }
			set { this._TaskText = value; }
		}

		[Column(Storage="_TNo", DbType="Int")]
		public int? TNo
		{
			get { return this._TNo; }
			set { this._TNo = value; }
		}
	}
}
