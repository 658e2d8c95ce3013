/*
 * Holds one row of a table-valued function's result. LINQ to SQL fills each property through its
 * Column attribute, which names the backing field in Storage. The class has no Table attribute and
 * raises no change events; its setters only assign. RecordId is both the LINQ to SQL primary key
 * and the data-annotations Key, so each row has one identity for the domain service and its
 * client.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	/// <summary>
	/// A row of dbo.GetScheduleGanttJobTask as the client's WorkBook.Server.Services.Home.SimpleTaskView.GanttViewDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Home.SimpleTaskView.ScheduleGanttJobTask).
	/// </summary>
	public class ScheduleGanttJobTask
	{
		/// <summary>
		/// LINQ to SQL writes these fields directly through each Column's Storage name, so renaming
		/// a field means changing its Storage string too.
		/// </summary>
		private string _AssignedResources;

		private int? _ColorId;

		private string _CompInitials;

		private DateTime? _CreatedDate;

		private int? _CustId;

		private string _Description;

		private DateTime? _EndDate;

		/// <summary>
		/// Nullable like most columns here; a NULL in the result leaves the property null.
		/// </summary>
		private int? _IndentLevel;

		private string _ItemName;

		private int? _JobID;

		private int? _JobStatusID;

		/// <summary>
		/// One of only two non-nullable columns, with RecordId; a NULL in this column of the result
		/// cannot be stored in an int.
		/// </summary>
		private int _LoginSessionId;

		/// <summary>
		/// Kept as the string the function returns; nothing in this class parses it.
		/// </summary>
		private string _PredecessorIndices;

		/// <summary>
		/// Decimal(18,2) carries two decimal places, so 37.5 arrives as 37.50.
		/// </summary>
		private decimal? _ProgressPercent;

		private int _RecordId;

		private DateTime? _StartDate;

		private int? _TaskId;

		private string _TaskStatus;

		private string _ToolTip;

		private int? _ViewType;

		[Column(Storage="_AssignedResources", DbType="NVarChar(MAX)")]
		public string AssignedResources
		{
			get { return this._AssignedResources; }
			set { this._AssignedResources = value; }
		}

		[Column(Storage="_ColorId", DbType="Int")]
		public int? ColorId
		{
			get { return this._ColorId; }
			set { this._ColorId = value; }
		}

		[Column(Storage="_CompInitials", DbType="NVarChar(MAX)")]
		public string CompInitials
		{
			get { return this._CompInitials; }
			set { this._CompInitials = value; }
		}

		[Column(Storage="_CreatedDate", DbType="DateTime")]
		public DateTime? CreatedDate
		{
			get { return this._CreatedDate; }
			set { this._CreatedDate = value; }
		}

		[Column(Storage="_CustId", DbType="Int")]
		public int? CustId
		{
			get { return this._CustId; }
			set { this._CustId = value; }
		}

		[Column(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get { return this._Description; }
			set { this._Description = value; }
		}

		[Column(Storage="_EndDate", DbType="DateTime")]
		public DateTime? EndDate
		{
			get { return this._EndDate; }
			set { this._EndDate = value; }
		}

		[Column(Storage="_IndentLevel", DbType="Int")]
		public int? IndentLevel
		{
			get { return this._IndentLevel; }
			set { this._IndentLevel = value; }
		}

		[Column(Storage="_ItemName", DbType="NVarChar(MAX)")]
		public string ItemName
		{
			get { return this._ItemName; }
			set { this._ItemName = value; }
		}

		[Column(Storage="_JobID", DbType="Int")]
		public int? JobID
		{
			get { return this._JobID; }
			set { this._JobID = value; }
		}

		[Column(Storage="_JobStatusID", DbType="Int")]
		public int? JobStatusID
		{
			get { return this._JobStatusID; }
			set { this._JobStatusID = value; }
		}

		[Column(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get { return this._LoginSessionId; }
			set { this._LoginSessionId = value; }
		}

		[Column(Storage="_PredecessorIndices", DbType="NVarChar(MAX)")]
		public string PredecessorIndices
		{
			get { return this._PredecessorIndices; }
			set { this._PredecessorIndices = value; }
		}

		[Column(Storage="_ProgressPercent", DbType="Decimal(18,2)")]
		public decimal? ProgressPercent
		{
			get { return this._ProgressPercent; }
			set { this._ProgressPercent = value; }
		}

		/// <summary>
		/// [Key] identifies the entity to the domain service and the client, and IsPrimaryKey does
		/// the same for LINQ to SQL. Two rows with the same RecordId would be taken for one entity.
		/// </summary>
		[Key]
		[Column(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		[Column(Storage="_StartDate", DbType="DateTime")]
		public DateTime? StartDate
		{
			get { return this._StartDate; }
			set { this._StartDate = value; }
		}

		[Column(Storage="_TaskId", DbType="Int")]
		public int? TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_TaskStatus", DbType="NVarChar(MAX)")]
		public string TaskStatus
		{
			get { return this._TaskStatus; }
			set { this._TaskStatus = value; }
		}

		[Column(Storage="_ToolTip", DbType="NVarChar(MAX)")]
		public string ToolTip
		{
			get { return this._ToolTip; }
			set { this._ToolTip = value; }
		}

		/// <summary>
		/// The view type the row belongs to, nullable like the other Int columns.
		/// </summary>
		[Column(Storage="_ViewType", DbType="Int")]
		public int? ViewType
		{
			get { return this._ViewType; }
			set { this._ViewType = value; }
		}
	}
}
