/*
 * Maps one company row of dbo.Comp as a change-tracked LINQ to SQL entity whose key, CompID, is
 * supplied, not generated. CurrencyID and CurrencyTableID each pair with an EntityRef, to Currency
 * and to RateTable, so the ID and the object stay in step: setting the object writes the ID, and
 * setting the ID once the object is loaded or assigned throws. Setters raise PropertyChanging
 * before a write and PropertyChanged after, letting the data context keep original values.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Comp (dbo.Comp) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared args with an empty property name, reused for each PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompID;

		private string _CompName;

		private System.Nullable<int> _CurrencyID;

		private System.Nullable<int> _CurrencyTableID;

		private bool _IsActive;

		private EntityRef<Currency> _Currency;

		private EntityRef<RateTable> _RateTable;

		public Comp()
		{
			// Default EntityRefs hold nothing loaded or assigned, so CurrencyID and
			// CurrencyTableID stay settable until a reference is loaded or set.
			this._Currency = default(EntityRef<Currency>);
			this._RateTable = default(EntityRef<RateTable>);
		}

		/// <summary>
		/// CompID is the key but is not generated, so a new company needs its ID set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					// After the Currency reference is loaded or assigned, CurrencyID may change
					// only through Currency, which keeps both in agreement.
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int")]
		public System.Nullable<int> CurrencyTableID
		{
			get
			{
				return this._CurrencyTableID;
			}
			set
			{
				if ((this._CurrencyTableID != value))
				{
					if (this._RateTable.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyTableID = value;
					this.SendPropertyChanged("CurrencyTableID");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_Comp", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				// Proceeds when the currency differs or nothing was loaded or assigned yet, so a
				// first null assignment still marks the reference as set.
				if (((previousValue != value) || (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						// The company leaves the old currency's Comps collection before joining
						// the new one, so it is not listed under both currencies.
						previousValue.Comps.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.Comps.Add(this);
						// Example: assigning a currency with CurrencyID 3 writes 3 into the field
						// directly and raises only the Currency change event; setting CurrencyID
						// to 4 afterwards throws.
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateTable_Comp", Storage="_RateTable", ThisKey="CurrencyTableID", OtherKey="CurrencyTableID", IsForeignKey=true)]
		public RateTable RateTable
		{
			get
			{
				return this._RateTable.Entity;
			}
			set
			{
				RateTable previousValue = this._RateTable.Entity;
				if (((previousValue != value) || (this._RateTable.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Unlike the Currency setter, this one touches nothing on the RateTable
						// side; only the reference and CurrencyTableID change.
						this._RateTable.Entity = null;
					}
					this._RateTable.Entity = value;
					if ((value != null))
					{
						this._CurrencyTableID = value.CurrencyTableID;
					}
					else
					{
						this._CurrencyTableID = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("RateTable");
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
