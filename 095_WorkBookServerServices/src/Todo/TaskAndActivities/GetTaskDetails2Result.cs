/*
 * Holds one row of the dbo.GetTaskDetails2 function, which the data context reads for one record
 * id. Each row carries a group (id, name, icon) and a subject (id, label, value, icon). Rows are
 * told apart only by RowId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.GetTaskDetails2 as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.GetTaskDetails2Result).
	/// </summary>
	public class GetTaskDetails2Result
	{
		/// <summary>
		/// GroupId and SubjectId map nullable Int columns, so a row may come back with neither id,
		/// and they then stay null rather than 0.
		/// </summary>
		private int? _GroupId;

		private int? _SubjectId;

		private string _GroupIcon;

		private string _GroupName;

		private int _RowId;

		private string _SubjectIcon;

		private string _SubjectLabel;

		private string _SubjectValue;

		[Column(Storage="_GroupIcon", DbType="NVarChar(MAX)")]
		public string GroupIcon
		{
			get { return this._GroupIcon; }
			set { this._GroupIcon = value; }
		}

		[Column(Storage="_GroupName", DbType="NVarChar(MAX)")]
		public string GroupName
		{
			get { return this._GroupName; }
			set { this._GroupName = value; }
		}

		/// <summary>
		/// RowId is the only NOT NULL column and the sole key for both LINQ to SQL and the client,
		/// so the function has to give every row its own RowId.
		/// </summary>
		[Key]
		[Column(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get { return this._RowId; }
			set { this._RowId = value; }
		}

		[Column(Storage="_SubjectIcon", DbType="NVarChar(MAX)")]
		public string SubjectIcon
		{
			get { return this._SubjectIcon; }
			set { this._SubjectIcon = value; }
		}

		[Column(Storage="_SubjectLabel", DbType="NVarChar(MAX)")]
		public string SubjectLabel
		{
			get { return this._SubjectLabel; }
			set { this._SubjectLabel = value; }
		}

		[Column(Storage="_SubjectValue", DbType="NVarChar(MAX)")]
		public string SubjectValue
		{
			get { return this._SubjectValue; }
			set { this._SubjectValue = value; }
		}

		[Column(Storage="_GroupId", DbType="Int")]
		public int? GroupId
		{
			get { return this._GroupId; }
			set { this._GroupId = value; }
		}

		[Column(Storage="_SubjectId", DbType="Int")]
		public int? SubjectId
		{
			get { return this._SubjectId; }
			set { this._SubjectId = value; }
		}
	}
}
