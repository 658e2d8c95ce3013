/*
 * Maps one row of dbo.ScheduleWeeklyTaskList with LINQ to SQL as plain properties over Storage
 * fields. RecId is the only non-null column and is the key, through both [Key] and IsPrimaryKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.ScheduleWeeklyTaskList as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeeklyTaskList).
	/// </summary>
	[Table(Name="dbo.ScheduleWeeklyTaskList")]
	public class ScheduleWeeklyTaskList
	{
		private int? _DayColorId;

		/// <summary>
		/// DayDate is a nullable DateTime, so a row may carry no day; on a new instance it is null.
		/// </summary>
		private DateTime? _DayDate;

		private decimal? _HrsMax;

		private int? _LoginSessionId;

		private int _RecId;

		private int? _ResId;

		[Column(Storage="_DayColorId", DbType="Int")]
		public int? DayColorId
		{
			get { return this._DayColorId; }
			set { this._DayColorId = value; }
		}

		[Column(Storage="_DayDate", DbType="DateTime")]
		public DateTime? DayDate
		{
			get { return this._DayDate; }
			set { this._DayDate = value; }
		}

		/// <summary>
		/// HrsMax maps to Decimal(18,2), so 7.5 reads back as 7.50, and a NULL column stays null
		/// rather than becoming 0.
		/// </summary>
		[Column(Storage="_HrsMax", DbType="Decimal(18,2)")]
		public decimal? HrsMax
		{
			get { return this._HrsMax; }
			set { this._HrsMax = value; }
		}

		[Column(Storage="_LoginSessionId", DbType="Int")]
		public int? LoginSessionId
		{
			get { return this._LoginSessionId; }
			set { this._LoginSessionId = value; }
		}

		[Key]
		[Column(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get { return this._RecId; }
			set { this._RecId = value; }
		}

		[Column(Storage="_ResId", DbType="Int")]
		public int? ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}
	}
}
