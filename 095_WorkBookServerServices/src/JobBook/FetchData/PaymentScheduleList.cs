/*
 * Holds one row of a payment-schedule listing for LINQ to SQL, pairing a scheduled payment's date,
 * amount, description and price id with an invoice type description and a currency code. The class
 * has no associations or logic, and its members map onto result columns only by name. Each setter
 * ignores unchanged values and otherwise raises PropertyChanging, stores the value and raises
 * PropertyChanged, in that order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PaymentScheduleList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all properties and all instances; the changing event it accompanies never
		/// names the property being changed.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		private System.DateTime _PaymentDate;

		private string _InvoiceTypeDescription;

		private string _PaymentDescription;

		private decimal _PaymentAmount;

		private int _PriceId;

		private string _Currency;

		public PaymentScheduleList()
		{
		}

		/// <summary>
		/// RecId is the sole primary key, so within one tracking DataContext, two rows with the
		/// same RecId resolve to the same object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaymentDate
		{
			get
			{
				return this._PaymentDate;
			}
			set
			{
				if ((this._PaymentDate != value))
				{
					this.SendPropertyChanging();
					this._PaymentDate = value;
					this.SendPropertyChanged("PaymentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeDescription", DbType="NVarChar(1000)", CanBeNull=false)]
		public string InvoiceTypeDescription
		{
			get
			{
				return this._InvoiceTypeDescription;
			}
			set
			{
				if ((this._InvoiceTypeDescription != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeDescription = value;
					this.SendPropertyChanged("InvoiceTypeDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDescription", DbType="NVarChar(500)", CanBeNull=false)]
		public string PaymentDescription
		{
			get
			{
				return this._PaymentDescription;
			}
			set
			{
				// String inequality compares by value, so assigning an equal but separate string
				// instance raises no notifications, while null against any non-null string counts
				// as a change.
				if ((this._PaymentDescription != value))
				{
					this.SendPropertyChanging();
					this._PaymentDescription = value;
					this.SendPropertyChanged("PaymentDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal PaymentAmount
		{
			get
			{
				return this._PaymentAmount;
			}
			set
			{
				if ((this._PaymentAmount != value))
				{
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		/// <summary>
		/// Name="CurrencyId" binds this property to a column called CurrencyId, so results must
		/// supply that column name. The name Currency is used only on the object side, including in
		/// the PropertyChanged argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CurrencyId", Storage="_Currency", DbType="NVARCHAR(10) NOT NULL", CanBeNull=false)]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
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
		/// A new PropertyChangedEventArgs is built on each raise because, unlike the shared
		/// changing args, it carries the specific property name.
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
