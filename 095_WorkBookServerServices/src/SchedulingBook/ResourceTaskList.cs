/*
 * Maps rows of dbo.ResourceTaskList as LINQ to SQL entities that report their edits. Every setter
 * compares the new value with the stored one. Only on a difference does it raise PropertyChanging,
 * store the value, then raise PropertyChanged with the property's name. LINQ to SQL listens to
 * PropertyChanging to snapshot an entity before its first edit, so that order inside each setter
 * matters. Identity is a composite key of six columns: GUIDcode, JobId, PlanId, ResourceId, TaskId
 * and TaskResId.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ResourceTaskList (dbo.ResourceTaskList) of the SchedulingBookDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceTaskList")]
	public partial class ResourceTaskList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One static instance with an empty property name serves every PropertyChanging raise on
		/// every row, so setters allocate nothing for it. Listeners learn that something will
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _BarColourAlpha;

		private System.Nullable<int> _BarColourBlue;

		private System.Nullable<int> _BarColourGreen;

		private System.Nullable<int> _BarColourRed;

		/// <summary>
		/// Booked maps a Money column, which SQL Server stores with four decimal places. Decimal
		/// equality ignores trailing zeros, so setting 2.50m over a stored 2.5m raises no events.
		/// </summary>
		private System.Nullable<decimal> _Booked;

		private System.Nullable<System.DateTime> _EndTime;

		/// <summary>
		/// GUIDcode is the only string in the key. Its mapping is NVarChar(250) NOT NULL with
		/// CanBeNull=false, so it is declared non-nullable, unlike the other strings here.
		/// </summary>
		private string _GUIDcode;

		/// <summary>
		/// ID is NOT NULL but is not part of the key. Two rows that share ID but differ in any key
		/// column are separate entities.
		/// </summary>
		private int _ID;

		private int _JobId;

		private string _JobName;

		private int _PlanId;

		private string _PlanName;

		private System.Nullable<double> _ProgressPercent;

		private int _ResourceId;

		private string _ResourceName;

		private System.Nullable<System.DateTime> _StartTime;

		private int _TaskId;

		private string _TaskName;

		private int _TaskResId;

		/// <summary>
		/// Leaves every field at its default (ints 0, nullables and strings null) without raising
		/// any event.
		/// </summary>
		public ResourceTaskList()
		{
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
				// The lifted != on int? treats two nulls as equal, and null against a value as
				// different. Setting null over null raises nothing, while null to 5 or 5 to null
				// raises both events.
				if ((this._BarColourAlpha != value))
				{
					// PropertyChanging fires before the field is written, so a listener can still
					// read the old value.
					this.SendPropertyChanging();
					this._BarColourAlpha = value;
					// The name passed is a literal that must match the property exactly. Renaming
					// the property without updating this string leaves PropertyChanged listeners
					// seeing a name that no longer exists.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Booked", DbType="Money")]
		public System.Nullable<decimal> Booked
		{
			get
			{
				return this._Booked;
			}
			set
			{
				if ((this._Booked != value))
				{
					this.SendPropertyChanging();
					this._Booked = value;
					this.SendPropertyChanged("Booked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUIDcode", DbType="NVarChar(250) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string GUIDcode
		{
			get
			{
				return this._GUIDcode;
			}
			set
			{
				// String != compares contents ordinally. A different string object with the same
				// characters raises nothing, but "ab" over "AB" counts as a change.
				if ((this._GUIDcode != value))
				{
					this.SendPropertyChanging();
					this._GUIDcode = value;
					this.SendPropertyChanged("GUIDcode");
				}
			}
		}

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

		/// <summary>
		/// JobId is one of six key columns, and identity is the whole tuple. Two rows with equal
		/// JobId but different TaskResId are distinct entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PlanId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanName", DbType="NVarChar(200)")]
		public string PlanName
		{
			get
			{
				return this._PlanName;
			}
			set
			{
				if ((this._PlanName != value))
				{
					this.SendPropertyChanging();
					this._PlanName = value;
					this.SendPropertyChanged("PlanName");
				}
			}
		}

		/// <summary>
		/// A Float column maps to double?, and null stays distinct from 0.0 in the comparison
		/// below.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(250)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._TaskId = value;
					this.SendPropertyChanged("TaskId");
				}
			}
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TaskResId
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
		/// Both events start with no subscribers. A DataContext that tracks the entity subscribes
		/// to PropertyChanging.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null check means an untracked row pays only one test per edit. The method is
		/// virtual, so a derived type can change how the notice goes out.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notice, each call allocates new args carrying the property name,
		/// because listeners of this event need to know which property changed.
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
