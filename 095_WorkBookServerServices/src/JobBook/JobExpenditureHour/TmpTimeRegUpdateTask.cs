/*
 * Maps one row of dbo.TmpTimeRegUpdateTask as a LINQ to SQL entity of fourteen columns keyed on
 * RowId. It uses the same setter pattern of equality check, PropertyChanging, assignment and
 * PropertyChanged. Apart from RowId, SeqNo and IsChanged, which are NOT NULL, the other eleven
 * columns are nullable. All of those except the strings use Nullable<T>, so an unset value is
 * saved as SQL NULL rather than 0 or a minimum date.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TmpTimeRegUpdateTask (dbo.TmpTimeRegUpdateTask) of the JobExpenditureHourDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TmpTimeRegUpdateTask")]
	public partial class TmpTimeRegUpdateTask : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// This args object is shared across instances and properties, so it tells a
		/// PropertyChanging handler nothing about which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RowId;

		private string _EmpName;

		private System.Nullable<System.DateTime> _FromDate;

		private bool _IsChanged;

		private System.Nullable<int> _JobId;

		private System.Nullable<int> _OriginalTaskId;

		private string _PhsName;

		private string _PlanTitle;

		private int _SeqNo;

		private string _TaskDescr;

		private System.Nullable<int> _TaskId;

		private System.Nullable<System.DateTime> _ToDate;

		private System.Nullable<int> _UserId;

		private System.Nullable<decimal> _WeekHours;

		public TmpTimeRegUpdateTask()
		{
		}

		/// <summary>
		/// RowId is the key but is not database-generated, so it must be assigned before an insert
		/// and be unique within the DataContext that tracks the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
				// Both sides are nullable, so != is lifted: null to null raises nothing, while
				// null to a date, or a date to null, counts as a change. Two dates compare by
				// ticks alone, ignoring Kind.
				if ((this._FromDate != value))
				{
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChanged", DbType="Bit NOT NULL")]
		public bool IsChanged
		{
			get
			{
				return this._IsChanged;
			}
			set
			{
				if ((this._IsChanged != value))
				{
					this.SendPropertyChanging();
					this._IsChanged = value;
					this.SendPropertyChanged("IsChanged");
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
				// A nullable int compares the same way, so clearing JobId from 7 to null raises
				// both events, while setting null again does not.
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalTaskId", DbType="Int")]
		public System.Nullable<int> OriginalTaskId
		{
			get
			{
				return this._OriginalTaskId;
			}
			set
			{
				if ((this._OriginalTaskId != value))
				{
					this.SendPropertyChanging();
					this._OriginalTaskId = value;
					this.SendPropertyChanged("OriginalTaskId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsName", DbType="NVarChar(MAX)")]
		public string PhsName
		{
			get
			{
				return this._PhsName;
			}
			set
			{
				if ((this._PhsName != value))
				{
					this.SendPropertyChanging();
					this._PhsName = value;
					this.SendPropertyChanged("PhsName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanTitle", DbType="NVarChar(MAX)")]
		public string PlanTitle
		{
			get
			{
				return this._PlanTitle;
			}
			set
			{
				if ((this._PlanTitle != value))
				{
					this.SendPropertyChanging();
					this._PlanTitle = value;
					this.SendPropertyChanged("PlanTitle");
				}
			}
		}

		/// <summary>
		/// SeqNo is NOT NULL and a plain int, so a row inserted without setting it stores 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
		public int SeqNo
		{
			get
			{
				return this._SeqNo;
			}
			set
			{
				if ((this._SeqNo != value))
				{
					this.SendPropertyChanging();
					this._SeqNo = value;
					this.SendPropertyChanged("SeqNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(MAX)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
				if ((this._ToDate != value))
				{
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int")]
		public System.Nullable<int> UserId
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
		/// Decimal(18,2) keeps two decimal places on save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WeekHours
		{
			get
			{
				return this._WeekHours;
			}
			set
			{
				// Trailing zeros do not make a difference here: with 40.0 stored, setting 40.00
				// raises nothing and the field keeps 40.0.
				if ((this._WeekHours != value))
				{
					this.SendPropertyChanging();
					this._WeekHours = value;
					this.SendPropertyChanged("WeekHours");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscriber the event field is null and the call does nothing, so change tracking
		/// depends on a DataContext having attached to this object.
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
				// The name string comes from each setter's literal, so renaming a property without
				// updating its literal would report the old name to listeners.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
