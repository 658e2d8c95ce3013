using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	/// <summary>
	/// A row of dbo.TaskViewFilterJobStatus as the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.TaskList.TaskViewFilterJobStatus).
	/// </summary>
	[Table(Name="dbo.TaskViewFilterJobStatus")]
	public class TaskViewFilterJobStatus
	{
		private int? _StatusNum;

		private string _StatusText;

		[Key]
		[Column(Storage="_StatusNum", DbType="Int", IsPrimaryKey=true)]
		public int? StatusNum
		{
			get { return this._StatusNum; }
			set { this._StatusNum = value; }
		}

		[Column(Storage="_StatusText", DbType="NVarChar(MAX)")]
		public string StatusText
		{
			get { return this._StatusText; }
			set { this._StatusText = value; }
		}
	}
}
