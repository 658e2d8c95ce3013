/*
 * Maps rows of dbo.Pricelist to LINQ to SQL objects, each with a database-generated key, a name, a
 * description, a blocked flag and an optional CurrencyId. CurrencyId is a plain nullable integer
 * of the same type as Currency.CurrencyID, and there is no association property, so reaching the
 * currency row needs a separate lookup by this value. Setters raise change events only when the
 * value actually differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pricelist")]
	public class PriceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _PriceListId;
		private string _PriceListName;
		private System.Nullable<int> _CurrencyId;
		private bool _IsBlocked;
		private string _PriceListDescription;
		public PriceList()
		{
        }
		/// <summary>
		/// The database generates this identity key; it is read back into _PriceListId after the
		/// row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._PriceListId = value;
					this.SendPropertyChanged("PriceListId");
				}
			}
		}
		/// <summary>
		/// The setter does not check the length of the text; only the database column limits it to
		/// 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListName", DbType="NVarChar(255)")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				// Null and a number compare as different, so clearing a set currency raises both
				// events, while assigning null to null raises none.
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		/// <summary>
		/// A new instance starts with false here, and that value is written on insert unless it is
		/// changed first.
		/// </summary>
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
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceListDescription", DbType="NVarChar(MAX)")]
		public string PriceListDescription
		{
			get
			{
				return this._PriceListDescription;
			}
			set
			{
				if ((this._PriceListDescription != value))
				{
					this.SendPropertyChanging();
					this._PriceListDescription = value;
					this.SendPropertyChanged("PriceListDescription");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The arguments always carry an empty name, so a listener learns that this object is about
		/// to change but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// A new argument object is created on each call to carry the property name, for example
		/// "CurrencyId" after that setter stores a new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
