/*
 * Holds one language record as a client-side RIA Services entity: names, date and number
 * formatting strings, flags, and an integer LCID key. Each property setter except LCID follows the
 * same steps. It skips the work when the value is unchanged, announces the coming change,
 * validates the value against its data annotations, stores it in the backing field, then announces
 * the completed change. LCID is the entity key and is reported only through a plain
 * property-changed notification. GetIdentity exposes that same LCID as the entity's identity, and
 * ToString shows LangName.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the Entity used to create and specify an individual lang.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r.Subscription.Setup")]
    public sealed class Lang : Entity {
        
        /// <summary>
        /// Nullable backing field: null means no value is stored, and the setter treats null and
        /// any number as different values.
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
        /// Key backing field; it holds 0 until assigned, and GetIdentity returns it directly.
        /// </summary>
        private int _lcid;
        
        private string _months;
        
        private bool _qstEnable;
        
        private bool _qstWebSiteTranslate;
        
        private string _shortmonths;
        
        private string _sql_language;
        
        private string _thousandSeparator;
        
        /// <summary>
        /// Initializes a new instance of the Lang class.
        /// </summary>
        public Lang() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as read and sends it back with
        /// updates, so the server can compare it with what it currently holds. Every property in
        /// this class carries the same pair.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // Lifted comparison on Nullable<int>: null to null, or 5 to 5, does nothing, while
                // null to 5 or 5 to null runs the whole sequence below.
                if ((this._buildNo != value)) {
                    // Raised before validation and assignment, so the base class sees the change
                    // while the field still holds the old value.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Checks the value against this property's attributes before the field
                    // changes. BuildNo has no length or range attribute, so no bound is applied to
                    // the number here.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // Raised only after the field is updated, so listeners reading BuildNo see the
                    // new number.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DateFirst {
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
        /// StringLength(3) bounds DateFormat during ValidateProperty: "abc" fits, "abcd" exceeds
        /// the limit. A null value has no length and is not rejected by this attribute.
        /// </summary>
        [StringLength(3)]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string DateFormat {
            get {
                return this._dateFormat;
            }
            set {
                // String inequality compares contents, so assigning an equal string from another
                // instance raises no events and skips validation.
                if ((this._dateFormat != value)) {
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                }
            }
        }
        
        /// <summary>
        /// Limit of 20 characters, against 3 for DateFormat and 40 for DateFormatLong. Each date
        /// format is a separate member, and no setter keeps them consistent with one another.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(20)]
        [RoundtripOriginal()]
        public string DateFormatGenerel {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(40)]
        [RoundtripOriginal()]
        public string DateFormatLong {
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
        /// Days is one string of at most 140 characters, stored as given with no splitting or
        /// parsing in this class.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(140)]
        [RoundtripOriginal()]
        public string Days {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string DecimalSeperator {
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
        /// The lower-case member name is passed verbatim to the change events and validation, and
        /// is the serialized member name, so bindings must use "dotNetSupport" exactly.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool dotNetSupport {
            get {
                return this._dotNetSupport;
            }
            set {
                // The field defaults to false, so setting false on a new instance raises no
                // events.
                if ((this._dotNetSupport != value)) {
                    this.RaiseDataMemberChanging("dotNetSupport");
                    this.ValidateProperty("dotNetSupport", value);
                    this._dotNetSupport = value;
                    this.RaiseDataMemberChanged("dotNetSupport");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string FlagIcon16px {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string ISO {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string ISO2 {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsTranslated {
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
        /// Required makes a null or empty LangName fail validation, on top of the 255-character
        /// cap. ToString also returns this value.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string LangName {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string LangNameLocal {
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
        /// As the Key, LCID identifies the entity. Editable(false, AllowInitialValue=true) allows a
        /// value to be given while the entity is new but marks it as not editable afterwards.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int LCID {
            get {
                return this._lcid;
            }
            // Unlike the other setters, this one raises no data-member changing or changed events.
            // A key assignment is validated and stored, then reported only through
            // RaisePropertyChanged.
            set {
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Months allows 300 characters against 100 for Shortmonths; each limit is checked
        /// independently by its own StringLength.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(300)]
        [RoundtripOriginal()]
        public string Months {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool QstEnable {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool QstWebSiteTranslate {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string Shortmonths {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string SQL_LANGUAGE {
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
        
        /// <summary>
        /// Shares the three-character limit of DecimalSeperator; nothing here stops both separators
        /// from holding the same string.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(3)]
        [RoundtripOriginal()]
        public string ThousandSeparator {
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
        /// Returns the boxed LCID, matching the Key attribute. Two Lang instances with the same
        /// LCID share an identity, and a new instance reports 0 until LCID is set.
        /// </summary>
        public override object GetIdentity()
        {
            return _lcid;
        }

        /// <summary>
        /// Returns LangName, which is null on a fresh instance until assigned, so callers
        /// formatting this object may receive null.
        /// </summary>
        public override string ToString() {
            return LangName;
        }
    }
}
