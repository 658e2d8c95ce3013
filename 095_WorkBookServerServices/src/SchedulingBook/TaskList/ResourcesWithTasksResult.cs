/*
 * Carries one row from the dbo.ResourcesWithTasks function: a resource id, its name and a RowId.
 * These are plain get and set properties with no change events.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	/// <summary>
	/// A row of dbo.ResourcesWithTasks as the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.TaskList.ResourcesWithTasksResult).
	/// </summary>
	public class ResourcesWithTasksResult
	{
		private int? _ResourceId;

		private string _ResourceName;

		private int _RowId;

		/// <summary>
		/// The key is ResourceId, an int? from a nullable column, not the NOT NULL RowId. Rows
		/// sharing a ResourceId, including rows where it is null, count as one entity.
		/// </summary>
		[Key]
		[Column(Storage="_ResourceId", DbType="Int", IsPrimaryKey=true)]
		public int? ResourceId
		{
			get { return this._ResourceId; }
			set { this._ResourceId = value; }
		}

		[Column(Storage="_ResourceName", DbType="NVarChar(MAX)")]
		public string ResourceName
		{
			get { return this._ResourceName; }
			set { this._ResourceName = value; }
		}

		[Column(Storage="_RowId", DbType="Int NOT NULL")]
		public int RowId
		{
			get { return this._RowId; }
			set { this._RowId = value; }
		}
	}
}
