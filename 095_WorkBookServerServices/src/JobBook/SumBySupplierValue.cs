/*
 * Holds one row of four decimal amounts tied to an Initial, an ArpAccNo, a VendName and a JobId,
 * keyed by an integer ID and mapped through LINQ to SQL column attributes. The attributes give
 * only Storage fields, so each column is matched by its property name, and every member is
 * non-nullable: strings are flagged CanBeNull=false and numbers are plain int and decimal. Each
 * setter writes only when the value differs, raising PropertyChanging before and PropertyChanged
 * after the store through the Send methods at the end.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
    [Table(Name = "")]
    public class SumBySupplierValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _Initial;

        private string _ArpAccNo;

        private int _JobId;

        private string _VendName;

        private decimal _AmtSale;

        private decimal _AmtNet;

        private decimal _AmtGP;

        /// <summary>
        /// ProfitMargin has its own field here, unlike JobExpExtAllEnumTable where the same
        /// property name is stored in _AvanceSats.
        /// </summary>
        private decimal _ProfitMargin;

        private int _ID;

        public SumBySupplierValue()
        {
        }

        /// <summary>
        /// CanBeNull=false with no DbType: the column is matched by name and treated as required
        /// text, though the field starts null on a new instance.
        /// </summary>
        [Column(Storage = "_Initial", CanBeNull = false)]
        public string Initial
        {
            get
            {
                return this._Initial;
            }
            set
            {
                if ((this._Initial != value))
                {
                    this.SendPropertyChanging();
                    this._Initial = value;
                    this.SendPropertyChanged("Initial");
                }
            }
        }

        [Column(Storage = "_ArpAccNo", CanBeNull = false)]
        public string ArpAccNo
        {
            get
            {
                return this._ArpAccNo;
            }
            set
            {
                if ((this._ArpAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccNo = value;
                    this.SendPropertyChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Plain int, unlike the int? JobId in JobExpExtAll, so a NULL in this column cannot be
        /// loaded and a new instance holds 0.
        /// </summary>
        [Column(Storage = "_JobId")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_VendName", CanBeNull = false)]
        public string VendName
        {
            get
            {
                return this._VendName;
            }
            set
            {
                if ((this._VendName != value))
                {
                    this.SendPropertyChanging();
                    this._VendName = value;
                    this.SendPropertyChanged("VendName");
                }
            }
        }

        [Column(Storage = "_AmtSale")]
        public decimal AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                // Decimal != compares values, so 1.0 against 1.00 is equal and raises nothing
                // despite the different scale.
                if ((this._AmtSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                }
            }
        }

        [Column(Storage = "_AmtNet")]
        public decimal AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        [Column(Storage = "_AmtGP")]
        public decimal AmtGP
        {
            get
            {
                return this._AmtGP;
            }
            set
            {
                if ((this._AmtGP != value))
                {
                    this.SendPropertyChanging();
                    this._AmtGP = value;
                    this.SendPropertyChanged("AmtGP");
                }
            }
        }

        [Column(Storage = "_ProfitMargin")]
        public decimal ProfitMargin
        {
            get
            {
                return this._ProfitMargin;
            }
            set
            {
                if ((this._ProfitMargin != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitMargin = value;
                    this.SendPropertyChanged("ProfitMargin");
                }
            }
        }

        /// <summary>
        /// ID is the sole key member, so LINQ to SQL treats rows with the same ID in one
        /// DataContext as one object.
        /// </summary>
        [Column(Storage = "_ID", IsPrimaryKey = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this before its store, passing no name; the null check skips it when
        /// nothing has subscribed.
        /// </summary>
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
                // Built per call to carry the name of the property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Shared by all changing events of this type, saving one allocation per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
