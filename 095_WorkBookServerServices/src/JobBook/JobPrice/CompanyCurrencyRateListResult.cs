/*
 * Represents one currency row from a LINQ to SQL result, carrying a code, a name and an optional
 * rate, and raises change notifications when any of them is set. Each setter calls the Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and calls the Changed
 * hook, in that order, and skips all of these when the value is unchanged.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class CompanyCurrencyRateListResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _CurrencCode;
		
		private string _CurrencyName;
		
		private System.Nullable<decimal> _CurrencyRate;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCurrencCodeChanging(string value);
    partial void OnCurrencCodeChanged();
    partial void OnCurrencyNameChanging(string value);
    partial void OnCurrencyNameChanged();
    partial void OnCurrencyRateChanging(System.Nullable<decimal> value);
    partial void OnCurrencyRateChanged();
    #endregion
		
		public CompanyCurrencyRateListResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The code is the key column, declared not null with at most 10 characters; string !=
		/// compares content, so assigning a different string object with the same letters raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencCode", DbType="nvarchar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string CurrencCode
		{
			get
			{
				return this._CurrencCode;
			}
			set
			{
				if ((this._CurrencCode != value))
				{
					this.OnCurrencCodeChanging(value);
					this.SendPropertyChanging();
					this._CurrencCode = value;
					this.SendPropertyChanged("CurrencCode");
					this.OnCurrencCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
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
					this.OnCurrencyNameChanging(value);
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
					this.OnCurrencyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(0,0)")]
		public System.Nullable<decimal> CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
				// The lifted != treats two nulls as equal and null as different from 0, so setting
				// 0 over a null rate raises both events, while 1.50 over 1.5 is equal by value and
				// raises none.
				if ((this._CurrencyRate != value))
				{
					this.OnCurrencyRateChanging(value);
					this.SendPropertyChanging();
					this._CurrencyRate = value;
					this.SendPropertyChanged("CurrencyRate");
					this.OnCurrencyRateChanged();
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
		/// A new argument is built on each call because it carries the property name, unlike the
		/// shared empty one used for PropertyChanging.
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
#pragma warning restore 1591
