/*
 * Maps one dbo.EmpPriceGroupList row per employee, keyed by EmpId, with the name, company,
 * department, title, price group and sort position as columns. Each setter compares first, then
 * raises PropertyChanging, stores and raises PropertyChanged with the property's name, the order
 * LINQ to SQL's change tracking expects; an unchanged value raises nothing. Each column attribute
 * points at its private field through Storage, so rows loaded by the DataContext fill the fields
 * without raising events.
 */
namespace WorkBook.Server.Services.Setup.PriceList
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// EmpPriceGroupList (dbo.EmpPriceGroupList) of the PriceListDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpPriceGroupList")]
	public partial class EmpPriceGroupList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One empty-named argument is shared by every instance. PropertyChanging carries no
		/// property name here, only notice that this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Company;

		private string _Department;

		private int _EmpId;

		private string _EmpName;

		private System.Nullable<int> _PriceGroupId;

		private int _SortIndex;

		private string _Title;

		public EmpPriceGroupList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Company", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Company
		{
			get
			{
				return this._Company;
			}
			set
			{
				// String comparison is by value and case-sensitive: "Sales" over "sales" counts as
				// a change and raises both events, while the same text again raises none.
				if ((this._Company != value))
				{
					this.SendPropertyChanging();
					this._Company = value;
					this.SendPropertyChanged("Company");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Department", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Department
		{
			get
			{
				return this._Department;
			}
			set
			{
				if ((this._Department != value))
				{
					this.SendPropertyChanging();
					this._Department = value;
					this.SendPropertyChanged("Department");
				}
			}
		}

		/// <summary>
		/// EmpId alone is the key, so the DataContext treats two rows with the same EmpId as one
		/// object.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(257) NOT NULL", CanBeNull=false)]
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

		/// <summary>
		/// This is the only nullable column in the class. Null compares unequal to every number, so
		/// setting 3 over null raises both events, while setting null over null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceGroupId", DbType="Int")]
		public System.Nullable<int> PriceGroupId
		{
			get
			{
				return this._PriceGroupId;
			}
			set
			{
				if ((this._PriceGroupId != value))
				{
					this.SendPropertyChanging();
					this._PriceGroupId = value;
					this.SendPropertyChanged("PriceGroupId");
				}
			}
		}

		/// <summary>
		/// SortIndex is a NOT NULL int; on a new instance it stays 0 until set, since the
		/// constructor assigns nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int NOT NULL")]
		public int SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false, like the other text columns here, so a null Title fails
		/// on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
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
