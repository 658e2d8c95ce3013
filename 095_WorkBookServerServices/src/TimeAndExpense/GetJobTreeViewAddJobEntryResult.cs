/*
 * Describes one node of the job tree used when adding a job entry, as LINQ to SQL reads it from a
 * result set. NodeId is the only column declared NOT NULL. Every other id is nullable, so a row
 * can carry any subset of customer, job, plan and task ids. NodeText and IconName carry the node's
 * text and icon name. The setters assign only on change and notify no one.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq.Mapping;
	using System;

	/// <summary>
	/// Row of a stored procedure (RecordAbsenceDataClassesDataContext.?); the members the client proxy in 083 shows.
	/// </summary>
	public partial class GetJobTreeViewAddJobEntryResult
	{

		private System.Nullable<int> _CustId;

		private string _IconName;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _JobPlans;

		private int _NodeId;

		private string _NodeText;

		private System.Nullable<int> _ParentNodeId;

		private System.Nullable<int> _PlanId;

		private System.Nullable<int> _TaskId;

		private System.Nullable<bool> _TaskIsRequered;

		private System.Nullable<int> _TaskStatusId;

		public GetJobTreeViewAddJobEntryResult()
		{
		}

		/// <summary>
		/// Because Storage names the field, LINQ to SQL writes _CustId directly when reading rows
		/// and does not run this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}

		/// <summary>
		/// NVarChar(128) only describes the column for the mapping; the setter accepts a string of
		/// any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconName", DbType="NVarChar(128)")]
		public string IconName
		{
			get
			{
				return this._IconName;
			}
			set
			{
				if ((this._IconName != value))
				{
					this._IconName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPlans", DbType="Int")]
		public System.Nullable<int> JobPlans
		{
			get
			{
				return this._JobPlans;
			}
			set
			{
				if ((this._JobPlans != value))
				{
					this._JobPlans = value;
				}
			}
		}

		/// <summary>
		/// The only NOT NULL column of the row, hence a plain int; a NULL in this column cannot be
		/// represented.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeId", DbType="Int NOT NULL")]
		public int NodeId
		{
			get
			{
				return this._NodeId;
			}
			set
			{
				if ((this._NodeId != value))
				{
					this._NodeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NodeText", DbType="NVarChar(500)")]
		public string NodeText
		{
			get
			{
				return this._NodeText;
			}
			set
			{
				if ((this._NodeText != value))
				{
					this._NodeText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentNodeId", DbType="Int")]
		public System.Nullable<int> ParentNodeId
		{
			get
			{
				return this._ParentNodeId;
			}
			set
			{
				// Comparison on Nullable<int> is lifted: null != null is false, so assigning null
				// over null leaves the field untouched, while null against 5 counts as a change.
				if ((this._ParentNodeId != value))
				{
					this._ParentNodeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int")]
		public System.Nullable<int> PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this._PlanId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
		public System.Nullable<int> TaskId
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

		/// <summary>
		/// Bit without NOT NULL gives three states; a null is neither true nor false, so
		/// TaskIsRequered == true is false for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskIsRequered", DbType="Bit")]
		public System.Nullable<bool> TaskIsRequered
		{
			get
			{
				return this._TaskIsRequered;
			}
			set
			{
				if ((this._TaskIsRequered != value))
				{
					this._TaskIsRequered = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskStatusId", DbType="Int")]
		public System.Nullable<int> TaskStatusId
		{
			get
			{
				return this._TaskStatusId;
			}
			set
			{
				if ((this._TaskStatusId != value))
				{
					this._TaskStatusId = value;
				}
			}
		}

	}
}
