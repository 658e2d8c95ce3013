/*
 * Maps rows of the dbo.Currency table to objects for LINQ to SQL and reports every property change
 * through the two standard notification events. Each setter ignores an unchanged value; otherwise
 * it raises PropertyChanging, writes the backing field named by the column's Storage, then raises
 * PropertyChanged with the property name. This order lets a DataContext watching the object record
 * original values before they are overwritten.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Report
{
    [TableAttribute(Name = "dbo.Currency")]
    public class Currency: System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by all objects and all properties, so the changing event carries
        /// no property name and listeners learn only that some value is about to change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _CurrencyID;

        private string _CurrencyName;

        private bool _IsReportingCurrency;

        /// <summary>
        /// Returns CurrencyName as is, so it yields null when the name column holds NULL.
        /// </summary>
        public override string ToString()
        {
            return this.CurrencyName;
        }
        public Currency()
        {
        }

        /// <summary>
        /// The database generates this identity key; AutoSync.OnInsert makes LINQ to SQL read the
        /// new value back into _CurrencyID after an insert.
        /// </summary>
        [ColumnAttribute(Storage = "_CurrencyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    // Raised before the field is written so observers can still read the old
                    // value.
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// The column type has no NOT NULL, so null is an allowed value, and the string comparison
        /// in the setter is by value, not by reference.
        /// </summary>
        [ColumnAttribute(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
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

        [ColumnAttribute(Storage = "_IsReportingCurrency", DbType = "Bit NOT NULL")]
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

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is created on each call because it carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
