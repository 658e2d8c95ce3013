/*
 * Holds one task row of the plan task list for time entry. TaskId is marked as the key twice: for
 * LINQ to SQL through IsPrimaryKey, and through the data-annotations Key attribute for consumers
 * that identify entities by key. The setters assign unconditionally and raise no notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense
{
	/// <summary>
	/// A row of dbo.GetTaskListFromPhsAndPlanForTimeEntry as the client's TimeAndExpenseDomainContext reads it (written from its proxy entity WorkBook.Server.Services.TimeAndExpense.GetPlanTaskListForTimeEntryResult).
	/// </summary>
	public class GetPlanTaskListForTimeEntryResult
	{
		private int _RecordId;

		private int _TaskId;

		private int? _TaskStatus;

		private string _TaskText;

		[Column(Storage="_RecordId", DbType="Int NOT NULL")]
		public int RecordId
		{
			get { return this._RecordId; }
			set { this._RecordId = value; }
		}

		/// <summary>
		/// Because TaskId is the key, two rows that share a TaskId count as one entity wherever
		/// entities are identified by key.
		/// </summary>
		[Key]
		[Column(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskId
		{
			get { return this._TaskId; }
			set { this._TaskId = value; }
		}

		[Column(Storage="_TaskStatus", DbType="Int")]
		public int? TaskStatus
		{
			get { return this._TaskStatus; }
			set { this._TaskStatus = value; }
		}

		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on the text.
		/// </summary>
		[Column(Storage="_TaskText", DbType="NVarChar(MAX)")]
		public string TaskText
		{
			get { return this._TaskText; }
			set { this._TaskText = value; }
		}
	}
}
