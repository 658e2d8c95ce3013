/*
 * Holds one imported customer record as a change-tracked entity with 37 data-contract properties:
 * the key, contact and address text, account, currency and VAT codes, credit settings, creation
 * flags, and an error number and message. All properties except RecId and IsCreated share one
 * setter pattern. The setter does nothing if the value is unchanged; otherwise it raises the
 * data-member changing notice, validates against the property's attributes, stores the value and
 * raises the changed notice. RecId and IsCreated are read-only to editors, and their setters raise
 * only a plain property change. GetIdentity reports the key field, matching the Key attribute on
 * RecId.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;

    /// <summary>
    /// Imported customers from other system (invidual customer imports)
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
    [GridDefaultVisibility(true)]
    public sealed class ImpCust : Entity {
        
        /// <summary>
        /// Backing fields, one per property, declared in a different order from their
        /// ColumnDisplayIndex values; in this class each is written only inside its own property's
        /// setter, so every assignment through a property passes the equality guard and the
        /// validation step.
        /// </summary>
        private string _accContact;
        
        private string _accContactTel;
        
        private string _adrLine1;
        
        private string _adrLine2;
        
        private string _arpAccGrpCd;
        
        /// <summary>
        /// Holds the key; it stays at the int default of 0 until a value is assigned, and that 0 is
        /// what GetIdentity returns for an instance whose RecId was never set.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Nullable ints like this one keep a missing value (null) apart from 0, and the setters
        /// compare with lifted !=, so null over null is no change while 0 over null is a change.
        /// </summary>
        private int ? _compId;
        
        private string _custName;
        
        private string _custNum;
        
        private int ? _custTypeId;
        
        private string _city;
        
        private string _postcode;
        
        private string _countryCode;
        
        private string _tel;
        
        private string _fax;
        
        private string _email;
        
        private string _wwwAdr;
        
        private string _industry;
        
        private int ? _lcid;
        
        private string _currCd;
        
        private string _vatCd;
        
        private string _ean;
        
        private string _publicRegNo;
        
        /// <summary>
        /// Plain bools like this one cannot be null and start false, so an instance whose setter is
        /// never called reads false for PrintStatement, IsBlocked, CreateCustomer, CreateDebtor and
        /// IsCreated.
        /// </summary>
        private bool _printStatement;
        
        private int ? _respEmpId;
        
        private int ? _resId;
        
        /// <summary>
        /// No attribute on CreditMaxAmt limits its range, so zero and negative amounts pass the
        /// attribute checks in its setter.
        /// </summary>
        private decimal ? _creditMaxAmt;
        
        private int ? _creditMaxCheck;
        
        private bool _isBlocked;
        
        private string _vatNo;
        
        private int ? _arpAccId;
        
        private bool _createCustomer;
        
        private bool _createDebtor;
        
        /// <summary>
        /// Backs IsCreated, whose setter, unlike those of the other bools, skips the data-member
        /// changing and changed notices.
        /// </summary>
        private bool _isCreated;
        
        private int ? _errorNo;
        
        private string _errorMsg;
        
        /// <summary>
        /// Declared last among the fields, yet PayTermCd's property takes display index 18, between
        /// LCID and ArpAccGrpCd.
        /// </summary>
        private string _payTermCd;
        
        /// <summary>
        /// Each editable property carries the same attribute set. Editable and ReadOnly allow
        /// changes, and StringLength caps text length, though a null value passes that check.
        /// RoundtripOriginal and ConcurrencyCheck keep the original value for updates so it can be
        /// compared with the stored row. ColumnDisplayIndex and ColumnHeader give a column position
        /// and a header key. AccContact allows 255 characters.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCCONTACT")]
        [DataMemberAttribute()]
        public string AccContact {
            // Returns the field as stored, which is null until a value is set.
            get {
                return this._accContact;
            }
            set {
                // The guard makes re-assigning the current value a no-op, with no notices and no
                // validation; strings compare by value, so "A" over "A" does nothing, but "" over
                // null counts as a change.
                if ((this._accContact != value)) {
                    // Raised before validation and before the field is written, so change tracking
                    // still sees the old value when it learns a data member is about to change.
                    this.RaiseDataMemberChanging("AccContact");
                    // Checks the incoming value against this property's validation attributes,
                    // here StringLength(255), before the field is overwritten; a 300-character
                    // value fails this check.
                    this.ValidateProperty("AccContact", value);
                    this._accContact = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // AccContact see the updated text.
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// Same setter pattern as AccContact with a shorter cap, StringLength(100), at display
        /// index 13.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(100)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCCONTACTTEL")]
        [DataMemberAttribute()]
        public string AccContactTel {
            get {
                return this._accContactTel;
            }
            set {
                if ((this._accContactTel != value)) {
                    this.RaiseDataMemberChanging("AccContactTel");
                    this.ValidateProperty("AccContactTel", value);
                    this._accContactTel = value;
                    this.RaiseDataMemberChanged("AccContactTel");
                }
            }
        }
        
        /// <summary>
        /// AdrLine1 allows 255 characters while AdrLine2 below allows 200; both go through the same
        /// guarded setter.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        [DataMemberAttribute()]
        public string AdrLine1 {
            get {
                return this._adrLine1;
            }
            set {
                if ((this._adrLine1 != value)) {
                    this.RaiseDataMemberChanging("AdrLine1");
                    this.ValidateProperty("AdrLine1", value);
                    this._adrLine1 = value;
                    this.RaiseDataMemberChanged("AdrLine1");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        [DataMemberAttribute()]
        public string AdrLine2 {
            get {
                return this._adrLine2;
            }
            set {
                if ((this._adrLine2 != value)) {
                    this.RaiseDataMemberChanging("AdrLine2");
                    this.ValidateProperty("AdrLine2", value);
                    this._adrLine2 = value;
                    this.RaiseDataMemberChanged("AdrLine2");
                }
            }
        }
        
        /// <summary>
        /// A text code capped at 50 characters, stored apart from the numeric ArpAccId further
        /// down; neither setter reads or changes the other.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(19)]
        [ColumnHeader("IDS_COLUMNHEADER_ARPACCGRPCD")]
        [DataMemberAttribute()]
        public string ArpAccGrpCd {
            get {
                return this._arpAccGrpCd;
            }
            set {
                if ((this._arpAccGrpCd != value)) {
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                }
            }
        }
        
        /// <summary>
        /// RecId is the entity key and is marked as generated by the database. Editable(false,
        /// AllowInitialValue=true) still permits a first value but forbids later edits. It has
        /// display index 0.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            // Unlike the editable properties, this setter raises no data-member changing or
            // changed notice; it only validates, stores and raises a plain property change, so
            // assigning the key bypasses the change-tracking notices the other setters use.
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // Notifies listeners that RecId changed, without the changing notice that
                    // precedes other writes.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// CompId has no range attribute, so the validation step has no length or range to enforce
        /// here.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [DataMemberAttribute()]
        public int ? CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// CustName allows 200 characters but sits at display index 3, after CustNum at 2, so
        /// column order does not follow declaration order.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTNAME")]
        [DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// CustNum is stored as text of up to 50 characters, so letters and leading zeros are kept
        /// exactly as written.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTNUM")]
        [DataMemberAttribute()]
        public string CustNum {
            get {
                return this._custNum;
            }
            set {
                if ((this._custNum != value)) {
                    this.RaiseDataMemberChanging("CustNum");
                    this.ValidateProperty("CustNum", value);
                    this._custNum = value;
                    this.RaiseDataMemberChanged("CustNum");
                }
            }
        }
        
        /// <summary>
        /// Clearing CustTypeId to null when it held a number is a real change and raises both
        /// notices.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTTYPEID")]
        [DataMemberAttribute()]
        public int ? CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// City is capped at 200 characters and Postcode below at 128, and Postcode is displayed
        /// first (index 7 against 8).
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        [DataMemberAttribute()]
        public string City {
            get {
                return this._city;
            }
            set {
                if ((this._city != value)) {
                    this.RaiseDataMemberChanging("City");
                    this.ValidateProperty("City", value);
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        [DataMemberAttribute()]
        public string Postcode {
            get {
                return this._postcode;
            }
            set {
                if ((this._postcode != value)) {
                    this.RaiseDataMemberChanging("Postcode");
                    this.ValidateProperty("Postcode", value);
                    this._postcode = value;
                    this.RaiseDataMemberChanged("Postcode");
                }
            }
        }
        
        /// <summary>
        /// CountryCode is free text capped at 50 characters; no attribute here restricts it to a
        /// code format.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        [DataMemberAttribute()]
        public string CountryCode {
            get {
                return this._countryCode;
            }
            set {
                if ((this._countryCode != value)) {
                    this.RaiseDataMemberChanging("CountryCode");
                    this.ValidateProperty("CountryCode", value);
                    this._countryCode = value;
                    this.RaiseDataMemberChanged("CountryCode");
                }
            }
        }
        
        /// <summary>
        /// Tel and Fax below share the 128-character cap and take display indexes 10 and 11.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        [DataMemberAttribute()]
        public string Tel {
            get {
                return this._tel;
            }
            set {
                if ((this._tel != value)) {
                    this.RaiseDataMemberChanging("Tel");
                    this.ValidateProperty("Tel", value);
                    this._tel = value;
                    this.RaiseDataMemberChanged("Tel");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        [DataMemberAttribute()]
        public string Fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("Fax");
                    this.ValidateProperty("Fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }
        
        /// <summary>
        /// Email is capped at 250 characters and carries no format attribute, so any text within
        /// that length passes the attribute checks.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_EMAIL")]
        [DataMemberAttribute()]
        public string Email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("Email");
                    this.ValidateProperty("Email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("Email");
                }
            }
        }
        
        /// <summary>
        /// The property name is lower-case wwwAdr, and that exact spelling is passed to the notices
        /// and to validation; renaming the property without changing those strings would leave them
        /// naming a property that does not exist.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        [DataMemberAttribute()]
        public string wwwAdr {
            get {
                return this._wwwAdr;
            }
            set {
                if ((this._wwwAdr != value)) {
                    this.RaiseDataMemberChanging("wwwAdr");
                    this.ValidateProperty("wwwAdr", value);
                    this._wwwAdr = value;
                    this.RaiseDataMemberChanged("wwwAdr");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_INDUSTRY")]
        [DataMemberAttribute()]
        public string Industry {
            get {
                return this._industry;
            }
            set {
                if ((this._industry != value)) {
                    this.RaiseDataMemberChanging("Industry");
                    this.ValidateProperty("Industry", value);
                    this._industry = value;
                    this.RaiseDataMemberChanged("Industry");
                }
            }
        }
        
        /// <summary>
        /// LCID is a nullable int with no range attribute; whatever number differs from the current
        /// one is validated and stored.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_LCID")]
        [DataMemberAttribute()]
        public int ? LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// PayTermCd takes display index 18 even though its backing field is declared last.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(18)]
        [ColumnHeader("IDS_COLUMNHEADER_PAYTERMCD")]
        [DataMemberAttribute()]
        public string PayTermCd {
            get {
                return this._payTermCd;
            }
            set {
                if ((this._payTermCd != value)) {
                    this.RaiseDataMemberChanging("PayTermCd");
                    this.ValidateProperty("PayTermCd", value);
                    this._payTermCd = value;
                    this.RaiseDataMemberChanged("PayTermCd");
                }
            }
        }
        
        /// <summary>
        /// CurrCd and VatCd below are 50-character codes at display indexes 20 and 21; VatNo, a
        /// separate 255-character field, takes 22.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(20)]
        [ColumnHeader("IDS_COLUMNHEADER_CURRCD")]
        [DataMemberAttribute()]
        public string CurrCd {
            get {
                return this._currCd;
            }
            set {
                if ((this._currCd != value)) {
                    this.RaiseDataMemberChanging("CurrCd");
                    this.ValidateProperty("CurrCd", value);
                    this._currCd = value;
                    this.RaiseDataMemberChanged("CurrCd");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(21)]
        [ColumnHeader("IDS_COLUMNHEADER_VATCD")]
        [DataMemberAttribute()]
        public string VatCd {
            get {
                return this._vatCd;
            }
            set {
                if ((this._vatCd != value)) {
                    this.RaiseDataMemberChanging("VatCd");
                    this.ValidateProperty("VatCd", value);
                    this._vatCd = value;
                    this.RaiseDataMemberChanged("VatCd");
                }
            }
        }
        
        /// <summary>
        /// EAN and PublicRegNo below are both capped at 50 characters and follow VatNo at indexes
        /// 23 and 24.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(23)]
        [ColumnHeader("IDS_COLUMNHEADER_EAN")]
        [DataMemberAttribute()]
        public string EAN {
            get {
                return this._ean;
            }
            set {
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(24)]
        [ColumnHeader("IDS_COLUMNHEADER_PUBLICREGNO")]
        [DataMemberAttribute()]
        public string PublicRegNo {
            get {
                return this._publicRegNo;
            }
            set {
                if ((this._publicRegNo != value)) {
                    this.RaiseDataMemberChanging("PublicRegNo");
                    this.ValidateProperty("PublicRegNo", value);
                    this._publicRegNo = value;
                    this.RaiseDataMemberChanged("PublicRegNo");
                }
            }
        }
        
        /// <summary>
        /// PrintStatement is a non-nullable bool, so there is no unset state and an untouched value
        /// looks the same as false.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(26)]
        [ColumnHeader("IDS_COLUMNHEADER_PRINTSTATEMENT")]
        [DataMemberAttribute()]
        public bool PrintStatement {
            get {
                return this._printStatement;
            }
            set {
                // For bools the guard lets only a flip from false to true, or back, raise notices.
                if ((this._printStatement != value)) {
                    this.RaiseDataMemberChanging("PrintStatement");
                    this.ValidateProperty("PrintStatement", value);
                    this._printStatement = value;
                    this.RaiseDataMemberChanged("PrintStatement");
                }
            }
        }
        
        /// <summary>
        /// RespEmpId is displayed at index 25, ahead of PrintStatement at 26, though it is declared
        /// after it.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(25)]
        [ColumnHeader("IDS_COLUMNHEADER_RESPEMPID")]
        [DataMemberAttribute()]
        public int ? RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// ResId takes display index 29, after the two credit properties.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(29)]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        [DataMemberAttribute()]
        public int ? ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// CreditMaxAmt is displayed at 28, after CreditMaxCheck at 27, though it is declared
        /// first.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(28)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITMAXAMT")]
        [DataMemberAttribute()]
        public decimal ? CreditMaxAmt {
            get {
                return this._creditMaxAmt;
            }
            set {
                // Lifted decimal comparison treats 100 and 100.00 as equal, so changing only the
                // scale of the amount never enters the setter body.
                if ((this._creditMaxAmt != value)) {
                    this.RaiseDataMemberChanging("CreditMaxAmt");
                    this.ValidateProperty("CreditMaxAmt", value);
                    this._creditMaxAmt = value;
                    this.RaiseDataMemberChanged("CreditMaxAmt");
                }
            }
        }
        
        /// <summary>
        /// CreditMaxCheck is a nullable int rather than a bool, so it can hold any number or null;
        /// no attribute limits which numbers are accepted.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(27)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITMAXCHECK")]
        [DataMemberAttribute()]
        public int ? CreditMaxCheck {
            get {
                return this._creditMaxCheck;
            }
            set {
                if ((this._creditMaxCheck != value)) {
                    this.RaiseDataMemberChanging("CreditMaxCheck");
                    this.ValidateProperty("CreditMaxCheck", value);
                    this._creditMaxCheck = value;
                    this.RaiseDataMemberChanged("CreditMaxCheck");
                }
            }
        }
        
        /// <summary>
        /// IsBlocked is an editable bool at display index 31 and follows the full notice and
        /// validation path.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(31)]
        [ColumnHeader("IDS_COLUMNHEADER_ISBLOCKED")]
        [DataMemberAttribute()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// VatNo allows 255 characters, far more than the 50 allowed for VatCd.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(22)]
        [ColumnHeader("IDS_COLUMNHEADER_VATNO")]
        [DataMemberAttribute()]
        public string VatNo {
            get {
                return this._vatNo;
            }
            set {
                if ((this._vatNo != value)) {
                    this.RaiseDataMemberChanging("VatNo");
                    this.ValidateProperty("VatNo", value);
                    this._vatNo = value;
                    this.RaiseDataMemberChanged("VatNo");
                }
            }
        }
        
        /// <summary>
        /// ArpAccId is a nullable int at display index 30, separate from the text code ArpAccGrpCd.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(30)]
        [ColumnHeader("IDS_COLUMNHEADER_ARPACCID")]
        [DataMemberAttribute()]
        public int ? ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// CreateCustomer and CreateDebtor below are independent editable flags; nothing here ties
        /// them together, so any of the four true/false combinations can be stored.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(32)]
        [ColumnHeader("IDS_COLUMNHEADER_CREATECUSTOMER")]
        [DataMemberAttribute()]
        public bool CreateCustomer {
            get {
                return this._createCustomer;
            }
            set {
                if ((this._createCustomer != value)) {
                    this.RaiseDataMemberChanging("CreateCustomer");
                    this.ValidateProperty("CreateCustomer", value);
                    this._createCustomer = value;
                    this.RaiseDataMemberChanged("CreateCustomer");
                }
            }
        }
        
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(33)]
        [ColumnHeader("IDS_COLUMNHEADER_CREATEDEBTOR")]
        [DataMemberAttribute()]
        public bool CreateDebtor {
            get {
                return this._createDebtor;
            }
            set {
                if ((this._createDebtor != value)) {
                    this.RaiseDataMemberChanging("CreateDebtor");
                    this.ValidateProperty("CreateDebtor", value);
                    this._createDebtor = value;
                    this.RaiseDataMemberChanged("CreateDebtor");
                }
            }
        }
        
        /// <summary>
        /// IsCreated has Editable(false) without AllowInitialValue, plus ReadOnly(true), so unlike
        /// RecId its attributes allow no editor-set value at all.
        /// </summary>
        [Editable(false)]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(34)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [DataMemberAttribute()]
        public bool IsCreated {
            get {
                return this._isCreated;
            }
            set {
                if ((this._isCreated != value)) {
                    // Like RecId, this setter validates, stores and raises a plain property
                    // change, skipping the data-member changing and changed notices.
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// ErrorNo and ErrorMsg below are editable like the input fields and go through the same
        /// notice and validation path.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(35)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [DataMemberAttribute()]
        public int ? ErrorNo {
            get {
                return this._errorNo;
            }
            set {
                if ((this._errorNo != value)) {
                    this.RaiseDataMemberChanging("ErrorNo");
                    this.ValidateProperty("ErrorNo", value);
                    this._errorNo = value;
                    this.RaiseDataMemberChanged("ErrorNo");
                }
            }
        }
        
        /// <summary>
        /// ErrorMsg holds up to 255 characters and has the last display index, 36; each of the 37
        /// properties has its own index from 0 to 36, with none repeated.
        /// </summary>
        [Editable(true)]
        [ReadOnly(false)]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [ColumnDisplayIndex(36)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [DataMemberAttribute()]
        public string ErrorMsg {
            get {
                return this._errorMsg;
            }
            set {
                if ((this._errorMsg != value)) {
                    this.RaiseDataMemberChanging("ErrorMsg");
                    this.ValidateProperty("ErrorMsg", value);
                    this._errorMsg = value;
                    this.RaiseDataMemberChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>Gets the instance's unique identity value.</summary>
        /// <returns>The instance's unique identity value.</returns>
        public override object GetIdentity() {
            // Boxes the key field directly rather than reading RecId; an instance whose key was
            // never assigned reports 0, so any two such instances return the same identity value.
            return this._recId;
        }
    }
}
