/*
 * Holds one project record on the client and keeps it in step with a domain service through data
 * contract serialization and the WCF RIA Services Entity base class. Each scalar property stores
 * its value in a private backing field. Its setter does nothing when the value is unchanged;
 * otherwise it calls a partial Changing hook, announces the change to the base class, validates
 * the value against the property's attributes, assigns the field, and then raises the changed
 * notification and the Changed hook. Two associations link the record to other entities: Cust is
 * matched through RessID against a customer's CustId, and Job gathers every job whose ProjektID
 * equals this record's ProjektID. GetIdentity returns the same ProjektID that the Key attribute
 * marks, so the entity's identity and its key always agree.
 */
namespace WorkBook.Server.Services.Setup.Portal {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'RessProjekter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class RessProjekter : Entity {
        
        /// <summary>
        /// Scalar backing fields start at the CLR defaults: false, 0, or null. The properties only
        /// ever write to them after a value has passed validation.
        /// </summary>
        private bool _actHoursVis;
        
        private bool _actLineMove;
        
        private bool _actLineVis;
        
        private bool _actPriceVis;
        
        /// <summary>
        /// Unlike the neighbouring visibility flags, this field is a byte. It can therefore hold
        /// values from 0 to 255, and the setter compares it numerically rather than as true or
        /// false.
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
        /// Stays null until the Cust getter first runs. The getter creates the reference lazily,
        /// tied to this entity and to FilterCust.
        /// </summary>
        private EntityRef<Cust> _cust;
        
        private bool _decimalVis;
        
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private bool _grandTotVis;
        
        /// <summary>
        /// Stays null until the Job getter first runs, and the getter then creates the collection
        /// once. Code that reads this field directly, instead of going through the property, must
        /// allow for null.
        /// </summary>
        private EntityCollection<Job> _job;
        
        private bool _jobQuotePriceVis;
        
        private bool _jobQuoteVis;
        
        private bool _phsPriceVis;
        
        private bool _phsVis;
        
        private string _poejectDescr;
        
        private System.Nullable<int> _productionManagerEmpId;
        
        private string _projectFolder;
        
        /// <summary>
        /// Backs the key property. GetIdentity reads this field directly, so identity and key
        /// cannot drift apart.
        /// </summary>
        private int _projektID;
        
        private string _projektNavn;
        
        private int _projektnr;
        
        private bool _projektPrimaer;
        
        private bool _projektStatus;
        
        private System.Nullable<int> _quoteLCID;
        
        /// <summary>
        /// Serves as the foreign key to a customer. The Cust setter writes it, and FilterCust
        /// compares a customer's CustId against it.
        /// </summary>
        private System.Nullable<int> _ressID;
        
        private System.Nullable<int> _ressIDAnsvar;
        
        private System.Nullable<int> _salesManagerEmpId;
        
        private System.Nullable<int> _taskJobId;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each property has a Changing hook, which receives the proposed value before anything is
        /// altered, and a Changed hook, which runs after the field is assigned and the
        /// notifications are raised. Partial methods that have no implementing declaration are
        /// removed together with every call to them, argument evaluation included, so hooks that
        /// are never implemented add no work to a setter.
        /// </summary>
        partial void OnActHoursVisChanging(bool value);
        partial void OnActHoursVisChanged();
        partial void OnActLineMoveChanging(bool value);
        partial void OnActLineMoveChanged();
        partial void OnActLineVisChanging(bool value);
        partial void OnActLineVisChanged();
        partial void OnActPriceVisChanging(bool value);
        partial void OnActPriceVisChanged();
        partial void OnActVisChanging(byte value);
        partial void OnActVisChanged();
        partial void OnBudgetAdressChanging(string value);
        partial void OnBudgetAdressChanged();
        partial void OnBudgetCommentChanging(string value);
        partial void OnBudgetCommentChanged();
        partial void OnBudgetDateChanging(System.Nullable<System.DateTime> value);
        partial void OnBudgetDateChanged();
        partial void OnBudgetForewordChanging(string value);
        partial void OnBudgetForewordChanged();
        partial void OnBudgetHeadlineChanging(string value);
        partial void OnBudgetHeadlineChanged();
        partial void OnBudgetRespEmpIdChanging(System.Nullable<int> value);
        partial void OnBudgetRespEmpIdChanged();
        partial void OnColorIDChanging(int value);
        partial void OnColorIDChanged();
        partial void OnDecimalVisChanging(bool value);
        partial void OnDecimalVisChanged();
        partial void OnExternalCdChanging(string value);
        partial void OnExternalCdChanged();
        partial void OnExternalNumChanging(System.Nullable<int> value);
        partial void OnExternalNumChanged();
        partial void OnGrandTotVisChanging(bool value);
        partial void OnGrandTotVisChanged();
        partial void OnJobQuotePriceVisChanging(bool value);
        partial void OnJobQuotePriceVisChanged();
        partial void OnJobQuoteVisChanging(bool value);
        partial void OnJobQuoteVisChanged();
        partial void OnPhsPriceVisChanging(bool value);
        partial void OnPhsPriceVisChanged();
        partial void OnPhsVisChanging(bool value);
        partial void OnPhsVisChanged();
        partial void OnPoejectDescrChanging(string value);
        partial void OnPoejectDescrChanged();
        partial void OnProductionManagerEmpIdChanging(System.Nullable<int> value);
        partial void OnProductionManagerEmpIdChanged();
        partial void OnProjectFolderChanging(string value);
        partial void OnProjectFolderChanged();
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnProjektNavnChanging(string value);
        partial void OnProjektNavnChanged();
        partial void OnProjektnrChanging(int value);
        partial void OnProjektnrChanged();
        partial void OnProjektPrimaerChanging(bool value);
        partial void OnProjektPrimaerChanged();
        partial void OnProjektStatusChanging(bool value);
        partial void OnProjektStatusChanged();
        partial void OnQuoteLCIDChanging(System.Nullable<int> value);
        partial void OnQuoteLCIDChanged();
        partial void OnRessIDChanging(System.Nullable<int> value);
        partial void OnRessIDChanged();
        partial void OnRessIDAnsvarChanging(System.Nullable<int> value);
        partial void OnRessIDAnsvarChanged();
        partial void OnSalesManagerEmpIdChanging(System.Nullable<int> value);
        partial void OnSalesManagerEmpIdChanged();
        partial void OnTaskJobIdChanging(System.Nullable<int> value);
        partial void OnTaskJobIdChanged();
        partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        #endregion
        
        
        /// <summary>
        /// Only calls OnCreated, so every field keeps its default value. DataContractSerializer
        /// does not run constructors when it materializes objects, so instances that arrive from
        /// the service do not pass through this path or OnCreated.
        /// </summary>
        public RessProjekter() {
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember includes the property in serialization. RoundtripOriginal sends the value as
        /// first loaded back to the service along with edits, and ConcurrencyCheck marks that
        /// original value for comparison when updates are checked for concurrent changes. Most
        /// scalar properties in this class carry the same three attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActHoursVis {
            get {
                return this._actHoursVis;
            }
            set {
                // This early exit means that assigning the value the property already holds raises
                // no notifications, runs no validation, and leaves change tracking untouched.
                if ((this._actHoursVis != value)) {
                    // The Changing hook runs before the base class learns of the edit and before
                    // validation, so it still sees the old field value next to the proposed one.
                    this.OnActHoursVisChanging(value);
                    // Notifying the base class before the field changes gives it the chance to
                    // record the current value as the original before it is overwritten. The order
                    // of these calls matters and is the same in every data-member setter in this
                    // class.
                    this.RaiseDataMemberChanging("ActHoursVis");
                    // Validation uses the property's data annotation attributes and runs before
                    // assignment. As a result, the stored field is only written after the check
                    // has been made.
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    // The changed notification goes out only after the field holds the new value,
                    // so any handler that reads the property sees the update.
                    this.RaiseDataMemberChanged("ActHoursVis");
                    // The Changed hook runs last, after listeners have already been notified.
                    this.OnActHoursVisChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActLineMove {
            get {
                return this._actLineMove;
            }
            set {
                if ((this._actLineMove != value)) {
                    this.OnActLineMoveChanging(value);
                    this.RaiseDataMemberChanging("ActLineMove");
                    this.ValidateProperty("ActLineMove", value);
                    this._actLineMove = value;
                    this.RaiseDataMemberChanged("ActLineMove");
                    this.OnActLineMoveChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActLineVis {
            get {
                return this._actLineVis;
            }
            set {
                if ((this._actLineVis != value)) {
                    this.OnActLineVisChanging(value);
                    this.RaiseDataMemberChanging("ActLineVis");
                    this.ValidateProperty("ActLineVis", value);
                    this._actLineVis = value;
                    this.RaiseDataMemberChanged("ActLineVis");
                    this.OnActLineVisChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActPriceVis {
            get {
                return this._actPriceVis;
            }
            set {
                if ((this._actPriceVis != value)) {
                    this.OnActPriceVisChanging(value);
                    this.RaiseDataMemberChanging("ActPriceVis");
                    this.ValidateProperty("ActPriceVis", value);
                    this._actPriceVis = value;
                    this.RaiseDataMemberChanged("ActPriceVis");
                    this.OnActPriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// ActVis follows the same setter sequence, but the early-exit comparison works on a byte.
        /// For example, moving from 1 to 2 goes through the full sequence, while assigning 2 a
        /// second time does nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public byte ActVis {
            get {
                return this._actVis;
            }
            set {
                if ((this._actVis != value)) {
                    this.OnActVisChanging(value);
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                    this.OnActVisChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) caps the value at 250 characters during ValidateProperty. A null value
        /// passes this check because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string BudgetAdress {
            get {
                return this._budgetAdress;
            }
            set {
                // String != compares contents rather than references. Assigning a different string
                // instance with identical text therefore counts as no change and triggers nothing.
                if ((this._budgetAdress != value)) {
                    this.OnBudgetAdressChanging(value);
                    this.RaiseDataMemberChanging("BudgetAdress");
                    this.ValidateProperty("BudgetAdress", value);
                    this._budgetAdress = value;
                    this.RaiseDataMemberChanged("BudgetAdress");
                    this.OnBudgetAdressChanged();
                }
            }
        }
        
        /// <summary>
        /// The limit here is 600 characters. Apart from that, the setter follows the same sequence
        /// as the other text properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(600)]
        public string BudgetComment {
            get {
                return this._budgetComment;
            }
            set {
                if ((this._budgetComment != value)) {
                    this.OnBudgetCommentChanging(value);
                    this.RaiseDataMemberChanging("BudgetComment");
                    this.ValidateProperty("BudgetComment", value);
                    this._budgetComment = value;
                    this.RaiseDataMemberChanged("BudgetComment");
                    this.OnBudgetCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// This nullable date uses the lifted != operator. Two nulls compare as equal, so setting
        /// null on a null field does nothing, whereas null against any date counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> BudgetDate {
            get {
                return this._budgetDate;
            }
            set {
                if ((this._budgetDate != value)) {
                    this.OnBudgetDateChanging(value);
                    this.RaiseDataMemberChanging("BudgetDate");
                    this.ValidateProperty("BudgetDate", value);
                    this._budgetDate = value;
                    this.RaiseDataMemberChanged("BudgetDate");
                    this.OnBudgetDateChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) applies during validation. A value that is null, or 500 characters or
        /// fewer, passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(500)]
        public string BudgetForeword {
            get {
                return this._budgetForeword;
            }
            set {
                if ((this._budgetForeword != value)) {
                    this.OnBudgetForewordChanging(value);
                    this.RaiseDataMemberChanging("BudgetForeword");
                    this.ValidateProperty("BudgetForeword", value);
                    this._budgetForeword = value;
                    this.RaiseDataMemberChanged("BudgetForeword");
                    this.OnBudgetForewordChanged();
                }
            }
        }
        
        /// <summary>
        /// This text property has the tightest limit in the class, 50 characters. For example, a
        /// 51-character headline exceeds StringLength during ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string BudgetHeadline {
            get {
                return this._budgetHeadline;
            }
            set {
                if ((this._budgetHeadline != value)) {
                    this.OnBudgetHeadlineChanging(value);
                    this.RaiseDataMemberChanging("BudgetHeadline");
                    this.ValidateProperty("BudgetHeadline", value);
                    this._budgetHeadline = value;
                    this.RaiseDataMemberChanged("BudgetHeadline");
                    this.OnBudgetHeadlineChanged();
                }
            }
        }
        
        /// <summary>
        /// This nullable employee id can be cleared to null. The setter treats null to 5, or 5 to
        /// null, as a change, but null to null as no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BudgetRespEmpId {
            get {
                return this._budgetRespEmpId;
            }
            set {
                if ((this._budgetRespEmpId != value)) {
                    this.OnBudgetRespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("BudgetRespEmpId");
                    this.ValidateProperty("BudgetRespEmpId", value);
                    this._budgetRespEmpId = value;
                    this.RaiseDataMemberChanged("BudgetRespEmpId");
                    this.OnBudgetRespEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so a new instance starts at 0 rather than null, and 0 counts as an
        /// ordinary value in the comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ColorID {
            get {
                return this._colorID;
            }
            set {
                if ((this._colorID != value)) {
                    this.OnColorIDChanging(value);
                    this.RaiseDataMemberChanging("ColorID");
                    this.ValidateProperty("ColorID", value);
                    this._colorID = value;
                    this.RaiseDataMemberChanged("ColorID");
                    this.OnColorIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Declares the foreign-key side of the Cust_RessProjekter association, which pairs this
        /// entity's RessID with the customer's CustId. The property has no DataMember attribute, so
        /// the customer itself is not serialized as part of this entity; only RessID is.
        /// </summary>
        [Association("Cust_RessProjekter", "RessID", "CustId", IsForeignKey=true)]
        public Cust Cust {
            get {
                // Creating the reference here means the setter below can rely on _cust being
                // non-null, because it reads Cust through this getter first.
                if ((this._cust == null)) {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                // Reading through the getter instead of the field guarantees the reference exists
                // before the code assigns its Entity property.
                Cust previous = this.Cust;
                if ((previous != value)) {
                    this.ValidateProperty("Cust", value);
                    if ((previous != null)) {
                        // Clearing the reference before removing this entity from the old
                        // customer's collection matters. Any nested assignment of Cust to null
                        // during that removal finds Cust already null, fails the previous != value
                        // test, and returns without doing anything.
                        this._cust.Entity = null;
                        previous.RessProjekter.Remove(this);
                    }
                    if ((value != null)) {
                        // Keeps the foreign key consistent with the new customer. For example,
                        // assigning a Cust whose CustId is 42 sets RessID to 42, and FilterCust
                        // then matches that same customer.
                        this.RessID = value.CustId;
                    }
                    else {
                        // Detaching the customer also clears the foreign key to null, so RessID
                        // never points at a customer that is no longer linked.
                        this.RessID = default(Nullable<int>);
                    }
                    // The reference is set only after RessID has been updated. Anything that
                    // reacts to the RessID change therefore runs while the link is not yet
                    // established.
                    this._cust.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new customer's collection, so both sides of the
                        // relationship reflect the link.
                        value.RessProjekter.Add(this);
                    }
                    // Uses the plain property-changed notification. Cust is not a data member, so
                    // it does not go through the data-member changing and changed pair.
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        /// <summary>
        /// A boolean flag with the standard setter. A new instance starts at false, so only an
        /// assignment of true gets past the early exit on a new instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DecimalVis {
            get {
                return this._decimalVis;
            }
            set {
                if ((this._decimalVis != value)) {
                    this.OnDecimalVisChanging(value);
                    this.RaiseDataMemberChanging("DecimalVis");
                    this.ValidateProperty("DecimalVis", value);
                    this._decimalVis = value;
                    this.RaiseDataMemberChanged("DecimalVis");
                    this.OnDecimalVisChanged();
                }
            }
        }
        
        /// <summary>
        /// ExternalCd allows up to 200 characters, the same limit as ProjectFolder.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable external number. Clearing it to null counts as a change only when a value is
        /// currently set.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
        
        /// <summary>
        /// This flag follows the same notify-validate-assign order as the other boolean properties.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool GrandTotVis {
            get {
                return this._grandTotVis;
            }
            set {
                if ((this._grandTotVis != value)) {
                    this.OnGrandTotVisChanging(value);
                    this.RaiseDataMemberChanging("GrandTotVis");
                    this.ValidateProperty("GrandTotVis", value);
                    this._grandTotVis = value;
                    this.RaiseDataMemberChanged("GrandTotVis");
                    this.OnGrandTotVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Declares the principal side of the RessProjekter_Job association, with ProjektID on both
        /// ends. There is no IsForeignKey flag here, because the key lives on each Job.
        /// </summary>
        [Association("RessProjekter_Job", "ProjektID", "ProjektID")]
        public EntityCollection<Job> Job {
            get {
                if ((this._job == null)) {
                    // The collection is built once, with a filter that selects jobs and with
                    // attach and detach callbacks. The callbacks run when jobs are added to or
                    // removed from the collection, which keeps each job's back-reference in step.
                    this._job = new EntityCollection<Job>(this, "Job", this.FilterJob, this.AttachJob, this.DetachJob);
                }
                return this._job;
            }
        }
        
        /// <summary>
        /// This quote-price flag uses the same setter sequence, with a single boolean comparison as
        /// the early exit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobQuotePriceVis {
            get {
                return this._jobQuotePriceVis;
            }
            set {
                if ((this._jobQuotePriceVis != value)) {
                    this.OnJobQuotePriceVisChanging(value);
                    this.RaiseDataMemberChanging("JobQuotePriceVis");
                    this.ValidateProperty("JobQuotePriceVis", value);
                    this._jobQuotePriceVis = value;
                    this.RaiseDataMemberChanged("JobQuotePriceVis");
                    this.OnJobQuotePriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// A boolean data member. Its original value is round-tripped for concurrency checking,
        /// like every other scalar here except ProjektID's differing notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool JobQuoteVis {
            get {
                return this._jobQuoteVis;
            }
            set {
                if ((this._jobQuoteVis != value)) {
                    this.OnJobQuoteVisChanging(value);
                    this.RaiseDataMemberChanging("JobQuoteVis");
                    this.ValidateProperty("JobQuoteVis", value);
                    this._jobQuoteVis = value;
                    this.RaiseDataMemberChanged("JobQuoteVis");
                    this.OnJobQuoteVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Has the same shape as PhsVis below: a boolean that only notifies when its value flips.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsPriceVis {
            get {
                return this._phsPriceVis;
            }
            set {
                if ((this._phsPriceVis != value)) {
                    this.OnPhsPriceVisChanging(value);
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                    this.OnPhsPriceVisChanged();
                }
            }
        }
        
        /// <summary>
        /// Uses the standard boolean setter. Because the value is a flag, only the transitions
        /// false to true and true to false reach the notification steps.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PhsVis {
            get {
                return this._phsVis;
            }
            set {
                if ((this._phsVis != value)) {
                    this.OnPhsVisChanging(value);
                    this.RaiseDataMemberChanging("PhsVis");
                    this.ValidateProperty("PhsVis", value);
                    this._phsVis = value;
                    this.RaiseDataMemberChanged("PhsVis");
                    this.OnPhsVisChanged();
                }
            }
        }
        
        /// <summary>
        /// PoejectDescr allows up to 2000 characters, the largest limit in this class. The setter
        /// validates against that limit before assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string PoejectDescr {
            get {
                return this._poejectDescr;
            }
            set {
                if ((this._poejectDescr != value)) {
                    this.OnPoejectDescrChanging(value);
                    this.RaiseDataMemberChanging("PoejectDescr");
                    this.ValidateProperty("PoejectDescr", value);
                    this._poejectDescr = value;
                    this.RaiseDataMemberChanged("PoejectDescr");
                    this.OnPoejectDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable employee id. The early exit compares using nullable semantics, so null and 0
        /// are different values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.OnProductionManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                    this.OnProductionManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) applies here. A null folder passes validation, and an empty string
        /// also passes, since its length is 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ProjectFolder {
            get {
                return this._projectFolder;
            }
            set {
                if ((this._projectFolder != value)) {
                    this.OnProjectFolderChanging(value);
                    this.RaiseDataMemberChanging("ProjectFolder");
                    this.ValidateProperty("ProjectFolder", value);
                    this._projectFolder = value;
                    this.RaiseDataMemberChanged("ProjectFolder");
                    this.OnProjectFolderChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity key. Editable(false, AllowInitialValue=true) permits the
        /// value to be set initially but declares it not editable afterwards. Because ProjektID is
        /// also the Job association key and the identity, changing it affects which jobs FilterJob
        /// matches.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    // Unlike the other scalar setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged. It validates, assigns, and then raises only the
                    // plain property-changed notification.
                    this.OnProjektIDChanging(value);
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaisePropertyChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only text. StringLength then
        /// caps the value at 255 characters, so a valid name has between 1 and 255 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string ProjektNavn {
            get {
                return this._projektNavn;
            }
            set {
                if ((this._projektNavn != value)) {
                    this.OnProjektNavnChanging(value);
                    this.RaiseDataMemberChanging("ProjektNavn");
                    this.ValidateProperty("ProjektNavn", value);
                    this._projektNavn = value;
                    this.RaiseDataMemberChanged("ProjektNavn");
                    this.OnProjektNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// A separate int from ProjektID. Only ProjektID serves as the key and identity, while
        /// Projektnr is an ordinary tracked value that starts at 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Projektnr {
            get {
                return this._projektnr;
            }
            set {
                if ((this._projektnr != value)) {
                    this.OnProjektnrChanging(value);
                    this.RaiseDataMemberChanging("Projektnr");
                    this.ValidateProperty("Projektnr", value);
                    this._projektnr = value;
                    this.RaiseDataMemberChanged("Projektnr");
                    this.OnProjektnrChanged();
                }
            }
        }
        
        /// <summary>
        /// A boolean with the standard tracked setter and a concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ProjektPrimaer {
            get {
                return this._projektPrimaer;
            }
            set {
                if ((this._projektPrimaer != value)) {
                    this.OnProjektPrimaerChanging(value);
                    this.RaiseDataMemberChanging("ProjektPrimaer");
                    this.ValidateProperty("ProjektPrimaer", value);
                    this._projektPrimaer = value;
                    this.RaiseDataMemberChanged("ProjektPrimaer");
                    this.OnProjektPrimaerChanged();
                }
            }
        }
        
        /// <summary>
        /// Despite its name, this is a boolean, so it holds only two states. It starts at false on
        /// new instances.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ProjektStatus {
            get {
                return this._projektStatus;
            }
            set {
                if ((this._projektStatus != value)) {
                    this.OnProjektStatusChanging(value);
                    this.RaiseDataMemberChanging("ProjektStatus");
                    this.ValidateProperty("ProjektStatus", value);
                    this._projektStatus = value;
                    this.RaiseDataMemberChanged("ProjektStatus");
                    this.OnProjektStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable int. Assigning the same number twice does not pass the early exit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> QuoteLCID {
            get {
                return this._quoteLCID;
            }
            set {
                if ((this._quoteLCID != value)) {
                    this.OnQuoteLCIDChanging(value);
                    this.RaiseDataMemberChanging("QuoteLCID");
                    this.ValidateProperty("QuoteLCID", value);
                    this._quoteLCID = value;
                    this.RaiseDataMemberChanged("QuoteLCID");
                    this.OnQuoteLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// The foreign key that the Cust setter writes. Setting it directly goes through the
        /// ordinary data-member sequence and does not itself assign _cust.Entity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.OnRessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.OnRessIDChanged();
                }
            }
        }
        
        /// <summary>
        /// A separate nullable id from RessID. It plays no part in the Cust association or in
        /// FilterCust.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RessIDAnsvar {
            get {
                return this._ressIDAnsvar;
            }
            set {
                if ((this._ressIDAnsvar != value)) {
                    this.OnRessIDAnsvarChanging(value);
                    this.RaiseDataMemberChanging("RessIDAnsvar");
                    this.ValidateProperty("RessIDAnsvar", value);
                    this._ressIDAnsvar = value;
                    this.RaiseDataMemberChanged("RessIDAnsvar");
                    this.OnRessIDAnsvarChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable employee id that uses the same setter pattern as ProductionManagerEmpId and
        /// BudgetRespEmpId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.OnSalesManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                    this.OnSalesManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable int. It does not take part in the Job association, which uses ProjektID only.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskJobId {
            get {
                return this._taskJobId;
            }
            set {
                if ((this._taskJobId != value)) {
                    this.OnTaskJobIdChanging(value);
                    this.RaiseDataMemberChanging("TaskJobId");
                    this.ValidateProperty("TaskJobId", value);
                    this._taskJobId = value;
                    this.RaiseDataMemberChanged("TaskJobId");
                    this.OnTaskJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable date that behaves like BudgetDate: null-to-null assignments are ignored, and
        /// any other difference runs the full sequence.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// A nullable int with the standard tracked setter and a concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The last scalar property. Its setter follows the same six-step order as the others.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Used as the EntityRef filter. A customer matches only when its CustId equals RessID; for
        /// example, with RessID 42 only the customer with CustId 42 qualifies. When RessID is null,
        /// the lifted == comparison with an int matches no customer.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.RessID);
        }
        
        /// <summary>
        /// The Job collection calls this when a job is added, which points the job's RessProjekter
        /// back at this entity.
        /// </summary>
        private void AttachJob(Job entity) {
            entity.RessProjekter = this;
        }
        
        /// <summary>
        /// The Job collection calls this on removal, clearing the job's back-reference so it no
        /// longer names this project.
        /// </summary>
        private void DetachJob(Job entity) {
            entity.RessProjekter = null;
        }
        
        /// <summary>
        /// Selects the jobs that belong here by key. For example, a project with ProjektID 7
        /// includes exactly the jobs whose ProjektID is 7.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.ProjektID == this.ProjektID);
        }

        /// <summary>
        /// Returns the key as the entity's identity, boxed as an object. Two instances that both
        /// carry ProjektID 15 therefore report the same identity, 15.
        /// </summary>
        public override object GetIdentity()
        {
            return _projektID;
        }
    }
}
