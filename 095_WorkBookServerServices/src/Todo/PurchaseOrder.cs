/*
 * Maps a row keyed by the ReqId column, exposed in code as PoId, onto an object for LINQ to SQL.
 * The row carries initials, customer, job, title, date, sale amount and vendor. Column attributes
 * bind each property to its backing field and SQL type. Each setter raises PropertyChanging,
 * stores the field and raises PropertyChanged, and does none of the three when the value is
 * unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "")]
    public class PurchaseOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared args instance reused by every setter, so PropertyChanging never allocates and its
        /// PropertyName is the same for all properties.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PoId;

        private string _RespEmpInitail;

        private string _Customer;

        private int _JobId;

        private string _JobName;

        private string _Title;

        private DateTime _Date;

        private decimal _ReqSale;

        private string _VendorName;


        public PurchaseOrder()
        {
        }

        /// <summary>
        /// Name = "ReqId" binds this property to the ReqId column, so code uses PoId while SQL uses
        /// ReqId; the changed event still reports "PoId".
        /// </summary>
        [Column(Name = "ReqId", Storage = "_PoId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PoId
        {
            get
            {
                return this._PoId;
            }
            set
            {
                if ((this._PoId != value))
                {
                    this.SendPropertyChanging();
                    this._PoId = value;
                    this.SendPropertyChanged("PoId");
                }
            }
        }

        [Column(Storage = "_RespEmpInitail", DbType = "nvarchar(5)")]
        public string RespEmpInitail
        {
            get
            {
                return this._RespEmpInitail;
            }
            set
            {
                if ((this._RespEmpInitail != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpInitail = value;
                    this.SendPropertyChanged("RespEmpInitail");
                }
            }
        }

        /// <summary>
        /// Customer is NOT NULL with CanBeNull = false, unlike Title and VendorName, so it and
        /// JobName are the required text columns.
        /// </summary>
        [Column(Storage = "_Customer", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string Customer
        {
            get
            {
                return this._Customer;
            }
            set
            {
                if ((this._Customer != value))
                {
                    this.SendPropertyChanging();
                    this._Customer = value;
                    this.SendPropertyChanged("Customer");
                }
            }
        }

        [Column(Storage = "_JobId", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_JobName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }

        [Column(Storage = "_Title", DbType = "nvarchar(255)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// DateTime NOT NULL means every row supplies a date; equality compares ticks, so
        /// reassigning the same instant with another Kind raises nothing.
        /// </summary>
        [Column(Storage = "_Date", DbType = "DateTime NOT NULL")]
        public DateTime Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                if ((this._Date != value))
                {
                    this.SendPropertyChanging();
                    this._Date = value;
                    this.SendPropertyChanged("Date");
                }
            }
        }

        /// <summary>
        /// Money NOT NULL maps to non-nullable decimal; a missing sale cannot be null, and 7.10m
        /// over 7.1m raises no event since decimal equality ignores scale.
        /// </summary>
        [Column(Storage = "_ReqSale", DbType = "Money NOT NULL")]
        public decimal ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                }
            }
        }

        [Column(Storage = "_VendorName", DbType = "nvarchar(255)")]
        public string VendorName
        {
            get
            {
                return this._VendorName;
            }
            set
            {
                if ((this._VendorName != value))
                {
                    this.SendPropertyChanging();
                    this._VendorName = value;
                    this.SendPropertyChanged("VendorName");
                }
            }
        }

        /// <summary>
        /// Handlers run before the field changes and receive the shared args instance.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual hook every setter calls first; since it runs before assignment, an exception
        /// from a handler leaves the old value in place.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is made per call with the name the setter passes.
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
