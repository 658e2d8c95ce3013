/*
 * Maps each row of dbo.OpenPurchaseOrders to a LINQ to SQL entity. A row holds the purchase order
 * id, its customer and job, a status code with its description and icon, a required responsible
 * resource, a currency code, non-nullable cost and sale amounts, and two free-text approval
 * columns. Materialization creates the object with the empty constructor and fills the private
 * fields named in each Column Storage setting, without calling the setters. Each setter ignores a
 * value equal to the current one; otherwise it raises PropertyChanging, stores the value, and
 * raises PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ConversationCenter
{
    /// <summary>
    /// Because no Column attribute sets a Name, each property here reads the dbo.OpenPurchaseOrders
    /// column that has its own name.
    /// </summary>
    [Table(Name="dbo.OpenPurchaseOrders")]
    public class OpenPurchaseOrder : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This is one shared PropertyChanging argument with no specific property name, so no
        /// allocation happens per change and handlers cannot tell which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// These fields are written directly by LINQ to SQL through the Storage settings, so
        /// loading a row fires no notifications.
        /// </summary>
        private int _ReqId;
        private int _CustId;
        private string _CustName;
        private int _JobStatusID;
        private int _JobID;
        private string _JobName;
        private int _ReqStat;
        private string _StatusDescr;
        private string _StatusIcon;
        /// <summary>
        /// This field is a non-nullable int, so it cannot represent a missing id and holds 0 until
        /// a row is loaded.
        /// </summary>
        private int _ResponsibleResourceId;
        private string _ResponsibleName;
        private string _CurrencyCode;
        private decimal _ReqCost;
        private decimal _ReqSale;
        private string _HasApproved;
        private string _HasNotApproved;

        #region Constructors
        /// <summary>
        /// LINQ to SQL instantiates the entity through this parameterless constructor and then
        /// populates the fields.
        /// </summary>
        public OpenPurchaseOrder()
        {
        }
        #endregion
        
        /// <summary>
        /// ReqId is the only primary key, so a tracking DataContext keeps one instance per ReqId,
        /// and a second row with the same ReqId resolves to the already cached object.
        /// </summary>
        [Column(Storage="_ReqId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                // An unchanged id raises no events, so reassigning the same value is invisible to
                // listeners.
                if ((this._ReqId != value))
                {
                    // Raising PropertyChanging before the assignment lets listeners capture the
                    // previous value; after the write, PropertyChanged reports the new one.
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }
        
        [Column(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        [Column(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        [Column(Storage="_JobStatusID", DbType="Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// JobID is not a key, so many purchase orders can refer to one job.
        /// </summary>
        [Column(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        [Column(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
        
        [Column(Storage="_ReqStat", DbType="Int NOT NULL")]
        public int ReqStat
        {
            get
            {
                return this._ReqStat;
            }
            set
            {
                if ((this._ReqStat != value))
                {
                    this.SendPropertyChanging();
                    this._ReqStat = value;
                    this.SendPropertyChanged("ReqStat");
                }
            }
        }
        
        [Column(Storage="_StatusDescr", DbType="NVarChar(1000)")]
        public string StatusDescr
        {
            get
            {
                return this._StatusDescr;
            }
            set
            {
                if ((this._StatusDescr != value))
                {
                    this.SendPropertyChanging();
                    this._StatusDescr = value;
                    this.SendPropertyChanged("StatusDescr");
                }
            }
        }
        
        /// <summary>
        /// The column type limits the icon text to 31 characters in the database, but the setter
        /// enforces no length.
        /// </summary>
        [Column(Storage="_StatusIcon", DbType="NVarChar(31)")]
        public string StatusIcon
        {
            get
            {
                return this._StatusIcon;
            }
            set
            {
                if ((this._StatusIcon != value))
                {
                    this.SendPropertyChanging();
                    this._StatusIcon = value;
                    this.SendPropertyChanged("StatusIcon");
                }
            }
        }
        
        /// <summary>
        /// The Int NOT NULL mapping on a non-nullable int means a responsible resource id is always
        /// present once a row is loaded.
        /// </summary>
        [Column(Storage="_ResponsibleResourceId", DbType="Int NOT NULL")]
        public int ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                // Plain int comparison: setting 0 over 0 on a fresh object raises nothing, while 0
                // to 5 raises both events.
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }
        
        [Column(Storage="_ResponsibleName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ResponsibleName
        {
            get
            {
                return this._ResponsibleName;
            }
            set
            {
                if ((this._ResponsibleName != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleName = value;
                    this.SendPropertyChanged("ResponsibleName");
                }
            }
        }
        
        [Column(Storage="_CurrencyCode", DbType="NVarChar(10)")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Money NOT NULL maps to a non-nullable decimal; money keeps four decimal places, so
        /// values round-trip with up to that scale.
        /// </summary>
        [Column(Storage="_ReqCost", DbType="Money NOT NULL")]
        public decimal ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                // Decimal != compares numeric value, ignoring scale, so setting 10.50 over 10.5
                // raises no events, while 10.50 to 10.51 raises both.
                if ((this._ReqCost != value))
                {
                    this.SendPropertyChanging();
                    this._ReqCost = value;
                    this.SendPropertyChanged("ReqCost");
                }
            }
        }
        
        /// <summary>
        /// ReqSale follows the same money mapping as ReqCost and is stored independently of it;
        /// nothing here links the two amounts.
        /// </summary>
        [Column(Storage="_ReqSale", DbType="Money NOT NULL")]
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
        
        [Column(Storage="_HasApproved", DbType="NVarChar(MAX)")]
        public string HasApproved
        {
            get
            {
                return this._HasApproved;
            }
            set
            {
                // Strings compare by content, so an equal approval text assigned again raises no
                // notification.
                if ((this._HasApproved != value))
                {
                    this.SendPropertyChanging();
                    this._HasApproved = value;
                    this.SendPropertyChanged("HasApproved");
                }
            }
        }
        
        [Column(Storage="_HasNotApproved", DbType="NVarChar(MAX)")]
        public string HasNotApproved
        {
            get
            {
                return this._HasNotApproved;
            }
            set
            {
                if ((this._HasNotApproved != value))
                {
                    this.SendPropertyChanging();
                    this._HasNotApproved = value;
                    this.SendPropertyChanged("HasNotApproved");
                }
            }
        }

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Subscribers are told before any mapped property changes, without being told which one.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Subscribers receive the name of the property that has just changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        
        /// <summary>
        /// This is virtual, so subclasses can hook every pending change; the null check makes it a
        /// no-op when nobody subscribes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call allocates new args carrying the setter's literal name, and listeners that look
        /// up the property by that name rely on it matching exactly.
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
