/*
 * Maps one row of the dbo.ImpCust table to a LINQ to SQL entity with change notification, plus a
 * nested metadata class that describes how its columns appear in a grid. Each public property is
 * backed by a private field that the Column attribute names as its storage. Every setter follows
 * the same sequence: it compares the new value with the stored one, raises PropertyChanging,
 * writes the field, then raises PropertyChanged with the property's name. A LINQ to SQL change
 * tracker or a bound grid learns about edits only through those two events. The metadata class is
 * matched to the entity's properties by name and supplies header identifiers, column order and
 * read-only flags.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// Table binds the class to dbo.ImpCust. MetadataType tells metadata-aware consumers to read
    /// property attributes from ImpCustMetadata rather than from this class. GridDefaultVisibility
    /// is a custom attribute from WorkBook.Server.CustomAttributes, and its effect depends on the
    /// code that reads it.
    /// </summary>
    [Table(Name = "dbo.ImpCust")]
    [MetadataType(typeof (ImpCust.ImpCustMetadata))]
    [GridDefaultVisibility(true)]
    public class ImpCust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This single instance is reused for every PropertyChanging raise, so no allocation
        /// happens per change. The trade-off is that the changing event never says which property
        /// is about to change, while PropertyChanged does name the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Each Column attribute's Storage string names one of these fields. When LINQ to SQL
        /// materializes rows it writes the fields directly, so loading from the database does not
        /// go through the setters and raises no events. Renaming a field therefore also requires
        /// changing its Storage string.
        /// </summary>
        private string _AccContact;
        private string _AccContactTel;
        private string _ArpAccGrpCd;
        /// <summary>
        /// The nullable int fields match Int columns that allow NULL, so a C# null is stored as SQL
        /// NULL.
        /// </summary>
        private int? _ArpAccId;
        private int? _CompId;
        private int? _CreditMaxCheck;
        private decimal? _CreditMaxAmt;
        private string _CurrCd;
        private string _CustName;
        private int? _CustTypeId;
        private string _EAN;
        private int? _LCID;
        private string _PayTermCd;
        private int? _RespEmpId;
        private int? _ResId;
        private string _VatCd;
        private int? _ErrorNo;
        private string _AdrLine1;
        private string _AdrLine2;
        private string _City;
        private string _CountryCode;
        private string _CustNum;
        private string _Email;
        private string _ErrorMsg;
        private string _Fax;
        private string _Industry;
        private string _Postcode;
        private string _PublicRegNo;
        /// <summary>
        /// _RecId is not nullable because its column is an IDENTITY primary key. On a new object it
        /// stays 0 until the database assigns a value.
        /// </summary>
        private int _RecId;
        /// <summary>
        /// These bool fields map to Bit NOT NULL columns and cannot hold null. A new object starts
        /// with every flag false, so an insert writes 0 for any flag left unset.
        /// </summary>
        private bool _CreateCustomer;
        private bool _CreateDebtor;
        private bool _IsBlocked;
        private bool _IsCreated;
        private bool _PrintStatement;
        private string _Tel;
        private string _VatNo;
        private string _wwwAdr;

        /// <summary>
        /// IsDbGenerated means the database, not the caller, produces the key on insert.
        /// AutoSync.OnInsert copies the generated value back into _RecId after the insert is
        /// submitted, so RecId is valid only after that.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
            IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get { return _RecId; }
            set
            {
                // The equality guard means that assigning the value already held raises no events
                // and leaves the object unchanged for the tracker. Every setter in the class uses
                // the same guard.
                if ((_RecId != value))
                {
                    // Raising the changing event before the field is written lets a listener, such
                    // as the LINQ to SQL tracker, see the object while it still holds the old
                    // value. Writing first would lose that original state.
                    SendPropertyChanging();
                    _RecId = value;
                    SendPropertyChanged("RecId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int")]
        public int? CompId
        {
            get { return _CompId; }
            set
            {
                // Lifted != on int? treats two nulls as equal and null versus a value as
                // different. For example, going from null to 5 raises both events, while setting
                // null again while already null raises none.
                if ((_CompId != value))
                {
                    SendPropertyChanging();
                    _CompId = value;
                    SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The setter does not check length against NVarChar(50). The length limit is applied by
        /// the database only when changes are submitted.
        /// </summary>
        [Column(Storage = "_CustNum", DbType = "NVarChar(50)")]
        public string CustNum
        {
            get { return _CustNum; }
            set
            {
                // String != compares contents ordinally, so a different string instance with equal
                // text counts as no change. A change of case, such as "ab" to "AB", does raise
                // both events.
                if ((_CustNum != value))
                {
                    SendPropertyChanging();
                    _CustNum = value;
                    // The name passed here must match the property name exactly, because binding
                    // and listeners match on it. Renaming the property means changing this literal
                    // too.
                    SendPropertyChanged("CustNum");
                }
            }
        }

        [Column(Storage = "_CustName", DbType = "NVarChar(200)")]
        public string CustName
        {
            get { return _CustName; }
            set
            {
                if ((_CustName != value))
                {
                    SendPropertyChanging();
                    _CustName = value;
                    SendPropertyChanged("CustName");
                }
            }
        }

        [Column(Storage = "_CustTypeId", DbType = "Int")]
        public int? CustTypeId
        {
            get { return _CustTypeId; }
            set
            {
                if ((_CustTypeId != value))
                {
                    SendPropertyChanging();
                    _CustTypeId = value;
                    SendPropertyChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Text column widths differ from column to column; for example AdrLine1 allows 255
        /// characters and AdrLine2 allows 200. Any new column must copy the DbType from the table
        /// itself.
        /// </summary>
        [Column(Storage = "_AdrLine1", DbType = "NVarChar(255)")]
        public string AdrLine1
        {
            get { return _AdrLine1; }
            set
            {
                if ((_AdrLine1 != value))
                {
                    SendPropertyChanging();
                    _AdrLine1 = value;
                    SendPropertyChanged("AdrLine1");
                }
            }
        }

        [Column(Storage = "_AdrLine2", DbType = "NVarChar(200)")]
        public string AdrLine2
        {
            get { return _AdrLine2; }
            set
            {
                if ((_AdrLine2 != value))
                {
                    SendPropertyChanging();
                    _AdrLine2 = value;
                    SendPropertyChanged("AdrLine2");
                }
            }
        }

        [Column(Storage = "_Postcode", DbType = "NVarChar(128)")]
        public string Postcode
        {
            get { return _Postcode; }
            set
            {
                if ((_Postcode != value))
                {
                    SendPropertyChanging();
                    _Postcode = value;
                    SendPropertyChanged("Postcode");
                }
            }
        }

        [Column(Storage = "_City", DbType = "NVarChar(200)")]
        public string City
        {
            get { return _City; }
            set
            {
                if ((_City != value))
                {
                    SendPropertyChanging();
                    _City = value;
                    SendPropertyChanged("City");
                }
            }
        }

        [Column(Storage = "_CountryCode", DbType = "NVarChar(50)")]
        public string CountryCode
        {
            get { return _CountryCode; }
            set
            {
                if ((_CountryCode != value))
                {
                    SendPropertyChanging();
                    _CountryCode = value;
                    SendPropertyChanged("CountryCode");
                }
            }
        }

        [Column(Storage = "_Tel", DbType = "NVarChar(128)")]
        public string Tel
        {
            get { return _Tel; }
            set
            {
                if ((_Tel != value))
                {
                    SendPropertyChanging();
                    _Tel = value;
                    SendPropertyChanged("Tel");
                }
            }
        }

        [Column(Storage = "_Fax", DbType = "NVarChar(128)")]
        public string Fax
        {
            get { return _Fax; }
            set
            {
                if ((_Fax != value))
                {
                    SendPropertyChanging();
                    _Fax = value;
                    SendPropertyChanged("Fax");
                }
            }
        }

        [Column(Storage = "_AccContact", DbType = "NVarChar(255)")]
        public string AccContact
        {
            get { return _AccContact; }
            set
            {
                if ((_AccContact != value))
                {
                    SendPropertyChanging();
                    _AccContact = value;
                    SendPropertyChanged("AccContact");
                }
            }
        }

        [Column(Storage = "_AccContactTel", DbType = "NVarChar(100)")]
        public string AccContactTel
        {
            get { return _AccContactTel; }
            set
            {
                if ((_AccContactTel != value))
                {
                    SendPropertyChanging();
                    _AccContactTel = value;
                    SendPropertyChanged("AccContactTel");
                }
            }
        }

        [Column(Storage = "_Email", DbType = "NVarChar(250)")]
        public string Email
        {
            get { return _Email; }
            set
            {
                if ((_Email != value))
                {
                    SendPropertyChanging();
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
        }

        [Column(Storage = "_wwwAdr", DbType = "NVarChar(255)")]
        public string wwwAdr
        {
            get { return _wwwAdr; }
            set
            {
                if ((_wwwAdr != value))
                {
                    SendPropertyChanging();
                    _wwwAdr = value;
                    SendPropertyChanged("wwwAdr");
                }
            }
        }

        [Column(Storage = "_Industry", DbType = "NVarChar(128)")]
        public string Industry
        {
            get { return _Industry; }
            set
            {
                if ((_Industry != value))
                {
                    SendPropertyChanging();
                    _Industry = value;
                    SendPropertyChanged("Industry");
                }
            }
        }

        [Column(Storage = "_LCID", DbType = "Int")]
        public int? LCID
        {
            get { return _LCID; }
            set
            {
                if ((_LCID != value))
                {
                    SendPropertyChanging();
                    _LCID = value;
                    SendPropertyChanged("LCID");
                }
            }
        }

        [Column(Storage = "_PayTermCd", DbType = "NVarChar(50)")]
        public string PayTermCd
        {
            get { return _PayTermCd; }
            set
            {
                if ((_PayTermCd != value))
                {
                    SendPropertyChanging();
                    _PayTermCd = value;
                    SendPropertyChanged("PayTermCd");
                }
            }
        }

        [Column(Storage = "_ArpAccGrpCd", DbType = "NVarChar(50)")]
        public string ArpAccGrpCd
        {
            get { return _ArpAccGrpCd; }
            set
            {
                if ((_ArpAccGrpCd != value))
                {
                    SendPropertyChanging();
                    _ArpAccGrpCd = value;
                    SendPropertyChanged("ArpAccGrpCd");
                }
            }
        }

        [Column(Storage = "_CurrCd", DbType = "NVarChar(50)")]
        public string CurrCd
        {
            get { return _CurrCd; }
            set
            {
                if ((_CurrCd != value))
                {
                    SendPropertyChanging();
                    _CurrCd = value;
                    SendPropertyChanged("CurrCd");
                }
            }
        }

        [Column(Storage = "_VatCd", DbType = "NVarChar(50)")]
        public string VatCd
        {
            get { return _VatCd; }
            set
            {
                if ((_VatCd != value))
                {
                    SendPropertyChanging();
                    _VatCd = value;
                    SendPropertyChanged("VatCd");
                }
            }
        }

        [Column(Storage = "_VatNo", DbType = "NVarChar(255)")]
        public string VatNo
        {
            get { return _VatNo; }
            set
            {
                if ((_VatNo != value))
                {
                    SendPropertyChanging();
                    _VatNo = value;
                    SendPropertyChanged("VatNo");
                }
            }
        }

        [Column(Storage = "_EAN", DbType = "NVarChar(50)")]
        public string EAN
        {
            get { return _EAN; }
            set
            {
                if ((_EAN != value))
                {
                    SendPropertyChanging();
                    _EAN = value;
                    SendPropertyChanged("EAN");
                }
            }
        }

        [Column(Storage = "_PublicRegNo", DbType = "NVarChar(50)")]
        public string PublicRegNo
        {
            get { return _PublicRegNo; }
            set
            {
                if ((_PublicRegNo != value))
                {
                    SendPropertyChanging();
                    _PublicRegNo = value;
                    SendPropertyChanged("PublicRegNo");
                }
            }
        }

        [Column(Storage = "_RespEmpId", DbType = "Int")]
        public int? RespEmpId
        {
            get { return _RespEmpId; }
            set
            {
                if ((_RespEmpId != value))
                {
                    SendPropertyChanging();
                    _RespEmpId = value;
                    SendPropertyChanged("RespEmpId");
                }
            }
        }

        /// <summary>
        /// PrintStatement is a non-nullable bool mapped to Bit NOT NULL, unlike the nullable Int
        /// columns around it. It therefore always has a value, and a new object defaults to false.
        /// </summary>
        [Column(Storage = "_PrintStatement", DbType = "Bit NOT NULL")]
        public bool PrintStatement
        {
            get { return _PrintStatement; }
            set
            {
                if ((_PrintStatement != value))
                {
                    SendPropertyChanging();
                    _PrintStatement = value;
                    SendPropertyChanged("PrintStatement");
                }
            }
        }

        /// <summary>
        /// CreditMaxCheck is stored as a nullable Int, not as a Bit. It can hold null and values
        /// other than 0 and 1, and this class applies no range to it.
        /// </summary>
        [Column(Storage = "_CreditMaxCheck", DbType = "Int")]
        public int? CreditMaxCheck
        {
            get { return _CreditMaxCheck; }
            set
            {
                if ((_CreditMaxCheck != value))
                {
                    SendPropertyChanging();
                    _CreditMaxCheck = value;
                    SendPropertyChanged("CreditMaxCheck");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so replacing 1.0m with 1.00m is treated as no change and
        /// raises nothing. The Money column keeps four decimal places, so the stored value can
        /// differ from the in-memory one when extra digits are present.
        /// </summary>
        [Column(Storage = "_CreditMaxAmt", DbType = "Money")]
        public decimal? CreditMaxAmt
        {
            get { return _CreditMaxAmt; }
            set
            {
                if ((_CreditMaxAmt != value))
                {
                    SendPropertyChanging();
                    _CreditMaxAmt = value;
                    SendPropertyChanged("CreditMaxAmt");
                }
            }
        }

        [Column(Storage = "_ResId", DbType = "Int")]
        public int? ResId
        {
            get { return _ResId; }
            set
            {
                if ((_ResId != value))
                {
                    SendPropertyChanging();
                    _ResId = value;
                    SendPropertyChanged("ResId");
                }
            }
        }

        [Column(Storage = "_ArpAccId", DbType = "Int")]
        public int? ArpAccId
        {
            get { return _ArpAccId; }
            set
            {
                if ((_ArpAccId != value))
                {
                    SendPropertyChanging();
                    _ArpAccId = value;
                    SendPropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// IsBlocked, CreateCustomer, CreateDebtor and IsCreated are all Bit NOT NULL flags that
        /// follow the same setter pattern. No setter here links them to one another.
        /// </summary>
        [Column(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get { return _IsBlocked; }
            set
            {
                if ((_IsBlocked != value))
                {
                    SendPropertyChanging();
                    _IsBlocked = value;
                    SendPropertyChanged("IsBlocked");
                }
            }
        }

        [Column(Storage = "_CreateCustomer", DbType = "Bit NOT NULL")]
        public bool CreateCustomer
        {
            get { return _CreateCustomer; }
            set
            {
                if ((_CreateCustomer != value))
                {
                    SendPropertyChanging();
                    _CreateCustomer = value;
                    SendPropertyChanged("CreateCustomer");
                }
            }
        }

        [Column(Storage = "_CreateDebtor", DbType = "Bit NOT NULL")]
        public bool CreateDebtor
        {
            get { return _CreateDebtor; }
            set
            {
                if ((_CreateDebtor != value))
                {
                    SendPropertyChanging();
                    _CreateDebtor = value;
                    SendPropertyChanged("CreateDebtor");
                }
            }
        }

        [Column(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
        public bool IsCreated
        {
            get { return _IsCreated; }
            set
            {
                if ((_IsCreated != value))
                {
                    SendPropertyChanging();
                    _IsCreated = value;
                    SendPropertyChanged("IsCreated");
                }
            }
        }

        /// <summary>
        /// ErrorNo and ErrorMsg are ordinary nullable columns on the row. Nothing in this class
        /// sets them, so whatever writes the rows fills them in.
        /// </summary>
        [Column(Storage = "_ErrorNo", DbType = "Int")]
        public int? ErrorNo
        {
            get { return _ErrorNo; }
            set
            {
                if ((_ErrorNo != value))
                {
                    SendPropertyChanging();
                    _ErrorNo = value;
                    SendPropertyChanged("ErrorNo");
                }
            }
        }

        [Column(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
            set
            {
                if ((_ErrorMsg != value))
                {
                    SendPropertyChanging();
                    _ErrorMsg = value;
                    SendPropertyChanged("ErrorMsg");
                }
            }
        }

        /// <summary>
        /// PropertyChanging and PropertyChanged are the only ways the class reports edits. A
        /// listener that subscribes after a value was set will not learn of that earlier change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method is called from every setter before the field is written. It raises the event
        /// only when a handler is attached, and always passes the shared arguments instance. It is
        /// protected virtual, so a derived class can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null, and this check skips the raise rather
            // than invoking null.
            if ((PropertyChanging != null))
            {
                PropertyChanging((this), emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// This method is called after the field is written and builds new arguments that carry the
        /// property name. As with the changing method, nothing is raised when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged((this), new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The nested metadata class is never instantiated: its constructor is private and nothing
        /// here creates it. Its properties are typed object because only their names and attributes
        /// are read; each name must match an ImpCust property exactly, or that property's
        /// attributes are ignored. Display indexes run from 0 to 36, one per mapped column, in the
        /// same order the entity declares its properties. Adding a column means adding both an
        /// entity property and a matching entry here with the next index.
        /// </summary>
        internal sealed class ImpCustMetadata
        {
            private ImpCustMetadata()
            {
            }

            /// <summary>
            /// RecId is marked ReadOnly(true) because the database generates it. This ReadOnly
            /// attribute only informs consumers that read the metadata; the entity's own setter
            /// still accepts writes.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_RECID")]
            [ColumnDisplayIndex(0)]
            [ReadOnly(true)]
            public object RecId { get; set; }
            /// <summary>
            /// ReadOnly(false) is written out explicitly on every editable column. This keeps each
            /// entry self-describing even though the flag could be left off.
            /// </summary>
            [ColumnDisplayIndex(1), ColumnHeader("IDS_COLUMNHEADER_COMPID"),
             ReadOnly(false)]
            public object CompId { get; set; }
            /// <summary>
            /// The ColumnHeader values are string identifiers passed to a custom attribute, not
            /// display text. How they turn into visible headers is decided by the code that reads
            /// the attribute.
            /// </summary>
            [ColumnDisplayIndex(2), ColumnHeader("IDS_COLUMNHEADER_CUSTNUM"), ReadOnly(false)]
            public object CustNum { get; set; }
            [ColumnDisplayIndex(3), ColumnHeader("IDS_COLUMNHEADER_CUSTNAME"), ReadOnly(false)]
            public object CustName { get; set; }
            [ColumnDisplayIndex(4), ColumnHeader("IDS_COLUMNHEADER_CUSTTYPEID"),
             ReadOnly(false)]
            public object CustTypeId { get; set; }
            [ColumnDisplayIndex(5), ColumnHeader("IDS_COLUMNHEADER_ADRLINE1"),
             ReadOnly(false)]
            public object AdrLine1 { get; set; }
            [ColumnDisplayIndex(6), ColumnHeader("IDS_COLUMNHEADER_ADRLINE2"),
             ReadOnly(false)]
            public object AdrLine2 { get; set; }
            [ColumnDisplayIndex(7), ColumnHeader("IDS_COLUMNHEADER_POSTCODE"),
             ReadOnly(false)]
            public object Postcode { get; set; }
            [ColumnDisplayIndex(8), ColumnHeader("IDS_COLUMNHEADER_CITY"), ReadOnly(false)]
            public object City { get; set; }
            [ColumnDisplayIndex(9), ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE"),
             ReadOnly(false)]
            public object CountryCode { get; set; }
            [ColumnDisplayIndex(10), ColumnHeader("IDS_COLUMNHEADER_TEL"),
             ReadOnly(false)]
            public object Tel { get; set; }
            [ColumnDisplayIndex(11), ColumnHeader("IDS_COLUMNHEADER_FAX"), ReadOnly(false)]
            public object Fax { get; set; }
            [ColumnDisplayIndex(12), ColumnHeader("IDS_COLUMNHEADER_ACCCONTACT"),
             ReadOnly(false)]
            public object AccContact { get; set; }
            [ColumnDisplayIndex(13), ColumnHeader("IDS_COLUMNHEADER_ACCCONTACTTEL"),
             ReadOnly(false)]
            public object AccContactTel { get; set; }
            [ColumnDisplayIndex(14), ColumnHeader("IDS_COLUMNHEADER_EMAIL"),
             ReadOnly(false)]
            public object Email { get; set; }
            [ColumnDisplayIndex(15), ColumnHeader("IDS_COLUMNHEADER_WWWADR"),
             ReadOnly(false)]
            public object wwwAdr { get; set; }
            [ColumnDisplayIndex(16), ColumnHeader("IDS_COLUMNHEADER_INDUSTRY"),
             ReadOnly(false)]
            public object Industry { get; set; }
            [ColumnDisplayIndex(17), ColumnHeader("IDS_COLUMNHEADER_LCID"),
             ReadOnly(false)]
            public object LCID { get; set; }
            [ColumnDisplayIndex(18), ColumnHeader("IDS_COLUMNHEADER_PAYTERMCD"),
             ReadOnly(false)]
            public object PayTermCd { get; set; }
            [ColumnDisplayIndex(19), ColumnHeader("IDS_COLUMNHEADER_ARPACCGRPCD"),
             ReadOnly(false)]
            public object ArpAccGrpCd { get; set; }
            [ColumnDisplayIndex(20), ColumnHeader("IDS_COLUMNHEADER_CURRCD"),
             ReadOnly(false)]
            public object CurrCd { get; set; }
            [ColumnDisplayIndex(21), ColumnHeader("IDS_COLUMNHEADER_VATCD"),
             ReadOnly(false)]
            public object VatCd { get; set; }
            [ColumnDisplayIndex(22), ColumnHeader("IDS_COLUMNHEADER_VATNO"),
             ReadOnly(false)]
            public object VatNo { get; set; }
            [ColumnDisplayIndex(23), ColumnHeader("IDS_COLUMNHEADER_EAN"),
             ReadOnly(false)]
            public object EAN { get; set; }
            [ColumnDisplayIndex(24), ColumnHeader("IDS_COLUMNHEADER_PUBLICREGNO"),
             ReadOnly(false)]
            public object PublicRegNo { get; set; }
            [ColumnDisplayIndex(25), ColumnHeader("IDS_COLUMNHEADER_RESPEMPID"),
             ReadOnly(false)]
            public object RespEmpId { get; set; }
            /// <summary>
            /// The bool columns (PrintStatement and the flags after CreditMaxAmt) stay editable in
            /// the grid, except IsCreated.
            /// </summary>
            [ColumnDisplayIndex(26), ColumnHeader("IDS_COLUMNHEADER_PRINTSTATEMENT"),
             ReadOnly(false)]
            public object PrintStatement { get; set; }
            [ColumnDisplayIndex(27), ColumnHeader("IDS_COLUMNHEADER_CREDITMAXCHECK"),
             ReadOnly(false)]
            public object CreditMaxCheck { get; set; }
            [ColumnDisplayIndex(28), ColumnHeader("IDS_COLUMNHEADER_CREDITMAXAMT"),
             ReadOnly(false)]
            public object CreditMaxAmt { get; set; }
            [ColumnDisplayIndex(29), ColumnHeader("IDS_COLUMNHEADER_RESID"),
             ReadOnly(false)]
            public object ResId { get; set; }
            [ColumnDisplayIndex(30), ColumnHeader("IDS_COLUMNHEADER_ARPACCID"),
             ReadOnly(false)]
            public object ArpAccId { get; set; }
            [ColumnDisplayIndex(31), ColumnHeader("IDS_COLUMNHEADER_ISBLOCKED"),
             ReadOnly(false)]
            public object IsBlocked { get; set; }
            [ColumnDisplayIndex(32), ColumnHeader("IDS_COLUMNHEADER_CREATECUSTOMER"),
             ReadOnly(false)]
            public object CreateCustomer { get; set; }
            [ColumnDisplayIndex(33), ColumnHeader("IDS_COLUMNHEADER_CREATEDEBTOR"),
             ReadOnly(false)]
            public object CreateDebtor { get; set; }
            /// <summary>
            /// IsCreated is the second of the two columns marked read-only, the other being RecId.
            /// It can be viewed in the grid but, through this metadata, not edited there.
            /// </summary>
            [ColumnDisplayIndex(34), ColumnHeader("IDS_COLUMNHEADER_ISCREATED"),
             ReadOnly(true)]
            public object IsCreated { get; set; }
            /// <summary>
            /// The attributes here are listed in a different order from the other entries.
            /// Attribute order has no effect, so ErrorNo still takes index 35 and stays editable.
            /// </summary>
            [ReadOnly(false), ColumnHeader("IDS_COLUMNHEADER_ERRORNO"), ColumnDisplayIndex(35)]
            public object ErrorNo { get; set; }
            /// <summary>
            /// ErrorMsg takes the last display index, 36, which places it after ErrorNo, in the
            /// same order as the entity's properties.
            /// </summary>
            [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG"), ColumnDisplayIndex(36),
             ReadOnly(false)]
            public object ErrorMsg { get; set; }
        }
    }
}
