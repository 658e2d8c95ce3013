/*
 * Maps the dbo.Task table to a task's plan id, start and end dates and work days, keyed by TaskId.
 * LINQ to SQL writes the private fields through the Storage names, and the properties only pass
 * them through.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	/// <summary>
	/// A task's plan and period (dbo.Task) as the client's TaskScheduleDomainContext reads it (written from its proxy entity).
	/// </summary>
	[Table(Name="dbo.Task")]
	public class TaskTable
	{
		/// <summary>
		/// EndDate, PlanId, StartDate and WorkDays are all NOT NULL columns and map to non-nullable
		/// CLR types. A NULL from the table would fail when the row is read.
		/// </summary>
		private DateTime _EndDate;

		private int _PlanId;

		private DateTime _StartDate;

		private int _TaskId;

		private int _WorkDays;

		[Column(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public DateTime EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[Column(Storage="_PlanId", DbType="Int NOT NULL")]
		public int PlanId
		{
			get { return this._PlanId; }
			set { this._PlanId = value; }
		}

		[Column(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public DateTime StartDate
		{
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}

		/// <summary>
		/// TaskId is both the LINQ to SQL primary key, which is needed to attach or update rows,
		/// and the domain-service Key.
		/// </summary>
		[Key]
		[Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_WorkDays", DbType="Int NOT NULL")]
		public int WorkDays
		{
			get { return this._WorkDays; }
			set { this._WorkDays = value; }
		}
	}
}
