/*
 * Maps rows of dbo.Pricelist to a change-tracked object for LINQ to SQL. The database generates
 * PriceListId. CurrencyId is stored as a plain nullable int with no association, so setting it
 * neither loads a Currency nor checks that the currency exists. Setters raise changing and changed
 * events only when the value differs, and ToString gives a display name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Pricelist")]
	public class Pricelist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// The PropertyChanging notification names no property, so one static instance is reused
		/// for every Pricelist.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceListId;
		
		private string _PriceListName;
		
		/// <summary>
		/// A null CurrencyId means no currency is recorded, and this class puts no other limit on
		/// the value.
		/// </summary>
		private System.Nullable<int> _CurrencyId;
		
		private bool _IsBlocked;

		public Pricelist()
		{
		}

		/// <summary>
		/// A new object keeps 0 here until the insert. AutoSync.OnInsert then copies the key
		/// generated by the database back into this property.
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
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// The column is a non-null Bit, so a new object defaults to false and never stores null.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call creates new event args carrying the property name, unlike the shared empty
		/// args for PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns PriceListName, or an empty string when it is not set.
		/// </summary>
		public override string ToString()
		{
			return this.PriceListName ?? String.Empty;
		}
	}
}
