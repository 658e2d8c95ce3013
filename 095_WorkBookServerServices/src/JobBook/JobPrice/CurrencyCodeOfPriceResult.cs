/*
 * Carries one LINQ to SQL result row pairing StandardCurrencyCode with CurrencyCodeOfPrice and a
 * non-nullable decimal CurrencyRate, and notifies listeners when any of the three is set. The
 * setters share one sequence: compare, call the partial Changing hook, raise PropertyChanging,
 * store, raise PropertyChanged with the name, and call the partial Changed hook. Because of this
 * order, a handler on PropertyChanging still reads the old value through the getter.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class CurrencyCodeOfPriceResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _StandardCurrencyCode;
		
		private string _CurrencyCodeOfPrice;
		
		private decimal _CurrencyRate;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnStandardCurrencyCodeChanging(string value);
    partial void OnStandardCurrencyCodeChanged();
    partial void OnCurrencyCodeOfPriceChanging(string value);
    partial void OnCurrencyCodeOfPriceChanged();
    partial void OnCurrencyRateChanging(decimal value);
    partial void OnCurrencyRateChanged();
    #endregion
		
		public CurrencyCodeOfPriceResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Only StandardCurrencyCode is a key member; both string columns are declared
		/// CanBeNull=false, so LINQ to SQL treats them as required even though the C# type allows
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardCurrencyCode", CanBeNull=false, IsPrimaryKey=true)]
		public string StandardCurrencyCode
		{
			get
			{
				return this._StandardCurrencyCode;
			}
			set
			{
				if ((this._StandardCurrencyCode != value))
				{
					this.OnStandardCurrencyCodeChanging(value);
					this.SendPropertyChanging();
					this._StandardCurrencyCode = value;
					this.SendPropertyChanged("StandardCurrencyCode");
					this.OnStandardCurrencyCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCodeOfPrice", CanBeNull=false)]
		public string CurrencyCodeOfPrice
		{
			get
			{
				return this._CurrencyCodeOfPrice;
			}
			set
			{
				if ((this._CurrencyCodeOfPrice != value))
				{
					this.OnCurrencyCodeOfPriceChanging(value);
					this.SendPropertyChanging();
					this._CurrencyCodeOfPrice = value;
					this.SendPropertyChanged("CurrencyCodeOfPrice");
					this.OnCurrencyCodeOfPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// The rate is a plain decimal, so it reads 0 before any assignment; a change of scale
		/// alone, such as 2.0 to 2.00, compares equal and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate")]
		public decimal CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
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
		
		/// <summary>
		/// Virtual, so a derived class can change how the notification is raised; the null check
		/// skips the call when nobody has subscribed.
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
#pragma warning restore 1591
