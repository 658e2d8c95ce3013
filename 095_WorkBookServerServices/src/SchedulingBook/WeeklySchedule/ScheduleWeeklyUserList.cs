/*
 * Maps one row of user list results with LINQ to SQL as plain properties over Storage fields, with
 * no Table attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.GetScheduleWeeklyUserList as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeeklyUserList).
	/// </summary>
	public class ScheduleWeeklyUserList
	{
		private decimal? _HrsNotBooked;

		private int _LoginSessionId;

		private int _ResId;

		[Column(Storage="_HrsNotBooked", DbType="Decimal(18,2)")]
		public decimal? HrsNotBooked
		{
			get { return this._HrsNotBooked; }
			set { this._HrsNotBooked = value; }
		}

		/// <summary>
		/// LoginSessionId and ResId are both marked as key, so a row is identified by the pair:
		/// session 12 with ResId 3 and session 12 with ResId 4 are two distinct rows.
		/// </summary>
		[Key]
		[Column(Storage="_LoginSessionId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LoginSessionId
		{
			get { return this._LoginSessionId; }
			set { this._LoginSessionId = value; }
		}

		[Key]
		[Column(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get { return this._ResId; }
			set { this._ResId = value; }
		}
	}
}
