/*
 * Maps one per-day summary row for a resource, with the same notifying setters as the other LINQ
 * to SQL entities. Each setter compares values and, only on a difference, raises PropertyChanging
 * with shared empty args, stores the value, then raises PropertyChanged with the name. Every
 * column is nullable and none is marked IsPrimaryKey. LINQ to SQL cannot insert, update or delete
 * rows of a type without a primary key, so these rows serve reads.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ScheduleEmployeeTaskSummaryDayDataResult (dbo.ScheduleEmployeeTaskSummaryDayDataResult) of the SchedulingBookDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ScheduleEmployeeTaskSummaryDayDataResult")]
	public partial class ScheduleEmployeeTaskSummaryDayDataResult : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This static instance belongs to this class alone and is reused by every setter on every
		/// row. Its empty property name does not say which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// DayAbsence, DayCap, DayFreeCap and DayTask are Decimal(18,2) columns, holding two
		/// decimal places and up to sixteen digits before the point.
		/// </summary>
		private System.Nullable<decimal> _DayAbsence;

		private System.Nullable<decimal> _DayCap;

		/// <summary>
		/// DayDate is a nullable DateTime. A row with no date is possible, and ordering or grouping
		/// by it must allow for null.
		/// </summary>
		private System.Nullable<System.DateTime> _DayDate;

		private System.Nullable<decimal> _DayFreeCap;

		/// <summary>
		/// DayHours is Money, which has four decimal places, unlike its Decimal(18,2) siblings.
		/// Arithmetic mixing them can carry more digits than those siblings store.
		/// </summary>
		private System.Nullable<decimal> _DayHours;

		private System.Nullable<decimal> _DayTask;

		private System.Nullable<int> _DayTypeId;

		/// <summary>
		/// ResourceId here is a nullable Int and not a key. A lookup or join by it needs a null
		/// check.
		/// </summary>
		private System.Nullable<int> _ResourceId;

		/// <summary>
		/// ToolTip is limited to 1000 characters by its NVarChar(1000) column.
		/// </summary>
		private string _ToolTip;

		public ScheduleEmployeeTaskSummaryDayDataResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayAbsence", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DayAbsence
		{
			get
			{
				return this._DayAbsence;
			}
			set
			{
				// Decimal? comparison ignores scale and treats null as different from zero.
				// Setting 8.00m over 8m raises nothing, while 0m over null raises both events.
				if ((this._DayAbsence != value))
				{
					// The changing notice precedes the write, so a tracking listener can copy the
					// old value first.
					this.SendPropertyChanging();
					this._DayAbsence = value;
					this.SendPropertyChanged("DayAbsence");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayCap", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DayCap
		{
			get
			{
				return this._DayCap;
			}
			set
			{
				if ((this._DayCap != value))
				{
					this.SendPropertyChanging();
					this._DayCap = value;
					this.SendPropertyChanged("DayCap");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				if ((this._DayDate != value))
				{
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayFreeCap", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DayFreeCap
		{
			get
			{
				return this._DayFreeCap;
			}
			set
			{
				if ((this._DayFreeCap != value))
				{
					this.SendPropertyChanging();
					this._DayFreeCap = value;
					this.SendPropertyChanged("DayFreeCap");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayHours", DbType="Money")]
		public System.Nullable<decimal> DayHours
		{
			get
			{
				return this._DayHours;
			}
			set
			{
				if ((this._DayHours != value))
				{
					this.SendPropertyChanging();
					this._DayHours = value;
					this.SendPropertyChanged("DayHours");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTask", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DayTask
		{
			get
			{
				return this._DayTask;
			}
			set
			{
				if ((this._DayTask != value))
				{
					this.SendPropertyChanging();
					this._DayTask = value;
					this.SendPropertyChanged("DayTask");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int")]
		public System.Nullable<int> DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip", DbType="NVarChar(1000)")]
		public string ToolTip
		{
			get
			{
				return this._ToolTip;
			}
			set
			{
				if ((this._ToolTip != value))
				{
					this.SendPropertyChanging();
					this._ToolTip = value;
					this.SendPropertyChanged("ToolTip");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Invocation happens only when a listener exists, so untracked rows skip the call.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new args object is allocated per change so the listener receives the exact property
		/// name passed by the setter.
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
