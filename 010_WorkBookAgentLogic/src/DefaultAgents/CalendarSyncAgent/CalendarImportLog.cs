// Written for the calendar sync agent: the dbo.CalendarImportLog row (the same table 095's calendar setup
// maps) that CalendarWorkerEngine.LogReporting inserts (no file of this part declared it).
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
	/// <summary>
	/// One log line of a sync run of one resource, grouped by SessionId.
	/// </summary>
	[Table(Name="dbo.CalendarImportLog")]
	public class CalendarImportLog
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime Created { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Exception { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string ExceptionMessage { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string MessageText { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SessionId { get; set; }
	}
}
