/*
 * Maps rows of dbo.LatestCurrencyRateTable, keyed by CurrencyID. Each row holds a currency's name
 * and ISO code, a nullable rate with the date it is valid from, and an IsMissingRate flag. There
 * are no associations, so every property is a plain column with one change pattern. An equal value
 * raises nothing; a different one raises PropertyChanging, is stored, then raises PropertyChanged
 * with the property name.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// LatestCurrencyRateTable (dbo.LatestCurrencyRateTable) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LatestCurrencyRateTable")]
	public partial class LatestCurrencyRateTable : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances; its empty property name is the argument every changing event
		/// sends.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyID;

		private string _CurrencyName;

		private System.Nullable<decimal> _CurrencyRate;

		private bool _IsMissingRate;

		private string _IsoCode;

		private System.Nullable<DateTime> _ValidFrom;

		public LatestCurrencyRateTable()
		{
		}

		/// <summary>
		/// CurrencyID alone is the key, so within one context all rows with the same id resolve to
		/// a single tracked object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}

		/// <summary>
		/// Decimal(38,12) allows 26 integer and 12 fraction digits, wider than the Decimal(19,10)
		/// used by CurrencyRate.Rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(38,12)")]
		public System.Nullable<decimal> CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
				if ((this._CurrencyRate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyRate = value;
					this.SendPropertyChanged("CurrencyRate");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, so the flag is false, never null, on a new
		/// instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMissingRate", DbType="Bit NOT NULL")]
		public bool IsMissingRate
		{
			get
			{
				return this._IsMissingRate;
			}
			set
			{
				if ((this._IsMissingRate != value))
				{
					this.SendPropertyChanging();
					this._IsMissingRate = value;
					this.SendPropertyChanged("IsMissingRate");
				}
			}
		}

		/// <summary>
		/// NChar(10) is fixed width: SQL Server pads shorter codes with trailing spaces, so a
		/// three-letter code reads back as ten characters. It then need not equal the same code
		/// held in an NVarChar column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFrom", DbType="DateTime")]
		public System.Nullable<DateTime> ValidFrom
		{
			get
			{
				return this._ValidFrom;
			}
			set
			{
				if ((this._ValidFrom != value))
				{
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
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
