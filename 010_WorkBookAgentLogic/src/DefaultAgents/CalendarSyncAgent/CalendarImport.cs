// Written for the calendar sync agent: the dbo.CalendarImport staging row that CalendarDataClassesDataContext
// maps and CalendarWorkerEngine and the providers read and write (no file of the first commit declared it).
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSyncAgent
{
	/// <summary>
	/// One event of a resource's calendar as staged for the CalendarImportSync routine; DoCreate and DoDelete
	/// mark rows still to be pushed to the external calendar.
	/// </summary>
	[Table(Name="dbo.CalendarImport")]
	public class CalendarImport
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string EventId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType="Int")]
		public int? TaskId { get; set; }

		[Column(DbType="DateTime")]
		public DateTime? StartDate { get; set; }

		[Column(DbType="DateTime")]
		public DateTime? EndDate { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Subject { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string Body { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool IsPrivat { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool AllDay { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool DoCreate { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool DoDelete { get; set; }
	}
}
