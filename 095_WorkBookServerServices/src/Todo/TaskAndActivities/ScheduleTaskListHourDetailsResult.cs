using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.ScheduleTaskListHourDetails as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.ScheduleTaskListHourDetailsResult).
	/// </summary>
	public class ScheduleTaskListHourDetailsResult
	{
		private int _RowId;

		[Key]
		[Column(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get { return this._RowId; }
			set { this._RowId = value; }
		}
	}
}
