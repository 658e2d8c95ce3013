/*
 * Maps rows of dbo.RateTable: an ISO code, a name and a nullable rate for each CurrencyTableID
 * key. All four properties share one setter pattern. Each raises PropertyChanging, stores and
 * raises PropertyChanged only when the new value differs, which is what the context's change
 * tracking listens for.
 */
namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// RateTable (dbo.RateTable) of the CurrencyDefinitionsDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RateTable")]
	public partial class RateTable : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyTableID;

		private string _IsoCode;

		private string _Name;

		private System.Nullable<decimal> _Rate;

		public RateTable()
		{
		}

		/// <summary>
		/// CurrencyTableID is the only key column, so the context identifies each row by that id
		/// alone, not by the id and code together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CurrencyTableID
		{
			get
			{
				return this._CurrencyTableID;
			}
			set
			{
				if ((this._CurrencyTableID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyTableID = value;
					this.SendPropertyChanged("CurrencyTableID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false with NChar(10): the code cannot be null and is read back padded with
		/// spaces to ten characters.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(255)")]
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
		/// Same Decimal(19,10) as CurrencyRate.Rate; a null rate and a rate of 0 compare unequal,
		/// so switching between them raises both events.
		/// </summary>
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each write with no property name, so a handler cannot tell from the
		/// arguments which property will change.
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
}
