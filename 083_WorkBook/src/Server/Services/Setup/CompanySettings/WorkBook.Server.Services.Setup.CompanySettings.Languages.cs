/*
 * Defines three client-side domain-service entities: JobNumberTable, keyed by CompId and CustId
 * together, and Lang and Language, each keyed by LCID. Every data property's setter does nothing
 * when the new value equals the stored one. Otherwise it validates the value against the
 * property's attributes, stores it, raises change notification and then calls that property's
 * partial hook. Lang also exposes a lazily built collection of PayModeDbLang entities matched on
 * LCID, and sets or clears each member's Lang reference as it joins or leaves. GetIdentity on each
 * type gives the entity set the key it uses to tell instances apart.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'JobNumberTable' entity class.
    /// </summary>
    /* WARNING: FIELD NAMES IN THIS SECTION ARE USED FOR SERIALIZATION.
    IF THEY ARE CHANGED, THEN INSTANCES OF THIS ENTITY CREATED IN
    EARLIEIR VERSIONS, WILL NOT BE COMPATIBLE */
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings")]
    public sealed partial class JobNumberTable : Entity {
        
        /// <summary>
        /// Backing value for CompId and the first half of the composite identity built in
        /// GetIdentity; it stays 0 until the setter assigns it.
        /// </summary>
        private int _compId;
        
        private string _compName;
        
        /// <summary>
        /// Nullable, so "no value" (null) is distinct from 0. The setter's lifted != treats null
        /// and 0 as different, so moving between them raises the full change sequence.
        /// </summary>
        private Nullable<int> _compRespEmpId;
        
        /// <summary>
        /// Backing value for CustId, the second half of the identity. GetIdentity reads this field
        /// together with _compId, so the pair, not either one alone, identifies an instance.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private Nullable<int> _expDefaultAccId;
        
        /// <summary>
        /// This and the other NewJob* fields are nullable ints with the same setter pattern as
        /// _compRespEmpId, so clearing one stores null rather than 0.
        /// </summary>
        private Nullable<int> _newJobEnd;
        
        private Nullable<int> _newJobMaxDig;
        
        private Nullable<int> _newJobMethod;
        
        private Nullable<int> _newJobMinDig;
        
        private Nullable<int> _newJobPermission;
        
        private Nullable<int> _newJobPrefix;
        
        private Nullable<int> _newJobStart;
        
        private Nullable<int> _newJobSuffix;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each hook is called by its property's setter only after the new value is stored and
        /// notification has gone out, so an implementation reads the new value. If no other part of
        /// the partial class implements a hook, the call is dropped and costs nothing.
        /// </summary>
        partial void OnCompIdChanged();
        partial void OnCompNameChanged();
        partial void OnCompRespEmpIdChanged();
        partial void OnCustIdChanged();
        partial void OnCustNameChanged();
        partial void OnExpDefaultAccIdChanged();
        partial void OnNewJobEndChanged();
        partial void OnNewJobMaxDigChanged();
        partial void OnNewJobMethodChanged();
        partial void OnNewJobMinDigChanged();
        partial void OnNewJobPermissionChanged();
        partial void OnNewJobPrefixChanged();
        partial void OnNewJobStartChanged();
        partial void OnNewJobSuffixChanged();
        #endregion
        
        /// <summary>
        /// All fields keep their type defaults (0, null or false) here; OnCreated is the only point
        /// where another part of the partial class can run its own setup during construction.
        /// </summary>
        public JobNumberTable() {
            this.OnCreated();
        }
        
        /// <summary>
        /// The 'CompId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int CompId {
            // Key property. The Editable attribute allows only an initial value, so CompId is
            // meant to be set when the entity is created and not edited afterwards.
            get {
                return this._compId;
            }
            set {
                // An equal value is a no-op: no validation, no notification and no hook. For
                // example, setting CompId from 4 to 4 does nothing, while 4 to 5 runs every step
                // below.
                if ((this._compId != value)) {
                    // Validation receives the candidate value before the field is written, so the
                    // check sees the incoming value rather than the stored one.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Key setters raise only RaisePropertyChanged and skip the
                    // RaiseDataMemberChanging/RaiseDataMemberChanged pair that every non-key
                    // setter uses, so key edits do not go through that data-member path.
                    this.RaisePropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'CompName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CompName {
            // Non-key string property. It is a concurrency-check and round-trip member, like every
            // data property in these entities.
            get {
                return this._compName;
            }
            set {
                // String != compares contents, so assigning an equal string raises nothing. Null
                // to "" counts as a change because null and an empty string are not equal.
                if ((this._compName != value)) {
                    // RaiseDataMemberChanging comes first, while the old value is still stored,
                    // giving the framework its pre-change step before anything else touches the
                    // property.
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    // Changed is raised only after the write, so listeners that read CompName in
                    // response see the new value.
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'CompRespEmpId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> CompRespEmpId {
            // Same order as CompName: Changing, validate, write, Changed, hook.
            get {
                return this._compRespEmpId;
            }
            set {
                // Lifted comparison on Nullable<int>: null to null is no change, null to 0 is a
                // change, and 7 to 7 is no change.
                if ((this._compRespEmpId != value)) {
                    this.RaiseDataMemberChanging("CompRespEmpId");
                    this.ValidateProperty("CompRespEmpId", value);
                    this._compRespEmpId = value;
                    this.RaiseDataMemberChanged("CompRespEmpId");
                    this.OnCompRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'CustId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int CustId {
            // Second key property. Like CompId, it allows an initial value only, and it is
            // combined with CompId in GetIdentity.
            get {
                return this._custId;
            }
            set {
                // Same no-op guard as CompId; 0 is both the default and a real value, so setting 0
                // on a new entity raises nothing.
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // As with CompId, only RaisePropertyChanged is raised here, not the
                    // data-member pair.
                    this.RaisePropertyChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'CustName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        public string CustName {
            // Required makes this the only required member of JobNumberTable. With
            // RequiredAttribute's default settings, null, empty and whitespace-only strings all
            // fail validation.
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // A null or blank CustName is checked here, before the field is written.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'ExpDefaultAccId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ExpDefaultAccId {
            // Nullable like CompRespEmpId, so null is a valid stored state, and no attribute
            // constrains its range.
            get {
                return this._expDefaultAccId;
            }
            set {
                if ((this._expDefaultAccId != value)) {
                    this.RaiseDataMemberChanging("ExpDefaultAccId");
                    this.ValidateProperty("ExpDefaultAccId", value);
                    this._expDefaultAccId = value;
                    this.RaiseDataMemberChanged("ExpDefaultAccId");
                    this.OnExpDefaultAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobEnd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobEnd {
            // The NewJob* properties share one pattern. None carries a range or Required
            // attribute, so any int or null passes validation.
            get {
                return this._newJobEnd;
            }
            set {
                // For example, 10 to null raises the full sequence, while null to null raises
                // nothing.
                if ((this._newJobEnd != value)) {
                    this.RaiseDataMemberChanging("NewJobEnd");
                    this.ValidateProperty("NewJobEnd", value);
                    this._newJobEnd = value;
                    this.RaiseDataMemberChanged("NewJobEnd");
                    this.OnNewJobEndChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobMaxDig' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobMaxDig {
            // No attribute ties NewJobMaxDig to NewJobMinDig, so nothing in this entity keeps the
            // minimum at or below the maximum.
            get {
                return this._newJobMaxDig;
            }
            set {
                // Setting 5 when 5 is already stored skips both events and OnNewJobMaxDigChanged.
                if ((this._newJobMaxDig != value)) {
                    this.RaiseDataMemberChanging("NewJobMaxDig");
                    this.ValidateProperty("NewJobMaxDig", value);
                    this._newJobMaxDig = value;
                    this.RaiseDataMemberChanged("NewJobMaxDig");
                    this.OnNewJobMaxDigChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobMethod' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobMethod {
            // Nullable int with no attribute limiting which values are accepted.
            get {
                return this._newJobMethod;
            }
            set {
                if ((this._newJobMethod != value)) {
                    this.RaiseDataMemberChanging("NewJobMethod");
                    this.ValidateProperty("NewJobMethod", value);
                    this._newJobMethod = value;
                    this.RaiseDataMemberChanged("NewJobMethod");
                    this.OnNewJobMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobMinDig' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobMinDig {
            // Nullable int; validation has only the data-member attributes to check, so no value
            // is rejected by range.
            get {
                return this._newJobMinDig;
            }
            set {
                if ((this._newJobMinDig != value)) {
                    this.RaiseDataMemberChanging("NewJobMinDig");
                    this.ValidateProperty("NewJobMinDig", value);
                    this._newJobMinDig = value;
                    this.RaiseDataMemberChanged("NewJobMinDig");
                    this.OnNewJobMinDigChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobPermission' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobPermission {
            // Nullable int following the same setter order as the other NewJob* properties.
            get {
                return this._newJobPermission;
            }
            set {
                if ((this._newJobPermission != value)) {
                    this.RaiseDataMemberChanging("NewJobPermission");
                    this.ValidateProperty("NewJobPermission", value);
                    this._newJobPermission = value;
                    this.RaiseDataMemberChanged("NewJobPermission");
                    this.OnNewJobPermissionChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobPrefix' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobPrefix {
            // Nullable int. The name suggests text, but the stored type is int? and the setter
            // treats it as a number.
            get {
                return this._newJobPrefix;
            }
            set {
                if ((this._newJobPrefix != value)) {
                    this.RaiseDataMemberChanging("NewJobPrefix");
                    this.ValidateProperty("NewJobPrefix", value);
                    this._newJobPrefix = value;
                    this.RaiseDataMemberChanged("NewJobPrefix");
                    this.OnNewJobPrefixChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobStart' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobStart {
            // Nullable int; any change, including to or from null, runs the full sequence.
            get {
                return this._newJobStart;
            }
            set {
                if ((this._newJobStart != value)) {
                    this.RaiseDataMemberChanging("NewJobStart");
                    this.ValidateProperty("NewJobStart", value);
                    this._newJobStart = value;
                    this.RaiseDataMemberChanged("NewJobStart");
                    this.OnNewJobStartChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'NewJobSuffix' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> NewJobSuffix {
            // Last NewJob* property, with the same guard, validate, write, notify and hook order.
            get {
                return this._newJobSuffix;
            }
            set {
                if ((this._newJobSuffix != value)) {
                    this.RaiseDataMemberChanging("NewJobSuffix");
                    this.ValidateProperty("NewJobSuffix", value);
                    this._newJobSuffix = value;
                    this.RaiseDataMemberChanged("NewJobSuffix");
                    this.OnNewJobSuffixChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity() {
            // Builds a two-part key from the backing fields, without going through the getters, so
            // no events fire. Order matters: CompId 3 with CustId 12 gives a different key from
            // CompId 12 with CustId 3.
            return EntityKey.Create(this._compId, this._custId);
        }
    }
    
    /// <summary>
    /// The 'Lang' entity class.
    /// </summary>
    /* WARNING: FIELD NAMES IN THIS SECTION ARE USED FOR SERIALIZATION.
    IF THEY ARE CHANGED, THEN INSTANCES OF THIS ENTITY CREATED IN
    EARLIEIR VERSIONS, WILL NOT BE COMPATIBLE */
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs")]
    public sealed partial class Lang : Entity {
        
        /// <summary>
        /// Nullable int; null and 0 are distinct states here, as in JobNumberTable.
        /// </summary>
        private Nullable<int> _buildNo;
        
        private Nullable<int> _dateFirst;
        
        private string _dateFormat;
        
        private string _dateFormatGenerel;
        
        private string _dateFormatLong;
        
        private string _days;
        
        private string _decimalSeperator;
        
        private string _flagIcon16px;
        
        private string _iso;
        
        private string _iso2;
        
        /// <summary>
        /// The bool fields default to false, so a new Lang starts with IsTranslated, QstEnable and
        /// QstWebSiteTranslate all false.
        /// </summary>
        private bool _isTranslated;
        
        private string _langName;
        
        private string _langNameLocal;
        
        /// <summary>
        /// Key value. It is also the join value of the PayModeDbLang association, so it decides
        /// which PayModeDbLang entities appear in PayModeDbLangs.
        /// </summary>
        private int _lcid;
        
        private string _months;
        
        /// <summary>
        /// Null until the PayModeDbLangs getter first runs; from then on the same collection
        /// instance is returned.
        /// </summary>
        private EntityCollection<PayModeDbLang> _payModeDbLangs;
        
        private bool _qstEnable;
        
        private bool _qstWebSiteTranslate;
        
        private string _shortmonths;
        
        private string _sql_language;
        
        private string _thousandSeparator;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// One hook per data property; PayModeDbLangs has none because it has no setter.
        /// </summary>
        partial void OnBuildNoChanged();
        partial void OnDateFirstChanged();
        partial void OnDateFormatChanged();
        partial void OnDateFormatGenerelChanged();
        partial void OnDateFormatLongChanged();
        partial void OnDaysChanged();
        partial void OnDecimalSeperatorChanged();
        partial void OnFlagIcon16pxChanged();
        partial void OnISOChanged();
        partial void OnISO2Changed();
        partial void OnIsTranslatedChanged();
        partial void OnLangNameChanged();
        partial void OnLangNameLocalChanged();
        partial void OnLCIDChanged();
        partial void OnMonthsChanged();
        partial void OnQstEnableChanged();
        partial void OnQstWebSiteTranslateChanged();
        partial void OnShortmonthsChanged();
        partial void OnSQL_LANGUAGEChanged();
        partial void OnThousandSeparatorChanged();
        #endregion
        
        /// <summary>
        /// Creates no collection and sets no key; PayModeDbLangs is built on first access and LCID
        /// keeps 0 until assigned.
        /// </summary>
        public Lang() {
            this.OnCreated();
        }
        
        /// <summary>
        /// The 'BuildNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo {
            // Nullable int with no length or range attribute.
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'DateFirst' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> DateFirst {
            // Nullable int with no length or range attribute; null is a valid stored state.
            get {
                return this._dateFirst;
            }
            set {
                if ((this._dateFirst != value)) {
                    this.RaiseDataMemberChanging("DateFirst");
                    this.ValidateProperty("DateFirst", value);
                    this._dateFirst = value;
                    this.RaiseDataMemberChanged("DateFirst");
                    this.OnDateFirstChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'DateFormat' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string DateFormat {
            // StringLength(3) makes a value longer than 3 characters fail validation, for example
            // a 4-character string. StringLength accepts null, so the property can be cleared.
            get {
                return this._dateFormat;
            }
            set {
                // Equal strings, compared by content, leave the entity untouched.
                if ((this._dateFormat != value)) {
                    this.RaiseDataMemberChanging("DateFormat");
                    this.ValidateProperty("DateFormat", value);
                    this._dateFormat = value;
                    this.RaiseDataMemberChanged("DateFormat");
                    this.OnDateFormatChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'DateFormatGenerel' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string DateFormatGenerel {
            // Maximum of 20 characters; a 21-character value fails validation before it is stored.
            get {
                return this._dateFormatGenerel;
            }
            set {
                if ((this._dateFormatGenerel != value)) {
                    this.RaiseDataMemberChanging("DateFormatGenerel");
                    this.ValidateProperty("DateFormatGenerel", value);
                    this._dateFormatGenerel = value;
                    this.RaiseDataMemberChanged("DateFormatGenerel");
                    this.OnDateFormatGenerelChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'DateFormatLong' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(40)]
        public string DateFormatLong {
            // Maximum of 40 characters; null is allowed because no Required attribute is present.
            get {
                return this._dateFormatLong;
            }
            set {
                if ((this._dateFormatLong != value)) {
                    this.RaiseDataMemberChanging("DateFormatLong");
                    this.ValidateProperty("DateFormatLong", value);
                    this._dateFormatLong = value;
                    this.RaiseDataMemberChanged("DateFormatLong");
                    this.OnDateFormatLongChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'Days' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(140)]
        public string Days {
            // Maximum of 140 characters in total; the string's inner layout is not checked here.
            get {
                return this._days;
            }
            set {
                if ((this._days != value)) {
                    this.RaiseDataMemberChanging("Days");
                    this.ValidateProperty("Days", value);
                    this._days = value;
                    this.RaiseDataMemberChanged("Days");
                    this.OnDaysChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'DecimalSeperator' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string DecimalSeperator {
            // Maximum of 3 characters, the same limit as DateFormat and ThousandSeparator; no rule
            // stops it from equalling ThousandSeparator.
            get {
                return this._decimalSeperator;
            }
            set {
                if ((this._decimalSeperator != value)) {
                    this.RaiseDataMemberChanging("DecimalSeperator");
                    this.ValidateProperty("DecimalSeperator", value);
                    this._decimalSeperator = value;
                    this.RaiseDataMemberChanged("DecimalSeperator");
                    this.OnDecimalSeperatorChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'FlagIcon16px' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string FlagIcon16px {
            // Maximum of 100 characters; only the length is validated, not the content.
            get {
                return this._flagIcon16px;
            }
            set {
                if ((this._flagIcon16px != value)) {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                    this.OnFlagIcon16pxChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'ISO' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO {
            // Maximum of 10 characters; null is allowed.
            get {
                return this._iso;
            }
            set {
                if ((this._iso != value)) {
                    this.RaiseDataMemberChanging("ISO");
                    this.ValidateProperty("ISO", value);
                    this._iso = value;
                    this.RaiseDataMemberChanged("ISO");
                    this.OnISOChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'ISO2' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ISO2 {
            // Maximum of 10 characters, the same limit as ISO; the two are validated
            // independently.
            get {
                return this._iso2;
            }
            set {
                if ((this._iso2 != value)) {
                    this.RaiseDataMemberChanging("ISO2");
                    this.ValidateProperty("ISO2", value);
                    this._iso2 = value;
                    this.RaiseDataMemberChanged("ISO2");
                    this.OnISO2Changed();
                }
            }
        }
        
        /// <summary>
        /// The 'IsTranslated' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsTranslated {
            // Bool comparison: assigning true twice raises the change sequence only once.
            get {
                return this._isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'LangName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string LangName {
            // Required plus StringLength(255): null, empty or whitespace fails Required, and 256
            // characters fails the length check.
            get {
                return this._langName;
            }
            set {
                // Same guard and ordering as the other string properties in Lang.
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'LangNameLocal' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string LangNameLocal {
            // Same 255-character limit as LangName but not Required, so null or empty is accepted.
            get {
                return this._langNameLocal;
            }
            set {
                if ((this._langNameLocal != value)) {
                    this.RaiseDataMemberChanging("LangNameLocal");
                    this.ValidateProperty("LangNameLocal", value);
                    this._langNameLocal = value;
                    this.RaiseDataMemberChanged("LangNameLocal");
                    this.OnLangNameLocalChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'LCID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int LCID {
            // Key property with an initial value only. PayModeDbLangs membership depends on it,
            // because the filter reads LCID on each check.
            get {
                return this._lcid;
            }
            set {
                // Like other keys, only RaisePropertyChanged is raised on change, not the
                // data-member pair.
                if ((this._lcid != value)) {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'Months' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(300)]
        public string Months {
            // Maximum of 300 characters; the content is not validated.
            get {
                return this._months;
            }
            set {
                if ((this._months != value)) {
                    this.RaiseDataMemberChanging("Months");
                    this.ValidateProperty("Months", value);
                    this._months = value;
                    this.RaiseDataMemberChanged("Months");
                    this.OnMonthsChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'PayModeDbLang' associations.
        /// </summary>
        [Association("Lang_PayModeDbLang", "LCID", "LCID")]
        public EntityCollection<PayModeDbLang> PayModeDbLangs {
            // Built lazily on first read; before that the backing field is null.
            get {
                if ((this._payModeDbLangs == null)) {
                    // The collection is owned by this Lang. The filter decides which loaded
                    // PayModeDbLang entities belong to it, and the attach and detach callbacks
                    // keep each member's Lang reference in step when entities are added or
                    // removed.
                    this._payModeDbLangs = new EntityCollection<PayModeDbLang>(this, "PayModeDbLangs", this.FilterPayModeDbLangs, this.AttachPayModeDbLangs, this.DetachPayModeDbLangs);
                }
                // Every later call returns the same instance, so collection-change subscribers
                // stay attached.
                return this._payModeDbLangs;
            }
        }
        
        /// <summary>
        /// The 'QstEnable' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstEnable {
            // Bool; only a real change from false to true or back raises events.
            get {
                return this._qstEnable;
            }
            set {
                if ((this._qstEnable != value)) {
                    this.RaiseDataMemberChanging("QstEnable");
                    this.ValidateProperty("QstEnable", value);
                    this._qstEnable = value;
                    this.RaiseDataMemberChanged("QstEnable");
                    this.OnQstEnableChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'QstWebSiteTranslate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QstWebSiteTranslate {
            // Bool with the same guard; it is independent of QstEnable, as no code here links the
            // two.
            get {
                return this._qstWebSiteTranslate;
            }
            set {
                if ((this._qstWebSiteTranslate != value)) {
                    this.RaiseDataMemberChanging("QstWebSiteTranslate");
                    this.ValidateProperty("QstWebSiteTranslate", value);
                    this._qstWebSiteTranslate = value;
                    this.RaiseDataMemberChanged("QstWebSiteTranslate");
                    this.OnQstWebSiteTranslateChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'Shortmonths' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string Shortmonths {
            // Maximum of 100 characters, against 300 for Months.
            get {
                return this._shortmonths;
            }
            set {
                if ((this._shortmonths != value)) {
                    this.RaiseDataMemberChanging("Shortmonths");
                    this.ValidateProperty("Shortmonths", value);
                    this._shortmonths = value;
                    this.RaiseDataMemberChanged("Shortmonths");
                    this.OnShortmonthsChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'SQL_LANGUAGE' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string SQL_LANGUAGE {
            // Maximum of 200 characters; null is allowed.
            get {
                return this._sql_language;
            }
            set {
                if ((this._sql_language != value)) {
                    this.RaiseDataMemberChanging("SQL_LANGUAGE");
                    this.ValidateProperty("SQL_LANGUAGE", value);
                    this._sql_language = value;
                    this.RaiseDataMemberChanged("SQL_LANGUAGE");
                    this.OnSQL_LANGUAGEChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'ThousandSeparator' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(3)]
        public string ThousandSeparator {
            // Maximum of 3 characters; null is allowed.
            get {
                return this._thousandSeparator;
            }
            set {
                if ((this._thousandSeparator != value)) {
                    this.RaiseDataMemberChanging("ThousandSeparator");
                    this.ValidateProperty("ThousandSeparator", value);
                    this._thousandSeparator = value;
                    this.RaiseDataMemberChanged("ThousandSeparator");
                    this.OnThousandSeparatorChanged();
                }
            }
        }
        
        /// <summary>
        /// Attaches this entity to its 'Lang' navigation property.
        /// </summary>
        /// <param name="entity">
        /// The entity that refers to this one.
        /// </param>
        private void AttachPayModeDbLangs(PayModeDbLang entity) {
            // Called by the collection when a PayModeDbLang is added. Pointing its Lang at this
            // instance sets the reference side of the association, so both ends agree.
            entity.Lang = this;
        }
        
        /// <summary>
        /// Detaches this entity from its 'Lang' navigation property.
        /// </summary>
        /// <param name="entity">
        /// The entity to be detached.
        /// </param>
        private void DetachPayModeDbLangs(PayModeDbLang entity) {
            // Called when a PayModeDbLang leaves the collection. Only the Lang reference is
            // cleared here; the entity's own LCID is not changed by this method.
            entity.Lang = null;
        }
        
        /// <summary>
        /// Checks if the given entity should be included in the
        /// 'PayModeDbLang' entity set.
        /// </summary>
        /// <returns>
        /// True if the entity should be included.
        /// </returns>
        private bool FilterPayModeDbLangs(PayModeDbLang entity) {
            // Matches on LCID alone: with this Lang at LCID 7, a PayModeDbLang with LCID 7 is
            // included and one with LCID 8 is not. Because this.LCID is read on every call,
            // changing the key changes which entities match.
            return (entity.LCID == this.LCID);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the LCID alone, so two Lang instances with the same LCID have the
            // same identity.
            return this._lcid;
        }
    }
    
    /// <summary>
    /// The 'Language' entity class.
    /// </summary>
    /* WARNING: FIELD NAMES IN THIS SECTION ARE USED FOR SERIALIZATION.
    IF THEY ARE CHANGED, THEN INSTANCES OF THIS ENTITY CREATED IN
    EARLIEIR VERSIONS, WILL NOT BE COMPATIBLE */
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettin" +
        "gs")]
    public sealed partial class Language : Entity {
        
        /// <summary>
        /// Backing value for LangName; the same 255-character and Required rules as Lang.LangName
        /// apply through the setter.
        /// </summary>
        private string _langName;
        
        /// <summary>
        /// Key value and sole identity; it stays 0 until set.
        /// </summary>
        private int _lcid;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnLangNameChanged();
        partial void OnLCIDChanged();
        #endregion
        
        /// <summary>
        /// Fields keep their defaults; OnCreated is the only construction-time setup point.
        /// </summary>
        public Language() {
            this.OnCreated();
        }
        
        /// <summary>
        /// The 'LangName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string LangName {
            // Required plus StringLength(255): null, empty or whitespace fails, and so does 256
            // characters.
            get {
                return this._langName;
            }
            set {
                // Equal content means no events and no OnLangNameChanged call.
                if ((this._langName != value)) {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        
        /// <summary>
        /// The 'LCID' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int LCID {
            // Key property with an initial value only, as on Lang; this type has no association to
            // filter on it.
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    // The key is validated before the write, and only RaisePropertyChanged
                    // follows.
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity() {
            // The LCID alone forms the identity, so two Language instances with the same LCID
            // share it.
            return this._lcid;
        }
    }
}
