/*
 * Maps a task row to an object whose properties raise PropertyChanging and PropertyChanged, so a
 * LINQ to SQL DataContext or a bound view can follow edits. Each setter compares the new value
 * with its backing field and, only when they differ, raises PropertyChanging, stores the value and
 * raises PropertyChanged with the property name. Most columns carry no DbType, so their database
 * types follow from the CLR types declared here. Handlers live in two private delegate fields that
 * the lock-free event accessors replace and the Send methods invoke.
 */
using System;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobTask : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise in this class; its empty property name means
		/// listeners learn that some property is changing, but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _TaskName;
		
		/// <summary>
		/// Start and end dates are nullable, unlike PreferredStartTime, which always holds a
		/// DateTime and defaults to DateTime.MinValue on a new object.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private short _IndentLevel;
		
		private short _ProgressPercent;
		
		private string _PredecessorIndices;
		
		private string _AssignedResources;
		
		private short _SortOrder;
		
		private System.DateTime _PreferredStartTime;
		
		private string _Description;
		
		/// <summary>
		/// The four decimal amounts are nullable, so a row can leave any of them empty
		/// independently of the others.
		/// </summary>
		private System.Nullable<decimal> _Booking;
		
		private System.Nullable<decimal> _Remaining;
		
		private System.Nullable<decimal> _NotBooked;
		
		private System.Nullable<decimal> _TimeReg;
		
		private System.Nullable<int> _TaskPhaseNo;
		
		private string _TaskPhaseName;
		
		private System.Nullable<int> _AId;
		
		private string _ActTxt;
		
		private System.Nullable<int> _Workdays;
		
		private System.Nullable<decimal> _TaskNo;
		
		private System.Nullable<int> _TaskId;
		
		/// <summary>
		/// These string columns are stored separately from StartDate and EndDate; no setter here
		/// copies one into the other, so a caller that changes a date must set the matching string
		/// itself.
		/// </summary>
		private string _StartDateString;
		
		private string _EndDateString;

        private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		public JobTask()
		{
		}
		
		/// <summary>
		/// ID is the only column marked IsPrimaryKey, so LINQ to SQL identifies and updates a row
		/// by this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// No events fire on an unchanged value; setting ID from 12 to 12 is silent, while
				// 12 to 13 raises PropertyChanging and then PropertyChanged("ID").
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not accepting null, but the setter itself stores
		/// null without complaint; that mismatch only surfaces when the row is sent to the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against a date, or a date against null, counts as a change
				// and raises both events.
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndentLevel")]
		public short IndentLevel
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
		/// Stored as a short with no range check, so any value from -32768 to 32767 is accepted as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressPercent")]
		public short ProgressPercent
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PredecessorIndices", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedResources", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder")]
		public short SortOrder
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreferredStartTime")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Booking")]
		public System.Nullable<decimal> Booking
		{
			get
			{
				return this._Booking;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 1.50 with 1.5 counts as no change
				// and raises no events.
				if ((this._Booking != value))
				{
					this.SendPropertyChanging();
					this._Booking = value;
					this.SendPropertyChanged("Booking");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Remaining")]
		public System.Nullable<decimal> Remaining
		{
			get
			{
				return this._Remaining;
			}
			set
			{
				if ((this._Remaining != value))
				{
					this.SendPropertyChanging();
					this._Remaining = value;
					this.SendPropertyChanged("Remaining");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotBooked")]
		public System.Nullable<decimal> NotBooked
		{
			get
			{
				return this._NotBooked;
			}
			set
			{
				if ((this._NotBooked != value))
				{
					this.SendPropertyChanging();
					this._NotBooked = value;
					this.SendPropertyChanged("NotBooked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeReg")]
		public System.Nullable<decimal> TimeReg
		{
			get
			{
				return this._TimeReg;
			}
			set
			{
				if ((this._TimeReg != value))
				{
					this.SendPropertyChanging();
					this._TimeReg = value;
					this.SendPropertyChanged("TimeReg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPhaseNo")]
		public System.Nullable<int> TaskPhaseNo
		{
			get
			{
				return this._TaskPhaseNo;
			}
			set
			{
				if ((this._TaskPhaseNo != value))
				{
					this.SendPropertyChanging();
					this._TaskPhaseNo = value;
					this.SendPropertyChanged("TaskPhaseNo");
				}
			}
		}
		
		/// <summary>
		/// Like the other CanBeNull=false strings, this declares the column non-null while leaving
		/// enforcement to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPhaseName", CanBeNull=false)]
		public string TaskPhaseName
		{
			get
			{
				return this._TaskPhaseName;
			}
			set
			{
				if ((this._TaskPhaseName != value))
				{
					this.SendPropertyChanging();
					this._TaskPhaseName = value;
					this.SendPropertyChanged("TaskPhaseName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", CanBeNull=false)]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Workdays")]
		public System.Nullable<int> Workdays
		{
			get
			{
				return this._Workdays;
			}
			set
			{
				if ((this._Workdays != value))
				{
					this.SendPropertyChanging();
					this._Workdays = value;
					this.SendPropertyChanged("Workdays");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskNo")]
		public System.Nullable<decimal> TaskNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDateString", CanBeNull=false)]
		public string StartDateString
		{
			get
			{
				return this._StartDateString;
			}
			set
			{
				if ((this._StartDateString != value))
				{
					this.SendPropertyChanging();
					this._StartDateString = value;
					this.SendPropertyChanged("StartDateString");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateString", CanBeNull=false)]
		public string EndDateString
		{
			get
			{
				return this._EndDateString;
			}
			set
			{
				if ((this._EndDateString != value))
				{
					this.SendPropertyChanging();
					this._EndDateString = value;
					this.SendPropertyChanged("EndDateString");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
            add
            {
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
                    // Combines the new handler into a snapshot and publishes it with
                    // CompareExchange; if another thread replaced the field in between, the
                    // returned list differs from copy and the loop retries on it, so concurrent
                    // subscriptions are not lost.
                    PropertyChangingEventHandler newValue = (PropertyChangingEventHandler)Delegate.Combine(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanging, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
            remove
            {
                PropertyChangingEventHandler copy, localValue;
                localValue = this.propertyChanging;
                do
                {
                    copy = localValue;
                    // Same retry loop for unsubscribing; removing a handler that is not subscribed
                    // leaves the list unchanged, and removing the last one sets the field to null.
                    PropertyChangingEventHandler newValue = (PropertyChangingEventHandler)Delegate.Remove(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanging, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
            add
            {
                PropertyChangedEventHandler copy, localValue;
                localValue = this.propertyChanged;
                do
                {
                    copy = localValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
            remove
            {
                PropertyChangedEventHandler copy, localValue;
                localValue = this.propertyChanged;
                do
                {
                    copy = localValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(copy, value);
                    localValue = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newValue, copy);
                } while ((object)localValue != (object)copy);
            }
		}
		
		/// <summary>
		/// Called by each setter before the new value is stored; with no subscribers it does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the store, with a new args object that carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
