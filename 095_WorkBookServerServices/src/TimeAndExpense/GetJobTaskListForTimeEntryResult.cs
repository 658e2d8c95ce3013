/*
 * Carries one row of the task list for time entry as LINQ to SQL reads it from a result set,
 * mapping each column to the private field named in its Storage setting. The setters assign only
 * when the value differs and raise no change notifications, so nothing observes edits to a row.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RecordAbsenceDataClassesDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class GetJobTaskListForTimeEntryResult
	{

		private int _RecordId;

		private int _TaskId;

		/// <summary>
		/// Nullable because the column is declared Int without NOT NULL; a NULL in the row becomes
		/// null here rather than 0.
		/// </summary>
		private System.Nullable<int> _TaskStatus;

		private string _TaskText;

		public GetJobTaskListForTimeEntryResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL")]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this._RecordId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this._TaskId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskStatus", DbType="Int")]
		public System.Nullable<int> TaskStatus
		{
			get
			{
				return this._TaskStatus;
			}
			set
			{
				if ((this._TaskStatus != value))
				{
					this._TaskStatus = value;
				}
			}
		}

		/// <summary>
		/// The column type allows up to 514 characters; the setter itself enforces no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}

	}
}
