/*
 * Maps the wbMaster database to LINQ to SQL. CreditorDataClassesDataContext opens the connection
 * and hands out a queryable Table<T> for each mapped entity type. Country and CountryLang are
 * entity classes whose attributes tell the shared AttributeMappingSource which table and columns
 * they read and write. Each entity setter raises PropertyChanging before a real change and
 * PropertyChanged after it, which is how the context's change tracker learns what to save. Country
 * also keeps its ArpAccounts collection and each account's Country reference pointing at each
 * other through attach and detach callbacks.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Data;
using System.Data.Linq; // Used by generics
using System.Data.Linq.Mapping;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;



namespace WorkBook.Server.Services.FinanceAdministrator
{
    #region LinqToSql generated code
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class CreditorDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// Static, so every context built without an explicit mapping source shares one
        /// AttributeMappingSource, and the model derived from the attributes is reused across
        /// instances instead of being rebuilt per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named wbMasterConnectionString from configuration; if that
        /// entry is missing the indexer returns null, and reading ConnectionString throws a
        /// NullReferenceException before any database work starts.
        /// </summary>
        public CreditorDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["wbMasterConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a raw connection string but still uses the shared attribute mapping.
        /// </summary>
        public CreditorDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Uses the given IDbConnection instead of opening one from a string.
        /// </summary>
        public CreditorDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Lets the caller supply another MappingSource in place of the shared attribute one;
        /// inside this constructor the parameter hides the static field of the same name.
        /// </summary>
        public CreditorDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public CreditorDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable&lt;T&gt;() on every access; the Table&lt;T&gt; it
        /// returns is a query source, so nothing is read until a query over it is enumerated, and
        /// entities added to it are only inserted on SubmitChanges.
        /// </summary>
        public System.Data.Linq.Table<ArpAccount> ArpAccounts
        {
            get
            {
                return this.GetTable<ArpAccount>();
            }
        }

        public System.Data.Linq.Table<Country> Countries
        {
            get
            {
                return this.GetTable<Country>();
            }
        }

        public System.Data.Linq.Table<CountryLang> CountryLangs
        {
            get
            {
                return this.GetTable<CountryLang>();
            }
        }

        public System.Data.Linq.Table<Lang> Langs
        {
            get
            {
                return this.GetTable<Lang>();
            }
        }

        public System.Data.Linq.Table<ArpAccGrp> ArpAccGrps
        {
            get
            {
                return this.GetTable<ArpAccGrp>();
            }
        }

        public System.Data.Linq.Table<PayTerm> PayTerms
        {
            get
            {
                return this.GetTable<PayTerm>();
            }
        }

        public System.Data.Linq.Table<ArpVAT> ArpVATs
        {
            get
            {
                return this.GetTable<ArpVAT>();
            }
        }

        public System.Data.Linq.Table<ArpReminderType> ArpReminderTypes
        {
            get
            {
                return this.GetTable<ArpReminderType>();
            }
        }

        public System.Data.Linq.Table<ArpGrp> ArpGrps
        {
            get
            {
                return this.GetTable<ArpGrp>();
            }
        }

        public System.Data.Linq.Table<Act> Acts
        {
            get
            {
                return this.GetTable<Act>();
            }
        }

        public System.Data.Linq.Table<ActLang> ActLangs
        {
            get
            {
                return this.GetTable<ActLang>();
            }
        }

        public System.Data.Linq.Table<FinAcc> FinAccs
        {
            get
            {
                return this.GetTable<FinAcc>();
            }
        }

        public System.Data.Linq.Table<PayModeCr> PayModeCrs
        {
            get
            {
                return this.GetTable<PayModeCr>();
            }
        }

        public System.Data.Linq.Table<PayModeCrComp> PayModeCrComps
        {
            get
            {
                return this.GetTable<PayModeCrComp>();
            }
        }

        public System.Data.Linq.Table<PayModeList> PayModeLists
        {
            get
            {
                return this.GetTable<PayModeList>();
            }
        }

        public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
        {
            get
            {
                return this.GetTable<LanguageActivated>();
            }
        }

        public System.Data.Linq.Table<PayModeDb> PayModeDbs
        {
            get
            {
                return this.GetTable<PayModeDb>();
            }
        }

        public System.Data.Linq.Table<Emp> Emps
        {
            get
            {
                return this.GetTable<Emp>();
            }
        }

        public System.Data.Linq.Table<Currency> Currencies
        {
            get
            {
                return this.GetTable<Currency>();
            }
        }

        public System.Data.Linq.Table<VendorInvoice> VendorInvoices
        {
            get
            {
                return this.GetTable<VendorInvoice>();
            }
        }

        public System.Data.Linq.Table<VendorInvoiceEnumDescription> VendorInvoiceEnumDescriptions
        {
            get
            {
                return this.GetTable<VendorInvoiceEnumDescription>();
            }
        }
    }

    #endregion

    /// <summary>
    /// Entity for dbo.Country. CountryId is its only key column, so within one context two rows
    /// with the same CountryId resolve to the same Country object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Country")]
    public class Country : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args object is reused for every PropertyChanging notification, so setters
        /// don't allocate one per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CountryId;

        private string _CountryCd;

        private string _CountryName;

        /// <summary>
        /// Backing store for the one-to-many link to the ArpAccount rows sharing this CountryId; it
        /// is created in the constructor, so it is never null.
        /// </summary>
        private EntitySet<ArpAccount> _ArpAccounts;

        public Country()
        {
            // The two callbacks run whenever an account is added to or removed from the set,
            // keeping the account's own Country reference in step with this collection.
            this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                // The equality check stops a repeated assignment of the same value from raising
                // notifications or marking the entity as modified; Changing is sent before the
                // field is written, so the tracker can capture the original value first.
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// Marked non-nullable to match VarChar(10) NOT NULL, but the setter itself checks neither
        /// null nor length, so a null or an 11-character code is only refused once it reaches the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCd", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string CountryCd
        {
            get
            {
                return this._CountryCd;
            }
            set
            {
                if ((this._CountryCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryName", DbType = "VarChar(255) NOT NULL", CanBeNull = false)]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                if ((this._CountryName != value))
                {
                    this.SendPropertyChanging();
                    this._CountryName = value;
                    this.SendPropertyChanged("CountryName");
                }
            }
        }

        /// <summary>
        /// Joins this CountryId to the account's CountryId. The setter calls Assign, which replaces
        /// the set's contents with the given accounts; the same EntitySet object, with its
        /// callbacks, stays in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Country_ArpAccount", Storage = "_ArpAccounts", ThisKey = "CountryId", OtherKey = "CountryId")]
        public EntitySet<ArpAccount> ArpAccounts
        {
            get
            {
                return this._ArpAccounts;
            }
            set
            {
                this._ArpAccounts.Assign(value);
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Change Tracking

        /// <summary>
        /// Does nothing when nobody has subscribed; a DataContext tracking this object subscribes
        /// so that it can record the object as modified.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike PropertyChanging, this builds new args on each call because it passes on the
        /// changed property's name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Called by the EntitySet when an account is added: Country is reported as changing first,
        /// then the account's Country is pointed back at this object.
        /// </summary>
        private void attach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.Country = this;
        }

        /// <summary>
        /// Mirror of the attach callback: removing an account from the set clears its Country
        /// reference.
        /// </summary>
        private void detach_ArpAccounts(ArpAccount entity)
        {
            this.SendPropertyChanging();
            entity.Country = null;
        }
    }
    /// <summary>
    /// Entity for dbo.CountryLang with a composite key of CountryId and LCID, so only the pair
    /// identifies an instance; one country can have a row for each LCID value.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.CountryLang")]
    public class CountryLang : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CountryId;

        private int _LCID;

        private string _CountryName;

        public CountryLang()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Unlike Country.CountryName, this column is nullable, so a CountryLang row may exist
        /// without a name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryName", DbType = "VarChar(255)")]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                if ((this._CountryName != value))
                {
                    this.SendPropertyChanging();
                    this._CountryName = value;
                    this.SendPropertyChanged("CountryName");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Change Tracking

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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
