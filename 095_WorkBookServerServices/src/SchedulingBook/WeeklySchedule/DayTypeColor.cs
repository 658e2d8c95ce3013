using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.DayTypeColor as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.DayTypeColor).
	/// </summary>
	[Table(Name="dbo.DayTypeColor")]
	public class DayTypeColor
	{
		private int _DayTypeId;

		private string _RGB9;

		[Key]
		[Column(Storage="_DayTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DayTypeId
		{
			get { return this._DayTypeId; }
			set { this._DayTypeId = value; }
		}

		[Column(Storage="_RGB9", DbType="NVarChar(MAX)")]
		public string RGB9
		{
			get { return this._RGB9; }
			set { this._RGB9 = value; }
		}
	}
}
