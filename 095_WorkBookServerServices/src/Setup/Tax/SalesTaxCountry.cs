/*
 * Maps one row of dbo.SalesTaxCountry, an identity key and a country name, to an object for LINQ
 * to SQL. Setters ignore equal values. Otherwise they raise PropertyChanging, write the field and
 * raise PropertyChanged, in that order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Tax
{
    [Table(Name = "dbo.SalesTaxCountry")]
    public class SalesTaxCountry : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every setter, because the changing notice carries no property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SalesTaxCountryID;

        private string _CountryName;

        public SalesTaxCountry()
        {
        }

        /// <summary>
        /// The database generates the key and LINQ to SQL reads it back after the insert, so a new
        /// object holds 0 until then.
        /// </summary>
        [Column(Storage = "_SalesTaxCountryID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SalesTaxCountryID
        {
            get
            {
                return this._SalesTaxCountryID;
            }
            set
            {
                if ((this._SalesTaxCountryID != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTaxCountryID = value;
                    this.SendPropertyChanged("SalesTaxCountryID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false and the NOT NULL column keep null out of the database, but the setter
        /// itself accepts null.
        /// </summary>
        [Column(Storage = "_CountryName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                // String inequality compares characters, so a difference only in case counts as a
                // change while the same text raises no events.
                if ((this._CountryName != value))
                {
                    this.SendPropertyChanging();
                    this._CountryName = value;
                    this.SendPropertyChanged("CountryName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
