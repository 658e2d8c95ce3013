/*
 * Maps one row to an object for LINQ to SQL, using the same setter sequence as JobFakturaActList:
 * on a real change it calls the Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and calls the Changed hook. JobId and InvoiceId are both marked as primary key,
 * so the pair identifies a row. No column declares a DbType. The int property CurrencyId is read
 * from a column named CurrencyName through the _CurrencyName field.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Security.Principal;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public partial class JobInvoiceTemp : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance is passed with every PropertyChanging event, so no allocation
        /// happens per change, and the event names no particular property.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private int _JobId;
        
        private string _JobName;
        
        private int _InvoiceId;
        
        private string _InvoiceTitle;
        
        private global::System.Nullable<System.DateTime> _InvoiceDate;
        
        private string _IsoCode;
        
        private global::System.Nullable<decimal> _AmtNetCurr;
        
        private string _InvoiceNumber;
        
        /// <summary>
        /// Backing field for CurrencyId. The field and its column are named CurrencyName, but the
        /// value held is an int.
        /// </summary>
        private int _CurrencyName;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Hooks with no bodies here; by C# partial-method rules, each one left unimplemented
        /// elsewhere is removed along with every call to it.
        /// </summary>
        partial void OnCreated();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnInvoiceIdChanging(int value);
        partial void OnInvoiceIdChanged();
        partial void OnInvoiceTitleChanging(string value);
        partial void OnInvoiceTitleChanged();
        partial void OnInvoiceDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnInvoiceDateChanged();
        partial void OnIsoCodeChanging(string value);
        partial void OnIsoCodeChanged();
        partial void OnAmtNetCurrChanging(global::System.Nullable<decimal> value);
        partial void OnAmtNetCurrChanged();
        partial void OnInvoiceNumberChanging(string value);
        partial void OnInvoiceNumberChanged();
        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        #endregion

        /// <summary>
        /// LINQ to SQL creates rows through this parameterless constructor, and OnCreated gives
        /// another partial part a place to initialise.
        /// </summary>
        public JobInvoiceTemp()
        {
            OnCreated();
        }
        
        /// <summary>
        /// First half of a two-column key with InvoiceId. Identity tracking treats two objects as
        /// one row only when both values match, so (7, 12) and (7, 13) are separate rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", IsPrimaryKey=true)]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                // An equal value returns early, so reassigning a key raises no events.
                if ((this._JobId != value))
                {
					this.OnJobIdChanging(value);
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column holds no nulls. The setter below does not
        /// check for null itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                // The comparison is by string contents, so an equal string in another instance is
                // ignored.
                if ((this._JobName != value))
                {
					this.OnJobNameChanging(value);
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", IsPrimaryKey=true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
					this.OnInvoiceIdChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
					this.OnInvoiceIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", CanBeNull=false)]
        public string InvoiceTitle
        {
            get
            {
                return this._InvoiceTitle;
            }
            set
            {
                if ((this._InvoiceTitle != value))
                {
					this.OnInvoiceTitleChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
					this.OnInvoiceTitleChanged();
                }
            }
        }

        /// <summary>
        /// Nullable comparison treats two nulls as equal, so clearing a date that is already empty
        /// does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate")]
        public global::System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                if ((this._InvoiceDate != value))
                {
					this.OnInvoiceDateChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
					this.OnInvoiceDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Declared non-nullable to LINQ to SQL like JobName and InvoiceTitle, while the setter
        /// still accepts any string, null included.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", CanBeNull=false)]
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
					this.OnIsoCodeChanging(value);
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
					this.OnIsoCodeChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr")]
        public global::System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                // Decimal equality ignores scale: with 250.5m stored, assigning 250.50m compares
                // equal, raises nothing, and leaves scale 1 in place.
                if ((this._AmtNetCurr != value))
                {
					this.OnAmtNetCurrChanging(value);
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
					this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike JobName and IsoCode, this mapping sets no CanBeNull, so the string column is
        /// treated as nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="InvoiceNumber", Storage="_InvoiceNumber")]
        public string InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
					this.OnInvoiceNumberChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
					this.OnInvoiceNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// The column named CurrencyName is read into an int, so the values in that column have to
        /// convert to an integer when rows are loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="CurrencyName", Storage="_CurrencyName")]
        public int CurrencyId
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                // Plain int comparison: a change from 0 to 0 on a new object raises nothing.
                if ((this._CurrencyName != value))
                {
					this.OnCurrencyIdChanging(value);
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    // The change event names CurrencyId, the public property, rather than the
                    // column or field name CurrencyName.
                    this.SendPropertyChanged("CurrencyId");
					this.OnCurrencyIdChanged();
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before the field changes. The null check means nothing is raised when there are
        /// no subscribers.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new arguments each time, carrying the public property name that the calling
        /// setter passed in.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
