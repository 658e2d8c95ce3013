/*
 * Maps rows of the dbo.CountryState table, which hold a state's name and optional abbreviation
 * under a country. Change notification and the ArpAccount link work the same way as in the county
 * mapping. Setters raise events only on real changes. The ArpAccount setter rewrites
 * CountryStateId from the assigned account, and after that the key can no longer be set directly.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryState")]
	public class CountryState : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _CountryStateId;
		
		private int _CountryId;
		
		private string _StateName;
		
		private string _StateAbbreviation;

		private EntityRef<ArpAccount> _ArpAccount;

		public override string ToString()
		{
			// C# concatenation treats null as empty, so abbreviation "AB" and name "Alpha" give
			// "AB - Alpha". A missing abbreviation gives " - Alpha", and a new instance with
			// neither gives " - ".
			return this.StateAbbreviation + " - " + this.StateName;
		}
		
		public CountryState()
		{
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		/// <summary>
		/// Null until the row is inserted; the generated identity is then copied back into the
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// HasLoadedOrAssignedValue becomes true after a load or any pass through the
					// ArpAccount setter, including one with null, so from then on only that setter
					// may change the key.
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_CountryState", Storage="_ArpAccount", ThisKey="CountryStateId", OtherKey="CountryStateId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpAccount.Entity = null;
						previousValue.CountryState = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.CountryState = this;
						// The key field is written directly, bypassing the property setter that
						// would throw here; an account whose CountryStateId is 12 leaves this
						// state's key at 12.
						this._CountryStateId = value.CountryStateId;
					}
					else
					{
						this._CountryStateId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpAccount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Called before each field write so a tracker can record the old values; the
				// shared args carry no property name.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object on each call carries the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
