/*
 * Maps one filter tree node row with LINQ to SQL as plain properties over Storage fields. Every
 * column is nullable, including the NodeId key, and the class has no Table attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.SchedulingBook.WeeklySchedule
{
	/// <summary>
	/// A row of dbo.ScheduleWeekListFilterTree as the client's WorkBook.Server.Services.SchedulingBook.WeeklySchedule.WeeklyScheduleDomainContext reads it (written from its proxy entity WorkBook.Server.Services.SchedulingBook.WeeklySchedule.ScheduleWeekListFilterTreeView).
	/// </summary>
	public class ScheduleWeekListFilterTreeView
	{
		private int? _IconType;

		private int? _NodeId;

		private string _NodeText;

		private int? _ParentNodeId;

		private int? _Scope;

		private int? _ScopeRefId;

		[Column(Storage="_IconType", DbType="Int")]
		public int? IconType
		{
			get { return this._IconType; }
			set { this._IconType = value; }
		}

		[Key]
		[Column(Storage="_NodeId", DbType="Int", IsPrimaryKey=true)]
		public int? NodeId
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

		/// <summary>
		/// The class does not link a node to its parent object: ParentNodeId is only a number, or
		/// null, and no association to NodeId is mapped.
		/// </summary>
		[Column(Storage="_ParentNodeId", DbType="Int")]
		public int? ParentNodeId
		{
			get { return this._ParentNodeId; }
			set { this._ParentNodeId = value; }
		}

		/// <summary>
		/// Scope and ScopeRefId are independent int? columns; the mapping does not require
		/// ScopeRefId to be set when Scope is.
		/// </summary>
		[Column(Storage="_Scope", DbType="Int")]
		public int? Scope
		{
			get { return this._Scope; }
			set { this._Scope = value; }
		}

		[Column(Storage="_ScopeRefId", DbType="Int")]
		public int? ScopeRefId
		{
			get { return this._ScopeRefId; }
			set { this._ScopeRefId = value; }
		}
	}
}
