/*
 * Maps dbo.Currency to a LINQ to SQL entity. The general setup service reads only rows whose
 * IsBlocked is false and sorts them by IsoCode. Setters notify only on a real change:
 * PropertyChanging before the write and PropertyChanged after it.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A currency (dbo.Currency) as the customer general setup's currency list reads it (GeneralSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public partial class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared changing argument with an empty property name for all properties.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyID;

		private string _CurrencyName;

		private bool _IsBlocked;

		private string _IsoCode;

		public Currency()
		{
		}

		/// <summary>
		/// IsDbGenerated means the database assigns the id on insert and LINQ to SQL reads it back
		/// into this property; the column is left out of the INSERT, so a value set beforehand is
		/// not written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// Without CanBeNull=false this column may hold null, so readers must allow for a missing
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName")]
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
		/// GetCurrencyList filters on IsBlocked == false, so a currency set to true here disappears
		/// from that list.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked")]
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
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}

		/// <summary>
		/// A non-null ISO code and the sort key of the currency list; the database collation
		/// decides its order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", CanBeNull=false)]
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
