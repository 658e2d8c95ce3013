/*
 * Maps the dbo.PostCode and dbo.CountryState tables to LINQ to SQL entities that report their own
 * edits. Each setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name, which is
 * what lets the data context track changes. PostCode links to its Country through CountryCd and
 * keeps that country's PostCodes collection and its own CountryCd field in step.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;

	/// <summary>
	/// The primary key is composite: PostCodeId together with CountryCd.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PostCode")]
	public class PostCode : INotifyPropertyChanging, INotifyPropertyChanged
	{
		

		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so listeners learn only that something on the entity is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PostCodeId;
		
		private string _CountryCd;
		
		private string _PostCd;
		
		private string _City;
		
		private string _Street;

		/// <summary>
		/// Its HasLoadedOrAssignedValue flag is what blocks direct edits to CountryCd once a
		/// Country is present.
		/// </summary>
		private EntityRef<Country> _Country;

		public PostCode()
		{
			this._Country = default(EntityRef<Country>);
		}

		/// <summary>
		/// The database identity generates PostCodeId, and the value is read back into this field
		/// after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCodeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PostCodeId
		{
			get
			{
				return this._PostCodeId;
			}
			set
			{
				if ((this._PostCodeId != value))
				{
					this.SendPropertyChanging();
					this._PostCodeId = value;
					this.SendPropertyChanged("PostCodeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="nvarchar(5) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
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
					// Once a Country has been loaded or assigned, a new CountryCd throws here;
					// change Country instead, whose setter writes the backing field directly and
					// skips this check.
					if (this._Country.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCd", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PostCd
		{
			get
			{
				return this._PostCd;
			}
			set
			{
				if ((this._PostCd != value))
				{
					this.SendPropertyChanging();
					this._PostCd = value;
					this.SendPropertyChanged("PostCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(250)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(255)")]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		
		/// <summary>
		/// Matches this CountryCd to Country.CountryCd.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Country_PostCode", Storage="_Country", ThisKey="CountryCd", OtherKey="CountryCd", IsForeignKey=true)]
		public Country Country
		{
			get
			{
				return this._Country.Entity;
			}
			set
			{
				Country previousValue = this._Country.Entity;
				// Also proceeds when the reference was never loaded or assigned, so assigning null
				// to a fresh PostCode still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Country.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old country loses this postcode from its PostCodes before the new one is
					// set.
					if ((previousValue != null))
					{
						this._Country.Entity = null;
						previousValue.PostCodes.Remove(this);
					}
					this._Country.Entity = value;
					// The new country gains this postcode and its CountryCd is copied into the
					// field; assigning null resets CountryCd to null.
					if ((value != null))
					{
						value.PostCodes.Add(this);
						this._CountryCd = value.CountryCd;
					}
					else
					{
						this._CountryCd = default(string);
					}
					this.SendPropertyChanged("Country");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Both raisers do nothing when no handler is subscribed.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Has no association property: CountryId is a plain column that the service's join queries
	/// match against Countries.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryState")]
	public class CountryState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CountryStateId;
		
		private int _CountryId;
		
		private string _StateName;
		
		private string _StateAbbreviation;

		public CountryState()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int CountryStateId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// StateAbbreviation may be null, while StateName is required.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
		public string StateAbbreviation
		{
			get
			{
				return this._StateAbbreviation;
			}
			set
			{
				if ((this._StateAbbreviation != value))
				{
					this.SendPropertyChanging();
					this._StateAbbreviation = value;
					this.SendPropertyChanged("StateAbbreviation");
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
