/*
 * Maps dbo.CurrencyRate rows: a nullable rate and start date, a currency table id, and a link
 * through CurrencyID to a Currency. Every scalar setter compares, raises PropertyChanging, writes
 * the field and raises PropertyChanged. CurrencyID and the Currency reference carry one foreign
 * key. Once the reference is loaded or assigned, the id can change only through Currency, whose
 * setter also keeps the Currency's CurrencyRates collection in step.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CurrencyRate (dbo.CurrencyRate) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurrencyRate")]
	public partial class CurrencyRate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordID;

		private System.Nullable<int> _CurrencyID;

		private System.Nullable<int> _CurrencyTableId;

		private System.Nullable<decimal> _Rate;

		private System.Nullable<DateTime> _StartDate;

		/// <summary>
		/// Holds the related Currency; its HasLoadedOrAssignedValue flag decides whether CurrencyID
		/// may still be written directly.
		/// </summary>
		private EntityRef<Currency> _Currency;

		public CurrencyRate()
		{
			this._Currency = default(EntityRef<Currency>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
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
				// Lifted comparison on nullables: null to null is no change, but null to 0 is a
				// change and raises both events.
				if ((this._CurrencyID != value))
				{
					// Writing the raw key while a Currency is attached would leave key and
					// reference disagreeing, so this throws instead.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableId", DbType="Int")]
		public System.Nullable<int> CurrencyTableId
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(19,10)")]
		public System.Nullable<decimal> Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				if ((this._Rate != value))
				{
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_CurrencyRate", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				Currency previousValue = this._Currency.Entity;
				// The second test lets a first assignment run even when the value matches: on a
				// new rate, setting Currency to null still proceeds, stores a null id and marks
				// the reference assigned.
				if (((previousValue != value) || (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Currency.Entity = null;
						previousValue.CurrencyRates.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.CurrencyRates.Add(this);
						// The key field is written directly because the CurrencyID setter would
						// throw now that the reference is assigned. Example: moving a rate from
						// currency id 3 to id 7 removes it from the first one's CurrencyRates,
						// adds it to the second's, and leaves CurrencyID at 7.
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						// Clearing the reference clears the key too, so CurrencyID reads null
						// afterwards.
						this._CurrencyID = default(System.Nullable<int>);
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
