/*
 * Holds one row of dbo.ScheduleGanttViewCustomerJobTask, filled through the Storage fields when
 * GetScheduleGanttViewCustomerJobTask is enumerated. NodeId is the key for both LINQ to SQL and
 * the client; ParentNodeId, Scope and ScopeId are nullable and come back null when the function
 * returns NULL for them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.GanttView
{
	/// <summary>
	/// A row of dbo.ScheduleGanttViewCustomerJobTask as the client's WorkBook.Server.Services.SchedulingBook.GanttView.GanttViewDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.GanttView.ScheduleGanttViewCustomerJobTaskResult).
	/// </summary>
	public class ScheduleGanttViewCustomerJobTaskResult
	{
		private int _NodeId;

		private string _NodeText;

		private int? _ParentNodeId;

		private int? _Scope;

		private int? _ScopeId;

		/// <summary>
		/// Each NodeId must be unique in a result, since rows sharing a NodeId resolve to one
		/// object in a tracking context.
		/// </summary>
		[Key]
		[Column(Storage="_NodeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int NodeId
		{
			get { return this._NodeId; }
			set { this._NodeId = value; }
		}

		[Column(Storage="_NodeText", DbType="NVarChar(MAX)")]
		public string NodeText
		{
			get { return this._NodeText; }
			set { this._NodeText = value; }
		}

		[Column(Storage="_ParentNodeId", DbType="Int")]
		public int? ParentNodeId
		{
			get { return this._ParentNodeId; }
			set { this._ParentNodeId = value; }
		}

		[Column(Storage="_Scope", DbType="Int")]
		public int? Scope
		{
			get { return this._Scope; }
			set { this._Scope = value; }
		}

		[Column(Storage="_ScopeId", DbType="Int")]
		public int? ScopeId
		{
			get { return this._ScopeId; }
			set { this._ScopeId = value; }
		}
	}
}
