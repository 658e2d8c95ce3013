/*
 * Maps each row of dbo.OpenJobInvoices to a LINQ to SQL entity. A row holds the invoice id, its
 * customer and job, a status code with its description and icon, an optional responsible resource,
 * a currency code, a nullable net amount, and two free-text approval columns. LINQ to SQL builds
 * the object with the empty constructor and fills the private Storage fields directly, so loading
 * raises no events. Later edits go through setters that skip equal values and otherwise raise
 * PropertyChanging, store the value, and then raise PropertyChanged with the property's name.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No Column attribute sets a Name, so each property maps to the column of dbo.OpenJobInvoices
    /// that has the same name.
    /// </summary>
    [Table(Name="dbo.OpenJobInvoices")]
    public class OpenJobInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This single instance is reused for every PropertyChanging notification, so a handler is
        /// told that this invoice is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// These are the Storage fields named by the Column attributes; values written here during
        /// materialization skip the setters entirely.
        /// </summary>
        private int _InvoiceId;
        private int _CustId;
        private string _CustName;
        private int _JobStatusID;
        private int _JobID;
        private string _JobName;
        private int _Stat;
        private string _StatusDescr;
        private string _StatusIcon;
        /// <summary>
        /// The column is nullable, so an invoice can have no responsible resource id;
        /// ResponsibleName below is still mapped as required.
        /// </summary>
        private int?_ResponsibleResourceId;
        private string _ResponsibleName;
        private string _CurrencyCode;
        private Decimal? _AmtNet;
        private string _HasApproved;
        private string _HasNotApproved;

        /// <summary>
        /// LINQ to SQL calls this parameterless constructor when it materializes a row, so the
        /// constructor must keep no parameters.
        /// </summary>
        public OpenJobInvoice()
        {
        }

        /// <summary>
        /// InvoiceId alone is the identity key, so a DataContext caches and tracks one object per
        /// invoice id, and rows that repeat an id return the cached instance.
        /// </summary>
        [Column(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                // The guard skips notifications when the incoming id already matches, which keeps
                // redundant assignments from appearing as edits.
                if ((this._InvoiceId != value))
                {
                    // PropertyChanging must come before the write so that listeners observe the
                    // object while the old value is still in place.
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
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
        /// JobID is not part of the key, so several invoices can carry the same JobID without
        /// conflicting in the identity cache.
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
        
        /// <summary>
        /// Stat is an int NOT NULL column, so it reads as 0 before a row is loaded; StatusDescr and
        /// StatusIcon are separate nullable text columns.
        /// </summary>
        [Column(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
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
        
        [Column(Storage="_StatusIcon", DbType="NVarChar(30)")]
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
        /// Because the property is an int?, the setter's != is lifted: changing 7 to null raises
        /// both events, and null to null raises none.
        /// </summary>
        [Column(Storage="_ResponsibleResourceId", DbType="Int")]
        public int? ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false marks the name as required for LINQ to SQL even when
        /// ResponsibleResourceId is null; the setter still accepts null without checking.
        /// </summary>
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
        /// Decimal(38,2) stores two decimal places, and decimal equality compares numeric value, so
        /// setting 100.00 over 100.0 raises no events.
        /// </summary>
        [Column(Storage="_AmtNet", DbType="Decimal(38,2)")]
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
        
        /// <summary>
        /// NVarChar(MAX) leaves the length of both approval strings unbounded, and the setters
        /// compare them by content before notifying.
        /// </summary>
        [Column(Storage="_HasApproved", DbType="NVarChar(MAX)")]
        public string HasApproved
        {
            get
            {
                return this._HasApproved;
            }
            set
            {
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
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is called by each setter before the write. With no PropertyChanging subscribers it
        /// does nothing, and a subclass can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new PropertyChangedEventArgs is created per change and carries the literal name from
        /// the setter, which must match the property's name for listeners that resolve it.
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
