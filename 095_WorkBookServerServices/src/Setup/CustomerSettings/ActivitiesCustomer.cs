/*
 * Maps each row of the dbo.Act table to an object for LINQ to SQL, keyed by AID alone. Each row
 * carries text, decimal prices and costs, bit flags, nullable integers and an update timestamp. On
 * a real change, every property runs the same sequence: its OnXChanging hook with the new value,
 * then PropertyChanging with a shared empty-name args object, then the field store, then
 * PropertyChanged with the property's name, and finally its OnXChanged hook. An assignment equal
 * to the current value skips all five steps. LINQ to SQL loads rows through the private fields
 * named in each Storage setting, so loading raises none of these events.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    [Table(Name = "dbo.Act")] 
    public partial class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A single static args object with an empty PropertyName is reused for every
        /// PropertyChanging event across all Act instances. The event therefore allocates nothing,
        /// and it tells a listener only that this row is about to change, not which column.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _AID;

        private string _ActTxt;

        private string _AShortName;

        private int _PID;

        /// <summary>
        /// Nullable decimal, unlike the same-named float field in ActPriceCust; moving a value
        /// between the two needs an explicit cast and can lose precision.
        /// </summary>
        private System.Nullable<decimal> _ExtProfit;

        private System.Nullable<decimal> _MatSale;

        private System.Nullable<decimal> _TCost;

        private bool _VAT;

        private bool _AllowTimeReg;

        private bool _AllowExpReg;

        private bool _AllowMatReg;

        private bool _SuppTxtRequested;

        private System.Nullable<decimal> _TSaleIC;

        private System.Nullable<decimal> _MatSaleIC;

        private string _ActGrpCd;

        private bool _IsActive;

        private System.Nullable<int> _PostId;

        private System.Nullable<int> _UpdateResId;

        /// <summary>
        /// Null when the column is NULL; a non-null value must fit the SQL DateTime range, which
        /// starts in 1753, so DateTime.MinValue cannot be saved.
        /// </summary>
        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        private bool _InvoiceOnAccountEnabled;

        private System.Nullable<int> _TimeRegCostMethod;

        private System.Nullable<int> _TimeRegSaleMethod;

        /// <summary>
        /// OnCreated runs with every field at its default: AID and PID are 0, the bit flags are
        /// false, and every string or nullable field is null. An Act saved without changes
        /// therefore writes 0 and false into its NOT NULL columns.
        /// </summary>
        public Act()
        {
            OnCreated();
        }

        /// <summary>
        /// AID alone is the primary key here, whereas ActPriceCust pairs AID with CustId; LINQ to
        /// SQL locates the row by this key for each update and delete.
        /// </summary>
        [Column(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Assigning the current value returns here without any hook or event, so it never
                // marks the row as modified.
                if ((this._AID != value))
                {
                    // The Changing hook runs while _AID still holds the old value and receives the
                    // new one, so it can compare both before anything is stored or announced.
                    this.OnAIDChanging(value);
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }

        /// <summary>
        /// The setter does not check the string against VarChar(2000) and accepts any length.
        /// </summary>
        [Column(Storage = "_ActTxt", DbType = "VarChar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                // String != compares content, so assigning an equal copy raises nothing, while
                // switching between null and an empty string counts as a change.
                if ((this._ActTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }

        /// <summary>
        /// The length is not checked here either: a 20-character value is stored in the field as
        /// is, although the column holds 12.
        /// </summary>
        [Column(Storage = "_AShortName", DbType = "VarChar(12)")]
        public string AShortName
        {
            get
            {
                return this._AShortName;
            }
            set
            {
                if ((this._AShortName != value))
                {
                    this.OnAShortNameChanging(value);
                    this.SendPropertyChanging();
                    this._AShortName = value;
                    this.SendPropertyChanged("AShortName");
                    this.OnAShortNameChanged();
                }
            }
        }

        /// <summary>
        /// Not nullable, so an Act created in code carries PID 0 until a value is assigned.
        /// </summary>
        [Column(Storage = "_PID", DbType = "Int NOT NULL")]
        public int PID
        {
            get
            {
                return this._PID;
            }
            set
            {
                if ((this._PID != value))
                {
                    this.OnPIDChanging(value);
                    this.SendPropertyChanging();
                    this._PID = value;
                    this.SendPropertyChanged("PID");
                    this.OnPIDChanged();
                }
            }
        }

        /// <summary>
        /// Decimal(18,8) keeps eight fractional digits, more than the Money columns below, which
        /// hold four.
        /// </summary>
        [Column(Storage = "_ExtProfit", DbType = "Decimal(18,8)")]
        public System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                // The lifted != is true when exactly one side is null, so clearing ExtProfit to
                // null from any number raises the events.
                if ((this._ExtProfit != value))
                {
                    this.OnExtProfitChanging(value);
                    this.SendPropertyChanging();
                    this._ExtProfit = value;
                    this.SendPropertyChanged("ExtProfit");
                    this.OnExtProfitChanged();
                }
            }
        }

        [Column(Storage = "_MatSale", DbType = "Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With MatSale at 1.0m, assigning 1.00m
                // compares equal, so the field keeps 1.0m and no event fires.
                if ((this._MatSale != value))
                {
                    this.OnMatSaleChanging(value);
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                    this.OnMatSaleChanged();
                }
            }
        }

        [Column(Storage = "_TCost", DbType = "Money")]
        public System.Nullable<decimal> TCost
        {
            get
            {
                return this._TCost;
            }
            set
            {
                if ((this._TCost != value))
                {
                    this.OnTCostChanging(value);
                    this.SendPropertyChanging();
                    this._TCost = value;
                    this.SendPropertyChanged("TCost");
                    this.OnTCostChanged();
                }
            }
        }

        /// <summary>
        /// A bit column that cannot be NULL maps to plain bool, so there is no third state between
        /// true and false.
        /// </summary>
        [Column(Storage = "_VAT", DbType = "Bit NOT NULL")]
        public bool VAT
        {
            get
            {
                return this._VAT;
            }
            set
            {
                // Setting the same bool again does nothing; only a flip from false to true or back
                // runs the hooks and events.
                if ((this._VAT != value))
                {
                    this.OnVATChanging(value);
                    this.SendPropertyChanging();
                    this._VAT = value;
                    this.SendPropertyChanged("VAT");
                    this.OnVATChanged();
                }
            }
        }

        [Column(Storage = "_AllowTimeReg", DbType = "Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                if ((this._AllowTimeReg != value))
                {
                    this.OnAllowTimeRegChanging(value);
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                    this.OnAllowTimeRegChanged();
                }
            }
        }

        [Column(Storage = "_AllowExpReg", DbType = "Bit NOT NULL")]
        public bool AllowExpReg
        {
            get
            {
                return this._AllowExpReg;
            }
            set
            {
                if ((this._AllowExpReg != value))
                {
                    this.OnAllowExpRegChanging(value);
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                    this.OnAllowExpRegChanged();
                }
            }
        }

        [Column(Storage = "_AllowMatReg", DbType = "Bit NOT NULL")]
        public bool AllowMatReg
        {
            get
            {
                return this._AllowMatReg;
            }
            set
            {
                if ((this._AllowMatReg != value))
                {
                    this.OnAllowMatRegChanging(value);
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                    this.OnAllowMatRegChanged();
                }
            }
        }

        [Column(Storage = "_SuppTxtRequested", DbType = "Bit NOT NULL")]
        public bool SuppTxtRequested
        {
            get
            {
                return this._SuppTxtRequested;
            }
            set
            {
                if ((this._SuppTxtRequested != value))
                {
                    this.OnSuppTxtRequestedChanging(value);
                    this.SendPropertyChanging();
                    this._SuppTxtRequested = value;
                    this.SendPropertyChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }

        /// <summary>
        /// Money maps to nullable decimal; null stands for a NULL column, and the setter's !=
        /// treats it as different from 0.
        /// </summary>
        [Column(Storage = "_TSaleIC", DbType = "Money")]
        public System.Nullable<decimal> TSaleIC
        {
            get
            {
                return this._TSaleIC;
            }
            set
            {
                if ((this._TSaleIC != value))
                {
                    this.OnTSaleICChanging(value);
                    this.SendPropertyChanging();
                    this._TSaleIC = value;
                    this.SendPropertyChanged("TSaleIC");
                    this.OnTSaleICChanged();
                }
            }
        }

        [Column(Storage = "_MatSaleIC", DbType = "Money")]
        public System.Nullable<decimal> MatSaleIC
        {
            get
            {
                return this._MatSaleIC;
            }
            set
            {
                if ((this._MatSaleIC != value))
                {
                    this.OnMatSaleICChanging(value);
                    this.SendPropertyChanging();
                    this._MatSaleIC = value;
                    this.SendPropertyChanged("MatSaleIC");
                    this.OnMatSaleICChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(8) stores Unicode, unlike the VarChar text columns above; the setter does not
        /// limit the value to eight characters.
        /// </summary>
        [Column(Storage = "_ActGrpCd", DbType = "NVarChar(8)")]
        public string ActGrpCd
        {
            get
            {
                return this._ActGrpCd;
            }
            set
            {
                if ((this._ActGrpCd != value))
                {
                    this.OnActGrpCdChanging(value);
                    this.SendPropertyChanging();
                    this._ActGrpCd = value;
                    this.SendPropertyChanged("ActGrpCd");
                    this.OnActGrpCdChanged();
                }
            }
        }

        /// <summary>
        /// A NOT NULL bit, so a new Act starts with IsActive false until it is set to true.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Nullable int: null and 0 are distinct, so changing null to 0 raises the events like any
        /// other change.
        /// </summary>
        [Column(Storage = "_PostId", DbType = "Int")]
        public System.Nullable<int> PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                if ((this._PostId != value))
                {
                    this.OnPostIdChanging(value);
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                    this.OnPostIdChanged();
                }
            }
        }

        [Column(Storage = "_UpdateResId", DbType = "Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }

        [Column(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind is treated as no change, and the old Kind is kept.
                if ((this._UpdateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }

        [Column(Storage = "_UpdateType", DbType = "Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        [Column(Storage = "_InvoiceOnAccountEnabled", DbType = "Bit NOT NULL")]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._InvoiceOnAccountEnabled;
            }
            set
            {
                if ((this._InvoiceOnAccountEnabled != value))
                {
                    this.OnInvoiceOnAccountEnabledChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceOnAccountEnabled = value;
                    this.SendPropertyChanged("InvoiceOnAccountEnabled");
                    this.OnInvoiceOnAccountEnabledChanged();
                }
            }
        }

        /// <summary>
        /// The setter stores any int or null with no range check, and nothing in this class gives
        /// meaning to particular values.
        /// </summary>
        [Column(Storage = "_TimeRegCostMethod", DbType = "Int")]
        public System.Nullable<int> TimeRegCostMethod
        {
            get
            {
                return this._TimeRegCostMethod;
            }
            set
            {
                if ((this._TimeRegCostMethod != value))
                {
                    this.OnTimeRegCostMethodChanging(value);
                    this.SendPropertyChanging();
                    this._TimeRegCostMethod = value;
                    this.SendPropertyChanged("TimeRegCostMethod");
                    this.OnTimeRegCostMethodChanged();
                }
            }
        }

        /// <summary>
        /// An unchecked nullable int, stored independently of TimeRegCostMethod.
        /// </summary>
        [Column(Storage = "_TimeRegSaleMethod", DbType = "Int")]
        public System.Nullable<int> TimeRegSaleMethod
        {
            get
            {
                return this._TimeRegSaleMethod;
            }
            set
            {
                if ((this._TimeRegSaleMethod != value))
                {
                    this.OnTimeRegSaleMethodChanging(value);
                    this.SendPropertyChanging();
                    this._TimeRegSaleMethod = value;
                    this.SendPropertyChanged("TimeRegSaleMethod");
                    this.OnTimeRegSaleMethodChanged();
                }
            }
        }

        /// <summary>
        /// With no subscriber attached, SendPropertyChanging does nothing and the change is not
        /// announced.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Partial methods with no body anywhere in the class are removed by the compiler along
        /// with every call to them, so hooks left unimplemented cost nothing in the setters.
        /// </summary>
        partial void OnCreated();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnActTxtChanging(string value);
        partial void OnActTxtChanged();
        partial void OnAShortNameChanging(string value);
        partial void OnAShortNameChanged();
        partial void OnPIDChanging(int value);
        partial void OnPIDChanged();
        partial void OnExtProfitChanging(System.Nullable<decimal> value);
        partial void OnExtProfitChanged();
        partial void OnMatSaleChanging(System.Nullable<decimal> value);
        partial void OnMatSaleChanged();
        partial void OnTCostChanging(System.Nullable<decimal> value);
        partial void OnTCostChanged();
        partial void OnVATChanging(bool value);
        partial void OnVATChanged();
        partial void OnAllowTimeRegChanging(bool value);
        partial void OnAllowTimeRegChanged();
        partial void OnAllowExpRegChanging(bool value);
        partial void OnAllowExpRegChanged();
        partial void OnAllowMatRegChanging(bool value);
        partial void OnAllowMatRegChanged();
        partial void OnSuppTxtRequestedChanging(bool value);
        partial void OnSuppTxtRequestedChanged();
        partial void OnTSaleICChanging(System.Nullable<decimal> value);
        partial void OnTSaleICChanged();
        partial void OnMatSaleICChanging(System.Nullable<decimal> value);
        partial void OnMatSaleICChanged();
        partial void OnActGrpCdChanging(string value);
        partial void OnActGrpCdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnPostIdChanging(System.Nullable<int> value);
        partial void OnPostIdChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        partial void OnUpdateTypeChanged();

        partial void OnInvoiceOnAccountEnabledChanging(bool value);
        partial void OnInvoiceOnAccountEnabledChanged();
        partial void OnTimeRegCostMethodChanging(System.Nullable<int> value);
        partial void OnTimeRegCostMethodChanged();
        partial void OnTimeRegSaleMethodChanging(System.Nullable<int> value);
        partial void OnTimeRegSaleMethodChanged();

        /// <summary>
        /// LINQ to SQL listens to this event to snapshot a row's original values before its first
        /// change. A setter that skipped this call would leave its edit undetected by the
        /// DataContext.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        /// <summary>
        /// Each call creates fresh args carrying the name the setter passes, so those string
        /// literals must match the property names exactly for listeners to refresh the right value.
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
