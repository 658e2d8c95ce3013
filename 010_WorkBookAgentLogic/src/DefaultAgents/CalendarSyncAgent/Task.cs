// Written for the calendar sync agent: the two dbo.Task columns CalendarWorkerEngine.UpdateItem reads and
// writes (the task's GUID carries the external event id; no file of this part declared it).
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
	[Table(Name="dbo.Task")]
	public class Task
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId { get; set; }

		[Column(DbType="NVarChar(255)")]
		public string GUID { get; set; }
	}
}
