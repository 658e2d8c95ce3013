/*
 * Maps dbo.Emp rows with only the id and name, as the employee side of a JobSubsistenceAllowance,
 * linked by this row's EmpId to the allowance's EmployeeId. The JobSubsistenceAllowance setter
 * keeps both sides paired: it points the allowance's Employee2 back at this object and copies the
 * allowance's EmployeeId into EmpId.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.Emp as the subsistence allowances use it: the employee of an allowance (JobSubsistenceAllowance.EmployeeId).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public partial class Employee2 : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable, so clearing the allowance leaves EmpId null rather than 0.
		/// </summary>
		private System.Nullable<int> _EmpId;

		private string _EmpName;

		private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;

		public Employee2()
		{
			this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					// As in Employee, EmpId doubles as the association key and cannot be changed
					// directly once the allowance reference holds a value.
					if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_Employee2", Storage="_JobSubsistenceAllowance", ThisKey="EmpId", OtherKey="EmployeeId", IsForeignKey=true)]
		public JobSubsistenceAllowance JobSubsistenceAllowance
		{
			get
			{
				return this._JobSubsistenceAllowance.Entity;
			}
			set
			{
				JobSubsistenceAllowance previousValue = this._JobSubsistenceAllowance.Entity;
				if (((previousValue != value) || (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old allowance is detached in both directions before the new one is
					// attached, and the stored reference is updated before each call into the
					// other side's Employee2 setter.
					if ((previousValue != null))
					{
						this._JobSubsistenceAllowance.Entity = null;
						previousValue.Employee2 = null;
					}
					this._JobSubsistenceAllowance.Entity = value;
					if ((value != null))
					{
						value.Employee2 = this;
						// EmployeeId is copied straight into the field, bypassing the throwing
						// EmpId setter; an allowance with EmployeeId 15 gives EmpId 15.
						this._EmpId = value.EmployeeId;
					}
					else
					{
						// A null allowance gives a null EmpId.
						this._EmpId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("JobSubsistenceAllowance");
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
