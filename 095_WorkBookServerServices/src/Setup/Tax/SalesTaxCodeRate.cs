/*
 * Maps one row of dbo.SalesTaxCodeRate to an object for LINQ to SQL through its Table and Column
 * attributes. Each setter ignores an equal value. Otherwise it raises PropertyChanging, stores the
 * field and raises PropertyChanged with the property name. The change tracker relies on that order
 * to keep the original values. TaxCodeId is a plain int column: the class holds no reference to
 * another entity and checks no link.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Tax
{
    [Table(Name = "dbo.SalesTaxCodeRate")]
    public class SalesTaxCodeRate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Private Fileds

        /// <summary>
        /// One instance serves every setter and every object, since the changing notice names no
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TaxCodeRateId;

        private int _TaxCodeId;

        private DateTime _ValidFrom;

        private decimal? _Rate;

        private decimal? _MaxAmount;

        private decimal? _MinAmount;

        #endregion

        public SalesTaxCodeRate()
        {
        }

        /// <summary>
        /// The identity column generates the key. LINQ to SQL copies it back into this property
        /// after the insert, so a new object holds 0 until then.
        /// </summary>
        [Column(Storage = "_TaxCodeRateId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int TaxCodeRateId
        {
            get
            {
                return this._TaxCodeRateId;
            }
            set
            {
                if ((this._TaxCodeRateId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeRateId = value;
                    this.SendPropertyChanged("TaxCodeRateId");
                }
            }
        }

        [Column(Storage = "_TaxCodeId", DbType = "Int NOT NULL")]
        public int TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                if ((this._TaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// This column is a DateTime rather than a date, so the time of day is kept to SQL datetime
        /// precision, and two values on the same day can differ by time alone.
        /// </summary>
        [Column(Storage = "_ValidFrom", DbType = "DateTime NOT NULL")]
        public DateTime ValidFrom
        {
            get
            {
                return this._ValidFrom;
            }
            set
            {
                if ((this._ValidFrom != value))
                {
                    this.SendPropertyChanging();
                    this._ValidFrom = value;
                    this.SendPropertyChanged("ValidFrom");
                }
            }
        }

        /// <summary>
        /// Six digits after the point and one before: 0.075 is stored as 0.075000, and 10 or more
        /// does not fit.
        /// </summary>
        [Column(Storage = "_Rate", DbType = "Decimal(7,6)")]
        public decimal? Rate
        {
            get
            {
                return this._Rate;
            }
            set
            {
                if ((this._Rate != value))
                {
                    this.SendPropertyChanging();
                    this._Rate = value;
                    this.SendPropertyChanged("Rate");
                }
            }
        }

        /// <summary>
        /// Holds amounts with two digits after the point and up to sixteen before.
        /// </summary>
        [Column(Storage = "_MaxAmount", DbType = "Decimal(18,2)")]
        public decimal? MaxAmount
        {
            get
            {
                return this._MaxAmount;
            }
            set
            {
                if ((this._MaxAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MaxAmount = value;
                    this.SendPropertyChanged("MaxAmount");
                }
            }
        }

        /// <summary>
        /// Nothing here keeps MinAmount at or below MaxAmount, and either can be null on its own.
        /// </summary>
        [Column(Storage = "_MinAmount", DbType = "Decimal(18,2)")]
        public decimal? MinAmount
        {
            get
            {
                return this._MinAmount;
            }
            set
            {
                if ((this._MinAmount != value))
                {
                    this.SendPropertyChanging();
                    this._MinAmount = value;
                    this.SendPropertyChanged("MinAmount");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field changes, so listeners can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new args on every call because they carry the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
