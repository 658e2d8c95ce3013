/*
 * Defines a client-side entity that carries one project record over a data contract and tracks
 * edits to it on the client. Every public property wraps a private backing field. Its setter
 * ignores equal values, tells the Entity base class a change is coming, validates the new value
 * against the property's attributes, stores it, and then reports the completed change. All
 * properties are marked for concurrency checking and for sending their original values back, so
 * the values first loaded travel back with an update. ProjektID is the key, and GetIdentity
 * returns it so the base class can tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'RessProjekter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscrip" +
        "tion")]
    public sealed class RessProjekter : Entity {
        
        /// <summary>
        /// The backing fields hold only the current values and are meant to be written through
        /// their properties. Assigning a field directly would skip change notification, validation
        /// and the recording of original values that the setters trigger.
        /// </summary>
        private bool _actHoursVis;
        
        private bool _actLineMove;
        
        private bool _actLineVis;
        
        private bool _actPriceVis;
        
        private byte _actVis;
        
        private string _budgetAdress;
        
        private string _budgetComment;
        
        private System.Nullable<System.DateTime> _budgetDate;
        
        private string _budgetForeword;
        
        private string _budgetHeadline;
        
        private System.Nullable<int> _budgetRespEmpId;
        
        private int _colorID;
        
        private bool _decimalVis;
        
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private bool _grandTotVis;
        
        private bool _jobQuotePriceVis;

        private bool _jobQuoteVis;

        private bool _phsPriceVis;

        private bool _phsVis;

        private string _poejectDescr;

        private System.Nullable<int> _productionManagerEmpId;

        private string _projectFolder;
        
        private int _projektID;
        
        private string _projektNavn;
        
        private int _projektnr;

        private bool _projektPrimaer;

        private bool _projektStatus;

        private System.Nullable<int> _quoteLCID;

        private int _ressID;

        private System.Nullable<int> _ressIDAnsvar;

        private System.Nullable<int> _salesManagerEmpId;

        private System.Nullable<int> _taskJobId;

        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResId;

        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// The parameterless constructor leaves every field at its default: false, zero or null.
        /// ProjektNavn therefore starts as null and does not satisfy its Required rule until a name
        /// is assigned.
        /// </summary>
        public RessProjekter() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value as first loaded and
        /// sends it back alongside the current one on update. This lets the stored row be compared
        /// with what the client originally saw. The same pair of attributes appears on every
        /// property below.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActHoursVis {
            get {
                return this._actHoursVis;
            }
            set {
                // The inequality test makes assigning the value the property already holds a
                // no-op. No events fire, no validation runs, and the entity is not marked as
                // changed. For a bool, setting true twice produces events only the first time.
                if ((this._actHoursVis != value)) {
                    // This is raised before the field moves so the base class can capture the
                    // entity's state as it was. If it ran after the assignment, the new value
                    // would be taken as the original.
                    this.RaiseDataMemberChanging("ActHoursVis");
                    // Validation runs ahead of the store, so the field is only written after the
                    // base class has checked the value against this property's attributes.
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    // This is raised only after the store, so bindings and change tracking read
                    // the new value when notified.
                    this.RaiseDataMemberChanged("ActHoursVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActLineMove {
            get {
                return this._actLineMove;
            }
            set {
                if ((this._actLineMove != value)) {
                    this.RaiseDataMemberChanging("ActLineMove");
                    this.ValidateProperty("ActLineMove", value);
                    this._actLineMove = value;
                    this.RaiseDataMemberChanged("ActLineMove");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActLineVis {
            get {
                return this._actLineVis;
            }
            set {
                if ((this._actLineVis != value)) {
                    this.RaiseDataMemberChanging("ActLineVis");
                    this.ValidateProperty("ActLineVis", value);
                    this._actLineVis = value;
                    this.RaiseDataMemberChanged("ActLineVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActPriceVis {
            get {
                return this._actPriceVis;
            }
            set {
                if ((this._actPriceVis != value)) {
                    this.RaiseDataMemberChanging("ActPriceVis");
                    this.ValidateProperty("ActPriceVis", value);
                    this._actPriceVis = value;
                    this.RaiseDataMemberChanged("ActPriceVis");
                }
            }
        }
        
        /// <summary>
        /// ActVis is a byte rather than a bool, so it holds 0 through 255. A wider integer needs an
        /// explicit cast to be assigned, and that cast can wrap, for example 256 becomes 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte ActVis {
            get {
                return this._actVis;
            }
            set {
                if ((this._actVis != value)) {
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) is checked during ValidateProperty. A 250-character address passes and
        /// a 251-character one fails. A null string passes the length rule because StringLength
        /// treats null as valid.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string BudgetAdress {
            get {
                return this._budgetAdress;
            }
            set {
                // String inequality compares characters, not references. A different string
                // instance with the same text counts as no change, while going from null to an
                // empty string counts as a change.
                if ((this._budgetAdress != value)) {
                    this.RaiseDataMemberChanging("BudgetAdress");
                    this.ValidateProperty("BudgetAdress", value);
                    this._budgetAdress = value;
                    this.RaiseDataMemberChanged("BudgetAdress");
                }
            }
        }
        
        /// <summary>
        /// BudgetComment allows up to 600 characters, so 601 fails validation. Null is accepted
        /// because no Required rule is present.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(600)]
        [RoundtripOriginal()]
        public string BudgetComment {
            get {
                return this._budgetComment;
            }
            set {
                if ((this._budgetComment != value)) {
                    this.RaiseDataMemberChanging("BudgetComment");
                    this.ValidateProperty("BudgetComment", value);
                    this._budgetComment = value;
                    this.RaiseDataMemberChanged("BudgetComment");
                }
            }
        }
        
        /// <summary>
        /// BudgetDate is nullable, so null means no date. Comparing two DateTime values uses their
        /// ticks, so the same instant written with a different DateTimeKind still compares equal
        /// and raises no change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> BudgetDate {
            get {
                return this._budgetDate;
            }
            set {
                // Lifted nullable comparison makes null against null equal, while null against any
                // date, or any date against null, counts as a change.
                if ((this._budgetDate != value)) {
                    this.RaiseDataMemberChanging("BudgetDate");
                    this.ValidateProperty("BudgetDate", value);
                    this._budgetDate = value;
                    this.RaiseDataMemberChanged("BudgetDate");
                }
            }
        }
        
        /// <summary>
        /// BudgetForeword is limited to 500 characters, so 501 fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        [RoundtripOriginal()]
        public string BudgetForeword {
            get {
                return this._budgetForeword;
            }
            set {
                if ((this._budgetForeword != value)) {
                    this.RaiseDataMemberChanging("BudgetForeword");
                    this.ValidateProperty("BudgetForeword", value);
                    this._budgetForeword = value;
                    this.RaiseDataMemberChanged("BudgetForeword");
                }
            }
        }
        
        /// <summary>
        /// BudgetHeadline has the smallest limit in the class at 50 characters. A 51-character
        /// headline fails validation in this setter even though longer text fits the other budget
        /// fields.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        [RoundtripOriginal()]
        public string BudgetHeadline {
            get {
                return this._budgetHeadline;
            }
            set {
                if ((this._budgetHeadline != value)) {
                    this.RaiseDataMemberChanging("BudgetHeadline");
                    this.ValidateProperty("BudgetHeadline", value);
                    this._budgetHeadline = value;
                    this.RaiseDataMemberChanged("BudgetHeadline");
                }
            }
        }
        
        /// <summary>
        /// A null BudgetRespEmpId means no value is set. Moving from null to 0 is a real change
        /// that raises events, because null and 0 are not equal.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> BudgetRespEmpId {
            get {
                return this._budgetRespEmpId;
            }
            set {
                if ((this._budgetRespEmpId != value)) {
                    this.RaiseDataMemberChanging("BudgetRespEmpId");
                    this.ValidateProperty("BudgetRespEmpId", value);
                    this._budgetRespEmpId = value;
                    this.RaiseDataMemberChanged("BudgetRespEmpId");
                }
            }
        }
        
        /// <summary>
        /// ColorID is a non-nullable int, so an unset colour reads as 0 rather than null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ColorID {
            get {
                return this._colorID;
            }
            set {
                if ((this._colorID != value)) {
                    this.RaiseDataMemberChanging("ColorID");
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    this.RaiseDataMemberChanged("ColorID");
                }
            }
        }
        
        /// <summary>
        /// DecimalVis follows the same equal-check, notify, validate, store and notify order as the
        /// other bool flags.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DecimalVis {
            get {
                return this._decimalVis;
            }
            set {
                if ((this._decimalVis != value)) {
                    this.RaiseDataMemberChanging("DecimalVis");
                    this.ValidateProperty("DecimalVis", value);
                    this._decimalVis = value;
                    this.RaiseDataMemberChanged("DecimalVis");
                }
            }
        }
        
        /// <summary>
        /// ExternalCd is limited to 200 characters, and ExternalNum below is a separate nullable
        /// int. Setting one does not touch the other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        /// <summary>
        /// Every bool flag defaults to false after construction, until a value is loaded or
        /// assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool GrandTotVis {
            get {
                return this._grandTotVis;
            }
            set {
                if ((this._grandTotVis != value)) {
                    this.RaiseDataMemberChanging("GrandTotVis");
                    this.ValidateProperty("GrandTotVis", value);
                    this._grandTotVis = value;
                    this.RaiseDataMemberChanged("GrandTotVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobQuotePriceVis {
            get {
                return this._jobQuotePriceVis;
            }
            set {
                if ((this._jobQuotePriceVis != value)) {
                    this.RaiseDataMemberChanging("JobQuotePriceVis");
                    this.ValidateProperty("JobQuotePriceVis", value);
                    this._jobQuotePriceVis = value;
                    this.RaiseDataMemberChanged("JobQuotePriceVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobQuoteVis {
            get {
                return this._jobQuoteVis;
            }
            set {
                if ((this._jobQuoteVis != value)) {
                    this.RaiseDataMemberChanging("JobQuoteVis");
                    this.ValidateProperty("JobQuoteVis", value);
                    this._jobQuoteVis = value;
                    this.RaiseDataMemberChanged("JobQuoteVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PhsPriceVis {
            get {
                return this._phsPriceVis;
            }
            set {
                if ((this._phsPriceVis != value)) {
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PhsVis {
            get {
                return this._phsVis;
            }
            set {
                if ((this._phsVis != value)) {
                    this.RaiseDataMemberChanging("PhsVis");
                    this.ValidateProperty("PhsVis", value);
                    this._phsVis = value;
                    this.RaiseDataMemberChanged("PhsVis");
                }
            }
        }
        
        /// <summary>
        /// PoejectDescr has the largest limit in the class at 2000 characters, so 2001 fails
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        public string PoejectDescr {
            get {
                return this._poejectDescr;
            }
            set {
                if ((this._poejectDescr != value)) {
                    this.RaiseDataMemberChanging("PoejectDescr");
                    this.ValidateProperty("PoejectDescr", value);
                    this._poejectDescr = value;
                    this.RaiseDataMemberChanged("PoejectDescr");
                }
            }
        }
        
        /// <summary>
        /// ProductionManagerEmpId, SalesManagerEmpId and BudgetRespEmpId are independent nullable
        /// ints. Nothing in this class keeps them consistent with each other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// ProjectFolder is limited to 200 characters and may be null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        [RoundtripOriginal()]
        public string ProjectFolder {
            get {
                return this._projectFolder;
            }
            set {
                if ((this._projectFolder != value)) {
                    this.RaiseDataMemberChanging("ProjectFolder");
                    this.ValidateProperty("ProjectFolder", value);
                    this._projectFolder = value;
                    this.RaiseDataMemberChanged("ProjectFolder");
                }
            }
        }
        
        /// <summary>
        /// ProjektID is the entity key. Editable(false, AllowInitialValue=true) allows the key to
        /// receive its first value but marks it as not editable afterward, and ValidateProperty
        /// enforces that rule. Unlike the other members, it is not decorated in the order
        /// DataMember, ConcurrencyCheck, RoundtripOriginal, but the set of attributes still
        /// includes both concurrency markers.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                // This setter has no RaiseDataMemberChanging call. The key is not announced as an
                // ordinary data-member edit and goes straight from validation to the store.
                if ((this._projektID != value)) {
                    // Validation comes first, so a value rejected under the Editable rule never
                    // reaches the field and the key stays unchanged.
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    // RaisePropertyChanged only notifies property listeners. It does not use the
                    // data-member change path the other setters call after storing.
                    this.RaisePropertyChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// ProjektNavn is both Required and limited to 255 characters. Null, an empty string or a
        /// whitespace-only string fails Required because empty strings are not allowed by default,
        /// and a 256-character name fails the length rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                if ((this._projektNavn != value)) {
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                }
            }
        }
        
        /// <summary>
        /// Projektnr is an ordinary editable member, separate from the key. Changing it leaves
        /// GetIdentity's result unchanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int Projektnr {
            get {
                return this._projektnr;
            }
            set {
                if ((this._projektnr != value)) {
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                }
            }
        }
        
        /// <summary>
        /// ProjektPrimaer and ProjektStatus are plain bool members with no rule linking them to
        /// each other or to any other field.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ProjektPrimaer {
            get {
                return this._projektPrimaer;
            }
            set {
                if ((this._projektPrimaer != value)) {
                    this.RaiseDataMemberChanging("ProjektPrimaer");
                    this.ValidateProperty("ProjektPrimaer", value);
                    this._projektPrimaer = value;
                    this.RaiseDataMemberChanged("ProjektPrimaer");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ProjektStatus {
            get {
                return this._projektStatus;
            }
            set {
                if ((this._projektStatus != value)) {
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                }
            }
        }
        
        /// <summary>
        /// QuoteLCID is a nullable int with no range attribute, so any int value, or null, passes
        /// this setter's validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> QuoteLCID {
            get {
                return this._quoteLCID;
            }
            set {
                if ((this._quoteLCID != value)) {
                    this.RaiseDataMemberChanging("QuoteLCID");
                    this.ValidateProperty("QuoteLCID", value);
                    this._quoteLCID = value;
                    this.RaiseDataMemberChanged("QuoteLCID");
                }
            }
        }
        
        /// <summary>
        /// RessID is non-nullable and reads 0 when unset, while RessIDAnsvar below is nullable and
        /// reads null when unset.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RessIDAnsvar {
            get {
                return this._ressIDAnsvar;
            }
            set {
                if ((this._ressIDAnsvar != value)) {
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// TaskJobId is a nullable int, handled exactly like the other optional ids.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TaskJobId {
            get {
                return this._taskJobId;
            }
            set {
                if ((this._taskJobId != value)) {
                    this.RaiseDataMemberChanging("TaskJobId");
                    this.ValidateProperty("TaskJobId", value);
                    this._taskJobId = value;
                    this.RaiseDataMemberChanged("TaskJobId");
                }
            }
        }
        
        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are ordinary tracked members. Nothing in this
        /// class fills them automatically, so a client assignment is recorded as an edit like any
        /// other.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        /// <summary>
        /// GetIdentity tells the Entity base class which value identifies this instance, and it
        /// returns the key field rather than the whole record. Two instances with the same
        /// ProjektID therefore report equal identities. An instance whose key was never set reports
        /// 0.
        /// </summary>
        public override object GetIdentity() {
            // The field is read directly and returned as a boxed int, so the result reflects the
            // key at the moment of the call.
            return _projektID;
        }
    }
}
