/*
 * Holds one row of the dbo.ScheduleTaskListFilterKeyList function, read for one user id: a key
 * code with its display name and icon.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.TaskAndActivities
{
	/// <summary>
	/// A row of dbo.ScheduleTaskListFilterKeyList as the client's WorkBook.Server.Services.Todo.TaskAndActivities.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.Todo.TaskAndActivities.ScheduleTaskListFilterKeyListResult).
	/// </summary>
	public class ScheduleTaskListFilterKeyListResult
	{
		private string _KeyCode;

		private string _KeyIcon;

		private string _KeyName;

		/// <summary>
		/// The key is the text KeyCode, mapped from an NVarChar(MAX) column that allows NULL, so
		/// nothing in this class stops a row from arriving with a null key.
		/// </summary>
		[Key]
		[Column(Storage="_KeyCode", DbType="NVarChar(MAX)", IsPrimaryKey=true)]
		public string KeyCode
		{
			get { return this._KeyCode; }
			set { this._KeyCode = value; }
		}

		[Column(Storage="_KeyIcon", DbType="NVarChar(MAX)")]
		public string KeyIcon
		{
			get { return this._KeyIcon; }
			set { this._KeyIcon = value; }
		}

		[Column(Storage="_KeyName", DbType="NVarChar(MAX)")]
		public string KeyName
		{
			get { return this._KeyName; }
			set { this._KeyName = value; }
		}
	}
}
