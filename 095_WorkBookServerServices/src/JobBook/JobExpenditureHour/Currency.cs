/*
 * Maps rows of the dbo.Currency table to objects for LINQ to SQL and reports each property edit to
 * listeners. A setter does nothing when the new value equals the backing field. Otherwise it
 * raises PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * The Storage names in the column attributes let LINQ to SQL read and write the private fields
 * directly, so values it loads or reads back bypass the setters and raise no events.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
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
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so a listener learns that this object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private bool _IsReportingCurrency;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public Currency()
		{
		}
		
		/// <summary>
		/// The database assigns this key on insert and AutoSync.OnInsert reads it back into the
		/// field, so a new Currency shows 0 until it is inserted.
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
				// Returning early on an equal value keeps an assignment that changes nothing from
				// raising either event.
				if ((this._CurrencyID != value))
				{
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
		/// The column is fixed-length, so a code such as "EUR" comes back padded with spaces to ten
		/// characters. Assigning "EUR" to a loaded row then counts as a change, because the two
		/// strings differ.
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
		
		/// <summary>
		/// A new Currency starts with false here and in IsReportingCurrency. That value is inserted
		/// unless one is set first.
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

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
