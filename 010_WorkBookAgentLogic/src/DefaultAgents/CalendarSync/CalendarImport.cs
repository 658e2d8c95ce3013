// Written for the calendar sync: the dbo.CalendarImport staging row as the sync's Worker and CalendarExtension
// fill and read it (external events staged for the CalendarImportSync routine, and the rows it marks to create,
// update or delete outside). No file of this part declared it in this namespace.
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[Table(Name="dbo.CalendarImport")]
	public class CalendarImport
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string EventId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int? ResourceId { get; set; }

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
		public bool IsRepeating { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool IsTask { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int Priority { get; set; }

		[Column(DbType="DateTime")]
		public DateTime? AppointmentCreated { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool DoCreate { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool DoUpdate { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool DoDelete { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool IsWorkBook { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool IsAbsence { get; set; }

		[Column(DbType="Int")]
		public int? AbsenceId { get; set; }

		[Column(DbType="Bit NOT NULL")]
		public bool IsPipelineActivity { get; set; }

		[Column(DbType="Int")]
		public int? PipelineActivityId { get; set; }

		[Column(DbType="Int")]
		public int? ApplicationLinkId { get; set; }
	}
}
