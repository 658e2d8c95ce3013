/*
 * Maps each row of the dbo.Currency table to a Currency object that a LINQ to SQL DataContext can
 * query, insert and track. Every property setter follows the same sequence: it compares the
 * incoming value with the stored field, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property's name. The change tracker uses these two events to notice
 * which loaded currencies were modified before SubmitChanges.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object with an empty property name is reused for every
		/// PropertyChanging raise, so a listener learns only that this object is about to change,
		/// not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyID;

		private string _CurrencyName;

		private string _IsoCode;

		private bool _IsBlocked;

		private bool _IsReportingCurrency;

		public Currency()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// into _CurrencyID after SubmitChanges, so a new Currency reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// Assigning the value already stored raises no events, so the entity is not marked
				// as modified.
				if ((this._CurrencyID != value))
				{
					// The changing event must fire before the field is overwritten so a listener
					// can still read the old value.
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
		/// CanBeNull=false means a null IsoCode fails when submitted; the fixed-width NChar(10)
		/// column returns shorter codes padded with trailing spaces, e.g. "EUR" plus seven spaces.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		public bool IsReportingCurrency
		{
			get
			{
				return this._IsReportingCurrency;
			}
			set
			{
				if ((this._IsReportingCurrency != value))
				{
					this.SendPropertyChanging();
					this._IsReportingCurrency = value;
					this.SendPropertyChanged("IsReportingCurrency");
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
		/// A fresh args object is built on each call because, unlike the changing event, it carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
