/*
 * Holds one row of creditor import data as a client-side WCF RIA Services entity: 41 private
 * fields, each exposed through a property that carries serialization, validation, concurrency and
 * grid column metadata. 39 of the 41 setters follow one sequence: return early if the value is
 * unchanged, raise the data-member changing notice on the base Entity, validate the incoming
 * value, store it, then raise the data-member changed notice. IsCreated and RecId skip the
 * changing notice and raise a plain property change after storing. RecId is the key, and
 * GetIdentity hands its value to the base class. The constructor does no work, so every field
 * starts at its type's default until a setter or deserialization fills it.
 */
namespace WorkBook.Server.Services.Setup.DataImport {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The two string literals are concatenated into one contract namespace. A data contract
    /// namespace has to match on both ends of the wire, so changing it on one side alone stops the
    /// values from mapping when the entity is sent or received.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataI" +
        "mport")]
    [GridDefaultVisibility(true)]
    public sealed class ImpCreditor : Entity {
        
        /// <summary>
        /// The backing fields are written only by the property setters below, after each setter's
        /// equality check. Writing a field directly would skip the changing notice, the validation
        /// and the changed notice that the setter performs.
        /// </summary>
        private string _accContact;
        
        private string _accContactTel;
        
        private string _adrLine1;
        
        private string _adrLine2;
        
        private string _arpAccGrpCd;
        
        /// <summary>
        /// The Nullable&lt;int&gt; fields start as null. The setters treat null as its own value,
        /// so moving from null to 0 counts as a change and raises both notifications.
        /// </summary>
        private System.Nullable<int> _arpAccId;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _city;
        
        private System.Nullable<int> _compId;
        
        private string _countryCode;
        
        /// <summary>
        /// The bool fields start as false. Assigning false to one of them on a fresh instance is
        /// therefore a no-op: no notifications are raised and no validation runs.
        /// </summary>
        private bool _createCreditor;
        
        private bool _createVendor;
        
        private string _creditorName;
        
        private string _creditorNum;
        
        private string _currencyCode;
        
        private string _ean;
        
        private string _email;
        
        private string _errorMsg;
        
        private System.Nullable<int> _errorNo;
        
        private string _fax;
        
        private string _ibanNo;
        
        private bool _isBlocked;
        
        private bool _isCreated;
        
        private System.Nullable<int> _lcid;
        
        private string _ourNumAtAcc;
        
        private string _payCreditorNum;
        
        private string _paymentTermsCode;
        
        private string _payMethodCd;
        
        private string _payModeNo;
        
        private string _postcode;
        
        private string _publicRegNo;
        
        /// <summary>
        /// Unlike the other numeric fields, _recId is a plain int, so it starts at 0 rather than
        /// null. GetIdentity returns whatever this field holds at the moment it is called.
        /// </summary>
        private int _recId;
        
        private System.Nullable<int> _resId;
        
        private System.Nullable<int> _respEmpId;
        
        private System.Nullable<int> _stdAId;
        
        private string _swiftNo;
        
        private string _tel;
        
        private bool _vat;
        
        private string _vatCd;
        
        private string _wwwAdr;
        
        /// <summary>
        /// Performs no initialization. Strings and Nullable&lt;int&gt; fields start as null and
        /// bools as false until a setter or the serializer assigns them.
        /// </summary>
        public ImpCreditor() {
        }
        
        /// <summary>
        /// Every property in this class carries ConcurrencyCheck and RoundtripOriginal, so its
        /// original value is kept and sent back with the current one and can take part in the
        /// concurrency comparison on update. The ColumnDisplayIndex values run from 0 to 40 with no
        /// gaps or repeats, one per property, and do not follow the declaration order. A new
        /// property therefore needs an index that is not already taken.
        /// </summary>
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCCONTACT")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string AccContact {
            get {
                return this._accContact;
            }
            set {
                // String != compares by value, not by reference. If "A" is stored and another
                // string holding "A" is assigned, the setter body is skipped entirely: no
                // notifications are raised and no validation runs.
                if ((this._accContact != value)) {
                    // The changing notice goes out while the field still holds the old value.
                    // Moving it after the assignment would tell the base Entity about the change
                    // only once the old value had already been overwritten.
                    this.RaiseDataMemberChanging("AccContact");
                    // Validation runs against the incoming value before it is stored, so
                    // StringLength(255) judges the new text. A 256-character value exceeds that
                    // limit, while a 255-character value is within it.
                    this.ValidateProperty("AccContact", value);
                    this._accContact = value;
                    // The name string passed to the changing call, the validation call and the
                    // changed call must match the property name exactly. A mismatch would report
                    // the change or the validation under a different member.
                    this.RaiseDataMemberChanged("AccContact");
                }
            }
        }
        
        /// <summary>
        /// Capped at 100 characters, the same as Tel and Fax. Most of the other text properties
        /// allow 50 or 255.
        /// </summary>
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_ACCCONTACTTEL")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(100)]
        public  string AccContactTel {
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
        /// Index 3 places this after CreditorNum at 1 and CreditorName at 2. It is followed by
        /// AdrLine2 at 4, Postcode at 5 and City at 6.
        /// </summary>
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string AdrLine1 {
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
        
        /// <summary>
        /// Same 255-character cap as AdrLine1. StringLength checks only the maximum here, so a null
        /// value is not rejected by it.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string AdrLine2 {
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
        /// Capped at 50 characters. Index 27 sits between CurrencyCode at 26 and VatCd at 28.
        /// </summary>
        [ColumnDisplayIndex(27)]
        [ColumnHeader("IDS_COLUMNHEADER_ARPACCGRPCD")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string ArpAccGrpCd {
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
        /// The != check on Nullable&lt;int&gt; is lifted. Null versus null counts as equal, so the
        /// setter body is skipped. Null versus 0 counts as a change, so the notifications are
        /// raised. No range attribute is declared, so any int or null passes the attributes shown.
        /// </summary>
        [ColumnDisplayIndex(31)]
        [ColumnHeader("IDS_COLUMNHEADER_ARPACCID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // Example: with 5 stored, assigning 5 does nothing. Assigning null passes the
                // check, validates, stores null and raises both notifications.
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Index 23 follows BankRegNo at 22 and precedes SwiftNo at 24.
        /// </summary>
        [ColumnDisplayIndex(23)]
        [ColumnHeader("IDS_COLUMNHEADER_BANKACCNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        /// <summary>
        /// One of only two properties capped at 20 characters; the other is PayModeNo. A
        /// 21-character value fails the length check during ValidateProperty.
        /// </summary>
        [ColumnDisplayIndex(22)]
        [ColumnHeader("IDS_COLUMNHEADER_BANKREGNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(20)]
        public  string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters, the same as Postcode. These are the only two properties with
        /// that limit.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        public  string City {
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
        
        /// <summary>
        /// Index 0 makes this the first column. It is a Nullable&lt;int&gt; with no range attribute
        /// declared, so null and any int value pass the attributes shown.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> CompId {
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
        /// Capped at 50 characters. No format or lookup attribute is declared, so only the length
        /// is checked by the attributes shown.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string CountryCode {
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
        /// A bool cannot hold null, so "never set" and "set to false" are the same value here. A
        /// row cannot tell a missing value apart from false.
        /// </summary>
        [ColumnDisplayIndex(34)]
        [ColumnHeader("IDS_COLUMNHEADER_CREATECREDITOR")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  bool CreateCreditor {
            get {
                return this._createCreditor;
            }
            set {
                // Only a real flip between true and false gets past this check and raises the
                // changing and changed notifications.
                if ((this._createCreditor != value)) {
                    this.RaiseDataMemberChanging("CreateCreditor");
                    this.ValidateProperty("CreateCreditor", value);
                    this._createCreditor = value;
                    this.RaiseDataMemberChanged("CreateCreditor");
                }
            }
        }
        
        /// <summary>
        /// The setters do not link this to CreateCreditor. Both flags can be true, both false, or
        /// one of each, in any combination.
        /// </summary>
        [ColumnDisplayIndex(35)]
        [ColumnHeader("IDS_COLUMNHEADER_CREATEVENDOR")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  bool CreateVendor {
            get {
                return this._createVendor;
            }
            set {
                if ((this._createVendor != value)) {
                    this.RaiseDataMemberChanging("CreateVendor");
                    this.ValidateProperty("CreateVendor", value);
                    this._createVendor = value;
                    this.RaiseDataMemberChanged("CreateVendor");
                }
            }
        }
        
        /// <summary>
        /// Index 2 places this right after CreditorNum. Capped at 255 characters.
        /// </summary>
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITORNAME")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string CreditorName {
            get {
                return this._creditorName;
            }
            set {
                if ((this._creditorName != value)) {
                    this.RaiseDataMemberChanging("CreditorName");
                    this.ValidateProperty("CreditorName", value);
                    this._creditorName = value;
                    this.RaiseDataMemberChanged("CreditorName");
                }
            }
        }
        
        /// <summary>
        /// Index 1 is the second column, after CompId. The entity key is RecId, not this value, and
        /// nothing in this class prevents two rows from holding the same CreditorNum.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_CREDITORNUM")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string CreditorNum {
            get {
                return this._creditorNum;
            }
            set {
                if ((this._creditorNum != value)) {
                    this.RaiseDataMemberChanging("CreditorNum");
                    this.ValidateProperty("CreditorNum", value);
                    this._creditorNum = value;
                    this.RaiseDataMemberChanged("CreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Index 26 places it just before ArpAccGrpCd at 27.
        /// </summary>
        [ColumnDisplayIndex(26)]
        [ColumnHeader("IDS_COLUMNHEADER_CURRENCYCODE")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// The property name is all capitals, and the "EAN" literals in the setter match that
        /// casing. Renaming the property requires renaming all three literals with it.
        /// </summary>
        [ColumnDisplayIndex(30)]
        [ColumnHeader("IDS_COLUMNHEADER_EAN")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string EAN {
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
        
        /// <summary>
        /// Capped at 255 characters. No format attribute is declared, so the attributes shown check
        /// only the length.
        /// </summary>
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_EMAIL")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string Email {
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
        /// Index 39 places this near the end, after ErrorNo at 38. Unlike IsCreated, it is declared
        /// editable and goes through the full changing/validate/changed sequence.
        /// </summary>
        [ColumnDisplayIndex(39)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string ErrorMsg {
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
        
        /// <summary>
        /// A Nullable&lt;int&gt;, so null and 0 are distinct values. Moving between them raises
        /// notifications.
        /// </summary>
        [ColumnDisplayIndex(38)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> ErrorNo {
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
        /// Capped at 100 characters, with index 9 between Tel at 8 and AccContact at 10.
        /// </summary>
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(100)]
        public  string Fax {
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
        /// Capped at 50 characters. No format attribute is declared, so any text within the length
        /// passes the attributes shown.
        /// </summary>
        [ColumnDisplayIndex(25)]
        [ColumnHeader("IDS_COLUMNHEADER_IBANNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        /// <summary>
        /// Defaults to false. The setter does not relate this flag to any other property.
        /// </summary>
        [ColumnDisplayIndex(32)]
        [ColumnHeader("IDS_COLUMNHEADER_ISBLOCKED")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  bool IsBlocked {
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
        /// Marked Editable(false) and ReadOnly(true). Its setter departs from the usual sequence:
        /// it skips RaiseDataMemberChanging and raises RaisePropertyChanged instead of
        /// RaiseDataMemberChanged. Assignments therefore notify listeners without using the
        /// data-member change calls that the other columns use.
        /// </summary>
        [ColumnDisplayIndex(36)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false)]
        [ReadOnlyAttribute(true)]
        [RoundtripOriginalAttribute()]
        public  bool IsCreated {
            get {
                return this._isCreated;
            }
            set {
                if ((this._isCreated != value)) {
                    // Validation still runs on the incoming value before it is stored, as in every
                    // other setter in this class.
                    this.ValidateProperty("IsCreated", value);
                    this._isCreated = value;
                    this.RaisePropertyChanged("IsCreated");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;int&gt; shown at index 14, between wwwAdr at 13 and PublicRegNo at 15. No
        /// range attribute is declared.
        /// </summary>
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_LCID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> LCID {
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
        /// Capped at 50 characters. Index 17 places it before PaymentTermsCode at 18.
        /// </summary>
        [ColumnDisplayIndex(17)]
        [ColumnHeader("IDS_COLUMNHEADER_OURNUMATACC")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string OurNumAtAcc {
            get {
                return this._ourNumAtAcc;
            }
            set {
                if ((this._ourNumAtAcc != value)) {
                    this.RaiseDataMemberChanging("OurNumAtAcc");
                    this.ValidateProperty("OurNumAtAcc", value);
                    this._ourNumAtAcc = value;
                    this.RaiseDataMemberChanged("OurNumAtAcc");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Index 21 sits between PayMethodCd at 20 and BankRegNo at 22.
        /// </summary>
        [ColumnDisplayIndex(21)]
        [ColumnHeader("IDS_COLUMNHEADER_PAYCREDITORNUM")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string PayCreditorNum {
            get {
                return this._payCreditorNum;
            }
            set {
                if ((this._payCreditorNum != value)) {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }
        
        /// <summary>
        /// Indices 18, 19 and 20 group this property with PayModeNo and PayMethodCd, in that order.
        /// </summary>
        [ColumnDisplayIndex(18)]
        [ColumnHeader("IDS_COLUMNHEADER_PAYMENTTERMSCODE")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string PaymentTermsCode {
            get {
                return this._paymentTermsCode;
            }
            set {
                if ((this._paymentTermsCode != value)) {
                    this.RaiseDataMemberChanging("PaymentTermsCode");
                    this.ValidateProperty("PaymentTermsCode", value);
                    this._paymentTermsCode = value;
                    this.RaiseDataMemberChanged("PaymentTermsCode");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. The setter follows the full changing/validate/store/changed
        /// sequence.
        /// </summary>
        [ColumnDisplayIndex(20)]
        [ColumnHeader("IDS_COLUMNHEADER_PAYMETHODCD")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string PayMethodCd {
            get {
                return this._payMethodCd;
            }
            set {
                if ((this._payMethodCd != value)) {
                    this.RaiseDataMemberChanging("PayMethodCd");
                    this.ValidateProperty("PayMethodCd", value);
                    this._payMethodCd = value;
                    this.RaiseDataMemberChanged("PayMethodCd");
                }
            }
        }
        
        /// <summary>
        /// Stored as text with a 20-character cap. Assigning a 25-character string fails the length
        /// check during ValidateProperty.
        /// </summary>
        [ColumnDisplayIndex(19)]
        [ColumnHeader("IDS_COLUMNHEADER_PAYMODENO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(20)]
        public  string PayModeNo {
            get {
                return this._payModeNo;
            }
            set {
                if ((this._payModeNo != value)) {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters, like City. Index 5 places it between AdrLine2 and City.
        /// </summary>
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        public  string Postcode {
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
        /// Capped at 50 characters, with index 15.
        /// </summary>
        [ColumnDisplayIndex(15)]
        [ColumnHeader("IDS_COLUMNHEADER_PUBLICREGNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string PublicRegNo {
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
        /// The entity key, filled by the database as an identity value. Editable(false,
        /// AllowInitialValue=true) still lets a value be supplied when the entity is first created.
        /// Index 40 makes this the last column.
        /// </summary>
        [ColumnDisplayIndex(40)]
        [ColumnHeader("IDS_COLUMNHEADER_RECID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [ReadOnlyAttribute(true)]
        [RoundtripOriginalAttribute()]
        public  int RecId {
            get {
                return this._recId;
            }
            set {
                // As with IsCreated, no changing notice is raised. Only RaisePropertyChanged
                // follows the store.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// A Nullable&lt;int&gt; at index 37, placed between IsCreated at 36 and ErrorNo at 38.
        /// </summary>
        [ColumnDisplayIndex(37)]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> ResId {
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
        /// A Nullable&lt;int&gt; at index 33, just before CreateCreditor at 34. No range attribute
        /// is declared.
        /// </summary>
        [ColumnDisplayIndex(33)]
        [ColumnHeader("IDS_COLUMNHEADER_RESPEMPID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> RespEmpId {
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
        /// A Nullable&lt;int&gt; at index 16. Null and 0 are distinct values for the equality
        /// check.
        /// </summary>
        [ColumnDisplayIndex(16)]
        [ColumnHeader("IDS_COLUMNHEADER_STDAID")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  System.Nullable<int> StdAId {
            get {
                return this._stdAId;
            }
            set {
                if ((this._stdAId != value)) {
                    this.RaiseDataMemberChanging("StdAId");
                    this.ValidateProperty("StdAId", value);
                    this._stdAId = value;
                    this.RaiseDataMemberChanged("StdAId");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Index 24 sits between BankAccNo and IbanNo.
        /// </summary>
        [ColumnDisplayIndex(24)]
        [ColumnHeader("IDS_COLUMNHEADER_SWIFTNO")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        /// <summary>
        /// Capped at 100 characters. Index 8 places it before Fax.
        /// </summary>
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(100)]
        public  string Tel {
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
        
        /// <summary>
        /// A bool at index 29. The setters do not link it to VatCd at 28, so the two can be set
        /// independently.
        /// </summary>
        [ColumnDisplayIndex(29)]
        [ColumnHeader("IDS_COLUMNHEADER_VAT")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        public  bool VAT {
            get {
                return this._vat;
            }
            set {
                if ((this._vat != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }
        
        /// <summary>
        /// Capped at 50 characters. Only the length is checked by the attributes shown.
        /// </summary>
        [ColumnDisplayIndex(28)]
        [ColumnHeader("IDS_COLUMNHEADER_VATCD")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public  string VatCd {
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
        /// The property name starts with a lowercase letter, and the setter's string literals use
        /// the same casing. Any lookup of this member by name has to use "wwwAdr" exactly.
        /// </summary>
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(true)]
        [ReadOnlyAttribute(false)]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public  string wwwAdr {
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
        
        /// <summary>
        /// Returns _recId boxed as an object. The base Entity uses this value to tell instances
        /// apart, so two instances with the same RecId share one identity. The field is read
        /// directly, so the result reflects the last value stored.
        /// </summary>
        public override object GetIdentity() {
            return _recId;
        }
    }
}
