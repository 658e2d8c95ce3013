/*
 * Maps dbo.CurrencyRate rows, a rate and the date it takes effect, for LINQ to SQL, raising
 * PropertyChanging before and PropertyChanged after each real change.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CurrencyRate (dbo.CurrencyRate) of the JobPurchaseOrderDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CurrencyRate")]
	public partial class CurrencyRate : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private decimal _Rate;

		private DateTime _ValidFromDate;

		public CurrencyRate()
		{
		}

		/// <summary>
		/// The rate itself is the mapped key, so within one data context two rows with equal rates
		/// resolve to one object whatever their dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rate", DbType="Decimal(19,10)", IsPrimaryKey=true)]
		public decimal Rate
		{
			get
			{
				return this._Rate;
			}
			set
			{
				// Decimal comparison ignores scale: storing 1.50 over 1.5 counts as no change and
				// raises no events.
				if ((this._Rate != value))
				{
					this.SendPropertyChanging();
					this._Rate = value;
					this.SendPropertyChanged("Rate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFromDate", DbType="DateTime NOT NULL")]
		public DateTime ValidFromDate
		{
			get
			{
				return this._ValidFromDate;
			}
			set
			{
				// DateTime inequality compares ticks only, so the same instant with a different
				// Kind raises no events.
				if ((this._ValidFromDate != value))
				{
					this.SendPropertyChanging();
					this._ValidFromDate = value;
					this.SendPropertyChanged("ValidFromDate");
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
