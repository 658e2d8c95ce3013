using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	/// <summary>
	/// A row of dbo.TaskViewFilterPriorityStatus as the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.TaskList.TaskViewFilterPriorityStatus).
	/// </summary>
	[Table(Name="dbo.TaskViewFilterPriorityStatus")]
	public class TaskViewFilterPriorityStatus
	{
		private int? _PrioStatus;

		private string _PrioStatusText;

		[Key]
		[Column(Storage="_PrioStatus", DbType="Int", IsPrimaryKey=true)]
		public int? PrioStatus
		{
			get { return this._PrioStatus; }
			set { this._PrioStatus = value; }
		}

		[Column(Storage="_PrioStatusText", DbType="NVarChar(MAX)")]
		public string PrioStatusText
		{
			get { return this._PrioStatusText; }
			set { this._PrioStatusText = value; }
		}
	}
}
