/*
 * Maps dbo.Comp for LINQ to SQL as an entity with change notification, keyed by CompID. Through an
 * EntityRef it holds a single foreign-key reference to a JobMileageList. CompID is also the
 * foreign key of that association, so the two are kept in step. Assigning JobMileageList copies
 * its CompID into the field. Once the reference has been loaded or assigned, CompID can no longer
 * be set directly.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Company (dbo.Comp) of the MileageDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Company : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _MileageDistanceUnit;

		private System.Nullable<int> _CompID;

		private string _CompName;

		private bool _IsActive;

		private EntityRef<JobMileageList> _JobMileageList;

		public Company()
		{
			// default(EntityRef) is an empty reference with nothing loaded or assigned, so CompID
			// may be set freely until the association is first used.
			this._JobMileageList = default(EntityRef<JobMileageList>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDistanceUnit", DbType="NVarChar(100)")]
		public string MileageDistanceUnit
		{
			get
			{
				return this._MileageDistanceUnit;
			}
			set
			{
				if ((this._MileageDistanceUnit != value))
				{
					this.SendPropertyChanging();
					this._MileageDistanceUnit = value;
					this.SendPropertyChanged("MileageDistanceUnit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					// Once the reference is loaded or assigned, changing the key would leave key
					// and reference disagreeing, so the setter throws; change the association
					// through JobMileageList instead, which updates CompID itself.
					if (this._JobMileageList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMileageList_Company", Storage="_JobMileageList", ThisKey="CompID", OtherKey="CompID", IsForeignKey=true)]
		public JobMileageList JobMileageList
		{
			get
			{
				return this._JobMileageList.Entity;
			}
			set
			{
				JobMileageList previousValue = this._JobMileageList.Entity;
				// This branch also runs when the reference has not yet been loaded or assigned, so
				// the first assignment records a value even if it equals the current Entity.
				if (((previousValue != value) || (this._JobMileageList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches the old JobMileageList first and clears its back reference, so it
					// no longer points to this company.
					if ((previousValue != null))
					{
						this._JobMileageList.Entity = null;
						previousValue.Company = null;
					}
					this._JobMileageList.Entity = value;
					if ((value != null))
					{
						// Sets the back reference on the new list and writes its CompID straight
						// into the field, bypassing the CompID setter's check; e.g. assigning a
						// list whose CompID is 7 leaves this company's CompID at 7.
						value.Company = this;
						this._CompID = value.CompID;
					}
					else
					{
						// Clearing the reference clears the key to null as well.
						this._CompID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("JobMileageList");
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
