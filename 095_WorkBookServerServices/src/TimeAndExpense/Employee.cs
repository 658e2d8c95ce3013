/*
 * Maps rows of dbo.Emp for LINQ to SQL, keyed on EmpId, with a foreign-key association to TimeReg
 * over the same EmpId. Scalar setters raise PropertyChanging and PropertyChanged only on a real
 * change. EmpId is both the key and the association's key, so the TimeReg setter keeps it in step:
 * assigning a TimeReg copies its EmpId into this row, and once a TimeReg is loaded or assigned,
 * changing EmpId directly throws.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Employee (dbo.Emp) of the RecordAbsenceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Employee : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompId;

		private int _EmpId;

		/// <summary>
		/// Nullable because the column's DbType is "Int" without NOT NULL, so null is a valid
		/// stored value.
		/// </summary>
		private System.Nullable<int> _EmployTypeId;

		private string _EmpName;

		private bool _IsActive;

		private System.Nullable<int> _WeekStart;

		private EntityRef<TimeReg> _TimeReg;

		public Employee()
		{
			// An empty EntityRef has no value loaded or assigned, so EmpId can be set freely until
			// TimeReg is first assigned or loaded.
			this._TimeReg = default(EntityRef<TimeReg>);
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
					// EmpId is the ThisKey of the TimeReg association. Once that reference holds a
					// value, the key can only come from the TimeReg setter, so a direct change
					// throws ForeignKeyReferenceAlreadyHasValueException; assigning the same value
					// skips this check.
					if (this._TimeReg.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployTypeId", DbType="Int")]
		public System.Nullable<int> EmployTypeId
		{
			get
			{
				return this._EmployTypeId;
			}
			set
			{
				if ((this._EmployTypeId != value))
				{
					this.SendPropertyChanging();
					this._EmployTypeId = value;
					this.SendPropertyChanged("EmployTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="Int")]
		public System.Nullable<int> WeekStart
		{
			get
			{
				return this._WeekStart;
			}
			set
			{
				// Nullable comparison: going from null to a value or back counts as a change,
				// while null to null does not.
				if ((this._WeekStart != value))
				{
					this.SendPropertyChanging();
					this._WeekStart = value;
					this.SendPropertyChanged("WeekStart");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_Employee", Storage="_TimeReg", ThisKey="EmpId", OtherKey="EmpId", IsForeignKey=true)]
		public TimeReg TimeReg
		{
			get
			{
				return this._TimeReg.Entity;
			}
			set
			{
				TimeReg previousValue = this._TimeReg.Entity;
				// The second test lets the first assignment go through even when the value equals
				// the current entity, for example null on a new Employee, so that the reference
				// becomes assigned.
				if (((previousValue != value) || (this._TimeReg.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeReg.Entity = null;
					}
					this._TimeReg.Entity = value;
					if ((value != null))
					{
						// The key is written to the field rather than through EmpId, because the
						// EmpId setter would throw now that the reference holds a value; no
						// separate EmpId event is raised. Example: assigning a TimeReg whose EmpId
						// is 42 sets EmpId to 42.
						this._EmpId = value.EmpId;
					}
					else
					{
						// Clearing TimeReg resets EmpId to 0.
						this._EmpId = default(int);
					}
					this.SendPropertyChanged("TimeReg");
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
