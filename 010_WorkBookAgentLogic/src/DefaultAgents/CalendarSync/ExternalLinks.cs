// Written for the calendar sync: the tables the Worker reads and writes after a provider applied an event
// (dbo.TaskExternalLink, dbo.AbsenceExternalLink: the links between a task or an absence and the external event, the
// same columns as 008's MailCalendar DTOs; dbo.CapUsed with its task resource dbo.TaskRes, to find the capacity
// booking a created event stands for) and the employee row (dbo.Emp) whose domain login the Exchange provider opens
// the mailbox with. Columns as the tree's other mappings of these tables (095, Table.*). No file declared them here.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
	[Table(Name="dbo.TaskExternalLink")]
	public class TaskExternalLink
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int TaskId { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string EventId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType="Int")]
		public int? CapUsedRecId { get; set; }

		[Column(DbType="Int")]
		public int? ApplicationLinkId { get; set; }
	}

	[Table(Name="dbo.AbsenceExternalLink")]
	public class AbsenceExternalLink
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int ResourceId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int RessFerieId { get; set; }

		[Column(DbType="NVarChar(MAX)")]
		public string EventId { get; set; }

		[Column(DbType="DateTime NOT NULL")]
		public DateTime DayDate { get; set; }
	}

	[Table(Name="dbo.CapUsed")]
	public class CapUsed
	{
		private EntityRef<TaskRe> _TaskRe;

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefType { get; set; }

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefId { get; set; }

		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId { get; set; }

		[Column(DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public DateTime DayDate { get; set; }

		[Column(DbType="Money NOT NULL")]
		public decimal HrsUsed { get; set; }

		[Column(AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId { get; set; }

		/// <summary>The task resource the booking is for (RefId is its TaskResId).</summary>
		[Association(Name="TaskRe_CapUsed", Storage="_TaskRe", ThisKey="RefId", OtherKey="TaskResId", IsForeignKey=true)]
		public TaskRe TaskRe
		{
			get { return this._TaskRe.Entity; }
			set { this._TaskRe.Entity = value; }
		}
	}

	[Table(Name="dbo.TaskRes")]
	public class TaskRe
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TaskResId { get; set; }

		[Column(DbType="Int NOT NULL")]
		public int TaskId { get; set; }

		[Column(DbType="Int")]
		public int? ResId { get; set; }
	}

	[Table(Name="dbo.Emp")]
	public class Emp
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId { get; set; }

		[Column(DbType="NVarChar(50)")]
		public string DomainLoginName { get; set; }
	}
}
