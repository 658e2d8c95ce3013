/*
 * Holds one row of the parameterless dbo.ScheduleTaskListGroupList function: a group id with a
 * column name and a title.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.ScheduleTaskListGroupList as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.ScheduleTaskListGroupListResult).
	/// </summary>
	public class ScheduleTaskListGroupListResult
	{
		private int? _GroupId;

		private string _ColumnName;

		private string _GroupTitle;

		[Column(Storage="_ColumnName", DbType="NVarChar(MAX)")]
		public string ColumnName
		{
			get { return this._ColumnName; }
			set { this._ColumnName = value; }
		}

		[Column(Storage="_GroupTitle", DbType="NVarChar(MAX)")]
		public string GroupTitle
		{
			get { return this._GroupTitle; }
			set { this._GroupTitle = value; }
		}

		/// <summary>
		/// GroupId is the key for both LINQ to SQL and the client, yet it maps a nullable Int, and
		/// it is the only value here that tells rows apart.
		/// </summary>
		[Key]
		[Column(Storage="_GroupId", DbType="Int", IsPrimaryKey=true)]
		public int? GroupId
		{
			get { return this._GroupId; }
			set { this._GroupId = value; }
		}
	}
}
