namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TodoWeekViewResDetailResult (dbo.TodoWeekViewResDetailResult) of the SchedulingBookDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TodoWeekViewResDetailResult")]
	public partial class TodoWeekViewResDetailResult : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no allocation is made per change; listeners learn that something on this object is about
		/// to change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _AllowUseOffDay;

		private System.Nullable<decimal> _CapHrsUsed;

		private string _CustomerName;

		private System.Nullable<System.DateTime> _EndDate;

		private System.Nullable<System.DateTime> _EndTime;

		/// <summary>
		/// Hrs, HrsNotBooked and HrsUsed map to Money, which keeps four decimal places, while
		/// CapHrsUsed maps to Decimal(18,2) with two; 1.2345 survives in Hrs but would be stored as
		/// 1.23 in CapHrsUsed.
		/// </summary>
		private System.Nullable<decimal> _Hrs;

		private System.Nullable<decimal> _HrsNotBooked;

		private System.Nullable<decimal> _HrsUsed;

		private int _JobID;

		private string _JobNavn;

		private System.Nullable<int> _PlanId;

		private System.Nullable<int> _PriorityID;

		private System.Nullable<int> _ResId;

		private System.Nullable<System.DateTime> _StartDate;

		private System.Nullable<System.DateTime> _StartTime;

		private string _TaskDescr;

		private int _TaskId;

		private string _TaskName;

		private System.Nullable<int> _TaskNo;

		private int _TaskResId;

		private bool _TaskResIsUpdated;

		/// <summary>
		/// Leaves every field at its CLR default (0, false or null); no event is raised because no
		/// setter runs.
		/// </summary>
		public TodoWeekViewResDetailResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowUseOffDay", DbType="Bit NOT NULL")]
		public bool AllowUseOffDay
		{
			get
			{
				return this._AllowUseOffDay;
			}
			set
			{
				// Skips both events when the value is unchanged: setting AllowUseOffDay to true
				// while it is already true raises nothing, so listeners record no change.
				if ((this._AllowUseOffDay != value))
				{
					// Changing must fire before the field is overwritten so that a listener, such
					// as the LINQ to SQL change tracker, can still read the original value.
					this.SendPropertyChanging();
					this._AllowUseOffDay = value;
					this.SendPropertyChanged("AllowUseOffDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapHrsUsed", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CapHrsUsed
		{
			get
			{
				return this._CapHrsUsed;
			}
			set
			{
				// Lifted != on decimal?: null to null raises nothing, null to 0 raises both
				// events, and 1.0 to 1.00 raises nothing because decimal equality ignores trailing
				// zeros, so the stored 1.0 is kept.
				if ((this._CapHrsUsed != value))
				{
					this.SendPropertyChanging();
					this._CapHrsUsed = value;
					this.SendPropertyChanged("CapHrsUsed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(250)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				// string != compares text rather than references, so an equal string from another
				// source raises nothing; null and the empty string count as different and do raise
				// events.
				if ((this._CustomerName != value))
				{
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				// DateTime? equality compares ticks only, so a value with the same ticks but a
				// different DateTimeKind counts as unchanged and the stored Kind is kept.
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money")]
		public System.Nullable<decimal> Hrs
		{
			get
			{
				return this._Hrs;
			}
			set
			{
				if ((this._Hrs != value))
				{
					this.SendPropertyChanging();
					this._Hrs = value;
					this.SendPropertyChanged("Hrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money")]
		public System.Nullable<decimal> HrsNotBooked
		{
			get
			{
				return this._HrsNotBooked;
			}
			set
			{
				if ((this._HrsNotBooked != value))
				{
					this.SendPropertyChanging();
					this._HrsNotBooked = value;
					this.SendPropertyChanged("HrsNotBooked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsUsed", DbType="Money")]
		public System.Nullable<decimal> HrsUsed
		{
			get
			{
				return this._HrsUsed;
			}
			set
			{
				if ((this._HrsUsed != value))
				{
					this.SendPropertyChanging();
					this._HrsUsed = value;
					this.SendPropertyChanged("HrsUsed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255)")]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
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
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int")]
		public System.Nullable<int> PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					this.SendPropertyChanging();
					this._PriorityID = value;
					this.SendPropertyChanged("PriorityID");
				}
			}
		}

		/// <summary>
		/// ResId, PlanId, PriorityID and TaskNo are int? and can be null, unlike JobID, TaskId and
		/// TaskResId, which are Int NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(513)")]
		public string TaskDescr
		{
			get
			{
				return this._TaskDescr;
			}
			set
			{
				if ((this._TaskDescr != value))
				{
					this.SendPropertyChanging();
					this._TaskDescr = value;
					this.SendPropertyChanged("TaskDescr");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNo", DbType="Int")]
		public System.Nullable<int> TaskNo
		{
			get
			{
				return this._TaskNo;
			}
			set
			{
				if ((this._TaskNo != value))
				{
					this.SendPropertyChanging();
					this._TaskNo = value;
					this.SendPropertyChanged("TaskNo");
				}
			}
		}

		/// <summary>
		/// Only TaskResId carries IsPrimaryKey, so LINQ to SQL identifies rows by it: several rows
		/// can share a TaskId or JobID and still be distinct objects.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResIsUpdated", DbType="Bit NOT NULL")]
		public bool TaskResIsUpdated
		{
			get
			{
				return this._TaskResIsUpdated;
			}
			set
			{
				if ((this._TaskResIsUpdated != value))
				{
					this.SendPropertyChanging();
					this._TaskResIsUpdated = value;
					this.SendPropertyChanged("TaskResIsUpdated");
				}
			}
		}

		/// <summary>
		/// With no subscriber on either event, the Send methods below do nothing and setters only
		/// store the value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a derived class can change or extend notification; it passes the shared
		/// emptyChangingEventArgs rather than a property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds a new PropertyChangedEventArgs for each change, carrying the name the setter
		/// passes, which must match the property name exactly for name-bound listeners.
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
