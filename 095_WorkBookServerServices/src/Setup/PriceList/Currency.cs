/*
 * Maps rows of the dbo.Currency table to objects for LINQ to SQL and reports property changes
 * through INotifyPropertyChanging and INotifyPropertyChanged. Each scalar setter acts only when
 * the value differs, and then runs in this order: the OnXChanging hook, PropertyChanging, the
 * field write, PropertyChanged with the property name, and the OnXChanged hook. The Pricelist
 * reference is kept in step with Pricelist.Currency on the other side. Assigning it also copies
 * that list's key into CurrencyID, and after that CurrencyID can no longer be set directly.
 */
using System;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.PriceList
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = @"dbo.Currency")]
    public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
public override string ToString()
{
 // Falls back to an empty string, so a currency with no name never yields null here.
 return this.CurrencyName ?? String.Empty;
}

		/// <summary>
		/// One instance is shared by all currencies, so PropertyChanging listeners always get an
		/// empty property name and cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private global::System.Nullable<int> _CurrencyID;
		private string _CurrencyName;
		private string _IsoCode;
		private bool _IsBlocked;
		private EntityRef<Pricelist> _Pricelist;

		
		#region Extensibility Method Definitions
		#pragma warning disable 0162
		partial void OnCreated();
		partial void OnCurrencyIDChanging(global::System.Nullable<int> value);
		partial void OnCurrencyIDChanged();
		partial void OnCurrencyNameChanging(string value);
		partial void OnCurrencyNameChanged();
		partial void OnIsoCodeChanging(string value);
		partial void OnIsoCodeChanged();
		partial void OnIsBlockedChanging(bool value);
		partial void OnIsBlockedChanged();
		#pragma warning restore 0162
		#endregion
		

		public Currency()
		{
			this._Pricelist = default(EntityRef<Pricelist>);
			// Partial hook; if no other part of the class implements OnCreated, the language drops
			// this call entirely.
			OnCreated();
		}
		

		/// <summary>
		/// Identity primary key: the database assigns the value, and AutoSync.OnInsert reads it
		/// back into this property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public global::System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// Once the Pricelist reference has been loaded or assigned, the key belongs to
					// that reference, so a direct change throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if ((this._Pricelist.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10)")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.OnIsoCodeChanging(value);
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
					this.OnIsoCodeChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Pricelist_Currency", Storage="_Pricelist", ThisKey="CurrencyID", OtherKey="CurrencyId", IsForeignKey=true)]
		public Pricelist Pricelist
		{
			get
			{
				return this._Pricelist.Entity;
			}
			set
			{
				Pricelist previousValue = this._Pricelist.Entity;
				// The second condition lets a first assignment through even when the value equals
				// the current null, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._Pricelist.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before the old pricelist is told, so that when its
						// Currency setter calls back here with null, this setter finds nothing
						// left to undo.
						this._Pricelist.Entity = null;
						previousValue.Currency = null;
					}
					this._Pricelist.Entity = value;
					if ((value != null))
					{
						// Trace for c.Pricelist = p: the field already holds p, so when p.Currency
						// = c calls c.Pricelist = p again, the previous value equals the new one
						// and the reference is loaded, and the call returns at once.
						value.Currency = this;
						// Writes the field directly, bypassing the CurrencyID setter, so no
						// CurrencyID events are raised and its foreign-key check is not hit;
						// clearing the reference sets the key to null below.
						this._CurrencyID = value.CurrencyId;
					}
					else
					{
						this._CurrencyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("Pricelist");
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
