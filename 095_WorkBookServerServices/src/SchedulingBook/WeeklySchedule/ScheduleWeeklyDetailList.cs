/*
 * Maps one row of dbo.ScheduleWeeklyDetailList with LINQ to SQL as plain properties over Storage
 * fields, keyed by RecId through both [Key] and IsPrimaryKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.ScheduleWeeklyDetailList as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeeklyDetailList).
	/// </summary>
	[Table(Name="dbo.ScheduleWeeklyDetailList")]
	public class ScheduleWeeklyDetailList
	{
		/// <summary>
		/// DayTypeId and RefId are int? and may be null on any row; only RecId is guaranteed a
		/// value.
		/// </summary>
		private int? _DayTypeId;

		private decimal? _HrsUsed;

		private int _RecId;

		private int? _RefId;

		[Column(Storage="_DayTypeId", DbType="Int")]
		public int? DayTypeId
		{
			get { return this._DayTypeId; }
			set { this._DayTypeId = value; }
		}

		/// <summary>
		/// HrsUsed is a nullable Decimal(18,2): a NULL stays null rather than 0, and values keep
		/// two decimal places.
		/// </summary>
		[Column(Storage="_HrsUsed", DbType="Decimal(18,2)")]
		public decimal? HrsUsed
		{
			get { return this._HrsUsed; }
			set { this._HrsUsed = value; }
		}

		[Key]
		[Column(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get { return this._RecId; }
			set { this._RecId = value; }
		}

		[Column(Storage="_RefId", DbType="Int")]
		public int? RefId
		{
			get { return this._RefId; }
			set { this._RefId = value; }
		}
	}
}
