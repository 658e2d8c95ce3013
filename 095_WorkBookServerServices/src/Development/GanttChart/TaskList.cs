/*
 * Maps one row of dbo.TaskList for LINQ to SQL: the Gantt columns that GanttViewData also maps,
 * plus task, task phase, task resource, plan and session ids, a task name and allocated hours.
 * RecordId is the key the caller supplies, and ID and UserId are required ints. GUIDcode, unlike
 * GanttViewData's GuidCode, may be null, and ProgressPercent is a decimal here, not a double.
 * Setters raise PropertyChanging, write, then raise PropertyChanged, and only when the value
 * actually differs.
 */
namespace WorkBook.Server.Services.Development.GanttChart
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TaskList (dbo.TaskList) of the DevelopmentGanttDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskList")]
	public partial class TaskList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One args object for every property, so PropertyChanging identifies the entity but not
		/// the member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<decimal> _AllocatedHrs;

		private string _AssignedResources;

		private System.Nullable<int> _BarColourAlpha;

		private System.Nullable<int> _BarColourBlue;

		private System.Nullable<int> _BarColourGreen;

		private System.Nullable<int> _BarColourRed;

		private string _Description;

		private System.Nullable<System.DateTime> _EndDate;

		private string _GUIDcode;

		private int _ID;

		private System.Nullable<int> _IndentLevel;

		private System.Nullable<int> _PlanId;

		private string _PredecessorIndices;

		private System.DateTime _PreferredStartTime;

		private System.Nullable<decimal> _ProgressPercent;

		private int _RecordId;

		private System.Nullable<System.DateTime> _RowCreated;

		private System.Nullable<int> _SessionId;

		private System.Nullable<int> _SortOrder;

		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<int> _TaskId;

		private string _TaskName;

		private System.Nullable<int> _TaskPhaseId;

		private System.Nullable<int> _TaskResId;

		private int _UserId;

		public TaskList()
		{
		}

		/// <summary>
		/// Decimal(18,2) keeps two decimal places and at most 16 digits before the point, so 7.125
		/// hours cannot be stored exactly and 10^16 hours does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocatedHrs", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AllocatedHrs
		{
			get
			{
				return this._AllocatedHrs;
			}
			set
			{
				if ((this._AllocatedHrs != value))
				{
					this.SendPropertyChanging();
					this._AllocatedHrs = value;
					this.SendPropertyChanged("AllocatedHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResources", DbType="NVarChar(MAX)")]
		public string AssignedResources
		{
			get
			{
				return this._AssignedResources;
			}
			set
			{
				// Strings are compared by contents, so reassigning the same text raises no events
				// and leaves the entity unchanged.
				if ((this._AssignedResources != value))
				{
					this.SendPropertyChanging();
					this._AssignedResources = value;
					this.SendPropertyChanged("AssignedResources");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourAlpha", DbType="Int")]
		public System.Nullable<int> BarColourAlpha
		{
			get
			{
				return this._BarColourAlpha;
			}
			set
			{
				if ((this._BarColourAlpha != value))
				{
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					this.SendPropertyChanged("BarColourAlpha");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourBlue", DbType="Int")]
		public System.Nullable<int> BarColourBlue
		{
			get
			{
				return this._BarColourBlue;
			}
			set
			{
				if ((this._BarColourBlue != value))
				{
					this.SendPropertyChanging();
					this._BarColourBlue = value;
					this.SendPropertyChanged("BarColourBlue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourGreen", DbType="Int")]
		public System.Nullable<int> BarColourGreen
		{
			get
			{
				return this._BarColourGreen;
			}
			set
			{
				// Nullable comparison: 128 to null counts as a change and raises both events,
				// while null to null raises none.
				if ((this._BarColourGreen != value))
				{
					this.SendPropertyChanging();
					this._BarColourGreen = value;
					this.SendPropertyChanged("BarColourGreen");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarColourRed", DbType="Int")]
		public System.Nullable<int> BarColourRed
		{
			get
			{
				return this._BarColourRed;
			}
			set
			{
				if ((this._BarColourRed != value))
				{
					this.SendPropertyChanging();
					this._BarColourRed = value;
					this.SendPropertyChanged("BarColourRed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		/// Stored as a SQL Server datetime, so the milliseconds read back can differ slightly from
		/// those written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		/// <summary>
		/// Nullable here, so a row with no GUIDcode is accepted, whereas GanttViewData's GuidCode
		/// must not be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUIDcode", DbType="NVarChar(200)")]
		public string GUIDcode
		{
			get
			{
				return this._GUIDcode;
			}
			set
			{
				if ((this._GUIDcode != value))
				{
					this.SendPropertyChanging();
					this._GUIDcode = value;
					this.SendPropertyChanged("GUIDcode");
				}
			}
		}

		/// <summary>
		/// Required, but not the key; RecordId alone identifies the row to LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndentLevel", DbType="Int")]
		public System.Nullable<int> IndentLevel
		{
			get
			{
				return this._IndentLevel;
			}
			set
			{
				if ((this._IndentLevel != value))
				{
					this.SendPropertyChanging();
					this._IndentLevel = value;
					this.SendPropertyChanged("IndentLevel");
				}
			}
		}

		/// <summary>
		/// PlanId, SessionId, TaskId, TaskPhaseId and TaskResId are separate nullable ints, none of
		/// them part of the key.
		/// </summary>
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
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		/// <summary>
		/// The column holds ten characters at most, so a longer predecessor list is not accepted
		/// when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PredecessorIndices", DbType="NVarChar(10)")]
		public string PredecessorIndices
		{
			get
			{
				return this._PredecessorIndices;
			}
			set
			{
				if ((this._PredecessorIndices != value))
				{
					this.SendPropertyChanging();
					this._PredecessorIndices = value;
					this.SendPropertyChanged("PredecessorIndices");
				}
			}
		}

		/// <summary>
		/// Not nullable, so an entity that never sets it carries DateTime.MinValue, which a SQL
		/// Server datetime column rejects on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferredStartTime", DbType="DateTime NOT NULL")]
		public System.DateTime PreferredStartTime
		{
			get
			{
				return this._PreferredStartTime;
			}
			set
			{
				if ((this._PreferredStartTime != value))
				{
					this.SendPropertyChanging();
					this._PreferredStartTime = value;
					this.SendPropertyChanged("PreferredStartTime");
				}
			}
		}

		/// <summary>
		/// Two decimal places, unlike the double in GanttViewData, so 33.333 cannot be stored
		/// exactly; setting 50.0 over 50 raises nothing, since decimals compare by value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressPercent", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ProgressPercent
		{
			get
			{
				return this._ProgressPercent;
			}
			set
			{
				if ((this._ProgressPercent != value))
				{
					this.SendPropertyChanging();
					this._ProgressPercent = value;
					this.SendPropertyChanged("ProgressPercent");
				}
			}
		}

		/// <summary>
		/// The caller must set a unique value before inserting, because the mapping does not mark
		/// it as generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		/// <summary>
		/// Sent as the entity holds it, null included, because it is not marked as
		/// database-generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> RowCreated
		{
			get
			{
				return this._RowCreated;
			}
			set
			{
				if ((this._RowCreated != value))
				{
					this.SendPropertyChanging();
					this._RowCreated = value;
					this.SendPropertyChanged("RowCreated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SessionId", DbType="Int")]
		public System.Nullable<int> SessionId
		{
			get
			{
				return this._SessionId;
			}
			set
			{
				if ((this._SessionId != value))
				{
					this.SendPropertyChanging();
					this._SessionId = value;
					this.SendPropertyChanged("SessionId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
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
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

		/// <summary>
		/// Up to 500 characters fit, and a null name is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", DbType="NVarChar(500)")]
		public string TaskName
		{
			get
			{
				return this._TaskName;
			}
			set
			{
				if ((this._TaskName != value))
				{
					this.SendPropertyChanging();
					this._TaskName = value;
					this.SendPropertyChanged("TaskName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPhaseId", DbType="Int")]
		public System.Nullable<int> TaskPhaseId
		{
			get
			{
				return this._TaskPhaseId;
			}
			set
			{
				if ((this._TaskPhaseId != value))
				{
					this.SendPropertyChanging();
					this._TaskPhaseId = value;
					this.SendPropertyChanged("TaskPhaseId");
				}
			}
		}

		/// <summary>
		/// A plain nullable column here, not a key, unlike the identity key of the same name on
		/// TaskRe2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this.SendPropertyChanging();
					this._TaskResId = value;
					this.SendPropertyChanged("TaskResId");
				}
			}
		}

		/// <summary>
		/// A non-nullable int, so a row whose user is never set is saved with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
		public int UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		/// <summary>
		/// A tracking DataContext subscribes here so it can capture a member's original value
		/// before the setter writes the new one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs before the field changes; that order is what makes the captured original correct.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fresh arguments carry the literal each setter passes, which must match its property's
		/// name for bound listeners to refresh the right member.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
