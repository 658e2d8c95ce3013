/*
 * Holds one row that combines a subset of the JobExpExtAll columns with an EnumDescr text and an
 * integer ID serving as primary key, mapped through LINQ to SQL column attributes. The amount
 * stored in _AvanceSats is exposed under the property name ProfitMargin and as plain decimal
 * rather than decimal?. Each setter compares the new value with its field and, only on a
 * difference, raises PropertyChanging, stores the value and raises PropertyChanged through the two
 * Send methods at the end. Columns name their Storage fields, so rows loaded by LINQ to SQL fill
 * the fields directly and raise no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
    [Table(Name="")]
    public class JobExpExtAllEnumTable : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private string _Art;

        private string _VouchNo;

        private string _ArpAccNo;

        private string _VendName;

        private System.Nullable<System.DateTime> _InvDate;

        private string _Descr;

        private System.Nullable<decimal> _AmtNet;

        private System.Nullable<decimal> _AmtSale;

        /// <summary>
        /// Plain decimal, unlike the decimal? field of the same name in JobExpExtAll, so a new
        /// instance starts at 0 and there is no way to hold a missing value.
        /// </summary>
        private decimal _AvanceSats;

        private System.Nullable<decimal> _AmtGP;

        private string _CompIni;

        private System.Nullable<int> _JournNoDispaly;

        private System.DateTime _PostDate;

        private string _VouchNoOrigin;

        private string _EnumDescr;

        private int _ID;

        public JobExpExtAllEnumTable()
        {
        }
        
        [Column(Storage="_Art", DbType="VarChar(2014)")]
        public string Art
        {
            get
            {
                return this._Art;
            }
            set
            {
                // String != compares contents ordinally: an equal string built elsewhere raises
                // nothing, while abc against ABC counts as a change.
                if ((this._Art != value))
                {
                    // Fires before the store so a change tracker can still read the old value of
                    // _Art.
                    this.SendPropertyChanging();
                    this._Art = value;
                    this.SendPropertyChanged("Art");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks VouchNo as required even though the field starts null on a new
        /// instance.
        /// </summary>
        [Column(Storage="_VouchNo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [Column(Storage="_ArpAccNo", DbType="VarChar(50)")]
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
        
        [Column(Storage="_VendName", DbType="VarChar(255)")]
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
        
        [Column(Storage="_InvDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // Lifted comparison on DateTime?: null against a date is a change, null against
                // null is not, and equal dates raise nothing.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }
        
        [Column(Storage="_Descr", DbType="VarChar(250)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }
        
        [Column(Storage="_AmtNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet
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
        
        [Column(Storage="_AmtSale", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                }
            }
        }
        
        /// <summary>
        /// No Name is given, so LINQ to SQL matches this to a column called ProfitMargin, the
        /// property's name, while keeping the value in _AvanceSats; since the type is plain
        /// decimal, that column must never be NULL in the rows loaded.
        /// </summary>
        [Column(Storage="_AvanceSats")]
        public decimal ProfitMargin
        {
            get
            {
                return this._AvanceSats;
            }
            set
            {
                if ((this._AvanceSats != value))
                {
                    this.SendPropertyChanging();
                    this._AvanceSats = value;
                    // Notifies under the property's name, not the field's, so bindings on
                    // ProfitMargin hear the change.
                    this.SendPropertyChanged("ProfitMargin");
                }
            }
        }
        
        [Column(Storage="_AmtGP", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> AmtGP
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
        
        [Column(Storage="_CompIni", DbType="VarChar(6)")]
        public string CompIni
        {
            get
            {
                return this._CompIni;
            }
            set
            {
                if ((this._CompIni != value))
                {
                    this.SendPropertyChanging();
                    this._CompIni = value;
                    this.SendPropertyChanged("CompIni");
                }
            }
        }
        
        [Column(Storage="_JournNoDispaly", DbType="Int")]
        public System.Nullable<int> JournNoDispaly
        {
            get
            {
                return this._JournNoDispaly;
            }
            set
            {
                if ((this._JournNoDispaly != value))
                {
                    this.SendPropertyChanging();
                    this._JournNoDispaly = value;
                    this.SendPropertyChanged("JournNoDispaly");
                }
            }
        }
        
        /// <summary>
        /// A new instance holds DateTime.MinValue until a value is assigned; equality here compares
        /// ticks and ignores Kind.
        /// </summary>
        [Column(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [Column(Storage="_VouchNoOrigin", DbType="VarChar(50)")]
        public string VouchNoOrigin
        {
            get
            {
                return this._VouchNoOrigin;
            }
            set
            {
                if ((this._VouchNoOrigin != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNoOrigin = value;
                    this.SendPropertyChanged("VouchNoOrigin");
                }
            }
        }
        
        /// <summary>
        /// Matched by the property name EnumDescr, with no DbType; CanBeNull=false marks it
        /// required although the field starts null.
        /// </summary>
        [Column(Storage="_EnumDescr", CanBeNull=false)]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

        /// <summary>
        /// ID is the only key member, so within one DataContext LINQ to SQL resolves rows sharing
        /// an ID to the same cached object.
        /// </summary>
        [Column(Storage="_ID", IsPrimaryKey=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // A new instance holds 0, so assigning 0 raises nothing and assigning 7 raises
                // both events.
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
        /// Every setter calls this before writing, passing no property name; virtual so subclasses
        /// can change how the notice goes out.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The null check skips the call when nothing has subscribed.
            if (( this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the write with the exact property name, which for _AvanceSats is
        /// ProfitMargin.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Each call builds fresh args because the name differs per property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One args object per type, shared by all changing events to avoid an allocation on every
        /// setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
