/*
 * Maps one row of the dbo.ImpCreditor table to a LINQ to SQL entity whose properties wrap private
 * fields named as Storage in each Column attribute. Every setter compares the new value with the
 * stored one. Only when they differ does it raise PropertyChanging, store the value and raise
 * PropertyChanged with the property name, in that order, so a tracking DataContext and bound views
 * see each real change. RecId is the database-generated identity key that LINQ to SQL copies back
 * after an insert. The nested metadata class, attached through MetadataType, holds the grid header
 * strings, display order and read-only flags for the same property names and stores no data
 * itself.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// Rows of dbo.ImpCreditor map one-to-one onto instances through the Table attribute.
    /// MetadataType sends attribute lookups for each property to the same-named property of
    /// ImpCreditorMetadata below. Implementing both notification interfaces lets LINQ to SQL
    /// tracking and data binding observe edits made through the setters. Values LINQ to SQL loads
    /// go straight into the Storage fields, so loading a row raises no events.
    /// </summary>
    [GridDefaultVisibility(true)]
    [Table(Name = "dbo.ImpCreditor")]
    [MetadataType(typeof(ImpCreditorMetadata))]
    public class ImpCreditor : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, read-only argument object is passed on every PropertyChanging raise, so
        /// setters allocate nothing for that event. Its property name is String.Empty, so a
        /// PropertyChanging handler cannot learn which property is about to change;
        /// PropertyChanged, raised right after, does carry the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Nullable because the Int column allows NULL. A new instance starts at null, and the
        /// lifted != in the setter treats null and null as equal, so assigning null to a null field
        /// raises no events.
        /// </summary>
        private int? _CompId;

        /// <summary>
        /// String fields start as null. The NVarChar lengths in their Column attributes are not
        /// checked by the setters, so an over-long value is held in memory and only meets the limit
        /// when the database receives it.
        /// </summary>
        private string _CreditorNum;

        private string _CreditorName;

        private string _AdrLine1;

        private string _AdrLine2;

        private string _Postcode;

        private string _City;

        private string _CountryCode;

        private string _Tel;

        private string _Fax;

        private string _AccContact;

        private string _AccContactTel;

        private string _Email;

        private string _wwwAdr;

        private int? _LCID;

        private string _PublicRegNo;

        private int? _StdAId;

        private string _OurNumAtAcc;

        private string _PaymentTermsCode;

        private string _PayModeNo;

        private string _PayMethodCd;

        private string _PayCreditorNum;

        private string _BankRegNo;

        private string _BankAccNo;

        private string _SwiftNo;

        private string _IbanNo;

        private string _CurrencyCode;

        private string _ArpAccGrpCd;

        private string _VatCd;

        /// <summary>
        /// Bool fields back the Bit NOT NULL columns, so they cannot hold null, and a fresh
        /// instance inserts false for each of them unless a setter runs first.
        /// </summary>
        private bool _VAT;

        private string _EAN;

        private int? _ArpAccId;

        private bool _IsBlocked;

        private int? _RespEmpId;

        private bool _CreateCreditor;

        private bool _CreateVendor;

        private bool _IsCreated;

        private int? _ResId;

        private int? _ErrorNo;

        private string _ErrorMsg;

        /// <summary>
        /// Stays 0 on a new instance until LINQ to SQL inserts the row and, per AutoSync.OnInsert,
        /// copies the database-generated identity back into this field.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// Sets nothing, so every field keeps its default: strings and int? fields null, bool
        /// fields false and RecId 0. No events fire during construction because no setter runs.
        /// </summary>
        public ImpCreditor()
        {
        }
        
        /// <summary>
        /// Every mapped property follows the pattern shown here. Trace: with _CompId null, setting
        /// 5 finds null != 5 true, raises PropertyChanging, stores 5 and raises PropertyChanged
        /// with "CompId". Setting 5 again compares 5 != 5, gets false and does nothing.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int")]
        public int? CompId
        {
            get
            {
                // Returns the field as stored, with no conversion or default substitution, so a
                // NULL column comes back as null.
                return this._CompId;
            }
            set
            {
                // Skipping equal values means listeners never hear about an assignment that
                // changes nothing.
                if ((this._CompId != value))
                {
                    // PropertyChanging has to fire before the field is written, so a listener that
                    // copies the object at that moment still sees the old value. LINQ to SQL
                    // change tracking relies on this to keep an original copy of the row.
                    this.SendPropertyChanging();
                    this._CompId = value;
                    // The string passed here must match the property name exactly, because
                    // PropertyChanged listeners match on it. Renaming the property means changing
                    // this literal too.
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Maps to NVarChar(50). Like every string column here, its length is left to the database.
        /// </summary>
        [Column(Storage="_CreditorNum", DbType="NVarChar(50)")]
        public string CreditorNum
        {
            get
            {
                return this._CreditorNum;
            }
            set
            {
                // For strings, != compares contents, not references. An equal string built
                // elsewhere therefore raises nothing, while null and the empty string count as
                // different and do raise both events.
                if ((this._CreditorNum != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorNum = value;
                    this.SendPropertyChanged("CreditorNum");
                }
            }
        }
        
        [Column(Storage="_CreditorName", DbType="NVarChar(255)")]
        public string CreditorName
        {
            get
            {
                return this._CreditorName;
            }
            set
            {
                if ((this._CreditorName != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorName = value;
                    this.SendPropertyChanged("CreditorName");
                }
            }
        }
        
        [Column(Storage="_AdrLine1", DbType="NVarChar(255)")]
        public string AdrLine1
        {
            get
            {
                return this._AdrLine1;
            }
            set
            {
                if ((this._AdrLine1 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrLine1 = value;
                    this.SendPropertyChanged("AdrLine1");
                }
            }
        }
        
        [Column(Storage="_AdrLine2", DbType="NVarChar(255)")]
        public string AdrLine2
        {
            get
            {
                return this._AdrLine2;
            }
            set
            {
                if ((this._AdrLine2 != value))
                {
                    this.SendPropertyChanging();
                    this._AdrLine2 = value;
                    this.SendPropertyChanged("AdrLine2");
                }
            }
        }
        
        [Column(Storage="_Postcode", DbType="NVarChar(200)")]
        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                if ((this._Postcode != value))
                {
                    this.SendPropertyChanging();
                    this._Postcode = value;
                    this.SendPropertyChanged("Postcode");
                }
            }
        }
        
        [Column(Storage="_City", DbType="NVarChar(200)")]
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
        
        [Column(Storage="_CountryCode", DbType="NVarChar(50)")]
        public string CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {
                if ((this._CountryCode != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCode = value;
                    this.SendPropertyChanged("CountryCode");
                }
            }
        }
        
        [Column(Storage="_Tel", DbType="NVarChar(100)")]
        public string Tel
        {
            get
            {
                return this._Tel;
            }
            set
            {
                if ((this._Tel != value))
                {
                    this.SendPropertyChanging();
                    this._Tel = value;
                    this.SendPropertyChanged("Tel");
                }
            }
        }
        
        [Column(Storage="_Fax", DbType="NVarChar(100)")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        
        [Column(Storage="_AccContact", DbType="NVarChar(255)")]
        public string AccContact
        {
            get
            {
                return this._AccContact;
            }
            set
            {
                if ((this._AccContact != value))
                {
                    this.SendPropertyChanging();
                    this._AccContact = value;
                    this.SendPropertyChanged("AccContact");
                }
            }
        }
        
        [Column(Storage="_AccContactTel", DbType="NVarChar(100)")]
        public string AccContactTel
        {
            get
            {
                return this._AccContactTel;
            }
            set
            {
                if ((this._AccContactTel != value))
                {
                    this.SendPropertyChanging();
                    this._AccContactTel = value;
                    this.SendPropertyChanged("AccContactTel");
                }
            }
        }
        
        [Column(Storage="_Email", DbType="NVarChar(255)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        [Column(Storage="_wwwAdr", DbType="NVarChar(255)")]
        public string wwwAdr
        {
            get
            {
                return this._wwwAdr;
            }
            set
            {
                if ((this._wwwAdr != value))
                {
                    this.SendPropertyChanging();
                    this._wwwAdr = value;
                    this.SendPropertyChanged("wwwAdr");
                }
            }
        }
        
        /// <summary>
        /// LCID, StdAId, ArpAccId, RespEmpId, ResId and ErrorNo share the int? pattern of CompId.
        /// Each column allows NULL, and the property returns null until a value is set or loaded.
        /// </summary>
        [Column(Storage="_LCID", DbType="Int")]
        public int? LCID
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
        
        [Column(Storage="_PublicRegNo", DbType="NVarChar(50)")]
        public string PublicRegNo
        {
            get
            {
                return this._PublicRegNo;
            }
            set
            {
                if ((this._PublicRegNo != value))
                {
                    this.SendPropertyChanging();
                    this._PublicRegNo = value;
                    this.SendPropertyChanged("PublicRegNo");
                }
            }
        }
        
        [Column(Storage="_StdAId", DbType="Int")]
        public int? StdAId
        {
            get
            {
                return this._StdAId;
            }
            set
            {
                if ((this._StdAId != value))
                {
                    this.SendPropertyChanging();
                    this._StdAId = value;
                    this.SendPropertyChanged("StdAId");
                }
            }
        }
        
        [Column(Storage="_OurNumAtAcc", DbType="NVarChar(50)")]
        public string OurNumAtAcc
        {
            get
            {
                return this._OurNumAtAcc;
            }
            set
            {
                if ((this._OurNumAtAcc != value))
                {
                    this.SendPropertyChanging();
                    this._OurNumAtAcc = value;
                    this.SendPropertyChanged("OurNumAtAcc");
                }
            }
        }
        
        [Column(Storage="_PaymentTermsCode", DbType="NVarChar(50)")]
        public string PaymentTermsCode
        {
            get
            {
                return this._PaymentTermsCode;
            }
            set
            {
                if ((this._PaymentTermsCode != value))
                {
                    this.SendPropertyChanging();
                    this._PaymentTermsCode = value;
                    this.SendPropertyChanged("PaymentTermsCode");
                }
            }
        }
        
        /// <summary>
        /// PayModeNo and BankRegNo are the narrowest string columns here, at NVarChar(20), so
        /// longer imported text outgrows these two before any other column.
        /// </summary>
        [Column(Storage="_PayModeNo", DbType="NVarChar(20)")]
        public string PayModeNo
        {
            get
            {
                return this._PayModeNo;
            }
            set
            {
                if ((this._PayModeNo != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeNo = value;
                    this.SendPropertyChanged("PayModeNo");
                }
            }
        }
        
        [Column(Storage="_PayMethodCd", DbType="NVarChar(50)")]
        public string PayMethodCd
        {
            get
            {
                return this._PayMethodCd;
            }
            set
            {
                if ((this._PayMethodCd != value))
                {
                    this.SendPropertyChanging();
                    this._PayMethodCd = value;
                    this.SendPropertyChanged("PayMethodCd");
                }
            }
        }
        
        [Column(Storage="_PayCreditorNum", DbType="NVarChar(50)")]
        public string PayCreditorNum
        {
            get
            {
                return this._PayCreditorNum;
            }
            set
            {
                if ((this._PayCreditorNum != value))
                {
                    this.SendPropertyChanging();
                    this._PayCreditorNum = value;
                    this.SendPropertyChanged("PayCreditorNum");
                }
            }
        }
        
        [Column(Storage="_BankRegNo", DbType="NVarChar(20)")]
        public string BankRegNo
        {
            get
            {
                return this._BankRegNo;
            }
            set
            {
                if ((this._BankRegNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankRegNo = value;
                    this.SendPropertyChanged("BankRegNo");
                }
            }
        }
        
        [Column(Storage="_BankAccNo", DbType="NVarChar(50)")]
        public string BankAccNo
        {
            get
            {
                return this._BankAccNo;
            }
            set
            {
                if ((this._BankAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._BankAccNo = value;
                    this.SendPropertyChanged("BankAccNo");
                }
            }
        }
        
        [Column(Storage="_SwiftNo", DbType="NVarChar(50)")]
        public string SwiftNo
        {
            get
            {
                return this._SwiftNo;
            }
            set
            {
                if ((this._SwiftNo != value))
                {
                    this.SendPropertyChanging();
                    this._SwiftNo = value;
                    this.SendPropertyChanged("SwiftNo");
                }
            }
        }
        
        [Column(Storage="_IbanNo", DbType="NVarChar(50)")]
        public string IbanNo
        {
            get
            {
                return this._IbanNo;
            }
            set
            {
                if ((this._IbanNo != value))
                {
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("IbanNo");
                }
            }
        }
        
        [Column(Storage="_CurrencyCode", DbType="NVarChar(50)")]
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
        
        [Column(Storage="_ArpAccGrpCd", DbType="NVarChar(50)")]
        public string ArpAccGrpCd
        {
            get
            {
                return this._ArpAccGrpCd;
            }
            set
            {
                if ((this._ArpAccGrpCd != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccGrpCd = value;
                    this.SendPropertyChanged("ArpAccGrpCd");
                }
            }
        }
        
        [Column(Storage="_VatCd", DbType="NVarChar(50)")]
        public string VatCd
        {
            get
            {
                return this._VatCd;
            }
            set
            {
                if ((this._VatCd != value))
                {
                    this.SendPropertyChanging();
                    this._VatCd = value;
                    this.SendPropertyChanged("VatCd");
                }
            }
        }
        
        /// <summary>
        /// VAT is the first of five non-nullable bool columns. For bools the setter's != is plain
        /// value comparison: switching false to true raises both events, and setting true again
        /// raises none.
        /// </summary>
        [Column(Storage="_VAT", DbType="Bit NOT NULL")]
        public bool VAT
        {
            get
            {
                return this._VAT;
            }
            set
            {
                if ((this._VAT != value))
                {
                    this.SendPropertyChanging();
                    this._VAT = value;
                    this.SendPropertyChanged("VAT");
                }
            }
        }
        
        [Column(Storage="_EAN", DbType="NVarChar(50)")]
        public string EAN
        {
            get
            {
                return this._EAN;
            }
            set
            {
                if ((this._EAN != value))
                {
                    this.SendPropertyChanging();
                    this._EAN = value;
                    this.SendPropertyChanged("EAN");
                }
            }
        }
        
        [Column(Storage="_ArpAccId", DbType="Int")]
        public int? ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }
        
        [Column(Storage="_IsBlocked", DbType="Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
        [Column(Storage="_RespEmpId", DbType="Int")]
        public int? RespEmpId
        {
            get
            {
                return this._RespEmpId;
            }
            set
            {
                if ((this._RespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// CreateCreditor and CreateVendor are separate flags, both editable in the grid metadata,
        /// so a row may have either, both or neither set. Nothing in this class ties them together.
        /// </summary>
        [Column(Storage="_CreateCreditor", DbType="Bit NOT NULL")]
        public bool CreateCreditor
        {
            get
            {
                return this._CreateCreditor;
            }
            set
            {
                if ((this._CreateCreditor != value))
                {
                    this.SendPropertyChanging();
                    this._CreateCreditor = value;
                    this.SendPropertyChanged("CreateCreditor");
                }
            }
        }
        
        [Column(Storage="_CreateVendor", DbType="Bit NOT NULL")]
        public bool CreateVendor
        {
            get
            {
                return this._CreateVendor;
            }
            set
            {
                if ((this._CreateVendor != value))
                {
                    this.SendPropertyChanging();
                    this._CreateVendor = value;
                    this.SendPropertyChanged("CreateVendor");
                }
            }
        }
        
        /// <summary>
        /// IsCreated is marked ReadOnly(true) in the metadata, but that only informs readers of the
        /// metadata. This setter stays public and still accepts and announces changes made from
        /// code.
        /// </summary>
        [Column(Storage="_IsCreated", DbType="Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }
        
        [Column(Storage="_ResId", DbType="Int")]
        public int? ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// An ordinary editable column here. Nothing in this class clears it or ErrorMsg when other
        /// fields change.
        /// </summary>
        [Column(Storage="_ErrorNo", DbType="Int")]
        public int? ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// Unlike ErrorNo this is a string, so the setter treats an empty message and a null
        /// message as different values.
        /// </summary>
        [Column(Storage="_ErrorMsg", DbType="NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// RecId is the only primary key column and is IDENTITY. LINQ to SQL leaves it out of the
        /// INSERT (IsDbGenerated) and, because of AutoSync.OnInsert, reads the generated value back
        /// after the insert. No column sets IsVersion or UpdateCheck, so updates use LINQ to SQL's
        /// default concurrency check over the mapped columns.
        /// </summary>
        [Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // The value copied back after an insert goes through Storage, not through this
                // setter, so it raises no events. Code that assigns RecId directly does raise
                // them.
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Raised by every setter before a real change, with no property name. LINQ to SQL
        /// subscribes to it when it tracks an instance.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after each real change, carrying the property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a derived class can intercept the changing notification. It reads the event
        /// field, invokes it only when at least one handler is attached, and always passes the
        /// shared empty-name argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing side, this builds a new PropertyChangedEventArgs per call so each
        /// notification carries its property name. Nothing is allocated when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// A buddy class read through MetadataType. Its Object-typed properties exist only to carry
        /// attributes, and each name must match a property of ImpCreditor for its header string,
        /// display index and read-only flag to apply. Display indices run from 0 through 40 in the
        /// same order as the entity properties, with no gaps or repeats. Adding a column means
        /// choosing an index and checking the entries after it.
        /// </summary>
        internal sealed class ImpCreditorMetadata
        {
            
            /// <summary>
            /// No code outside this class can construct it, so its auto-properties never hold
            /// values and only their attributes matter.
            /// </summary>
            private ImpCreditorMetadata()
            {
            }
            
            /// <summary>
            /// ReadOnly(false) is written out on each editable entry, matching the default of
            /// ReadOnlyAttribute. Only IsCreated and RecId carry ReadOnly(true).
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_COMPID")]
				[ColumnDisplayIndex(0)]
				[ReadOnly(false)]
            public Object CompId { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CREDITORNUM")]
				[ColumnDisplayIndex(1)]
				[ReadOnly(false)]
            public Object CreditorNum { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CREDITORNAME")]
				[ColumnDisplayIndex(2)]
				[ReadOnly(false)]
            public Object CreditorName { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ADRLINE1")]
				[ColumnDisplayIndex(3)]
				[ReadOnly(false)]
            public Object AdrLine1 { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ADRLINE2")]
				[ColumnDisplayIndex(4)]
				[ReadOnly(false)]
            public Object AdrLine2 { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_POSTCODE")]
				[ColumnDisplayIndex(5)]
				[ReadOnly(false)]
            public Object Postcode { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CITY")]
				[ColumnDisplayIndex(6)]
				[ReadOnly(false)]
            public Object City { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_COUNTRYCODE")]
				[ColumnDisplayIndex(7)]
				[ReadOnly(false)]
            public Object CountryCode { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_TEL")]
				[ColumnDisplayIndex(8)]
				[ReadOnly(false)]
            public Object Tel { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_FAX")]
				[ColumnDisplayIndex(9)]
				[ReadOnly(false)]
            public Object Fax { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ACCCONTACT")]
				[ColumnDisplayIndex(10)]
				[ReadOnly(false)]
            public Object AccContact { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ACCCONTACTTEL")]
				[ColumnDisplayIndex(11)]
				[ReadOnly(false)]
            public Object AccContactTel { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_EMAIL")]
				[ColumnDisplayIndex(12)]
				[ReadOnly(false)]
            public Object Email { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_WWWADR")]
				[ColumnDisplayIndex(13)]
				[ReadOnly(false)]
            public Object wwwAdr { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_LCID")]
				[ColumnDisplayIndex(14)]
				[ReadOnly(false)]
            public Object LCID { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PUBLICREGNO")]
				[ColumnDisplayIndex(15)]
				[ReadOnly(false)]
            public Object PublicRegNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_STDAID")]
				[ColumnDisplayIndex(16)]
				[ReadOnly(false)]
            public Object StdAId { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_OURNUMATACC")]
				[ColumnDisplayIndex(17)]
				[ReadOnly(false)]
            public Object OurNumAtAcc { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PAYMENTTERMSCODE")]
				[ColumnDisplayIndex(18)]
				[ReadOnly(false)]
            public Object PaymentTermsCode { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PAYMODENO")]
				[ColumnDisplayIndex(19)]
				[ReadOnly(false)]
            public Object PayModeNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PAYMETHODCD")]
				[ColumnDisplayIndex(20)]
				[ReadOnly(false)]
            public Object PayMethodCd { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_PAYCREDITORNUM")]
				[ColumnDisplayIndex(21)]
				[ReadOnly(false)]
            public Object PayCreditorNum { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_BANKREGNO")]
				[ColumnDisplayIndex(22)]
				[ReadOnly(false)]
            public Object BankRegNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_BANKACCNO")]
				[ColumnDisplayIndex(23)]
				[ReadOnly(false)]
            public Object BankAccNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_SWIFTNO")]
				[ColumnDisplayIndex(24)]
				[ReadOnly(false)]
            public Object SwiftNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_IBANNO")]
				[ColumnDisplayIndex(25)]
				[ReadOnly(false)]
            public Object IbanNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CURRENCYCODE")]
				[ColumnDisplayIndex(26)]
				[ReadOnly(false)]
            public Object CurrencyCode { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ARPACCGRPCD")]
				[ColumnDisplayIndex(27)]
				[ReadOnly(false)]
            public Object ArpAccGrpCd { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_VATCD")]
				[ColumnDisplayIndex(28)]
				[ReadOnly(false)]
            public Object VatCd { get; set; }
            
            /// <summary>
            /// Typed Object like every metadata property. Only the attributes are read, so VAT
            /// being bool in the entity needs no matching type here.
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_VAT")]
				[ColumnDisplayIndex(29)]
				[ReadOnly(false)]
            public Object VAT { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_EAN")]
				[ColumnDisplayIndex(30)]
				[ReadOnly(false)]
            public Object EAN { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ARPACCID")]
				[ColumnDisplayIndex(31)]
				[ReadOnly(false)]
            public Object ArpAccId { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ISBLOCKED")]
				[ColumnDisplayIndex(32)]
				[ReadOnly(false)]
            public Object IsBlocked { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_RESPEMPID")]
				[ColumnDisplayIndex(33)]
				[ReadOnly(false)]
            public Object RespEmpId { get; set; }
            
            /// <summary>
            /// Both creation flags stay editable in the grid metadata, unlike IsCreated two entries
            /// later.
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CREATECREDITOR")]
				[ColumnDisplayIndex(34)]
				[ReadOnly(false)]
            public Object CreateCreditor { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_CREATEVENDOR")]
				[ColumnDisplayIndex(35)]
				[ReadOnly(false)]
            public Object CreateVendor { get; set; }
            
            /// <summary>
            /// One of the two entries marked ReadOnly(true). The flag describes the property to
            /// metadata consumers and does not block the entity's setter.
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ISCREATED")]
				[ColumnDisplayIndex(36)]
				[ReadOnly(true)]
            public Object IsCreated { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_RESID")]
				[ColumnDisplayIndex(37)]
				[ReadOnly(false)]
            public Object ResId { get; set; }
            
            /// <summary>
            /// ErrorNo and ErrorMsg stay editable in the metadata, so grid users can change or
            /// clear them by hand.
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ERRORNO")]
				[ColumnDisplayIndex(38)]
				[ReadOnly(false)]
            public Object ErrorNo { get; set; }
            
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_ERRORMSG")]
				[ColumnDisplayIndex(39)]
				[ReadOnly(false)]
            public Object ErrorMsg { get; set; }
            
            /// <summary>
            /// RecId takes the last index, 40, and is read-only in the metadata, which fits the
            /// database generating its value on insert.
            /// </summary>
            [ColumnHeaderAttribute("IDS_COLUMNHEADER_RECID")]
				[ColumnDisplayIndex(40)]
				[ReadOnly(true)]
            public Object RecId { get; set; }
        }
    }
}
