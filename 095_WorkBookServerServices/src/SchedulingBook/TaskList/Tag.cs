/*
 * Maps rows of dbo.Tag, readable through the data context's Tags table. GetTaskFromTags matches
 * the given names against TagName to find tag ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.TaskList
{
	/// <summary>
	/// A row of dbo.Tag as the client's WorkBook.Server.Services.SchedulingBook.TaskList.TaskListDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.TaskList.Tag).
	/// </summary>
	[Table(Name="dbo.Tag")]
	public class Tag
	{
		private bool _IsActive;

		private string _TagDescription;

		private int _TagId;

		private string _TagName;

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}

		[Column(Storage="_TagDescription", DbType="NVarChar(MAX)")]
		public string TagDescription
		{
			get { return this._TagDescription; }
			set { this._TagDescription = value; }
		}

		[Key]
		[Column(Storage="_TagId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TagId
		{
			get { return this._TagId; }
			set { this._TagId = value; }
		}

		/// <summary>
		/// The mapping makes TagName nullable and does not mark it unique. If two tags share a
		/// name, a lookup by that name yields both TagIds.
		/// </summary>
		[Column(Storage="_TagName", DbType="NVarChar(MAX)")]
		public string TagName
		{
			get { return this._TagName; }
			set { this._TagName = value; }
		}
	}
}
