using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A plan (dbo.JobPlan: its id, job, title, description and active flag) as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.JobPlanSimple).
	/// </summary>
	[Table(Name="dbo.JobPlan")]
	public class JobPlanSimple
	{
		private string _Description;

		private bool _IsActive;

		private int _JobId;

		private int _PlanId;

		private string _Title;

		[Column(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}

		[Column(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get { return this._JobId; }
			set { this._JobId = value; }
		}

		[Key]
		[Column(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PlanId
		{
			get { return this._PlanId; }
			set { this._PlanId = value; }
		}

		[Column(Storage="_Title", DbType="NVarChar(MAX)")]
		public string Title
		{
			get { return this._Title; }
			set { this._Title = value; }
		}
	}
}
