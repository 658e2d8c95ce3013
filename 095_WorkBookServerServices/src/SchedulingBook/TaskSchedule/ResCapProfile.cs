/*
 * Maps one row of the dbo.ResCapProfile table to an object that LINQ to SQL can load, track and
 * save, holding a resource id, a ValidFrom date and a nullable start and end DateTime for each day
 * from Monday to Sunday, plus a database-generated RecId. Every setter follows one pattern: it
 * compares the new value with the stored field, and only when they differ it raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property name. No
 * method here reads one column to work out another, so each value is only as valid as whatever
 * sets it.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    /// <summary>
    /// The table name is bound here, while column names come from the property names, because no
    /// Column attribute below sets Name.
    /// </summary>
    [Table(Name = "dbo.ResCapProfile")]
    public class ResCapProfile : INotifyPropertyChanging,
        INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging event, since that event carries no
        /// property name here and needs no fresh object per call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ResId and ValidFrom together form the composite primary key, so one resource can have
        /// several rows that differ only by ValidFrom.
        /// </summary>
        private int _ResId;
        private DateTime _ValidFrom;
        /// <summary>
        /// The fourteen day fields are independent; no setter compares a start with its matching
        /// end.
        /// </summary>
        private DateTime? _OfficeHrsMonStart;
        private DateTime? _OfficeHrsMonEnd;
        private DateTime? _OfficeHrsTueStart;
        private DateTime? _OfficeHrsTueEnd;
        private DateTime? _OfficeHrsWedStart;
        private DateTime? _OfficeHrsWedEnd;
        private DateTime? _OfficeHrsThuStart;
        private DateTime? _OfficeHrsThuEnd;
        private DateTime? _OfficeHrsFriStart;
        private DateTime? _OfficeHrsFriEnd;
        private DateTime? _OfficeHrsSatStart;
        private DateTime? _OfficeHrsSatEnd;
        private DateTime? _OfficeHrsSunStart;
        private DateTime? _OfficeHrsSunEnd;
        /// <summary>
        /// Filled by the database, not by the caller.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// Part of the key, so changing it on a tracked entity changes which row it stands for.
        /// </summary>
        [Column(Storage = "_ResId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if (this._ResId != value)
                {
                    SendPropertyChanging();
                    this._ResId = value;
                    SendPropertyChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Mapped as DateTime NOT NULL, so it cannot hold null, unlike the day columns.
        /// </summary>
        [Column(Storage = "_ValidFrom", DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public DateTime ValidFrom
        {
            get
            {
                return this._ValidFrom;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with only a different Kind is skipped and raises no events.
                if ((this._ValidFrom != value))
                {
                    SendPropertyChanging();
                    this._ValidFrom = value;
                    SendPropertyChanged("ValidFrom");
                }
            }
        }

        /// <summary>
        /// Nullable column: null means no value is stored for this day.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonStart", DbType="DateTime")]
        public DateTime? OfficeHrsMonStart
        {
            get
            {
                return this._OfficeHrsMonStart;
            }
            set
            {
                // The lifted != operator treats two nulls as equal, so null to null raises
                // nothing, while null to a value or a value to null counts as a change.
                if ((this._OfficeHrsMonStart != value))
                {
                    // The changing event fires before the field is written so a listener can still
                    // see the old value.
                    SendPropertyChanging();
                    this._OfficeHrsMonStart = value;
                    SendPropertyChanged("OfficeHrsMonStart");
                }
            }
        }
		
		/// <summary>
		/// Same pattern as the start column; both halves of a day can be null on their own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
		public DateTime? OfficeHrsMonEnd
		{
			get
			{
				return this._OfficeHrsMonEnd;
			}
			set
			{
				if ((this._OfficeHrsMonEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					SendPropertyChanged("OfficeHrsMonEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueStart", DbType="DateTime")]
		public DateTime? OfficeHrsTueStart
		{
			get
			{
				return this._OfficeHrsTueStart;
			}
			set
			{
				if ((this._OfficeHrsTueStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					SendPropertyChanged("OfficeHrsTueStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
		public DateTime? OfficeHrsTueEnd
		{
			get
			{
				return this._OfficeHrsTueEnd;
			}
			set
			{
				if ((this._OfficeHrsTueEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					SendPropertyChanged("OfficeHrsTueEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedStart", DbType="DateTime")]
		public DateTime? OfficeHrsWedStart
		{
			get
			{
				return this._OfficeHrsWedStart;
			}
			set
			{
				if ((this._OfficeHrsWedStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					SendPropertyChanged("OfficeHrsWedStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
		public DateTime? OfficeHrsWedEnd
		{
			get
			{
				return this._OfficeHrsWedEnd;
			}
			set
			{
				if ((this._OfficeHrsWedEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					SendPropertyChanged("OfficeHrsWedEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuStart", DbType="DateTime")]
		public DateTime? OfficeHrsThuStart
		{
			get
			{
				return this._OfficeHrsThuStart;
			}
			set
			{
				if ((this._OfficeHrsThuStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					SendPropertyChanged("OfficeHrsThuStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
		public DateTime? OfficeHrsThuEnd
		{
			get
			{
				return this._OfficeHrsThuEnd;
			}
			set
			{
				if ((this._OfficeHrsThuEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					SendPropertyChanged("OfficeHrsThuEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriStart", DbType="DateTime")]
		public DateTime? OfficeHrsFriStart
		{
			get
			{
				return this._OfficeHrsFriStart;
			}
			set
			{
				if ((this._OfficeHrsFriStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					SendPropertyChanged("OfficeHrsFriStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
		public DateTime? OfficeHrsFriEnd
		{
			get
			{
				return this._OfficeHrsFriEnd;
			}
			set
			{
				if ((this._OfficeHrsFriEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					SendPropertyChanged("OfficeHrsFriEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatStart", DbType="DateTime")]
		public DateTime? OfficeHrsSatStart
		{
			get
			{
				return this._OfficeHrsSatStart;
			}
			set
			{
				if ((this._OfficeHrsSatStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					SendPropertyChanged("OfficeHrsSatStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
		public DateTime? OfficeHrsSatEnd
		{
			get
			{
				return this._OfficeHrsSatEnd;
			}
			set
			{
				if ((this._OfficeHrsSatEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					SendPropertyChanged("OfficeHrsSatEnd");
				}
			}
		}
		
		/// <summary>
		/// Sunday pair closes the week; the same compare, notify, assign, notify order applies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunStart", DbType="DateTime")]
		public DateTime? OfficeHrsSunStart
		{
			get
			{
				return this._OfficeHrsSunStart;
			}
			set
			{
				if ((this._OfficeHrsSunStart != value))
				{
					SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					SendPropertyChanged("OfficeHrsSunStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
		public DateTime? OfficeHrsSunEnd
		{
			get
			{
				return this._OfficeHrsSunEnd;
			}
			set
			{
				if ((this._OfficeHrsSunEnd != value))
				{
					SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					SendPropertyChanged("OfficeHrsSunEnd");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means LINQ to SQL reads this value back from the
		/// database after insert and update, replacing whatever the object held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Even a value written back by the database goes through this check, so events
				// fire only when the stored number actually changes.
				if ((this._RecId != value))
				{
					SendPropertyChanging();
					this._RecId = value;
					SendPropertyChanged("RecId");
				}
			}
		}

        /// <summary>
        /// LINQ to SQL change tracking listens to PropertyChanging on this type; other listeners
        /// may subscribe too.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can add work, though each setter calls it just before its own
        /// assignment.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber the event field is null and the call is skipped, so setters work
            // on an untracked object as well.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the assignment, so handlers see the new value when they read the property.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // A new args object is made per call because, unlike the changing event, this one
                // carries the property name, for example "OfficeHrsFriEnd".
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
