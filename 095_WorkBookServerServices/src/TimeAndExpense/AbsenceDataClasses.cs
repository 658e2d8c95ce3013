#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for one absence code row; Id comes from the database, while JobId, VacationTypeId,
	/// ValidFrom and ValidThru are nullable columns that may stay unset.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AbsenceCode")]
	public class AbsenceCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private string _Descr;
		
		private string _ExtCode;

		/// <summary>
		/// Returns Descr so a list or combo box shows the description; on a new instance whose
		/// Descr was never set this returns null.
		/// </summary>
		public override string ToString()
		{
			return this.Descr;
		}
		
		private int _CompId;
		
		private int _DayTypeId;
		
		private int _Id;

		private int? _JobId;

		private bool _Blocked;

		private System.Nullable<System.DateTime> _ValidFrom;
		
		private System.Nullable<System.DateTime> _ValidThru;

		private int? _VacationTypeId;

		/// <summary>
		/// One shared static event-args instance with an empty property name is passed for every
		/// PropertyChanging event, so listeners learn that some property will change but not which
		/// one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public AbsenceCode()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Comparing first means that assigning the same value raises no events and does
				// not mark the entity as modified.
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int NOT NULL")]
		public int DayTypeId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCode", DbType="nvarchar(50)")]
		public string ExtCode
		{
			get
			{
				return this._ExtCode;
			}
			set
			{
				if ((this._ExtCode != value))
				{
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert leaves this column out of the INSERT and reads the
		/// generated identity back into _Id afterwards, so a value set here before inserting is not
		/// the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public int? JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				// Lifted comparison treats two nulls as equal, so clearing an already-null JobId
				// raises nothing, while null against 5 counts as different and raises both events.
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Blocked", DbType="Bit NOT NULL")]
		public bool Blocked
		{
			get
			{
				return this._Blocked;
			}
			set
			{
				if ((this._Blocked != value))
				{
					this.SendPropertyChanging();
					this._Blocked = value;
					this.SendPropertyChanged("Blocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFrom", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValidFrom
		{
			get
			{
				return this._ValidFrom;
			}
			set
			{
				if ((this._ValidFrom != value))
				{
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidThru", DbType="DateTime")]
		public System.Nullable<System.DateTime> ValidThru
		{
			get
			{
				return this._ValidThru;
			}
			set
			{
				if ((this._ValidThru != value))
				{
					this.SendPropertyChanging();
					this._ValidThru = value;
					this.SendPropertyChanged("ValidThru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VacationTypeId", DbType="Int")]
		public int? VacationTypeId
		{
			get
			{
				return this._VacationTypeId;
			}
			set
			{
				if ((this._VacationTypeId != value))
				{
					this.SendPropertyChanging();
					this._VacationTypeId = value;
					this.SendPropertyChanged("VacationTypeId");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the backing field changes, so a handler still sees the old value; LINQ to
		/// SQL change tracking uses this order to capture the entity's original state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object carries the name passed by the setter; the null check skips the
		/// call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Entity for one employee row; unlike AbsenceCode.Id, EmpId is a primary key the database does
	/// not generate, so the caller must set it before an insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class Emp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _EmpId;
		
		private string _EmpName;

		/// <summary>
		/// Returns EmpName, which is what bound lists display for an employee, or null if it was
		/// never set.
		/// </summary>
		public override string ToString()
		{
			return this.EmpName;
		}
		
		private int _CompId;
		
		private bool _IsActive;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public Emp()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
#pragma warning restore 1591
