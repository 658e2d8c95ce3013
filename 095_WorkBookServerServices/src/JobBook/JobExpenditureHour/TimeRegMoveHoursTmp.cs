/*
 * Maps one row of dbo.TimeRegMoveHoursTmp as a LINQ to SQL entity of sixteen columns keyed on
 * TimeRegMoveHoursTmpId. Every setter compares with its stored field and, only on a difference,
 * raises PropertyChanging, assigns, then raises PropertyChanged with the property's name. A
 * DataContext subscribed to these events therefore sees each real edit once per set. The NOT NULL
 * columns are value types here, so a row built without setting them carries 0, false or
 * DateTime.MinValue.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TimeRegMoveHoursTmp (dbo.TimeRegMoveHoursTmp) of the JobExpenditureHourDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegMoveHoursTmp")]
	public partial class TimeRegMoveHoursTmp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This args object is shared by all instances and all properties, so PropertyChanging
		/// listeners get no property name from it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TimeRegMoveHoursTmpId;

		private string _ActivityText;

		private int _EmpId;

		private string _EmpName;

		private int _JobId;

		private bool _Move;

		private bool _MoveAll;

		private decimal? _MoveHrs;

		private string _PhaseName;

		private int _RecId;

		private bool _RecordIsVisible;

		private System.DateTime _RegDate;

		private string _RegDescr;

		private decimal? _RegHrs;

		private string _TaskName;

		private int _UserId;

		public TimeRegMoveHoursTmp()
		{
		}

		/// <summary>
		/// The key is not marked database-generated, so a caller inserting rows must assign
		/// distinct values itself. Two rows given the same id in one DataContext collide in its
		/// identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegMoveHoursTmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TimeRegMoveHoursTmpId
		{
			get
			{
				return this._TimeRegMoveHoursTmpId;
			}
			set
			{
				if ((this._TimeRegMoveHoursTmpId != value))
				{
					this.SendPropertyChanging();
					this._TimeRegMoveHoursTmpId = value;
					this.SendPropertyChanged("TimeRegMoveHoursTmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				// String inequality compares text, not references, so assigning a new string with
				// the same characters raises nothing. Changing null to an empty string does count
				// as a change.
				if ((this._ActivityText != value))
				{
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(MAX)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Move", DbType="Bit NOT NULL")]
		public bool Move
		{
			get
			{
				return this._Move;
			}
			set
			{
				if ((this._Move != value))
				{
					this.SendPropertyChanging();
					this._Move = value;
					this.SendPropertyChanged("Move");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveAll", DbType="Bit NOT NULL")]
		public bool MoveAll
		{
			get
			{
				return this._MoveAll;
			}
			set
			{
				if ((this._MoveAll != value))
				{
					this.SendPropertyChanging();
					this._MoveAll = value;
					this.SendPropertyChanged("MoveAll");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so digits beyond the second in a value set here
		/// are not stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoveHrs", DbType="Decimal(18,2)")]
		public decimal? MoveHrs
		{
			get
			{
				return this._MoveHrs;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against any number as
				// different. Decimal comparison ignores trailing zeros, so with 1.5 stored,
				// setting 1.50 raises no event and the field keeps 1.5.
				if ((this._MoveHrs != value))
				{
					this.SendPropertyChanging();
					this._MoveHrs = value;
					this.SendPropertyChanged("MoveHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(MAX)")]
		public string PhaseName
		{
			get
			{
				return this._PhaseName;
			}
			set
			{
				if ((this._PhaseName != value))
				{
					this.SendPropertyChanging();
					this._PhaseName = value;
					this.SendPropertyChanged("PhaseName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordIsVisible", DbType="Bit NOT NULL")]
		public bool RecordIsVisible
		{
			get
			{
				return this._RecordIsVisible;
			}
			set
			{
				if ((this._RecordIsVisible != value))
				{
					this.SendPropertyChanging();
					this._RecordIsVisible = value;
					this.SendPropertyChanged("RecordIsVisible");
				}
			}
		}

		/// <summary>
		/// This column is NOT NULL and not nullable here. An unset RegDate stays at
		/// DateTime.MinValue, which is earlier than any value a SQL Server datetime column accepts,
		/// so inserting such a row fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value differing just in Kind is
				// neither stored nor reported.
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this.SendPropertyChanging();
					this._RegDescr = value;
					this.SendPropertyChanged("RegDescr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Decimal(18,2)")]
		public decimal? RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", DbType="NVarChar(MAX)")]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Nothing is raised when no handler has subscribed, so an instance created outside a
		/// DataContext changes its fields silently.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
