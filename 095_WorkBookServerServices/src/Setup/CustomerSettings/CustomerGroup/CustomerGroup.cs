/*
 * Maps a customer group row to a LINQ to SQL entity that owns a set of detail rows, joined on
 * CustGrpId. The detail set is created once in the constructor, and afterwards only its contents
 * are replaced, never the collection itself. The scalar setters raise PropertyChanging before and
 * PropertyChanged after a real change, as the data context's tracking needs. The group's id comes
 * from the database on insert.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A customer group (dbo.CustGrp) with its customers (CustomerGroupSettingDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustGrp")]
	public partial class CustomerGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustGrpId;

		private string _Title;

		private System.Nullable<DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<int> _UpdateType;

		/// <summary>
		/// Holds the one detail collection for the group's lifetime; the property setter copies
		/// items into it rather than replacing it.
		/// </summary>
		private EntitySet<CustomerGroupDetail> _CustomerGroupDetails;

		public CustomerGroup()
		{
			// Created without add or remove callbacks, so this class does nothing to a detail
			// added to the set, such as setting its CustGrpId or raising the group's change
			// events.
			this._CustomerGroupDetails = new EntitySet<CustomerGroupDetail>();
		}

		// The group's customers, sent with the group (the client reads them through its CustomerGroupDetails).
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CustomerGroup_CustomerGroupDetail", Storage="_CustomerGroupDetails", ThisKey="CustGrpId", OtherKey="CustGrpId")]
		[global::System.ComponentModel.DataAnnotations.Association("CustomerGroup_CustomerGroupDetail", "CustGrpId", "CustGrpId")]
		[global::System.ServiceModel.DomainServices.Server.Include]
		public EntitySet<CustomerGroupDetail> CustomerGroupDetails
		{
			get
			{
				return this._CustomerGroupDetails;
			}
			set
			{
				// Assign replaces the set's contents with the given items, so the field keeps the
				// instance made in the constructor.
				this._CustomerGroupDetails.Assign(value);
			}
		}

		/// <summary>
		/// The database assigns the id on insert and LINQ to SQL copies it back, so a new group has
		/// CustGrpId 0 until the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustGrpId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CustGrpId
		{
			get
			{
				return this._CustGrpId;
			}
			set
			{
				if ((this._CustGrpId != value))
				{
					this.SendPropertyChanging();
					this._CustGrpId = value;
					this.SendPropertyChanged("CustGrpId");
				}
			}
		}

		/// <summary>
		/// No column sets UpdateCheck, so LINQ to SQL's default of checking every column applies;
		/// an update fails with a change conflict if any column changed in the database since the
		/// row was read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", CanBeNull=false)]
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

		/// <summary>
		/// The three update columns are nullable and not generated, so a new group is inserted with
		/// nulls unless the caller sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate")]
		public System.Nullable<DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name arguments only signal that this group is about to change,
				// which is enough for the change tracker to copy the originals.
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
