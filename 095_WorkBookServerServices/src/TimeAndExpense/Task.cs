/*
 * Maps each row of dbo.Task to an object with one property per column, including the
 * database-generated key TaskId, the plan and phase numbers, colour, priority, status and the
 * start and end dates and times. Every setter follows the same order: it compares the value with
 * the stored field, and only on a difference raises PropertyChanging, writes the field and raises
 * PropertyChanged with the property's name. LINQ to SQL relies on the changing notice to see the
 * entity as modified, so a field written directly instead of through its property is not noticed
 * when changes are submitted.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Task (dbo.Task) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Task")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every instance; the empty name means a changing notice does not identify the
		/// property, and no event argument is created per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _AId;

		private bool _AllowTimeReg;

		private System.DateTime _EndDate;

		private System.Nullable<System.DateTime> _EndTime;

		private bool _Milestone;

		private int _PhsNo;

		private int _PlanId;

		private int _PriorityID;

		private System.DateTime _StartDate;

		private System.Nullable<System.DateTime> _StartTime;

		private int _TaskId;

		private int _TColourID;

		private string _TName;

		private System.Nullable<int> _TNo;

		private short _TStatus;

		public Task()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				// Lifted comparison on nullable ints: null and a number count as different and two
				// nulls as equal, so clearing an already empty AId raises no events.
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return this._AllowTimeReg;
			}
			set
			{
				if ((this._AllowTimeReg != value))
				{
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.DateTime EndDate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Milestone", DbType="Bit NOT NULL")]
		public bool Milestone
		{
			get
			{
				return this._Milestone;
			}
			set
			{
				if ((this._Milestone != value))
				{
					this.SendPropertyChanging();
					this._Milestone = value;
					this.SendPropertyChanged("Milestone");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsNo", DbType="Int NOT NULL")]
		public int PhsNo
		{
			get
			{
				return this._PhsNo;
			}
			set
			{
				if ((this._PhsNo != value))
				{
					this.SendPropertyChanging();
					this._PhsNo = value;
					this.SendPropertyChanged("PhsNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int NOT NULL")]
		public int PriorityID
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.DateTime StartDate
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

		/// <summary>
		/// The database assigns this identity value on insert, and because of AutoSync.OnInsert
		/// LINQ to SQL reads it back into the property after SubmitChanges. Being IsDbGenerated, it
		/// is not written by the insert, so a value set beforehand is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TColourID", DbType="Int NOT NULL")]
		public int TColourID
		{
			get
			{
				return this._TColourID;
			}
			set
			{
				if ((this._TColourID != value))
				{
					this.SendPropertyChanging();
					this._TColourID = value;
					this.SendPropertyChanged("TColourID");
				}
			}
		}

		/// <summary>
		/// The column allows NULL and has no CanBeNull=false, so TName may be null. Strings compare
		/// by value in the setter, so assigning an equal string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TName", DbType="NVarChar(500)")]
		public string TName
		{
			get
			{
				return this._TName;
			}
			set
			{
				if ((this._TName != value))
				{
					this.SendPropertyChanging();
					this._TName = value;
					this.SendPropertyChanged("TName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this.SendPropertyChanging();
					this._TNo = value;
					this.SendPropertyChanged("TNo");
				}
			}
		}

		/// <summary>
		/// Held as short to match the SmallInt column; both are 16-bit, so every stored value fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TStatus", DbType="SmallInt NOT NULL")]
		public short TStatus
		{
			get
			{
				return this._TStatus;
			}
			set
			{
				if ((this._TStatus != value))
				{
					this.SendPropertyChanging();
					this._TStatus = value;
					this.SendPropertyChanged("TStatus");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL listens to this event to take the entity's original values before its first
		/// change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks for subscribers first, since invoking an event with none would throw
		/// NullReferenceException. It is virtual, so a derived class can add work before each
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new argument is built each time because, unlike the changing notice, it carries the
		/// property's name, for example "TStatus" after TStatus is set from 1 to 2.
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
