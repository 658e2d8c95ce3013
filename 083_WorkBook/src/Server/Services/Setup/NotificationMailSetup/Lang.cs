/*
 * Holds one language record on the client side of a WCF RIA Services domain context, carrying
 * date, number and name settings as typed properties over the data contract. Each property setter
 * follows the same path: compare with the stored value, announce the change to the Entity base,
 * validate against the property's attributes, store, then announce completion. Every property
 * carries ConcurrencyCheck and RoundtripOriginal, so its original value travels back with an
 * update. LCID is the key and also what GetIdentity returns, so it alone decides which Lang
 * instances count as the same entity.
 */
namespace WorkBook.Server.Services.Setup.NotificationMailSetup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Lang' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.NotificationMa" +
        "ilSetup")]
    public sealed class Lang : Entity {
        
        /// <summary>
        /// Each backing field is written only by its matching setter below, so every stored change
        /// passes through that setter's comparison, validation and notification steps; nothing else
        /// in this class assigns them.
        /// </summary>
        private Nullable<int> _buildNo;
        
        private Nullable<int> _dateFirst;
        
        private string _dateFormat;
        
        private string _dateFormatGenerel;
        
        private string _dateFormatLong;
        
        private string _days;
        
        private string _decimalSeperator;
        
        private bool _dotNetSupport;
        
        private string _flagIcon16px;
        
        private string _iso;
        
        private string _iso2;
        
        private bool _isTranslated;
        
        private string _langName;
        
        private string _langNameLocal;
        
        /// <summary>
        /// This is the one field that doubles as the key: GetIdentity hands it out, so changing it
        /// changes which entity this instance stands for.
        /// </summary>
        private int _lcid;
        
        private string _months;
        
        private bool _qstEnable;
        
        private bool _qstWebSiteTranslate;
        
        private string _shortmonths;
        
        private string _sql_language;
        
        private string _thousandSeparator;
        
        /// <summary>
        /// Leaves every field at its default: null for strings and nullable ints, false for bools
        /// and 0 for LCID, so LangName holds no value that meets its Required attribute until one
        /// is set.
        /// </summary>
        public Lang() {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the value for optimistic concurrency, and RoundtripOriginal has
        /// the client send the value it was loaded with alongside the new one; every property in
        /// this class carries both.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo  {
            get {
                return this._buildNo;
            }
            set {
                // Nullable int comparison is lifted: null against null counts as equal and null
                // against 5 as different, so assigning null twice raises nothing the second time,
                // while going from 5 to null runs the full sequence.
                if ((this._buildNo != value)) {
                    // The changing notice comes before the field is written, so the Entity base
                    // acts while the old value is still stored.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation checks the incoming value rather than the field, because the
                    // field still holds the old one at this point.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // The changed notice comes last so listeners read the new value from the
                    // getter.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DateFirst  {
            get {
                return this._dateFirst;
            }
            set {
                if ((this._dateFirst != value)) {
                    this.RaiseDataMemberChanging("DateFirst");
                    this.ValidateProperty("DateFirst", value);
                    this._dateFirst = value;
                    this.RaiseDataMemberChanged("DateFirst");
                }
            }
        }
        
        /// <summary>
        /// StringLength(3) caps the text at three characters, so "abc" passes and "abcd" fails when
        /// the setter validates it; a null value passes this attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string DateFormat  {
            get {
                return this._dateFormat;
            }
            set {
                // String != compares text, not references, so assigning an equal string built
                // elsewhere is a no-op, while null and the empty string count as different and do
                // trigger the sequence.
                if ((this._dateFormat != value)) {
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        [RoundtripOriginal()]
        public string DateFormatGenerel  {
            get {
                return this._dateFormatGenerel;
            }
            set {
                if ((this._dateFormatGenerel != value)) {
                    this.RaiseDataMemberChanging("DateFormatGenerel");
                    this.ValidateProperty("DateFormatGenerel", value);
                    this._dateFormatGenerel = value;
                    this.RaiseDataMemberChanged("DateFormatGenerel");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(40)]
        [RoundtripOriginal()]
        public string DateFormatLong  {
            get {
                return this._dateFormatLong;
            }
            set {
                if ((this._dateFormatLong != value)) {
                    this.RaiseDataMemberChanging("DateFormatLong");
                    this.ValidateProperty("DateFormatLong", value);
                    this._dateFormatLong = value;
                    this.RaiseDataMemberChanged("DateFormatLong");
                }
            }
        }
        
        /// <summary>
        /// Days allows up to 140 characters, Months 300 and Shortmonths 100; the setters store
        /// whatever text passes the length check without splitting or parsing it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(140)]
        [RoundtripOriginal()]
        public string Days  {
            get {
                return this._days;
            }
            set {
                if ((this._days != value)) {
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string DecimalSeperator  {
            get {
                return this._decimalSeperator;
            }
            set {
                if ((this._decimalSeperator != value)) {
                    this.RaiseDataMemberChanging("DecimalSeperator");
                    this.ValidateProperty("DecimalSeperator", value);
                    this._decimalSeperator = value;
                    this.RaiseDataMemberChanged("DecimalSeperator");
                }
            }
        }
        
        /// <summary>
        /// The property name starts in lower case, and the same spelling appears in the strings
        /// passed to the notifications and to validation; a rename has to change all of them
        /// together, or the notices name a property that does not exist.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool dotNetSupport  {
            get {
                return this._dotNetSupport;
            }
            set {
                // Bool values compare directly, so assigning false to a new instance changes
                // nothing and raises no notices.
                if ((this._dotNetSupport != value)) {
                    this.RaiseDataMemberChanging("dotNetSupport");
                    this.ValidateProperty("dotNetSupport", value);
                    this._dotNetSupport = value;
                    this.RaiseDataMemberChanged("dotNetSupport");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string FlagIcon16px  {
            get {
                return this._flagIcon16px;
            }
            set {
                if ((this._flagIcon16px != value)) {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string ISO  {
            get {
                return this._iso;
            }
            set {
                if ((this._iso != value)) {
                    this.RaiseDataMemberChanging("ISO");
                    this.ValidateProperty("ISO", value);
                    this._iso = value;
                    this.RaiseDataMemberChanged("ISO");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string ISO2  {
            get {
                return this._iso2;
            }
            set {
                if ((this._iso2 != value)) {
                    this.RaiseDataMemberChanging("ISO2");
                    this.ValidateProperty("ISO2", value);
                    this._iso2 = value;
                    this.RaiseDataMemberChanged("ISO2");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated  {
            get {
                return this._isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                }
            }
        }
        
        /// <summary>
        /// LangName is the only property here marked Required; with the attribute's default
        /// settings a null or empty name fails validation, and it may hold at most 255 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [Required()]
        [RoundtripOriginal()]
        public string LangName  {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string LangNameLocal  {
            get {
                return this._langNameLocal;
            }
            set {
                if ((this._langNameLocal != value)) {
                    this.RaiseDataMemberChanging("LangNameLocal");
                    this.ValidateProperty("LangNameLocal", value);
                    this._langNameLocal = value;
                    this.RaiseDataMemberChanged("LangNameLocal");
                }
            }
        }
        
        /// <summary>
        /// LCID is the entity key; Editable(false, AllowInitialValue=true) declares it read-only
        /// except for its initial value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LCID {
            get {
                return this._lcid;
            }
            // Unlike every other setter, this one raises no data-member changing or changed notice
            // and calls RaisePropertyChanged instead, while still validating before the store.
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(300)]
        [RoundtripOriginal()]
        public string Months  {
            get {
                return this._months;
            }
            set {
                if ((this._months != value)) {
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstEnable  {
            get {
                return this._qstEnable;
            }
            set {
                if ((this._qstEnable != value)) {
                    this.RaiseDataMemberChanging("QstEnable");
                    this.ValidateProperty("QstEnable", value);
                    this._qstEnable = value;
                    this.RaiseDataMemberChanged("QstEnable");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstWebSiteTranslate  {
            get {
                return this._qstWebSiteTranslate;
            }
            set {
                if ((this._qstWebSiteTranslate != value)) {
                    this.RaiseDataMemberChanging("QstWebSiteTranslate");
                    this.ValidateProperty("QstWebSiteTranslate", value);
                    this._qstWebSiteTranslate = value;
                    this.RaiseDataMemberChanged("QstWebSiteTranslate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string Shortmonths  {
            get {
                return this._shortmonths;
            }
            set {
                if ((this._shortmonths != value)) {
                    this.RaiseDataMemberChanging("Shortmonths");
                    this.ValidateProperty("Shortmonths", value);
                    this._shortmonths = value;
                    this.RaiseDataMemberChanged("Shortmonths");
                }
            }
        }
        
        /// <summary>
        /// Up to 200 characters; the name, with its capitals and underscore, must match the strings
        /// used in the setter exactly.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string SQL_LANGUAGE  {
            get {
                return this._sql_language;
            }
            set {
                if ((this._sql_language != value)) {
                    this.RaiseDataMemberChanging("SQL_LANGUAGE");
                    this.ValidateProperty("SQL_LANGUAGE", value);
                    this._sql_language = value;
                    this.RaiseDataMemberChanged("SQL_LANGUAGE");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string ThousandSeparator  {
            get {
                return this._thousandSeparator;
            }
            set {
                if ((this._thousandSeparator != value)) {
                    this.RaiseDataMemberChanging("ThousandSeparator");
                    this.ValidateProperty("ThousandSeparator", value);
                    this._thousandSeparator = value;
                    this.RaiseDataMemberChanged("ThousandSeparator");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed LCID as the identity, so two Lang objects with LCID 42 share one
        /// identity whatever their other values are.
        /// </summary>
        public override object GetIdentity() {
            return this._lcid;
        }
        
        /// <summary>
        /// Builds the text right to left: " - " + LangName first, then the LCID in front, so LCID
        /// 42 with LangName "Alpha" gives "42 - Alpha", and a null LangName gives "42 - " because
        /// string concatenation treats null as empty.
        /// </summary>
        public override string ToString() {
            return (LCID + (" - " + LangName));
        }
    }
}
