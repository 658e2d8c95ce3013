/*
 * Maps one row of the dbo.NewCapUsed table to an object that LINQ to SQL can read, track and write
 * back. Every mapped column has a private backing field and a public property whose
 * ColumnAttribute names that field as its storage. Each setter compares the new value with the
 * stored one and, only when they differ, raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name. A DataContext listens to these two events to learn
 * which entities were modified. ColorARGB is the one unmapped property and sits outside this
 * notification path.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name includes the dbo schema, so queries generated for this type address that
	/// schema explicitly.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NewCapUsed")]
	public class NewCapUsed : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields are the Storage targets named in the column attributes, so LINQ to SQL
		/// writes loaded values straight into them and bypasses the setters and their events.
		/// </summary>
		private int _CapUsedId;
		
		private int _ResId;
		
		private int _RefId;
		
		/// <summary>
		/// Nullable fields mirror columns declared without NOT NULL, so a database NULL arrives as
		/// a null value here instead of failing materialisation.
		/// </summary>
		private System.Nullable<int> _TaskId;
		
		private string _TaskTitle;
		
		private int _AllDayEvent;
		
		private System.DateTime _StartTime;
		
		private System.DateTime _EndTime;
		
		private System.Nullable<decimal> _HrsUsed;
		
		private System.Nullable<int> _ColorId;
		
		private System.Nullable<bool> _IsLocked;
		
		private string _CustomerText;
		
		private string _JobText;
		
		private string _PhaseText;
		
		private string _PlanText;
		
		private System.Nullable<decimal> _TaskHoursAlloceted;
		
		private System.Nullable<decimal> _TaskHoursUsed;
		
		private string _TaskResponsible;
		
		private string _TaskResourceInitials;
		
		private string _TaskPeriod;
		
		private string _GUID;
		
		private System.DateTime _CreateDate;
		
		private string _Description;
		
		private string _R;
		
		private string _G;
		
		private string _B;

        private string _CustomerInitials;

        private string _SubjectText;

        private string _A;

		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create an instance before it fills the
		/// backing fields from a result row.
		/// </summary>
		public NewCapUsed()
		{
		}

        /// <summary>
        /// CapUsedId is one of two properties marked IsPrimaryKey, so the entity's identity is the
        /// pair CapUsedId plus GUID, not either value alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CapUsedId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CapUsedId
        {
            get
            {
                return this._CapUsedId;
            }
            set
            {
                // The inequality guard means assigning the current value raises no events, so the
                // entity is not reported as changed and no needless UPDATE is produced.
                if ((this._CapUsedId != value))
                {
                    // PropertyChanging fires before the field is overwritten so a listener can
                    // still read the old value; moving this call after the assignment would lose
                    // that original state.
                    this.SendPropertyChanging();
                    this._CapUsedId = value;
                    // The name passed here must match the property name exactly, or listeners that
                    // filter on it will miss the change.
                    this.SendPropertyChanged("CapUsedId");
                }
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
		public int ResId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
		public int RefId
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
		
		/// <summary>
		/// For Nullable&lt;int&gt; the != operator is lifted: null against null counts as equal and
		/// raises nothing, while null against 5 counts as different and raises both events.
		/// </summary>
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
		/// The NVarChar length is only declared in this mapping; the setter accepts a string of any
		/// length, so an over-long value surfaces only when the database rejects or handles it on
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTitle", DbType="NVarChar(514)")]
		public string TaskTitle
		{
			get
			{
				return this._TaskTitle;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere does not mark the entity as changed.
				if ((this._TaskTitle != value))
				{
					this.SendPropertyChanging();
					this._TaskTitle = value;
					this.SendPropertyChanged("TaskTitle");
				}
			}
		}
		
		/// <summary>
		/// AllDayEvent is stored as a non-nullable int, not a bool, so any integer is accepted and
		/// the setter applies no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllDayEvent", DbType="Int NOT NULL")]
		public int AllDayEvent
		{
			get
			{
				return this._AllDayEvent;
			}
			set
			{
				if ((this._AllDayEvent != value))
				{
					this.SendPropertyChanging();
					this._AllDayEvent = value;
					this.SendPropertyChanged("AllDayEvent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime NOT NULL")]
		public System.DateTime StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				// DateTime inequality compares ticks, so two times that differ only by a fraction
				// of a second still count as a change and raise both events.
				if ((this._StartTime != value))
				{
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime NOT NULL")]
		public System.DateTime EndTime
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
		
		/// <summary>
		/// Money columns map to nullable decimal, and decimal comparison is by numeric value, so
		/// 1.0 and 1.00 are equal and raise no events.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorId", DbType="Int")]
		public System.Nullable<int> ColorId
		{
			get
			{
				return this._ColorId;
			}
			set
			{
				if ((this._ColorId != value))
				{
					this.SendPropertyChanging();
					this._ColorId = value;
					this.SendPropertyChanged("ColorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLocked", DbType="Bit")]
		public System.Nullable<bool> IsLocked
		{
			get
			{
				return this._IsLocked;
			}
			set
			{
				if ((this._IsLocked != value))
				{
					this.SendPropertyChanging();
					this._IsLocked = value;
					this.SendPropertyChanged("IsLocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerText", DbType="NVarChar(255)")]
		public string CustomerText
		{
			get
			{
				return this._CustomerText;
			}
			set
			{
				if ((this._CustomerText != value))
				{
					this.SendPropertyChanging();
					this._CustomerText = value;
					this.SendPropertyChanged("CustomerText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(255)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseText", DbType="NVarChar(255)")]
		public string PhaseText
		{
			get
			{
				return this._PhaseText;
			}
			set
			{
				if ((this._PhaseText != value))
				{
					this.SendPropertyChanging();
					this._PhaseText = value;
					this.SendPropertyChanged("PhaseText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanText", DbType="NVarChar(255)")]
		public string PlanText
		{
			get
			{
				return this._PlanText;
			}
			set
			{
				if ((this._PlanText != value))
				{
					this.SendPropertyChanging();
					this._PlanText = value;
					this.SendPropertyChanged("PlanText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskHoursAlloceted", DbType="Money")]
		public System.Nullable<decimal> TaskHoursAlloceted
		{
			get
			{
				return this._TaskHoursAlloceted;
			}
			set
			{
				if ((this._TaskHoursAlloceted != value))
				{
					this.SendPropertyChanging();
					this._TaskHoursAlloceted = value;
					this.SendPropertyChanged("TaskHoursAlloceted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskHoursUsed", DbType="Money")]
		public System.Nullable<decimal> TaskHoursUsed
		{
			get
			{
				return this._TaskHoursUsed;
			}
			set
			{
				if ((this._TaskHoursUsed != value))
				{
					this.SendPropertyChanging();
					this._TaskHoursUsed = value;
					this.SendPropertyChanged("TaskHoursUsed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsible", DbType="NVarChar(255)")]
		public string TaskResponsible
		{
			get
			{
				return this._TaskResponsible;
			}
			set
			{
				if ((this._TaskResponsible != value))
				{
					this.SendPropertyChanging();
					this._TaskResponsible = value;
					this.SendPropertyChanged("TaskResponsible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResourceInitials", DbType="NVarChar(500)")]
		public string TaskResourceInitials
		{
			get
			{
				return this._TaskResourceInitials;
			}
			set
			{
				if ((this._TaskResourceInitials != value))
				{
					this.SendPropertyChanging();
					this._TaskResourceInitials = value;
					this.SendPropertyChanged("TaskResourceInitials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskPeriod", DbType="NVarChar(255)")]
		public string TaskPeriod
		{
			get
			{
				return this._TaskPeriod;
			}
			set
			{
				if ((this._TaskPeriod != value))
				{
					this.SendPropertyChanging();
					this._TaskPeriod = value;
					this.SendPropertyChanged("TaskPeriod");
				}
			}
		}
		
		/// <summary>
		/// GUID is stored as NVarChar(50) text, not a uniqueidentifier, and CanBeNull=false
		/// declares to LINQ to SQL that the column never holds null; together with CapUsedId it
		/// forms the composite primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL")]
		public System.DateTime CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) places no declared length limit in the mapping.
		/// </summary>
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
		/// R, G, B and A are each mapped to a separate NVarChar(3) column and are read and written
		/// only through this pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="NVarChar(3)")]
		public string R
		{
			get
			{
				return this._R;
			}
			set
			{
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="NVarChar(3)")]
		public string G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="NVarChar(3)")]
		public string B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}

        /// <summary>
        /// Properties from here on use the same pattern as those above, so each one is tracked by a
        /// DataContext in the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerInitials", DbType = "NVarChar(20)")]
        public string CustomerInitials
        {
            get
            {
                return this._CustomerInitials;
            }
            set
            {
                if ((this._CustomerInitials != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerInitials = value;
                    this.SendPropertyChanged("CustomerInitials");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubjectText", DbType = "NVarChar(MAX)")]
        public string SubjectText
        {
            get
            {
                return this._SubjectText;
            }
            set
            {
                if ((this._SubjectText != value))
                {
                    this.SendPropertyChanging();
                    this._SubjectText = value;
                    this.SendPropertyChanged("SubjectText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_A", DbType = "NVarChar(3)")]
        public string A
        {
            get
            {
                return this._A;
            }
            set
            {
                if ((this._A != value))
                {
                    this.SendPropertyChanging();
                    this._A = value;
                    this.SendPropertyChanged("A");
                }
            }
        }

        /// <summary>
        /// LINQ to SQL subscribes to these two events when it attaches the entity, and any other
        /// code may also subscribe.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Being protected virtual, this method can be overridden by a subclass to change or
		/// suppress the notification for every setter at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared static args carry an empty property name, so a PropertyChanging
				// listener learns that the entity is about to change but not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the field already holds its new value, so a handler reading the
		/// property sees the updated state.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// The null check skips raising the event when no handler is attached, so an entity
			// that is not tracked pays almost nothing for a change.
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is built on every change because, unlike the
				// changing event, it carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// ColorARGB has no ColumnAttribute and an auto-implemented setter, so LINQ to SQL neither
        /// loads nor saves it, and setting it raises no change events.
        /// </summary>
        public string ColorARGB { get; set; }

        /// <summary>
        /// One static instance is shared by all entities and all properties; it is reused safely
        /// because SendPropertyChanging never varies its arguments.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
