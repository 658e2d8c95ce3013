/*
 * Maps rows of dbo.Currency, a database-generated CurrencyID and an IsoCode string, to a LINQ to
 * SQL entity. Both setters use the same compare-then-notify pattern: no events when the value is
 * unchanged, otherwise PropertyChanging, the field write and PropertyChanged in that order.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CurrencyID;

        private string _IsoCode;

        public Currency()
        {
        }

        /// <summary>
        /// CurrencyID is both the key and an IDENTITY column; AutoSync.OnInsert makes LINQ to SQL
        /// copy the generated value into this property after an insert, so a new object has no
        /// meaningful ID before it is submitted.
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
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// NChar(10) is fixed length, so SQL Server pads shorter codes with spaces and "EUR" can
        /// read back with trailing blanks; CanBeNull=false marks null as not allowed for this
        /// column.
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
