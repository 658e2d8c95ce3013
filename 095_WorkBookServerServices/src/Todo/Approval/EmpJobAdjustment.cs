/*
 * Maps dbo.EmpJobAdjustment rows for LINQ to SQL as private fields behind pass-through properties,
 * keyed on EmpId. Because Storage is set, LINQ to SQL fills the private fields directly rather
 * than calling the setters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
	/// <summary>
	/// A row of dbo.EmpJobAdjustment as the client's WorkBook.Server.Services.Todo.Approval.JobAdjustApprovalDomainContext reads it (written from its proxy entity has.EmpJobAdjustment).
	/// </summary>
	[Table(Name="dbo.EmpJobAdjustment")]
	public class EmpJobAdjustment
	{
		private int _CompId;

		private int _EmpId;

		private string _EmpName;

		private bool _IsActive;

		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get { return this._CompId; }
			set { this._CompId = value; }
		}

		/// <summary>
		/// EmpId is both the LINQ to SQL primary key and the RIA Services [Key] that identifies the
		/// entity on the client.
		/// </summary>
		[Key]
		[Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get { return this._EmpId; }
			set { this._EmpId = value; }
		}

		[Column(Storage="_EmpName", DbType="NVarChar(MAX)")]
		public string EmpName
		{
			get { return this._EmpName; }
			set { this._EmpName = value; }
		}

		[Column(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get { return this._IsActive; }
			set { this._IsActive = value; }
		}
	}
}
