/*
 * Represents one row of dbo.JobPricePaymentSchedule for LINQ to SQL: a scheduled payment tied to a
 * price by PriceId, with a date, an invoice type, a description, a final-invoice flag and two
 * amounts. Every setter skips unchanged values. Otherwise it raises PropertyChanging before
 * writing the field and PropertyChanged after, so a tracking DataContext snapshots the old value
 * first and marks the row for update on SubmitChanges. RecId is assigned by the database rather
 * than by callers.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPricePaymentSchedule")]
	public class JobPricePaymentSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every property's changing notification instead of being allocated on each
		/// set; it carries nothing specific to the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;

		private int _PriceId;

		private System.DateTime _PaymentDate;

		private int _InvoiceType;

		private string _PaymentDescription;

		private bool _IsFinalInvoice;

		private decimal _PaymentAmount;

		private System.Nullable<decimal> _PaymentAountCurrency;

		public JobPricePaymentSchedule()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps this column out of the INSERT statement. AutoSync.OnInsert makes
		/// LINQ to SQL read the new identity back into RecId after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaymentDate
		{
			get
			{
				return this._PaymentDate;
			}
			set
			{
				// DateTime equality compares ticks only, so setting an equal date raises no
				// events, even if the new value differs in Kind.
				if ((this._PaymentDate != value))
				{
					this.SendPropertyChanging();
					this._PaymentDate = value;
					this.SendPropertyChanged("PaymentDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceType", DbType="Int NOT NULL")]
		public int InvoiceType
		{
			get
			{
				return this._InvoiceType;
			}
			set
			{
				if ((this._InvoiceType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceType = value;
					this.SendPropertyChanged("InvoiceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDescription", DbType="NVarChar(500)")]
		public string PaymentDescription
		{
			get
			{
				return this._PaymentDescription;
			}
			set
			{
				if ((this._PaymentDescription != value))
				{
					this.SendPropertyChanging();
					this._PaymentDescription = value;
					this.SendPropertyChanged("PaymentDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFinalInvoice", DbType="Bit NOT NULL")]
		public bool IsFinalInvoice
		{
			get
			{
				return this._IsFinalInvoice;
			}
			set
			{
				if ((this._IsFinalInvoice != value))
				{
					this.SendPropertyChanging();
					this._IsFinalInvoice = value;
					this.SendPropertyChanged("IsFinalInvoice");
				}
			}
		}
		
		/// <summary>
		/// The declared Decimal(18,2) type allows 16 digits before the point and 2 after, so its
		/// largest value is 9999999999999999.99; the setter itself applies no range or scale check.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAountCurrency", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PaymentAountCurrency
		{
			get
			{
				return this._PaymentAountCurrency;
			}
			set
			{
				// Lifted comparison on decimal?: null against null is equal and raises nothing,
				// while null against 0 counts as a change, so clearing a zero amount fires both
				// events.
				if ((this._PaymentAountCurrency != value))
				{
					this.SendPropertyChanging();
					this._PaymentAountCurrency = value;
					this.SendPropertyChanged("PaymentAountCurrency");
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
