/*
 * Maps one row of the dbo.CustomerProduct table for LINQ to SQL: each column attribute ties a
 * property to its private field, and CustomerProductId is the key the data context tracks rows by.
 * Every setter skips unchanged values; otherwise it raises PropertyChanging, stores the value,
 * then raises PropertyChanged, so change tracking can note the row before its value is
 * overwritten.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CustomerProduct (dbo.CustomerProduct) of the PriceListCusExceptionDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustomerProduct")]
	public partial class CustomerProduct : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance serves every PropertyChanging event, since the changing notification
		/// carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustomerId;

		private int _CustomerProductId;

		private string _ProductName;

		private System.Nullable<int> _ProductNumber;

		public CustomerProduct()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="Int NOT NULL")]
		public int CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
				}
			}
		}

		/// <summary>
		/// IsPrimaryKey makes this column the identity the data context uses to tell rows apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerProductId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustomerProductId
		{
			get
			{
				return this._CustomerProductId;
			}
			set
			{
				if ((this._CustomerProductId != value))
				{
					this.SendPropertyChanging();
					this._CustomerProductId = value;
					this.SendPropertyChanged("CustomerProductId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductName", DbType="NVarChar(250)")]
		public string ProductName
		{
			get
			{
				return this._ProductName;
			}
			set
			{
				if ((this._ProductName != value))
				{
					this.SendPropertyChanging();
					this._ProductName = value;
					this.SendPropertyChanged("ProductName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductNumber", DbType="Int")]
		public System.Nullable<int> ProductNumber
		{
			get
			{
				return this._ProductNumber;
			}
			set
			{
				// The lifted != treats null and null as equal and null against any number as
				// different, so setting null twice raises no events.
				if ((this._ProductNumber != value))
				{
					this.SendPropertyChanging();
					this._ProductNumber = value;
					this.SendPropertyChanged("ProductNumber");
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
		/// A new args object is created per call because it carries the changed property's name.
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
