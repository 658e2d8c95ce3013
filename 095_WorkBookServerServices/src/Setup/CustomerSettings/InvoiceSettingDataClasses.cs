/*
 * Maps four SQL tables to LINQ to SQL entity classes and exposes some of them through a domain
 * service for customer invoice settings. Each entity setter stores a new value only when it
 * differs from the current one, raising PropertyChanging before the store and PropertyChanged
 * after it, which is how a LINQ to SQL data context records original values and spots modified
 * entities. The service reads Cust, Invoice and Ress rows through query methods whose filters and
 * ordering the provider turns into SQL, and writes Cust changes by attaching a client-modified
 * copy together with its original.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    using System.ServiceModel.DomainServices.Server.ApplicationServices;
    using System.Data.Linq.SqlClient;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    
    
    /// <summary>
    /// Entity for dbo.Ress. Every column is marked UpdateCheck.Never, so an update of a Ress row
    /// does not put its old values into the WHERE clause and no optimistic concurrency conflict is
    /// detected for it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// raise. Listeners therefore learn that some property is about to change, not which one,
        /// and no new args object is created per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RessID;
        
        private string _RessNavn;

        private short _RessTypeID;

        private bool _RessAktiv;

        private bool _UserAccess;

        public Ress()
        {
        }
        
        /// <summary>
        /// The database assigns RessID as an identity value. AutoSync.OnInsert makes the context
        /// read the generated key back into this property after an insert, so a new entity's RessID
        /// is not meaningful until it has been submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // The equality guard means assigning the value already held raises no events, so
                // the change tracker does not see the entity as modified.
                if ((this._RessID != value))
                {
                    // Changing must fire before the field is overwritten; LINQ to SQL uses this
                    // notice to snapshot the original state, and firing it after the store would
                    // lose the old value.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                // For strings, != compares contents, not references, so assigning an equal string
                // from another source is treated as no change.
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short RessTypeID
        {
            get
            {
                return this._RessTypeID;
            }
            set
            {
                if ((this._RessTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._RessTypeID = value;
                    this.SendPropertyChanged("RessTypeID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv
        {
            get
            {
                return this._RessAktiv;
            }
            set
            {
                if ((this._RessAktiv != value))
                {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAccess", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool UserAccess
        {
            get
            {
                return this._UserAccess;
            }
            set
            {
                if ((this._UserAccess != value))
                {
                    this.SendPropertyChanging();
                    this._UserAccess = value;
                    this.SendPropertyChanged("UserAccess");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// When nothing has subscribed, the event field is null and no notification is sent. The
        /// method is virtual, so a subclass can change how notifications are raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing notice, each changed notice gets a new args object carrying
                // the exact property name, which data binding uses to refresh only that property.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for dbo.Cust. CustId is a primary key that the database does not generate, so the
    /// caller must supply it. The columns keep the default update check, so an update compares the
    /// original values of every column and fails with a change conflict if the row was changed in
    /// the meantime.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
    public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CustId;
        
        private string _CustName;
        
        private bool _CustInvApprHandlingActivated;

        /// <summary>
        /// Backs a nullable Int column, so null is a valid stored value alongside any integer.
        /// </summary>
        private System.Nullable<int> _CustInvApprDefaultResId;
        
        private string _DeliveryAddress;
        
        private string _DeliveryContact;
        
        private bool _InvoiceAllowEditTimeSale;
        
        private bool _InvoiceAllowEditExtExpFactor;
        
        private System.Nullable<int> _TemplateInvoiceId;
        
        private string _InvStandardComment;
        
        public Cust()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        /// <summary>
        /// NOT NULL together with CanBeNull=false means a Cust with a null CustName cannot be
        /// inserted or updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustInvApprHandlingActivated", DbType="Bit NOT NULL")]
        public bool CustInvApprHandlingActivated
        {
            get
            {
                return this._CustInvApprHandlingActivated;
            }
            set
            {
                if ((this._CustInvApprHandlingActivated != value))
                {
                    this.SendPropertyChanging();
                    this._CustInvApprHandlingActivated = value;
                    this.SendPropertyChanged("CustInvApprHandlingActivated");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustInvApprDefaultResId", DbType="Int")]
        public System.Nullable<int> CustInvApprDefaultResId
        {
            get
            {
                return this._CustInvApprDefaultResId;
            }
            set
            {
                // The comparison is lifted over Nullable<int>: null to null raises nothing, null
                // to 5 or 5 to null counts as a change, and 5 to 5 does not.
                if ((this._CustInvApprDefaultResId != value))
                {
                    this.SendPropertyChanging();
                    this._CustInvApprDefaultResId = value;
                    this.SendPropertyChanged("CustInvApprDefaultResId");
                }
            }
        }
        
        /// <summary>
        /// No NOT NULL in the DbType, so null is allowed and stored as a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryAddress", DbType="NVarChar(255)")]
        public string DeliveryAddress
        {
            get
            {
                return this._DeliveryAddress;
            }
            set
            {
                if ((this._DeliveryAddress != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryAddress = value;
                    this.SendPropertyChanged("DeliveryAddress");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryContact", DbType="NVarChar(150)")]
        public string DeliveryContact
        {
            get
            {
                return this._DeliveryContact;
            }
            set
            {
                if ((this._DeliveryContact != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryContact = value;
                    this.SendPropertyChanged("DeliveryContact");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
        public bool InvoiceAllowEditTimeSale
        {
            get
            {
                return this._InvoiceAllowEditTimeSale;
            }
            set
            {
                if ((this._InvoiceAllowEditTimeSale != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceAllowEditTimeSale = value;
                    this.SendPropertyChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
        public bool InvoiceAllowEditExtExpFactor
        {
            get
            {
                return this._InvoiceAllowEditExtExpFactor;
            }
            set
            {
                if ((this._InvoiceAllowEditExtExpFactor != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceAllowEditExtExpFactor = value;
                    this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateInvoiceId", DbType="Int")]
        public System.Nullable<int> TemplateInvoiceId
        {
            get
            {
                return this._TemplateInvoiceId;
            }
            set
            {
                if ((this._TemplateInvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._TemplateInvoiceId = value;
                    this.SendPropertyChanged("TemplateInvoiceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvStandardComment", DbType="NVarChar(400)")]
        public string InvStandardComment
        {
            get
            {
                return this._InvStandardComment;
            }
            set
            {
                if ((this._InvStandardComment != value))
                {
                    this.SendPropertyChanging();
                    this._InvStandardComment = value;
                    this.SendPropertyChanged("InvStandardComment");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for dbo.JobInvoice; the class name differs from the table name, and only the key, the
    /// job reference and the headline are mapped.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoice")]
    public class Invoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _InvoiceId;
        
        private int _JobID;
        
        private string _Headline;
        
        public Invoice()
        {
        }
        
        /// <summary>
        /// Name pins the mapping to the column InvoiceId while the property is spelled InvoiceID.
        /// The key is an identity value that is filled in after insert, as with Ress.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="InvoiceId", Storage="_InvoiceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int InvoiceID
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    // The notification uses the property spelling InvoiceID, not the column name,
                    // because listeners match on property names.
                    this.SendPropertyChanged("InvoiceID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
        
        /// <summary>
        /// Headline is nullable, so an invoice with no headline reads back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="nvarchar(250)")]
        public string Headline
        {
            get
            {
                return this._Headline;
            }
            set
            {
                if ((this._Headline != value))
                {
                    this.SendPropertyChanging();
                    this._Headline = value;
                    this.SendPropertyChanged("Headline");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Only authenticated callers in the Employee role may use the service's operations;
    /// EnableClientAccess makes them callable from client code.
    /// </summary>
    [global::System.ServiceModel.DomainServices.Server.RequiresAuthenticationAttribute()]
    [global::System.ServiceModel.DomainServices.Server.RequiresRoleAttribute("Employee")]
    [global::System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute()]
    public class InvoiceSettingDomainService : WorkBookDomainService<InvoiceSettingDataClassesDataContext>
    {
        
        /// <summary>
        /// Returns the whole Cust table as an unexecuted query. Filters, sorting or paging that the
        /// caller composes onto it become part of the SQL, so not every row is necessarily loaded.
        /// </summary>
        public IQueryable<Cust> GetCusts()
        {
            return this.DataContext.Custs.AsQueryable<Cust>();
        }
        
        /// <summary>
        /// Yields a query rather than a single entity. An unknown id gives an empty result, not
        /// null and not an exception; since CustId is the key, there is at most one row.
        /// </summary>
        public IQueryable<Cust> GetCustById(int custId)
        {
            return this.DataContext.Custs.Where(c => c.CustId == custId);
        }
        
        /// <summary>
        /// Query method for Invoice
        /// </summary>
        public IQueryable<Invoice> GetInvoices()
        {
            // Sorts by JobID first and breaks ties by InvoiceID. For example, rows (job 2, invoice
            // 5), (job 1, invoice 9) and (job 1, invoice 3) come back as (1, 3), (1, 9), (2, 5).
            // The trailing AsQueryable only changes the static type.
            return this.DataContext.Invoices.OrderBy(i => i.JobID).ThenBy(i => i.InvoiceID).AsQueryable();
        }
        
        public IQueryable<Ress> GetResses()
        {
            // Keeps only rows whose RessTypeID equals 10 and whose RessAktiv and UserAccess flags
            // are both true, then sorts by RessNavn. A row with type 10 that is active but has
            // UserAccess false is left out, and rows of any other type are left out whatever their
            // flags.
            return this.DataContext.Resses.Where(r => r.RessTypeID == 10 && r.RessAktiv == true && r.UserAccess == true).OrderBy(r => r.RessNavn).AsQueryable();
        }
        
        // A method to allow modifications on entity Cust
        public void UpdateCust(Cust cust)
        {
            // Attaching with the original copy from the current change set tells the context that
            // the entity already exists and is modified. On submit, it writes the columns that
            // differ from the original and uses the original values for Cust's concurrency check.
            // The ChangeSet is only available while a change set is being processed, so this
            // method only works as part of a submit.
            this.DataContext.Custs.Attach(cust, this.ChangeSet.GetOriginal(cust));
        }
    }

    /// <summary>
    /// Entity for dbo.SysTeam; TeamID is a key that the database does not generate. TeamNavn, being
    /// NOT NULL, must be set before insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysTeam")]
    public class SysTeam : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _TeamID;
        
        private string _TeamNavn;

        public SysTeam()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                if ((this._TeamID != value))
                {
                    this.SendPropertyChanging();
                    this._TeamID = value;
                    this.SendPropertyChanged("TeamID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamNavn", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
        public string TeamNavn
        {
            get
            {
                return this._TeamNavn;
            }
            set
            {
                if ((this._TeamNavn != value))
                {
                    this.SendPropertyChanging();
                    this._TeamNavn = value;
                    this.SendPropertyChanged("TeamNavn");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
