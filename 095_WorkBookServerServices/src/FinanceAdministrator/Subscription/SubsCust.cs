/*
 * Maps one row of the dbo.SubsCust table to an object that LINQ to SQL can load, track and save,
 * and exposes it to a WCF RIA domain service through the nested metadata class. Column values live
 * in private fields named by each Storage setting. Every setter compares the new value with its
 * field, raises PropertyChanging, stores the value, then raises PropertyChanged, so a listening
 * DataContext can mark the row modified. Six EntityRef fields hold related rows joined on CompId,
 * CurrencyId, SubsId or CustId, and their setters also keep each related entity's SubsCust
 * back-reference in step.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using WorkBook.Utility;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// MetadataType points data-annotation readers such as RIA Services at SubsCustMetadata for
    /// validation and serialization attributes, while Table binds this class to the dbo.SubsCust
    /// table for LINQ to SQL queries, inserts and updates.
    /// </summary>
    [MetadataType(typeof(SubsCust.SubsCustMetadata))]
    [Table(Name = "dbo.SubsCust")]
    public class SubsCust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds only attributes and is matched to SubsCust by property name. The property bodies
        /// are never used to store data, and the types declared here are not what LINQ to SQL maps;
        /// only the attributes attached to matching names matter.
        /// </summary>
        internal sealed class SubsCustMetadata
        {
            /// <summary>
            /// The private constructor means nothing outside this class can create an instance;
            /// readers only inspect its members through reflection.
            /// </summary>
            private SubsCustMetadata()
            {
            }

            public string AddressLine1 { get; set; }

            public string AddressLine2 { get; set; }

            public int? AgreementPeriod { get; set; }

            public string City { get; set; }

            public int CompId { get; set; }

            /// <summary>
            /// Include tells RIA Services to send the related entity to the client along with this
            /// one, but only when the server query actually loaded it.
            /// </summary>
            [Include]
            public Comp Comps { get; set; }

            public string CountryCd { get; set; }

            [Include]
            public Currency Currencies { get; set; }

            public int? CurrencyId { get; set; }

            /// <summary>
            /// Required on a non-nullable int never fails: CustId can't be null, so a value of 0
            /// passes validation just as 42 does.
            /// </summary>
            [Required]
            public int CustId { get; set; }

            [Include]
            public CustPx CustPx { get; set; }

            /// <summary>
            /// With Include, a NameList loaded by the query travels with the SubsCust to the
            /// client, like the other associations marked this way.
            /// </summary>
            [Include]
            public NameList NameList { get; set; }            

            public int? DebtorId { get; set; }

            public string DeliveryComment { get; set; }

            public int? DeliveryMethod { get; set; }

            public DateTime? IndexationLastUpdate { get; set; }

            public decimal? IndexationYearlyPrc { get; set; }

            public string InvFinalText1 { get; set; }

            public string InvFinalText2 { get; set; }

            public string InvFinalText3 { get; set; }

            public string InvIntroductoryText1 { get; set; }

            public string InvIntroductoryText2 { get; set; }

            public string InvIntroductoryText3 { get; set; }

            public string InvoiceAttContact { get; set; }

            public bool InvoiceForward { get; set; }

            public int? InvoiceIntervalNumber { get; set; }

            public int? InvoiceIntervalType { get; set; }

            public string InvoiceTitle { get; set; }

            public string InvPhaseStart { get; set; }

            public string InvPhaseSubs { get; set; }

            public bool IsExpired { get; set; }

            public string JobNameSuffixText { get; set; }

            public DateTime? LastInvoiceDate { get; set; }

            public int? NoticePeriodDays { get; set; }            

            public string PostCd { get; set; }

            public int? ProjectId { get; set; }

            public int? RecipientAddressSource { get; set; }

            public string RecipientName { get; set; }

            public int? ResourceContactId { get; set; }

            /// <summary>
            /// The metadata name Subs matches the Subs association below, so the SubPx row is
            /// included in client results when it was loaded.
            /// </summary>
            [Include]
            public SubPx Subs { get; set; }

            public string SubscriptionKey { get; set; }

            public DateTime? SubscriptionKeyDate { get; set; }

            public string SubscriptionNumber { get; set; }

            public int SubsCustId { get; set; }

            public DateTime? SubsExpireDate { get; set; }

            public int SubsId { get; set; }

            public DateTime? SubsStartDate { get; set; }

            public int? TemplateInvoiceId { get; set; }
        }

        /// <summary>
        /// LINQ to SQL fills these fields directly when it reads a row, because each
        /// ColumnAttribute names its field as Storage. Loading data therefore raises no change
        /// events; only writes through the public setters do.
        /// </summary>
        private int _SubsCustId;

        private int _CustId;

        private int _SubsId;

        private int _CompId;

        private string _SubscriptionNumber;

        private string _SubscriptionKey;

        private System.Nullable<int> _CurrencyId;

        private System.Nullable<System.DateTime> _SubsStartDate;

        private System.Nullable<System.DateTime> _SubsExpireDate;

        private System.Nullable<int> _AgreementPeriod;

        private System.Nullable<int> _NoticePeriodDays;

        private System.Nullable<int> _InvoiceIntervalType;

        private System.Nullable<int> _InvoiceIntervalNumber;

        private bool _InvoiceForward;

        private System.Nullable<System.DateTime> _LastInvoiceDate;

        private System.Nullable<decimal> _IndexationYearlyPrc;

        private System.Nullable<System.DateTime> _IndexationLastUpdate;

        private System.Nullable<int> _DeliveryMethod;

        private string _DeliveryComment;

        private System.Nullable<int> _RecipientAddressSource;

        private System.Nullable<int> _ResourceContactId;

        private string _RecipientName;

        private string _AddressLine1;

        private string _AddressLine2;

        private string _CountryCd;

        private string _PostCd;

        private string _City;

        private System.Nullable<int> _DebtorId;

        private bool _IsExpired;

        private System.Nullable<int> _ProjectId;

        private string _InvoiceTitle;

        private string _InvoiceAttContact;

        private string _InvIntroductoryText1;

        private string _InvIntroductoryText2;

        private string _InvIntroductoryText3;

        private string _JobNameSuffixText;

        private System.Nullable<System.DateTime> _SubscriptionKeyDate;

        private string _InvFinalText1;

        private string _InvFinalText2;

        private string _InvFinalText3;

        private string _InvPhaseStart;

        private string _InvPhaseSubs;

        private System.Nullable<int> _TemplateInvoiceId;

        /// <summary>
        /// CustOrderNo is mapped like the other columns, but the metadata class has no entry for
        /// it, so it carries no extra annotations.
        /// </summary>
        private string _CustOrderNo;

        /// <summary>
        /// Each EntityRef holds one related row. It is filled either by a deferred load the first
        /// time its Entity is read or by an explicit assignment through the matching property.
        /// </summary>
        private EntityRef<CompPx> _Comps;

        private EntityRef<Currency> _Currencies;

        private EntityRef<SubPx> _Subs;

        private EntityRef<NameList> _NameLists;

        private EntityRef<CustPx> _CustPx;

        /// <summary>
        /// Custs, NameList and CustPx are all reached through the same CustId value, each from a
        /// different table.
        /// </summary>
        private EntityRef<Cust> _Custs;

        /// <summary>
        /// The constructor sets up only the association holders, leaving every scalar field at its
        /// CLR default: 0 for ints, false for bools, null for strings and nullable values.
        /// </summary>
        public SubsCust()
        {
            // default(EntityRef<T>) is an empty reference with HasLoadedOrAssignedValue false.
            // That flag lets each association setter run even when the value assigned is null on a
            // reference that was never loaded.
            _Comps = default(EntityRef<CompPx>);
            _Currencies = default(EntityRef<Currency>);
            _Subs = default(EntityRef<SubPx>);
            _NameLists = default(EntityRef<NameList>);
            _CustPx = default(EntityRef<CustPx>);
            _Custs = default(EntityRef<Cust>);
        }
        
        /// <summary>
        /// The database generates this identity key. IsDbGenerated with AutoSync.OnInsert makes
        /// LINQ to SQL read the new value back into _SubsCustId after an insert, so a new object
        /// holds 0 until SubmitChanges completes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsCustId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SubsCustId
        {
            get
            {
                return this._SubsCustId;
            }
            set
            {
                // The equality guard stops redundant events: setting SubsCustId from 7 to 7 does
                // nothing, while 7 to 8 raises both notifications.
                if ((this._SubsCustId != value))
                {
                    // PropertyChanging must fire before the field changes, so a listening
                    // DataContext can capture the original values while they are still current.
                    // Raising it after the assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    this._SubsCustId = value;
                    this.SendPropertyChanged("SubsCustId");
                }
            }
        }

        /// <summary>
        /// CustId is the key side of three associations: NameList, CustPx and Custs all match their
        /// own CustId column against this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL")]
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
        /// SubsId supplies ThisKey for the Subs association, which matches it against SubPx.SubsId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsId", DbType = "Int NOT NULL")]
        public int SubsId
        {
            get
            {
                return this._SubsId;
            }
            set
            {
                if ((this._SubsId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
        }

        /// <summary>
        /// CompId supplies ThisKey for the Comps association, which matches it against
        /// CompPx.CompID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL with a 128-character limit. The setter checks neither, so a null
        /// or longer value is only rejected when the database executes the insert or update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubscriptionNumber", DbType = "NVarChar(128) NOT NULL")]
        public string SubscriptionNumber
        {
            get
            {
                return this._SubscriptionNumber;
            }
            set
            {
                // For strings, != compares content, so assigning an equal but separate string
                // raises no events. Null and an empty string are different values, so changing one
                // to the other does raise both notifications.
                if ((this._SubscriptionNumber != value))
                {
                    this.SendPropertyChanging();
                    this._SubscriptionNumber = value;
                    this.SendPropertyChanged("SubscriptionNumber");
                }
            }
        }

        /// <summary>
        /// Unlike SubscriptionNumber, this column allows null, so clearing the key is a valid
        /// stored state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubscriptionKey", DbType = "NVarChar(128)")]
        public string SubscriptionKey
        {
            get
            {
                return this._SubscriptionKey;
            }
            set
            {
                if ((this._SubscriptionKey != value))
                {
                    this.SendPropertyChanging();
                    this._SubscriptionKey = value;
                    this.SendPropertyChanged("SubscriptionKey");
                }
            }
        }

        /// <summary>
        /// CurrencyId is nullable, and it is the value the Currencies association matches. When it
        /// is null, no Currency row can match it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyId", DbType = "Int")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                // != on Nullable<int> is lifted: null to null counts as equal and raises nothing,
                // null to 3 counts as different and raises both events, and 3 to 3 raises nothing.
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// The SQL datetime type has a narrower range than System.DateTime. A value such as
        /// DateTime.MinValue passes this setter but fails when the change is saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsStartDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SubsStartDate
        {
            get
            {
                return this._SubsStartDate;
            }
            set
            {
                if ((this._SubsStartDate != value))
                {
                    this.SendPropertyChanging();
                    this._SubsStartDate = value;
                    this.SendPropertyChanged("SubsStartDate");
                }
            }
        }

        /// <summary>
        /// The setter stores the expiry date on its own. IsExpired is a separate column, and
        /// nothing in this class derives one from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsExpireDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SubsExpireDate
        {
            get
            {
                return this._SubsExpireDate;
            }
            set
            {
                if ((this._SubsExpireDate != value))
                {
                    this.SendPropertyChanging();
                    this._SubsExpireDate = value;
                    this.SendPropertyChanged("SubsExpireDate");
                }
            }
        }

        /// <summary>
        /// A nullable int with no range check in this class: 0, negative values and null are all
        /// stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AgreementPeriod", DbType = "Int")]
        public System.Nullable<int> AgreementPeriod
        {
            get
            {
                return this._AgreementPeriod;
            }
            set
            {
                if ((this._AgreementPeriod != value))
                {
                    this.SendPropertyChanging();
                    this._AgreementPeriod = value;
                    this.SendPropertyChanged("AgreementPeriod");
                }
            }
        }

        /// <summary>
        /// Like the other nullable ints, null and 0 are different stored values here, and changing
        /// one to the other raises change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NoticePeriodDays", DbType = "Int")]
        public System.Nullable<int> NoticePeriodDays
        {
            get
            {
                return this._NoticePeriodDays;
            }
            set
            {
                if ((this._NoticePeriodDays != value))
                {
                    this.SendPropertyChanging();
                    this._NoticePeriodDays = value;
                    this.SendPropertyChanged("NoticePeriodDays");
                }
            }
        }

        /// <summary>
        /// The column holds a plain int, and this class doesn't interpret it. Together with
        /// InvoiceIntervalNumber it forms a pair of stored settings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceIntervalType", DbType = "Int")]
        public System.Nullable<int> InvoiceIntervalType
        {
            get
            {
                return this._InvoiceIntervalType;
            }
            set
            {
                if ((this._InvoiceIntervalType != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceIntervalType = value;
                    this.SendPropertyChanged("InvoiceIntervalType");
                }
            }
        }

        /// <summary>
        /// Stored independently of InvoiceIntervalType; setting one does not change or check the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceIntervalNumber", DbType = "Int")]
        public System.Nullable<int> InvoiceIntervalNumber
        {
            get
            {
                return this._InvoiceIntervalNumber;
            }
            set
            {
                if ((this._InvoiceIntervalNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceIntervalNumber = value;
                    this.SendPropertyChanged("InvoiceIntervalNumber");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool, so a new object starts as false and always
        /// saves a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceForward", DbType = "Bit NOT NULL")]
        public bool InvoiceForward
        {
            get
            {
                return this._InvoiceForward;
            }
            set
            {
                if ((this._InvoiceForward != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceForward = value;
                    this.SendPropertyChanged("InvoiceForward");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row that has never been given a date stores null rather than a default
        /// date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastInvoiceDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastInvoiceDate
        {
            get
            {
                return this._LastInvoiceDate;
            }
            set
            {
                if ((this._LastInvoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastInvoiceDate = value;
                    this.SendPropertyChanged("LastInvoiceDate");
                }
            }
        }

        /// <summary>
        /// The column keeps two decimal places, but the property holds whatever precision is
        /// assigned. For example, 2.345 is kept in memory as 2.345 even though the column cannot
        /// store three decimals.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IndexationYearlyPrc", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> IndexationYearlyPrc
        {
            get
            {
                return this._IndexationYearlyPrc;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 2.5m to 2.50m counts as no
                // change and raises nothing.
                if ((this._IndexationYearlyPrc != value))
                {
                    this.SendPropertyChanging();
                    this._IndexationYearlyPrc = value;
                    this.SendPropertyChanged("IndexationYearlyPrc");
                }
            }
        }

        /// <summary>
        /// Stored separately from IndexationYearlyPrc; this class never updates one when the other
        /// changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IndexationLastUpdate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> IndexationLastUpdate
        {
            get
            {
                return this._IndexationLastUpdate;
            }
            set
            {
                if ((this._IndexationLastUpdate != value))
                {
                    this.SendPropertyChanging();
                    this._IndexationLastUpdate = value;
                    this.SendPropertyChanged("IndexationLastUpdate");
                }
            }
        }
                        
        /// <summary>
        /// An int code whose meaning this class doesn't define; any int or null is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryMethod", DbType = "Int")]
        public System.Nullable<int> DeliveryMethod
        {
            get
            {
                return this._DeliveryMethod;
            }
            set
            {
                if ((this._DeliveryMethod != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryMethod = value;
                    this.SendPropertyChanged("DeliveryMethod");
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters by the column; longer text is only refused when the change is
        /// saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryComment", DbType = "NVarChar(255)")]
        public string DeliveryComment
        {
            get
            {
                return this._DeliveryComment;
            }
            set
            {
                if ((this._DeliveryComment != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryComment = value;
                    this.SendPropertyChanged("DeliveryComment");
                }
            }
        }

        /// <summary>
        /// Another int code that this class stores as given; it does not affect the address fields
        /// next to it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientAddressSource", DbType = "Int")]
        public System.Nullable<int> RecipientAddressSource
        {
            get
            {
                return this._RecipientAddressSource;
            }
            set
            {
                if ((this._RecipientAddressSource != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientAddressSource = value;
                    this.SendPropertyChanged("RecipientAddressSource");
                }
            }
        }

        /// <summary>
        /// A nullable id kept as a plain value. No association in this class is keyed on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceContactId", DbType = "Int")]
        public System.Nullable<int> ResourceContactId
        {
            get
            {
                return this._ResourceContactId;
            }
            set
            {
                if ((this._ResourceContactId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceContactId = value;
                    this.SendPropertyChanged("ResourceContactId");
                }
            }
        }

        /// <summary>
        /// The column allows 250 characters, slightly fewer than the 255 allowed for the address
        /// lines below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecipientName", DbType = "NVarChar(250)")]
        public string RecipientName
        {
            get
            {
                return this._RecipientName;
            }
            set
            {
                if ((this._RecipientName != value))
                {
                    this.SendPropertyChanging();
                    this._RecipientName = value;
                    this.SendPropertyChanged("RecipientName");
                }
            }
        }

        /// <summary>
        /// The address fields are independent columns. Setting one raises events for that property
        /// only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddressLine1", DbType = "NVarChar(255)")]
        public string AddressLine1
        {
            get
            {
                return this._AddressLine1;
            }
            set
            {
                if ((this._AddressLine1 != value))
                {
                    this.SendPropertyChanging();
                    this._AddressLine1 = value;
                    this.SendPropertyChanged("AddressLine1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddressLine2", DbType = "NVarChar(255)")]
        public string AddressLine2
        {
            get
            {
                return this._AddressLine2;
            }
            set
            {
                if ((this._AddressLine2 != value))
                {
                    this.SendPropertyChanging();
                    this._AddressLine2 = value;
                    this.SendPropertyChanged("AddressLine2");
                }
            }
        }

        /// <summary>
        /// The column holds at most 5 characters, and the setter doesn't trim or check length, so a
        /// longer code fails only at save time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCd", DbType = "nvarchar(5)")]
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

        /// <summary>
        /// Stored as text up to 50 characters, so leading zeros in a postal code are kept as
        /// entered.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostCd", DbType = "NVarChar(50)")]
        public string PostCd
        {
            get
            {
                return this._PostCd;
            }
            set
            {
                if ((this._PostCd != value))
                {
                    this.SendPropertyChanging();
                    this._PostCd = value;
                    this.SendPropertyChanged("PostCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_City", DbType = "NVarChar(255)")]
        public string City
        {
            get
            {
                return this._City;
            }
            set
            {
                if ((this._City != value))
                {
                    this.SendPropertyChanging();
                    this._City = value;
                    this.SendPropertyChanged("City");
                }
            }
        }

        /// <summary>
        /// A nullable id kept as a plain value; no association in this class is keyed on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DebtorId", DbType = "Int")]
        public System.Nullable<int> DebtorId
        {
            get
            {
                return this._DebtorId;
            }
            set
            {
                if ((this._DebtorId != value))
                {
                    this.SendPropertyChanging();
                    this._DebtorId = value;
                    this.SendPropertyChanged("DebtorId");
                }
            }
        }

        /// <summary>
        /// A stored flag, not a computed one. Its value depends only on what was loaded or
        /// assigned, whatever SubsExpireDate holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsExpired", DbType = "Bit NOT NULL")]
        public bool IsExpired
        {
            get
            {
                return this._IsExpired;
            }
            set
            {
                if ((this._IsExpired != value))
                {
                    this.SendPropertyChanging();
                    this._IsExpired = value;
                    this.SendPropertyChanged("IsExpired");
                }
            }
        }

        /// <summary>
        /// Nullable, so a subscription row can exist without a ProjectId. No association in this
        /// class uses it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjectId", DbType = "Int")]
        public System.Nullable<int> ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectId = value;
                    this.SendPropertyChanged("ProjectId");
                }
            }
        }

        /// <summary>
        /// Up to 200 characters; null is allowed by the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceTitle", DbType = "NVarChar(200)")]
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
                    this.SendPropertyChanging();
                    this._InvoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
                }
            }
        }
       
        /// <summary>
        /// Up to 128 characters, the same limit as SubscriptionNumber and SubscriptionKey.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceAttContact", DbType = "NVarChar(128)")]
        public string InvoiceAttContact
        {
            get
            {
                return this._InvoiceAttContact;
            }
            set
            {
                if ((this._InvoiceAttContact != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceAttContact = value;
                    this.SendPropertyChanged("InvoiceAttContact");
                }
            }
        }

        /// <summary>
        /// The three introductory texts are separate 255-character columns; each setter raises
        /// events only for its own property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText1", DbType = "NVarChar(255)")]
        public string InvIntroductoryText1
        {
            get
            {
                return this._InvIntroductoryText1;
            }
            set
            {
                if ((this._InvIntroductoryText1 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText1 = value;
                    this.SendPropertyChanged("InvIntroductoryText1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText2", DbType = "NVarChar(255)")]
        public string InvIntroductoryText2
        {
            get
            {
                return this._InvIntroductoryText2;
            }
            set
            {
                if ((this._InvIntroductoryText2 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText2 = value;
                    this.SendPropertyChanged("InvIntroductoryText2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvIntroductoryText3", DbType = "NVarChar(255)")]
        public string InvIntroductoryText3
        {
            get
            {
                return this._InvIntroductoryText3;
            }
            set
            {
                if ((this._InvIntroductoryText3 != value))
                {
                    this.SendPropertyChanging();
                    this._InvIntroductoryText3 = value;
                    this.SendPropertyChanged("InvIntroductoryText3");
                }
            }
        }

        /// <summary>
        /// Up to 128 characters; stored as given without trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNameSuffixText", DbType = "NVarChar(128)")]
        public string JobNameSuffixText
        {
            get
            {
                return this._JobNameSuffixText;
            }
            set
            {
                if ((this._JobNameSuffixText != value))
                {
                    this.SendPropertyChanging();
                    this._JobNameSuffixText = value;
                    this.SendPropertyChanged("JobNameSuffixText");
                }
            }
        }

        /// <summary>
        /// Stored separately from SubscriptionKey; changing the key does not update this date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubscriptionKeyDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> SubscriptionKeyDate
        {
            get
            {
                return this._SubscriptionKeyDate;
            }
            set
            {
                if ((this._SubscriptionKeyDate != value))
                {
                    this.SendPropertyChanging();
                    this._SubscriptionKeyDate = value;
                    this.SendPropertyChanged("SubscriptionKeyDate");
                }
            }
        }

        /// <summary>
        /// The three final texts mirror the introductory texts: separate nullable 255-character
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText1", DbType = "NVarChar(255)")]
        public string InvFinalText1
        {
            get
            {
                return this._InvFinalText1;
            }
            set
            {
                if ((this._InvFinalText1 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText1 = value;
                    this.SendPropertyChanged("InvFinalText1");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText2", DbType = "NVarChar(255)")]
        public string InvFinalText2
        {
            get
            {
                return this._InvFinalText2;
            }
            set
            {
                if ((this._InvFinalText2 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText2 = value;
                    this.SendPropertyChanged("InvFinalText2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvFinalText3", DbType = "NVarChar(255)")]
        public string InvFinalText3
        {
            get
            {
                return this._InvFinalText3;
            }
            set
            {
                if ((this._InvFinalText3 != value))
                {
                    this.SendPropertyChanging();
                    this._InvFinalText3 = value;
                    this.SendPropertyChanged("InvFinalText3");
                }
            }
        }

        /// <summary>
        /// InvPhaseStart and InvPhaseSubs are plain text columns of up to 255 characters; this
        /// class gives them no meaning.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvPhaseStart", DbType = "NVarChar(255)")]
        public string InvPhaseStart
        {
            get
            {
                return this._InvPhaseStart;
            }
            set
            {
                if ((this._InvPhaseStart != value))
                {
                    this.SendPropertyChanging();
                    this._InvPhaseStart = value;
                    this.SendPropertyChanged("InvPhaseStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvPhaseSubs", DbType = "NVarChar(255)")]
        public string InvPhaseSubs
        {
            get
            {
                return this._InvPhaseSubs;
            }
            set
            {
                if ((this._InvPhaseSubs != value))
                {
                    this.SendPropertyChanging();
                    this._InvPhaseSubs = value;
                    this.SendPropertyChanged("InvPhaseSubs");
                }
            }
        }

        /// <summary>
        /// A nullable id with no association in this class; it is saved as a plain value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TemplateInvoiceId", DbType = "Int")]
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

        /// <summary>
        /// The DbType is written in lowercase here, which is fine because SQL Server type names are
        /// not case-sensitive.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustOrderNo", DbType = "nvarchar(100)")]
        public string CustOrderNo
        {
            get
            {
                return this._CustOrderNo;
            }
            set
            {
                if ((this._CustOrderNo != value))
                {
                    this.SendPropertyChanging();
                    this._CustOrderNo = value;
                    this.SendPropertyChanged("CustOrderNo");
                }
            }
        }

        /// <summary>
        /// The SubsCust_CompPx association matches this row's CompId with CompPx.CompID. IsUnique
        /// marks it as at most one related row, and IsForeignKey false means this side does not
        /// hold the foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCust_CompPx", Storage = "_Comps", ThisKey = "CompId", OtherKey = "CompID", IsUnique = true, IsForeignKey = false)]
        public CompPx Comps
        {
            get
            {
                return this._Comps.Entity;
            }
            set
            {
                // Reading Entity can trigger the deferred load, so previousValue reflects the row
                // already in the database, not just what was assigned in memory.
                CompPx previousValue = this._Comps.Entity;
                // The second test lets the first assignment go through even when the value is
                // unchanged. For example, assigning null to a reference with no loaded related row
                // still marks it as assigned.
                if (((previousValue != value)
                            || (this._Comps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old related entity is detached first. Clearing _Comps before nulling the
                    // old entity's SubsCust keeps any back-reference setter on that side from
                    // finding this object still attached.
                    if ((previousValue != null))
                    {
                        this._Comps.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    // This setter does not copy the related entity's key into CompId; the column
                    // value and the referenced entity are updated separately.
                    this._Comps.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back-reference keeps both ends pointing at each other after
                        // the assignment.
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("Comps");
                }
            }
        }

        /// <summary>
        /// ThisKey CurrencyId is nullable. When it is null the lookup finds nothing and Currencies
        /// reads as null, unless an entity was assigned directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCust_Currency", Storage = "_Currencies", ThisKey = "CurrencyId", OtherKey = "CurrencyID", IsUnique = true, IsForeignKey = false)]
        public Currency Currencies
        {
            get
            {
                return this._Currencies.Entity;
            }
            set
            {
                // Each association setter follows the same order: capture the old value, raise
                // Changing, detach the old one, attach the new one and set its back-reference,
                // then raise Changed.
                Currency previousValue = this._Currencies.Entity;
                if (((previousValue != value)
                            || (this._Currencies.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Currencies.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    this._Currencies.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("Currencies");
                }
            }
        }

        /// <summary>
        /// This association matches SubsId on both sides; the setter leaves the SubsId column
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCust_SubPx", Storage = "_Subs", ThisKey = "SubsId", OtherKey = "SubsId", IsUnique = true, IsForeignKey = false)]
        public SubPx Subs
        {
            get
            {
                return this._Subs.Entity;
            }
            set
            {
                SubPx previousValue = this._Subs.Entity;
                if (((previousValue != value)
                            || (this._Subs.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Subs.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    this._Subs.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("Subs");
                }
            }
        }
        
        /// <summary>
        /// The storage field is _NameLists, but the event name passed at the end is "NameList",
        /// matching the public property name that listeners see.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCust_NameList", Storage = "_NameLists", ThisKey = "CustId", OtherKey = "CustId", IsUnique = true, IsForeignKey = false)]
        public NameList NameList
        {
            get
            {
                return this._NameLists.Entity;
            }
            set
            {
                NameList previousValue = this._NameLists.Entity;
                if (((previousValue != value)
                            || (this._NameLists.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._NameLists.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    this._NameLists.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("NameList");
                }
            }
        }

        /// <summary>
        /// This shares CustId with NameList and Custs, so one CustId value selects a row in each of
        /// three tables.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsCust_CustPx", Storage = "_CustPx", ThisKey = "CustId", OtherKey = "CustId", IsUnique = true, IsForeignKey = false)]
        public CustPx CustPx
        {
            get
            {
                return this._CustPx.Entity;
            }
            set
            {
                CustPx previousValue = this._CustPx.Entity;
                if (((previousValue != value)
                            || (this._CustPx.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CustPx.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    this._CustPx.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("CustPx");
                }
            }
        }

        /// <summary>
        /// The same pattern, keyed on CustId; assigning a Cust here does not change CustId or the
        /// other two CustId-based associations.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_Cust", Storage="_Custs", ThisKey="CustId", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
        public Cust Custs
        {
            get
            {
                return this._Custs.Entity;
            }
            set
            {
                Cust previousValue = this._Custs.Entity;
                if (((previousValue != value)
                            || (this._Custs.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Custs.Entity = null;
                        previousValue.SubsCust = null;
                    }
                    this._Custs.Entity = value;
                    if ((value != null))
                    {
                        value.SubsCust = this;
                    }
                    this.SendPropertyChanged("Custs");
                }
            }
        }

        /// <summary>
        /// The LINQ to SQL change tracker subscribes to PropertyChanging to detect edits, while
        /// PropertyChanged serves data-binding listeners.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before every field change. With no subscriber the call does nothing, which is
        /// what happens for an object not attached to a tracking DataContext.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The same args object is passed for every property, so a handler can't tell from
                // it which property is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field has been updated, with the public property name, so listeners
        /// that read the property in the handler see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single static instance is created once and reused for all Changing notifications on
        /// every SubsCust, instead of allocating a new args object on each set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
