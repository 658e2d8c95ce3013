/*
 * Maps rows of the dbo.Pricelist table to objects for LINQ to SQL, and ties each price list to one
 * Currency, one Job and two child collections. Scalar setters act only on a changed value, and
 * wrap the field write in the OnXChanging and OnXChanged hooks and the PropertyChanging and
 * PropertyChanged events. The Currency and Job setters keep the back-reference on the other entity
 * in step. Each EntitySet calls attach and detach callbacks that set or clear a child's Pricelist
 * reference. A nested metadata class marks Currency and Job with Include so they can travel with
 * the price list.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.PriceList
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pricelist")]
	[MetadataType(typeof(Pricelist.PricelistMetadata))]
	public partial class Pricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
public override string ToString()
{
	// Example: name Standard, IsoCode EUR and id 5 give "Standard, EUR(5)". IsoCode is an
	// NChar(10) column, so values read from the database carry trailing spaces before the
	// parenthesis. With no currency, "?" stands in for the code.
	string curr = this.Currency != null ? Currency.IsoCode : "?";
 return this.PriceListName + ", " + curr + "(" + this.PriceListId + ")";
}


		/// <summary>
		/// Buddy class named by the MetadataType attribute: only the attributes on its members
		/// matter, and the private constructor prevents instances.
		/// </summary>
		internal sealed class PricelistMetadata
		{
			private PricelistMetadata()
			{
			}

			/// <summary>
			/// In WCF RIA Services, Include serializes the associated entity together with the
			/// price list when a query loads it.
			/// </summary>
			[Include]
			public Currency Currency { get; set; }

			public string PriceListName { get; set; }

			[Include]
			public Job Job { get; set; }
		}

		/// <summary>
		/// Shared by all instances, so PropertyChanging never names the property about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
		private int _PriceListId;
		
		private string _PriceListName;
		
		private global::System.Nullable<int> _CurrencyId;
		
		private bool _IsBlocked;
		
		private string _PriceListDescription;

	private int? _JobId;

	private EntityRef<Currency> _Currencies;
		
		private EntitySet<PricelistCustomerAccess> _PricelistCustomerAccesses;

		private EntitySet<PricelistPresentationLayer> _PricelistPresentationLayers;

	private EntityRef<Job> _Job;
		

		#region Extensibility Method Definitions
		#pragma warning disable 0162
		partial void OnPriceListIdChanging(int value);
		partial void OnPriceListIdChanged();
		partial void OnPriceListNameChanging(string value);
		partial void OnPriceListNameChanged();
		partial void OnCurrencyIdChanging(global::System.Nullable<int> value);
		partial void OnCurrencyIdChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		partial void OnPriceListDescriptionChanging(string value);
		partial void OnPriceListDescriptionChanged();
		partial void OnJobIdChanging(global::System.Nullable<int> value);
		partial void OnJobIdChanged();
		#pragma warning restore 0162
		#endregion

		public Pricelist()
		{
			this._Currencies = default(EntityRef<Currency>);
			// Both sets get callbacks, so adding a child points its Pricelist at this list and
			// removing it clears that reference.
			this._PricelistCustomerAccesses = new EntitySet<PricelistCustomerAccess>(new Action<PricelistCustomerAccess>(this.attach_PricelistCustomerAccesses), new Action<PricelistCustomerAccess>(this.detach_PricelistCustomerAccesses));
			this._PricelistPresentationLayers = new EntitySet<PricelistPresentationLayer>(new Action<PricelistPresentationLayer>(this.attach_PricelistPresentationLayers), new Action<PricelistPresentationLayer>(this.detach_PricelistPresentationLayers));
			this._Job = default(EntityRef<Job>);
		}

		/// <summary>
		/// Identity key assigned by the database and read back after insert through
		/// AutoSync.OnInsert.
		/// </summary>
		[Column(Storage="_PriceListId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PriceListId
		{
			get
			{
				return this._PriceListId;
			}
			set
			{
				if ((this._PriceListId != value))
				{
					this.OnPriceListIdChanging(value);
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
					this.OnPriceListIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListName", DbType="NVarChar(255)")]
		public string PriceListName
		{
			get
			{
				return this._PriceListName;
			}
			set
			{
				if ((this._PriceListName != value))
				{
					this.OnPriceListNameChanging(value);
					this.SendPropertyChanging();
					this._PriceListName = value;
					this.SendPropertyChanged("PriceListName");
					this.OnPriceListNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public global::System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.OnCurrencyIdChanging(value);
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.OnIsBlockedChanging(value);
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
					this.OnIsBlockedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListDescription", DbType="NVarChar(MAX)")]
		public string PriceListDescription
		{
			get
			{
				return this._PriceListDescription;
			}
			set
			{
				if ((this._PriceListDescription != value))
				{
					this.OnPriceListDescriptionChanging(value);
					this.SendPropertyChanging();
					this._PriceListDescription = value;
					this.SendPropertyChanged("PriceListDescription");
					this.OnPriceListDescriptionChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
    public global::System.Nullable<int> JobId
    {
      get
      {
        return this._JobId;
      }
      set
      {
        if ((this._JobId != value))
        {
          this.OnJobIdChanging(value);
          this.SendPropertyChanging();
          this._JobId = value;
          this.SendPropertyChanged("JobId");
          this.OnJobIdChanged();
        }
      }
    }

		/// <summary>
		/// IsForeignKey=false makes Currency.Pricelist the foreign-key side of this one-to-one
		/// link; IsUnique allows at most one currency per price list.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_Currency", Storage="_Currencies", ThisKey="CurrencyId", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currency
		{
			get
			{
				return this._Currencies.Entity;
			}
			set
			{
				Currency previousValue = this._Currencies.Entity;
				if (((previousValue != value) 
							|| (this._Currencies.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currencies.Entity = null;
						// Trace for p.Currency = c2 when c1 was set: the field is cleared first,
						// then c1.Pricelist = null clears c1's reference and its CurrencyID, and
						// c1's callback to this setter finds null stored and does nothing.
						previousValue.Pricelist = null;
					}
					this._Currencies.Entity = value;
					if ((value != null))
					{
						// No key is written here: value.Pricelist = this makes the currency copy
						// this list's CurrencyId into its own CurrencyID, while CurrencyId itself
						// keeps its value.
						value.Pricelist = this;
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_PricelistCustomerAccess", Storage="_PricelistCustomerAccesses", ThisKey="PriceListId", OtherKey="PricelistId")]
		public EntitySet<PricelistCustomerAccess> PricelistCustomerAccesses
		{
			get
			{
				return this._PricelistCustomerAccesses;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the set
				// object, so the callbacks wired in the constructor stay in effect.
				this._PricelistCustomerAccesses.Assign(value);
			}
		}
		
		/// <summary>
		/// Same shape as Currency: Job.Pricelist is the foreign-key side, and at most one job
		/// belongs to a price list.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_Job", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.Pricelist = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						// Job.Pricelist then copies whatever JobId holds at this moment into the
						// job's JobID; JobId on this list is not changed here.
						value.Pricelist = this;
					}
					this.SendPropertyChanged("Job");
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
		
		private void attach_PricelistCustomerAccesses(PricelistCustomerAccess entity)
		{
			// Runs when an entity is added to the set: it raises this list's PropertyChanging
			// before the child is pointed at it.
			this.SendPropertyChanging();
			entity.Pricelist = this;
		}
		
		private void detach_PricelistCustomerAccesses(PricelistCustomerAccess entity)
		{
			// Runs when an entity leaves the set and clears that child's reference to this list.
			this.SendPropertyChanging();
			entity.Pricelist = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_PricelistPresentationLayer", Storage="_PricelistPresentationLayers", ThisKey="PriceListId", OtherKey="PriceListId")]
		public EntitySet<PricelistPresentationLayer> PricelistPresentationLayers
		{
			get
			{
				return this._PricelistPresentationLayers;
			}
			set
			{
				this._PricelistPresentationLayers.Assign(value);
			}
		}

		private void attach_PricelistPresentationLayers(PricelistPresentationLayer entity)
		{
			this.SendPropertyChanging();
			entity.Pricelist = this;
		}

		private void detach_PricelistPresentationLayers(PricelistPresentationLayer entity)
		{
			this.SendPropertyChanging();
			entity.Pricelist = null;
		}
	}
}
