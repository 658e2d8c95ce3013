/*
 * Maps one county of dbo.CountryCounty, with its country, optional state and names, and links it
 * one-to-one to a ContactRessource through CountryCountyId on both sides. The nullable key doubles
 * as the foreign key, so it can be set directly only until the ContactRessource reference is
 * loaded or assigned. After that, assigning a contact resource copies that resource's
 * CountryCountyId into the key and sets the resource's CountryCounty to this object. Setters raise
 * the changing and changed events only on a real change.
 */
namespace WorkBook.Server.Services
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ContactRessourceCountryCounty (dbo.CountryCounty) of the ContactRessourceDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryCounty")]
	public partial class ContactRessourceCountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _CountryCountyId;

		private int _CountryId;

		private System.Nullable<int> _CountryStateId;

		private string _CountyName;

		private string _StateName;

		/// <summary>
		/// This is a deferred reference to the contact resource that shares this county key.
		/// </summary>
		private EntityRef<ContactRessource> _ContactRessource;

		public ContactRessourceCountryCounty()
		{
			this._ContactRessource = default(EntityRef<ContactRessource>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					// The key is also the foreign key, so changing it under a loaded or assigned
					// reference throws. Change the pairing through ContactRessource instead.
					if (this._ContactRessource.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250)")]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ContactRessource_ContactRessourceCountryCounty", Storage="_ContactRessource", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsForeignKey=true)]
		public ContactRessource ContactRessource
		{
			get
			{
				return this._ContactRessource.Entity;
			}
			set
			{
				ContactRessource previousValue = this._ContactRessource.Entity;
				// The block runs on a real change, or when nothing was loaded or assigned yet, so
				// a first assignment of null still counts as an assignment.
				if (((previousValue != value) || (this._ContactRessource.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old pairing is undone before the new one is made. This side's
						// reference is cleared first, so a call back into this setter sees no
						// previous value, and then the old resource's CountryCounty is set to
						// null.
						this._ContactRessource.Entity = null;
						previousValue.CountryCounty = null;
					}
					this._ContactRessource.Entity = value;
					if ((value != null))
					{
						value.CountryCounty = this;
						// The key is written to the field, so the check in the CountryCountyId
						// setter is bypassed. A resource with CountryCountyId 12 makes the key 12,
						// and null makes the key null.
						this._CountryCountyId = value.CountryCountyId;
					}
					else
					{
						this._CountryCountyId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("ContactRessource");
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
