// Written for the calendar sync: the dbo.CalendarImportLog row (the table 095's calendar setup maps) that the
// sync's loggers insert. No file of this part declared it in this namespace.
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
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
