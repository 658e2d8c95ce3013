/*
 * Defines two client-side WCF RIA Services entities: RessProjekter, keyed by ProjektID, and
 * RessSelAfd, keyed by DepartmentID. Nearly every data property uses the same setter sequence:
 * skip when unchanged, announce the coming change, validate against the property's attributes,
 * store, then announce the finished change. The Entity base class relies on these calls to track
 * edits. RessProjekter also holds two single-entity links, to Cust and Job, each created lazily
 * with a filter that compares key values; each link's setter keeps the other end's RessProjekter
 * reference in step. GetIdentity returns the raw key field, so identity follows whatever the key
 * property holds.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'RessProjekter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class RessProjekter : Entity {

        /// <summary>
        /// Backing fields for the properties below. In this class each field is written only
        /// through its property setter, so change notifications and validation run on every write.
        /// </summary>
        private bool _actHoursVis;

        private bool _actLineMove;

        private bool _actLineVis;

        private bool _actPriceVis;

        /// <summary>
        /// Holds a byte where most neighbouring display settings hold a bool. Its setter therefore
        /// compares numbers rather than flags.
        /// </summary>
        private byte _actVis;

        private string _budgetAdress;

        private string _budgetComment;

        private System.Nullable<System.DateTime> _budgetDate;

        private string _budgetForeword;

        private string _budgetHeadline;

        private System.Nullable<int> _budgetRespEmpId;

        private int _colorID;

        /// <summary>
        /// Stays null until the Cust property is first read or set; the getter then creates it with
        /// FilterCust.
        /// </summary>
        private EntityRef<Cust> _cust;

        private bool _decimalVis;

        private string _externalCd;

        private System.Nullable<int> _externalNum;

        private bool _grandTotVis;

        /// <summary>
        /// Created lazily by the Job getter, the same way as _cust, with FilterJob as its matching
        /// predicate.
        /// </summary>
        private EntityRef<Job> _job;

        private bool _jobQuotePriceVis;

        private bool _jobQuoteVis;

        private bool _phsPriceVis;

        private bool _phsVis;

        private string _poejectDescr;

        private System.Nullable<int> _productionManagerEmpId;

        private string _projectFolder;

        /// <summary>
        /// Backing field of the key. GetIdentity returns it directly, and the Job setter writes it
        /// through ProjektID as well as direct assignments.
        /// </summary>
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
        /// Does no setup, so every field starts at its default: ProjektID is 0 and both EntityRef
        /// fields are null until first used.
        /// </summary>
        public RessProjekter() {
        }
        
        /// <summary>
        /// ConcurrencyCheck puts this value into the optimistic concurrency comparison on update.
        /// RoundtripOriginal keeps its original value so it travels back with the changes. Almost
        /// every member in this file carries both.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActHoursVis {
            get {
                return this._actHoursVis;
            }
            set {
                // Assigning the value the property already holds does nothing: no events are
                // raised, no validation runs, and nothing is stored.
                if ((this._actHoursVis != value)) {
                    // Raised while the old value is still in place, so the base class learns of
                    // the edit before anything changes.
                    this.RaiseDataMemberChanging("ActHoursVis");
                    // Validation runs before the store, so a value that breaks this property's
                    // validation attributes is checked before it reaches the field.
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    // Raised only after the store, so anything reacting to the change reads the
                    // new value.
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte ActVis {
            get {
                return this._actVis;
            }
            set {
                // Byte comparison. Setting 3 over 3 does nothing, while setting 3 over 0 runs the
                // full changing, validate, store and changed sequence.
                if ((this._actVis != value)) {
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                }
            }
        }
        
        /// <summary>
        /// Limits BudgetAdress to 250 characters. A 251-character string fails the validation step
        /// in the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string BudgetAdress {
            get {
                return this._budgetAdress;
            }
            set {
                // String inequality compares contents, not references. Assigning an equal string
                // obtained elsewhere therefore raises no change.
                if ((this._budgetAdress != value)) {
                    this.RaiseDataMemberChanging("BudgetAdress");
                    this.ValidateProperty("BudgetAdress", value);
                    this._budgetAdress = value;
                    this.RaiseDataMemberChanged("BudgetAdress");
                }
            }
        }
        
        /// <summary>
        /// The comment text may be up to 600 characters; the same validation step in the setter
        /// enforces this limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(600)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> BudgetDate {
            get {
                return this._budgetDate;
            }
            set {
                // Uses lifted nullable comparison. Null against null counts as equal and skips the
                // body, while null against any date counts as a change. Two equal dates also count
                // as no change.
                if ((this._budgetDate != value)) {
                    this.RaiseDataMemberChanging("BudgetDate");
                    this.ValidateProperty("BudgetDate", value);
                    this._budgetDate = value;
                    this.RaiseDataMemberChanged("BudgetDate");
                }
            }
        }
        
        /// <summary>
        /// The foreword is capped at 500 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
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
        /// This is the tightest text limit in the class. A 51-character headline fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
        /// Null is a valid value here and goes through validation like any other. Clearing an
        /// existing number to null raises the full change sequence.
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
        /// A plain int, so it can never be null. An entity that never sets it reports 0.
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
        /// Links this row to the Cust whose CustId equals RessID. It is not marked as a foreign
        /// key, and the setter below never writes RessID.
        /// </summary>
        [Association("RessProjekter_Cust", "RessID", "CustId")]
        public Cust Cust {
            get {
                // On first access, the EntityRef is built with FilterCust, which decides which
                // Cust it resolves to.
                if ((this._cust == null)) {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                // Reading through the getter guarantees _cust exists before the writes below. It
                // also means the comparison uses the currently resolved Cust.
                Cust previousValue = this.Cust;
                if ((previousValue != value)) {
                    this.ValidateProperty("Cust", value);
                    // Detaches the old Cust on both ends before attaching the new one, so the old
                    // Cust no longer points back at this entity.
                    if ((previousValue != null)) {
                        this._cust.Entity = null;
                        previousValue.RessProjekter = null;;
                    }
                    this._cust.Entity = value;
                    if ((value != null)) {
                        // Keeps the reverse link in step: the newly assigned Cust's RessProjekter
                        // now refers to this entity.
                        value.RessProjekter = this;
                    }
                    // Raises only a plain property change. The association has no DataMember
                    // attribute, and the data member changing and changed calls are not used here.
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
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
        /// The external code is limited to 200 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        
        /// <summary>
        /// Nullable like the manager and update identifiers. Null passes through the setter and
        /// validation as an ordinary value.
        /// </summary>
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
        
        /// <summary>
        /// IsForeignKey marks this side as holding the key. ProjektID here refers to Job.ProjektID,
        /// and the setter below copies that key across.
        /// </summary>
        [Association("Job_RessProjekter", "ProjektID", "ProjektID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Same getter read as in Cust. It creates _job on first use and yields the
                // currently resolved Job for the comparison.
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    // Clears the old Job on both ends first, so the previous Job's RessProjekter
                    // stops pointing here.
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.RessProjekter = null;;
                    }
                    // Copies the key before attaching. For a Job whose ProjektID is 42, ProjektID
                    // becomes 42 through its own setter, with its change events, so FilterJob then
                    // matches that Job.
                    if ((value != null)) {
                        this.ProjektID = value.ProjektID;
                    }
                    else {
                        // Assigning null resets ProjektID to 0, which also changes the value
                        // GetIdentity returns.
                        this.ProjektID = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Sets the reverse link, so the new Job's RessProjekter refers back to
                        // this entity.
                        value.RessProjekter = this;
                    }
                    this.RaisePropertyChanged("Job");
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
        /// The largest text limit in the class is 2000 characters. With no explicit DataMember
        /// name, the property name as written is also the serialized member name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        /// The key of RessProjekter. Besides direct assignment, the Job setter writes it, and
        /// FilterJob compares against it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Key()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength together make null fail validation, and a name longer than 255
        /// characters fail as well.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
        /// A separate number from ProjektID. Only ProjektID serves as key and identity, and no
        /// association here reads Projektnr.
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
        /// A nullable int stored as given. No range or lookup check is applied beyond the
        /// validation call in the setter.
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
        /// FilterCust compares Cust.CustId with the current RessID, so this value decides which
        /// Cust the reference matches. The Cust setter never writes it.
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
        /// Stored like any other member. Nothing in this class fills the update date, person or
        /// type automatically, so callers must set them.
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
        /// Predicate given to the Cust EntityRef. A Cust matches when its CustId equals this
        /// RessID; for example, RessID 7 matches the Cust with CustId 7.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.RessID);
        }
        
        /// <summary>
        /// Predicate given to the Job EntityRef. A Job matches when its ProjektID equals this
        /// entity's ProjektID; after the Job setter copies the key, that is the assigned Job.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }

        /// <summary>
        /// Returns the key field boxed as an object. An instance whose ProjektID was never set
        /// reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._projektID;
        }
    }
    
    /// <summary>
    /// The 'RessSelAfd' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class RessSelAfd : Entity {

        private System.Nullable<int> _afdAnsvarRessID;

        private string _afdBeskrivelse;

        /// <summary>
        /// Backing field of the key. It is returned by GetIdentity and written only through
        /// DepartmentID's setter.
        /// </summary>
        private int _departmentID;

        private string _departmentName;

        private int _selID;

        /// <summary>
        /// Does no setup. DepartmentID starts at 0 until a value is assigned.
        /// </summary>
        public RessSelAfd() {
        }
        
        /// <summary>
        /// Like the other nullable identifiers in this file, null is accepted and validated like
        /// any other value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> AfdAnsvarRessID {
            get {
                return this._afdAnsvarRessID;
            }
            set {
                if ((this._afdAnsvarRessID != value)) {
                    this.RaiseDataMemberChanging("AfdAnsvarRessID");
                    this.ValidateProperty("AfdAnsvarRessID", value);
                    this._afdAnsvarRessID = value;
                    this.RaiseDataMemberChanged("AfdAnsvarRessID");
                }
            }
        }
        
        /// <summary>
        /// Unlike every other member of RessSelAfd, it has no ConcurrencyCheck and no StringLength.
        /// Its value is neither part of the concurrency comparison nor length-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string AfdBeskrivelse {
            get {
                return this._afdBeskrivelse;
            }
            set {
                if ((this._afdBeskrivelse != value)) {
                    this.RaiseDataMemberChanging("AfdBeskrivelse");
                    this.ValidateProperty("AfdBeskrivelse", value);
                    this._afdBeskrivelse = value;
                    this.RaiseDataMemberChanged("AfdBeskrivelse");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows only an initial assignment, and
        /// DatabaseGenerated(Identity) marks the value as produced by the database. Key makes it
        /// the entity's identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int DepartmentID {
            get {
                return this._departmentID;
            }
            set {
                // Unlike the other setters, it skips the data member changing and changed calls.
                // After validating and storing, it raises only a plain property change.
                if ((this._departmentID != value)) {
                    this.ValidateProperty("DepartmentID", value);
                    this._departmentID = value;
                    this.RaisePropertyChanged("DepartmentID");
                }
            }
        }
        
        /// <summary>
        /// Required with a 255-character limit: null or an over-long name fails validation in the
        /// setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DepartmentName {
            get {
                return this._departmentName;
            }
            set {
                if ((this._departmentName != value)) {
                    this.RaiseDataMemberChanging("DepartmentName");
                    this.ValidateProperty("DepartmentName", value);
                    this._departmentName = value;
                    this.RaiseDataMemberChanged("DepartmentName");
                }
            }
        }
        
        /// <summary>
        /// A plain int with the standard setter sequence. It is not used as a key or by any filter
        /// here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Returns the DepartmentID field boxed as an object, matching the Key attribute on
        /// DepartmentID.
        /// </summary>
        public override object GetIdentity() {
            return this._departmentID;
        }
    }
}
