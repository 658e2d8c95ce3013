/*
 * Maps rows of dbo.JobPriceList to objects that carry a price's ID, its job and customer, a
 * numeric status with a description, a title, a date, and a currency ID with its name. PriceId
 * alone is the key, so within one DataContext two rows with the same PriceId resolve to one cached
 * object, even if their JobID or CustId differ. Every setter raises PropertyChanging, stores the
 * value and raises PropertyChanged, and does so only when the value changes. Without a concurrency
 * setting on any column, all original values are compared when an update is submitted.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
		
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceList")]
	public class JobPriceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;
		private int _JobID;
		private int _PriceId;
		/// <summary>
		/// Stat and StatDescription are separate columns; nothing here keeps the text in step with
		/// the number.
		/// </summary>
		private int _Stat;
		private string _StatDescription;
		private string _PriceTitle;
		/// <summary>
		/// Non-nullable DateTime, so a newly constructed object holds DateTime.MinValue. That value
		/// lies before the earliest date SQL Server's datetime type accepts, so PriceDate must be
		/// set before the row is inserted.
		/// </summary>
		private System.DateTime _PriceDate;
		/// <summary>
		/// Here CurrencyID is Int NOT NULL and maps to int, unlike the nullable CurrencyID on Comp.
		/// </summary>
		private int _CurrencyID;
		private string _CurrencyName;

		public JobPriceList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return _CustId;
			}
			set
			{
				if ((_CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return _JobID;
			}
			set
			{
				if ((_JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return _PriceId;
			}
			set
			{
				if ((_PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
		public int Stat
		{
			get
			{
				return _Stat;
			}
			set
			{
				if ((_Stat != value))
				{
					this.SendPropertyChanging();
					this._Stat = value;
					this.SendPropertyChanged("Stat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatDescription", DbType="NVarChar(500)")]
		public string StatDescription
		{
			get
			{
				return _StatDescription;
			}
			set
			{
				if ((_StatDescription != value))
				{
					this.SendPropertyChanging();
					this._StatDescription = value;
					this.SendPropertyChanged("StatDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return _PriceTitle;
			}
			set
			{
				if ((_PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime PriceDate
		{
			get
			{
				return _PriceDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a date that differs only in Kind
				// counts as unchanged and is not stored.
				if ((_PriceDate != value))
				{
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL")]
		public int CurrencyID
		{
			get
			{
				return _CurrencyID;
			}
			set
			{
				if ((_CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false tells the mapping this column never holds null; the setter itself still
		/// accepts null without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string CurrencyName
		{
			get
			{
				return _CurrencyName;
			}
			set
			{
				if ((_CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// It passes the shared empty-name arguments, so subscribers cannot tell which column is
		/// about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// It passes the exact property name, which must match the property for bindings to pick up
		/// the change.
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
