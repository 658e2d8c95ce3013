/*
 * Maps dbo.Pricelist as a LINQ to SQL entity with a database-generated key, a name, an optional
 * currency and a blocked flag. It declares no partial hooks or OnCreated. Each setter only
 * compares the values, raises PropertyChanging, stores the value and raises PropertyChanged.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A price list (dbo.Pricelist) as the job default settings offer it (JobDefaultSettingDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pricelist")]
	public partial class PriceList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared static args with an empty name, passed on every PropertyChanging so setters
		/// allocate nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PriceListId;

		private string _PriceListName;

		private System.Nullable<int> _CurrencyId;

		private bool _IsBlocked;

		/// <summary>
		/// No construction step runs, so a new price list keeps its defaults: key 0, IsBlocked
		/// false, and null name and currency.
		/// </summary>
		public PriceList()
		{
		}

		/// <summary>
		/// IsDbGenerated tells LINQ to SQL the database supplies PriceListId, so the value is left
		/// out of the INSERT. No DbType is given, so the column type follows the int property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Changing is raised before the store so a tracking DataContext can keep the
					// original value for the UPDATE it builds.
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListName")]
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
					this.SendPropertyChanging();
					this._PriceListName = value;
					this.SendPropertyChanged("PriceListName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				// The lifted != counts null and a number as different but two nulls as equal, so
				// clearing an already empty CurrencyId raises nothing.
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}

		/// <summary>
		/// Unlike CurrencyId, IsBlocked cannot hold null. The guard makes writing false to a new
		/// object a no-op.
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
