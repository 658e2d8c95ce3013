/*
 * Maps rows of dbo.Country as a LINQ to SQL entity that raises PropertyChanging and
 * PropertyChanged around each field change. CountryId is the primary key. CountryCd and
 * CountryName are non-nullable strings; FlagImage16px and Iso2Cd may be null. The single
 * ArpAccounts reference is a unique association matched on CountryId with IsForeignKey false, so
 * assigning it links both objects but copies no key values here.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _CountryId;
		
		private string _CountryCd;
		
		private string _CountryName;
		
		private string _FlagImage16px;
		
		private string _Iso2Cd;

        /// <summary>
        /// Holds at most one ArpAccount, because the association is marked IsUnique.
        /// </summary>
        private EntityRef<ArpAccount> _ArpAccounts;
		
		public override string ToString() {
			// Builds a label such as "AB - Example" from Iso2Cd "AB" and CountryName "Example"; a
			// null Iso2Cd concatenates as an empty string, giving " - Example".
			return this.Iso2Cd +" - "+ this.CountryName.ToString();
		}

		public Country()
		{
            this._ArpAccounts = default(EntityRef<ArpAccount>);
		}

        public event PropertyChangedEventHandler PropertyChanged;
		
		public event PropertyChangingEventHandler PropertyChanging;

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CountryId
		{
            get
            {
                return this._CountryId;
            }
			set
			{
				// CountryId has no check against a loaded association, since this side does not
				// hold the foreign key.
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column rejects null, matching the NOT NULL DbType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string CountryCd
		{
            get
            {
                return this._CountryCd;
            }
			set
			{
				if ((this._CountryCd != value))
				{
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string CountryName
		{
            get
            {
                return this._CountryName;
            }
			set
			{
				if ((this._CountryName != value))
				{
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagImage16px", DbType="nvarchar(100)")]
		public string FlagImage16px
		{
            get
            {
                return this._FlagImage16px;
            }
			set
			{
				if ((this._FlagImage16px != value))
				{
					this.SendPropertyChanging();
					this._FlagImage16px = value;
					this.SendPropertyChanged("FlagImage16px");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="nvarchar(5)")]
		public string Iso2Cd
		{
            get
            {
                return this._Iso2Cd;
            }
			set
			{
				if ((this._Iso2Cd != value))
				{
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Country_ArpAccount", Storage = "_ArpAccounts", ThisKey = "CountryId", OtherKey = "CountryId", IsUnique = true, IsForeignKey = false)]
		public ArpAccount ArpAccounts
		{
			get
			{
                return this._ArpAccounts.Entity;
			}
			set
			{ 
                ArpAccount previousValue = this._ArpAccounts.Entity;
				// Also runs before anything is loaded or assigned, so a first assignment of null
				// still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._ArpAccounts.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
                        // Clears this side before the previous account's Country, so the old
                        // account no longer points at this country.
                        this._ArpAccounts.Entity = null;
						previousValue.Country = null;
					}
                    this._ArpAccounts.Entity = value;
					if ((value != null))
					{
						// Only the back-reference is set; the CountryId key lives on the
						// ArpAccount side, so no key is copied here.
						value.Country = this;
					}
					this.SendPropertyChanged("ArpAccounts");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Sends the shared empty-name argument, so listeners learn that a change is coming
				// but not which property.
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

        private static PropertyChangingEventArgs emptyChangingEventArgs =
        new PropertyChangingEventArgs(String.Empty);
	}
}
