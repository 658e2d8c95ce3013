/*
 * Maps one row of dbo.GanttViewData for LINQ to SQL: a Gantt bar's dates, progress, colour
 * channels, indent and sort position, predecessor text and assigned resources, plus the owning
 * user and a reference id and type. RecordId is the only key and is not generated by the database,
 * so a caller must supply a unique value before inserting. Every setter compares with its storage
 * field and, on a difference, raises PropertyChanging, assigns, then raises PropertyChanged. Rows
 * loaded by the DataContext fill the Storage fields directly, so loading raises no events.
 */
namespace WorkBook.Server.Services.Development.GanttChart
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// GanttViewData (dbo.GanttViewData) of the DevelopmentGanttDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GanttViewData")]
	public partial class GanttViewData : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all properties, so PropertyChanging never names the member about to change;
		/// PropertyChanged, by contrast, gets fresh arguments carrying the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _AssignedResources;

		/// <summary>
		/// Alpha, blue, green and red are four independent nullable columns, so any of them may be
		/// null while the others hold values.
		/// </summary>
		private System.Nullable<int> _BarColourAlpha;

		private System.Nullable<int> _BarColourBlue;

		private System.Nullable<int> _BarColourGreen;

		private System.Nullable<int> _BarColourRed;

		private string _Description;

		private System.Nullable<System.DateTime> _EndDate;

		private string _GuidCode;

		private int _ID;

		private System.Nullable<int> _IndentLevel;

		private string _PredecessorIndices;

		private System.DateTime _PreferredStartTime;

		private System.Nullable<double> _ProgressPercent;

		/// <summary>
		/// The key LINQ to SQL uses to find this row for updates and deletes and in its identity
		/// cache, so two entities with the same value cannot both be tracked by one context.
		/// </summary>
		private int _RecordId;

		private System.Nullable<int> _RefId;

		private System.Nullable<int> _RefType;

		private System.Nullable<System.DateTime> _RowCreated;

		private System.Nullable<int> _SortOrder;

		private System.Nullable<System.DateTime> _StartDate;

		/// <summary>
		/// A non-nullable int, so an owner that is never set is written as 0 rather than rejected.
		/// </summary>
		private int _UserId;

		public GanttViewData()
		{
		}

		/// <summary>
		/// NVarChar(MAX) puts no length limit on the text. String inequality compares contents, so
		/// assigning an equal string held in another instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResources", DbType="NVarChar(MAX)")]
		public string AssignedResources
		{
			get
			{
				return this._AssignedResources;
			}
			set
			{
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
				// The lifted comparison treats null and null as equal and null and a number as
				// different, so clearing 255 to null raises both events, while null to null raises
				// neither.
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
		/// A SQL Server datetime stores time in steps of about 1/300 second, so a value read back
		/// can differ by a few milliseconds from the one written.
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
		/// CanBeNull=false marks the column as required, so submitting a row whose GuidCode is null
		/// fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuidCode", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string GuidCode
		{
			get
			{
				return this._GuidCode;
			}
			set
			{
				if ((this._GuidCode != value))
				{
					this.SendPropertyChanging();
					this._GuidCode = value;
					this.SendPropertyChanged("GuidCode");
				}
			}
		}

		/// <summary>
		/// Required, but this mapping does not treat it as the row's identity; RecordId plays that
		/// part.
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
		/// Only ten characters fit this column, so a longer predecessor string is not accepted when
		/// the row is submitted.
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
		/// A non-nullable DateTime starts at DateTime.MinValue, which lies before the earliest date
		/// a SQL Server datetime accepts, so inserting a row without setting this value fails.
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
		/// Float maps to double here, while TaskList's ProgressPercent is Decimal(18,2), so moving
		/// a value between the two needs a conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressPercent", DbType="Float")]
		public System.Nullable<double> ProgressPercent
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
		/// Supplied by the caller, not generated by the database, and not read back after insert.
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
		/// RefId and RefType are separate nullable columns; nothing here ties one to the other, so
		/// either may be set alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int")]
		public System.Nullable<int> RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}

		/// <summary>
		/// Not marked as database-generated, so LINQ to SQL sends whatever the entity holds, null
		/// included, on insert.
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
		/// A DataContext tracking this entity listens here to take the original values before a
		/// setter overwrites them.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before the field is written; raising it afterwards would hand the tracker the new
		/// value as the original.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call allocates arguments with the name given, which binding listeners use to find
		/// the property to refresh.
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
