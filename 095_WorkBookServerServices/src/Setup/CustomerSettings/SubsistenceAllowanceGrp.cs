/*
 * Maps rows of dbo.SubsistenceAllowanceGrp to LINQ to SQL objects holding a name, a currency id
 * and a deferred Currency reference. Setters fire PropertyChanging before a write and
 * PropertyChanged after it, only for a new value, so a DataContext can record the original state.
 * Assigning Currencies points the new Currency's SubsistenceAllowanceGrp reference at this object
 * and clears that reference on the currency it replaces.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using Currency = WorkBook.Server.Services.Topbar.JobProperty.Currency;

	[Table(Name="dbo.SubsistenceAllowanceGrp")]
	public class SubsistenceAllowanceGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// With a currency linked, the result is the name followed by its ISO code in brackets,
		/// such as "Daily (GBP)". Otherwise the result is just the name.
		/// </summary>
		public override string ToString()
		{
			if (Currencies != null)
			{
				return SubsistenceAllowanceGrpName + " (" + Currencies.IsoCode + ")";
			}
			else
			{
				return SubsistenceAllowanceGrpName;
			}
		}
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubsistenceAllowanceGrpID;
		
		private string _SubsistenceAllowanceGrpName;
		
		private int _CurrencyID;
		
		private EntityRef<Currency> _Currencies;
		
		public SubsistenceAllowanceGrp()
		{
			this._Currencies = default(EntityRef<Currency>);
		}
		
		/// <summary>
		/// This is an identity column. The database supplies the value on insert and
		/// AutoSync.OnInsert writes it back, so a new, unsaved row holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsistenceAllowanceGrpID
		{
			get
			{
				return this._SubsistenceAllowanceGrpID;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpID != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpID = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string SubsistenceAllowanceGrpName
		{
			get
			{
				return this._SubsistenceAllowanceGrpName;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpName != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpName = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Matched on CurrencyID at both ends. IsForeignKey=false marks this side as not holding
		/// the foreign key, and the setter leaves CurrencyID untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsistenceAllowanceGrp_Currency", Storage="_Currencies", ThisKey="CurrencyID", OtherKey="CurrencyID", IsUnique=true, IsForeignKey=false)]
		public Currency Currencies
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
						// Cleared before the old currency's back-reference is reset, so a call
						// from that side back into this setter sees no previous value.
						this._Currencies.Entity = null;
						previousValue.SubsistenceAllowanceGrp = null;
					}
					this._Currencies.Entity = value;
					if ((value != null))
					{
						value.SubsistenceAllowanceGrp = this;
					}
					this.SendPropertyChanged("Currencies");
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
