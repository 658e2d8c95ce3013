/*
 * Maps dbo.CurrencyTable rows: a named table, keyed by CurrencyTableId, whose nullable
 * BaseCurrencyId points at a Currency. BaseCurrencyId and the Currency reference carry the same
 * foreign key, and the reference is in charge once it is loaded or assigned. Every setter acts
 * only when the value differs, raising PropertyChanging before the write and PropertyChanged after
 * it.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CurrencyTable (dbo.CurrencyTable) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurrencyTable")]
	public partial class CurrencyTable : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _BaseCurrencyId;

		private int _CurrencyTableId;

		private string _Name;

		private EntityRef<Currency> _Currency;

		public CurrencyTable()
		{
			this._Currency = default(EntityRef<Currency>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseCurrencyId", DbType="Int")]
		public System.Nullable<int> BaseCurrencyId
		{
			get
			{
				return this._BaseCurrencyId;
			}
			set
			{
				if ((this._BaseCurrencyId != value))
				{
					// Once the Currency reference is loaded or assigned, changing the base id
					// directly would break the link, so it throws; a caller has to set Currency
					// instead.
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._BaseCurrencyId = value;
					this.SendPropertyChanged("BaseCurrencyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CurrencyTableId
		{
			get
			{
				return this._CurrencyTableId;
			}
			set
			{
				if ((this._CurrencyTableId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyTableId = value;
					this.SendPropertyChanged("CurrencyTableId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		/// <summary>
		/// Matches this row's BaseCurrencyId with Currency.CurrencyID; on the Currency side these
		/// rows are kept in CurrencyTables.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_CurrencyTable", Storage="_Currency", ThisKey="BaseCurrencyId", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) || (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						// The row is taken out of the previous Currency's CurrencyTables before
						// the new Currency is stored and the row is added to its collection.
						previousValue.CurrencyTables.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.CurrencyTables.Add(this);
						// Example: giving a table with base id 2 a Currency whose CurrencyID is 5
						// sets BaseCurrencyId to 5 through the field, since the property setter
						// would throw while the reference is assigned. Assigning null sets it to
						// null.
						this._BaseCurrencyId = value.CurrencyID;
					}
					else
					{
						this._BaseCurrencyId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Currency");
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
