/*
 * Holds one language row on the client side of a domain service: a numeric LCID key, naming and
 * locale formatting strings, flags, and the PayTermLang children linked to it. Each data property
 * setter follows the same path: it skips equal values, validates against the property's
 * annotations, stores the value, then notifies the Entity base class so change tracking and
 * bindings see the edit. Properties marked RoundtripOriginal send their original values back with
 * an update, and those marked ConcurrencyCheck take part in the conflict check. The PayTermLangs
 * collection is built lazily and kept in step with each child's LCID and Lang reference by three
 * private callbacks.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Serialized under the given data contract namespace; the sealed class gets change tracking,
    /// validation and notification from Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm")]
    public sealed class Lang : Entity {

        /// <summary>
        /// Backing fields hold the current values; each property reads one directly and writes it
        /// only after validation, so assigning a field here skips validation and change
        /// notification.
        /// </summary>
        private System.Nullable<int> _buildNo;
        private System.Nullable<int> _dateFirst;
        private string _dateFormat;
        private string _dateFormatGenerel;
        private string _dateFormatLong;
        private string _days;
        private string _decimalSeperator;
        private string _flagIcon16px;
        private string _iSO;
        private string _iSO2;
        private bool _isTranslated;
        private string _langName;
        private string _langNameLocal;
        private int _lCID;
        private string _months;
        /// <summary>
        /// Stays null until PayTermLangs is first read.
        /// </summary>
        private EntityCollection<PayTermLang> _payTermLangs;
        private bool _qstEnable;
        private bool _qstWebSiteTranslate;
        private string _shortmonths;
        private string _sQL_LANGUAGE;
        private string _thousandSeparator;

        /// <summary>
        /// Leaves every field at its default: LCID zero, flags false, strings and nullable numbers
        /// null.
        /// </summary>
        public Lang() {
        }

        /// <summary>
        /// The key property, and the value GetIdentity returns. The Editable attribute marks the
        /// key as read-only apart from its initial value, a rule applied when ValidateProperty
        /// runs.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int LCID {
            get {
                return this._lCID;
            }
            set {
                // Same-value guard: assigning the current LCID again does nothing, so no
                // validation or notification fires.
                if ((this._lCID != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lCID = value;
                    // Unlike the other properties, this setter raises only RaisePropertyChanged
                    // and does not call RaiseDataMemberChanging or RaiseDataMemberChanged around
                    // the assignment.
                    this.RaisePropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// BuildNo and DateFirst are nullable ints, and the lifted != treats two nulls as equal and
        /// null against any number as different, so setting null over null is a no-op while setting
        /// 5 over null runs the full setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    // Order matters: the base class is told of the change before the value moves,
                    // ValidateProperty runs before the assignment so a value that fails its checks
                    // throws and never reaches the field, and RaiseDataMemberChanged runs only
                    // once the new value is in place.
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DateFirst {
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
        /// Required rejects null and empty or whitespace-only names, and StringLength(255) lets a
        /// 255-character name pass while a 256-character one fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere skips the setter body.
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }

        /// <summary>
        /// Without Required, null is accepted here; only a value longer than 255 characters fails.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// For the bool properties the guard means setting the current value again raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
        /// ISO and ISO2 share a 10-character limit, and length is the only annotation check on
        /// either.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO {
            get {
                return this._iSO;
            }
            set {
                if ((this._iSO != value)) {
                    this.RaiseDataMemberChanging("ISO");
                    this.ValidateProperty("ISO", value);
                    this._iSO = value;
                    this.RaiseDataMemberChanged("ISO");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO2 {
            get {
                return this._iSO2;
            }
            set {
                if ((this._iSO2 != value)) {
                    this.RaiseDataMemberChanging("ISO2");
                    this.ValidateProperty("ISO2", value);
                    this._iSO2 = value;
                    this.RaiseDataMemberChanged("ISO2");
                }
            }
        }

        /// <summary>
        /// DateFormat allows at most 3 characters, far fewer than DateFormatGenerel with 20 or
        /// DateFormatLong with 40.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string DateFormat {
            get {
                return this._dateFormat;
            }
            set {
                if ((this._dateFormat != value)) {
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                }
            }
        }

        /// <summary>
        /// Shortmonths, Days and Months are each a single string, limited to 100, 140 and 300
        /// characters respectively; nothing here splits them into parts.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(140)]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(300)]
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

        /// <summary>
        /// ThousandSeparator and DecimalSeperator each allow up to 3 characters, so a separator
        /// longer than one character still passes if it stays within that limit.
        /// </summary>
        [DataMember()]
        [StringLength(3)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [StringLength(3)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(20)]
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

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(40)]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// SQL_LANGUAGE is a plain string limited to 200 characters; nothing in this class reads
        /// its value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string SQL_LANGUAGE {
            get {
                return this._sQL_LANGUAGE;
            }
            set {
                if ((this._sQL_LANGUAGE != value)) {
                    this.RaiseDataMemberChanging("SQL_LANGUAGE");
                    this.ValidateProperty("SQL_LANGUAGE", value);
                    this._sQL_LANGUAGE = value;
                    this.RaiseDataMemberChanged("SQL_LANGUAGE");
                }
            }
        }

        /// <summary>
        /// QstEnable and QstWebSiteTranslate carry only the tracking attributes, with no Required
        /// or length rule of their own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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

        [DataMember()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// The association pairs this entity's LCID with the child's LCID, the same pair the filter
        /// below compares.
        /// </summary>
        [Association("Lang_PayTermLang", "LCID", "LCID")]
        public EntityCollection<PayTermLang> PayTermLangs {
            get {
                // Built on first read only, so every later read returns the same collection
                // instance.
                if ((this._payTermLangs == null)) {
                    // The collection is tied to this entity under the name PayTermLangs and
                    // receives the filter, attach and detach callbacks below, which it uses as
                    // children are matched, added or removed.
                    this._payTermLangs = new EntityCollection<PayTermLang>(this, "PayTermLangs", this.FilterPayTermLangs, this.AttachPayTermLangs, this.DetachPayTermLangs);
                }
                return this._payTermLangs;
            }
        }

        /// <summary>
        /// Runs when a child is added to the collection; pointing the child's Lang at this entity
        /// keeps both sides of the link in agreement.
        /// </summary>
        private void AttachPayTermLangs(PayTermLang entity) {
            entity.Lang = this;
        }

        /// <summary>
        /// Runs when a child is removed; clearing Lang unlinks the child from this entity.
        /// </summary>
        private void DetachPayTermLangs(PayTermLang entity) {
            entity.Lang = null;
        }

        /// <summary>
        /// Decides membership by key: a child whose LCID is 1033 belongs only to the collection of
        /// the Lang whose LCID is 1033, so if either LCID changes the child no longer passes.
        /// </summary>
        private bool FilterPayTermLangs(PayTermLang entity) {
            return (entity.LCID == this.LCID);
        }

        /// <summary>
        /// Returns the key field boxed as object, so two Lang instances with the same LCID share
        /// one identity for the base class.
        /// </summary>
        public override object GetIdentity() {
            return this._lCID;
        }
    }
}
