/*
 * A client-side change-tracked entity whose scalar properties carry allowance amounts, dates,
 * status and foreign-key ids, and whose navigation properties link it to an account, company,
 * currency, employee, job and list record. Each scalar setter skips equal values; otherwise it
 * announces the coming change, validates, stores and then announces the change. Each navigation
 * getter creates its EntityRef on first read and resolves it through a private filter that
 * compares a foreign-key property here with a key on the other entity. Navigation setters also set
 * or clear the other entity's back-reference to this instance. GetIdentity exposes the generated
 * integer key.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobSubsistenceAllowance' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class JobSubsistenceAllowance : Entity {
        /// <summary>
        /// Non-nullable, so a new instance starts at 0, unlike the nullable ids and amounts, which
        /// start as null.
        /// </summary>
        private int _approvalStatus;
        
        /// <summary>
        /// Stays null until the ArpAccount getter first runs; from then on it is reused and
        /// resolved through FilterArpAccount.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        
        private int? _calculatorUnit;
        
        private string _comment;
        
        private EntityRef<Comp> _comp;
        
        private int? _compId;
        
        private string _creditorDisplayText;
        
        private int? _creditorId;
        
        private int? _currencId;
        
        private EntityRef<Currency2> _currency;
        
        private EntityRef<Employee2> _employee2;
        
        private int? _employeeId;
        
        private DateTime? _fromDate;
        
        private string _helpText;
        
        private EntityRef<JobListe> _job;
        
        private int? _jobId;
        
        /// <summary>
        /// Backing field for the key property; GetIdentity reads it directly.
        /// </summary>
        private int _jobSubsistenceAllowanceId;
        
        private EntityRef<JobSubsistenceAllowanceList> _jobSubsistenceAllowanceList;
        
        /// <summary>
        /// Non-nullable like _approvalStatus, so a new instance starts with journal number 0 rather
        /// than null.
        /// </summary>
        private int _journalNumber;
        
        private decimal? _netAmount;
        
        private DateTime? _postDate;
        
        private int? _subsistenceId;
        
        private DateTime? _toDate;
        
        private decimal? _unitRate;
        
        private decimal? _units;
        
        private DateTime? _updateDate;
        
        private int? _updateResouceId;
        
        private string _vouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobSubsistenceAllowance"/> class.
        /// </summary>
        public JobSubsistenceAllowance() {
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the loaded value so it can be sent back with updates, and
        /// ConcurrencyCheck includes it in the optimistic-concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // The inequality guard means assigning the current value again raises no events
                // and skips validation.
                if ((this._approvalStatus != value)) {
                    // The changing notification comes before validation and the write, so the
                    // entity can capture its pre-edit state while the old value is still in place.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Validation runs before the field is written, so the stored value is only
                    // replaced after this call returns.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// The association pairs this entity's CreditorId with ArpAccId on ArpAccount; the same
        /// pair is tested in FilterArpAccount.
        /// </summary>
        [Association("JobSubsistenceAllowance_ArpAccount", "CreditorId", "ArpAccId")]
        public ArpAccount ArpAccount {
            get {
                // Lazy creation: the reference is built on first read and passes FilterArpAccount
                // as its match predicate.
                if ((this._arpAccount == null)) {
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                // Entity is resolved through the filter, so the result depends on the current
                // CreditorId value.
                return this._arpAccount.Entity;
            }
            set {
                // Reading through the getter, not the field, ensures _arpAccount has been created
                // before the writes to _arpAccount.Entity below.
                ArpAccount previousValue = this.ArpAccount;
                if ((previousValue != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    // The old partner's back-reference is cleared first, so it no longer points at
                    // this allowance after the swap.
                    if ((previousValue != null)) {
                        this._arpAccount.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    // Only the reference is replaced; CreditorId is not written here, so the key
                    // and the reference are set separately.
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new partner so the link reads the same
                        // from both ends.
                        value.JobSubsistenceAllowance = this;
                    }
                    // A plain property-changed event is raised because the navigation property is
                    // not a serialized data member.
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CalculatorUnit {
            get {
                return this._calculatorUnit;
            }
            set {
                if ((this._calculatorUnit != value)) {
                    this.RaiseDataMemberChanging("CalculatorUnit");
                    this.ValidateProperty("CalculatorUnit", value);
                    this._calculatorUnit = value;
                    this.RaiseDataMemberChanged("CalculatorUnit");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// CompId here is matched with CompID on Comp, using the same lazy-reference and
        /// back-reference pattern as ArpAccount.
        /// </summary>
        [Association("JobSubsistenceAllowance_Comp", "CompId", "CompID")]
        public Comp Comp {
            get {
                if ((this._comp == null)) {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set {
                // Going through the getter creates _comp if needed, so the Entity writes below do
                // not hit a null field.
                Comp previousValue = this.Comp;
                if ((previousValue != value)) {
                    this.ValidateProperty("Comp", value);
                    if ((previousValue != null)) {
                        this._comp.Entity = null;
                        // Detaches the previous Comp from this allowance before the new one is
                        // linked.
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._comp.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    // CompId is left as it was; only the navigation link and its notification
                    // change.
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompId {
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
        /// Without ConcurrencyCheck, a change to this text is not part of the concurrency
        /// comparison, though the original is still roundtripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string CreditorDisplayText {
            get {
                return this._creditorDisplayText;
            }
            set {
                if ((this._creditorDisplayText != value)) {
                    this.RaiseDataMemberChanging("CreditorDisplayText");
                    this.ValidateProperty("CreditorDisplayText", value);
                    this._creditorDisplayText = value;
                    this.RaiseDataMemberChanged("CreditorDisplayText");
                }
            }
        }
        
        /// <summary>
        /// This value is what FilterArpAccount compares, so changing it changes which ArpAccount
        /// the reference resolves to.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CreditorId {
            get {
                return this._creditorId;
            }
            set {
                if ((this._creditorId != value)) {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterCurrency; the spelling here must match the property name
        /// strings used below.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencId {
            get {
                return this._currencId;
            }
            set {
                if ((this._currencId != value)) {
                    this.RaiseDataMemberChanging("CurrencId");
                    this.ValidateProperty("CurrencId", value);
                    this._currencId = value;
                    this.RaiseDataMemberChanged("CurrencId");
                }
            }
        }
        
        /// <summary>
        /// Pairs CurrencId here with CurrencyID on Currency2; the property is named Currency while
        /// its type is Currency2.
        /// </summary>
        [Association("JobSubsistenceAllowance_Currency2", "CurrencId", "CurrencyID")]
        public Currency2 Currency {
            get {
                if ((this._currency == null)) {
                    this._currency = new EntityRef<Currency2>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set {
                // The getter call makes sure _currency exists before the old value is detached.
                Currency2 previousValue = this.Currency;
                if ((previousValue != value)) {
                    this.ValidateProperty("Currency", value);
                    if ((previousValue != null)) {
                        this._currency.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._currency.Entity = value;
                    if ((value != null)) {
                        // Links the new Currency2 back to this allowance; CurrencId keeps its
                        // previous value.
                        value.JobSubsistenceAllowance = this;
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// EmployeeId here is matched with EmpId on Employee2 through FilterEmployee2.
        /// </summary>
        [Association("JobSubsistenceAllowance_Employee2", "EmployeeId", "EmpId")]
        public Employee2 Employee2 {
            get {
                if ((this._employee2 == null)) {
                    this._employee2 = new EntityRef<Employee2>(this, "Employee2", this.FilterEmployee2);
                }
                return this._employee2.Entity;
            }
            set {
                // Reading through the getter makes sure _employee2 exists before its Entity is
                // set.
                Employee2 previousValue = this.Employee2;
                if ((previousValue != value)) {
                    this.ValidateProperty("Employee2", value);
                    if ((previousValue != null)) {
                        this._employee2.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._employee2.Entity = value;
                    if ((value != null)) {
                        // Only the navigation link and its back-reference change; EmployeeId is
                        // not updated by this setter.
                        value.JobSubsistenceAllowance = this;
                    }
                    this.RaisePropertyChanged("Employee2");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterEmployee2 each time the Employee2 reference is resolved.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmployeeId {
            get {
                return this._employeeId;
            }
            set {
                if ((this._employeeId != value)) {
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                }
            }
        }
        
        /// <summary>
        /// FromDate and ToDate are independent nullable values; nothing in this class checks their
        /// order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? FromDate {
            get {
                return this._fromDate;
            }
            set {
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
        /// <summary>
        /// Like CreditorDisplayText, roundtripped but excluded from the concurrency check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string HelpText {
            get {
                return this._helpText;
            }
            set {
                if ((this._helpText != value)) {
                    this.RaiseDataMemberChanging("HelpText");
                    this.ValidateProperty("HelpText", value);
                    this._helpText = value;
                    this.RaiseDataMemberChanged("HelpText");
                }
            }
        }
        
        /// <summary>
        /// JobId here is matched with JobID on JobListe; the property name Job differs from its
        /// type name.
        /// </summary>
        [Association("JobSubsistenceAllowance_JobListe", "JobId", "JobID")]
        public JobListe Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<JobListe>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // The getter call ensures _job is created before the old link is cleared.
                JobListe previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Links the new job back to this allowance; JobId is left as it was.
                        value.JobSubsistenceAllowance = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Foreign key read by FilterJob when the Job reference is resolved.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database, and Editable with AllowInitialValue allows only an
        /// initial assignment, such as the value returned after insert.
        /// </summary>
        [DataMember()]
        [KeyAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        public int JobSubsistenceAllowanceId {
            get {
                return this._jobSubsistenceAllowanceId;
            }
            set {
                // Unlike the other scalar setters, no changing event is raised here; only
                // validation, the write and a property-changed event happen.
                if ((this._jobSubsistenceAllowanceId != value)) {
                    this.ValidateProperty("JobSubsistenceAllowanceId", value);
                    this._jobSubsistenceAllowanceId = value;
                    this.RaisePropertyChanged("JobSubsistenceAllowanceId");
                }
            }
        }
        
        /// <summary>
        /// Joins this entity's own key to jobSubsistenceAllowanceId on the list entity, so the link
        /// follows the key rather than a separate foreign key.
        /// </summary>
        [Association("JobSubsistenceAllowance_JobSubsistenceAllowanceList", "JobSubsistenceAllowanceId", "jobSubsistenceAllowanceId")]
        public JobSubsistenceAllowanceList JobSubsistenceAllowanceList {
            get {
                if ((this._jobSubsistenceAllowanceList == null)) {
                    this._jobSubsistenceAllowanceList = new EntityRef<JobSubsistenceAllowanceList>(this, "JobSubsistenceAllowanceList", this.FilterJobSubsistenceAllowanceList);
                }
                return this._jobSubsistenceAllowanceList.Entity;
            }
            set {
                // Reading through the getter ensures _jobSubsistenceAllowanceList exists before it
                // is changed.
                JobSubsistenceAllowanceList previousValue = this.JobSubsistenceAllowanceList;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobSubsistenceAllowanceList", value);
                    if ((previousValue != null)) {
                        this._jobSubsistenceAllowanceList.Entity = null;
                        // Clears the back-reference on the list record being replaced.
                        previousValue.JobSubsistenceAllowance = null;
                    }
                    this._jobSubsistenceAllowanceList.Entity = value;
                    if ((value != null)) {
                        value.JobSubsistenceAllowance = this;
                    }
                    this.RaisePropertyChanged("JobSubsistenceAllowanceList");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a caller cannot clear it; assigning 0 to a fresh instance is an equal
        /// value and raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                if ((this._journalNumber != value)) {
                    this.RaiseDataMemberChanging("JournalNumber");
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaiseDataMemberChanged("JournalNumber");
                }
            }
        }
        
        /// <summary>
        /// NetAmount is stored as given; this class does not compute it from Units and UnitRate, so
        /// callers must keep the three consistent.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? NetAmount {
            get {
                return this._netAmount;
            }
            set {
                if ((this._netAmount != value)) {
                    this.RaiseDataMemberChanging("NetAmount");
                    this.ValidateProperty("NetAmount", value);
                    this._netAmount = value;
                    this.RaiseDataMemberChanged("NetAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable date, so an unposted record can hold null here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable id with no navigation property in this class, unlike the other ids.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubsistenceId {
            get {
                return this._subsistenceId;
            }
            set {
                if ((this._subsistenceId != value)) {
                    this.RaiseDataMemberChanging("SubsistenceId");
                    this.ValidateProperty("SubsistenceId", value);
                    this._subsistenceId = value;
                    this.RaiseDataMemberChanged("SubsistenceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// UnitRate and Units are independent nullable decimals; for example, 2.5 units at a rate
        /// of 40 would need a NetAmount of 100 set separately.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? UnitRate {
            get {
                return this._unitRate;
            }
            set {
                if ((this._unitRate != value)) {
                    this.RaiseDataMemberChanging("UnitRate");
                    this.ValidateProperty("UnitRate", value);
                    this._unitRate = value;
                    this.RaiseDataMemberChanged("UnitRate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Units {
            get {
                return this._units;
            }
            set {
                if ((this._units != value)) {
                    this.RaiseDataMemberChanging("Units");
                    this.ValidateProperty("Units", value);
                    this._units = value;
                    this.RaiseDataMemberChanged("Units");
                }
            }
        }
        
        /// <summary>
        /// Like every other setter, this stores the given value; nothing in this class fills in the
        /// current time.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate {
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
        
        /// <summary>
        /// A nullable id with no matching navigation property here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UpdateResouceId {
            get {
                return this._updateResouceId;
            }
            set {
                if ((this._updateResouceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResouceId");
                    this.ValidateProperty("UpdateResouceId", value);
                    this._updateResouceId = value;
                    this.RaiseDataMemberChanged("UpdateResouceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is checked by ValidateProperty, so a 51-character voucher number fails
        /// validation before it is stored, while 50 characters pass.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string VouchNo {
            get {
                return this._vouchNo;
            }
            set {
                if ((this._vouchNo != value)) {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Predicate passed to the ArpAccount reference; an account matches when its ArpAccId
        /// equals the current CreditorId.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            // CreditorId is nullable, so whether a null key matches anything depends on whether
            // ArpAccId is also nullable.
            return (entity.ArpAccId == this.CreditorId);
        }
        
        /// <summary>
        /// Compares CompID on the candidate with CompId here, giving the Comp getter its match.
        /// </summary>
        private bool FilterComp(Comp entity) {
            return (entity.CompID == this.CompId);
        }
        
        /// <summary>
        /// Predicate for the Currency reference, comparing CurrencyID with CurrencId.
        /// </summary>
        private bool FilterCurrency(Currency2 entity) {
            return (entity.CurrencyID == this.CurrencId);
        }
        
        /// <summary>
        /// Predicate for the Employee2 reference, comparing EmpId with EmployeeId.
        /// </summary>
        private bool FilterEmployee2(Employee2 entity) {
            return (entity.EmpId == this.EmployeeId);
        }
        
        /// <summary>
        /// Predicate for the Job reference, comparing JobID with JobId.
        /// </summary>
        private bool FilterJob(JobListe entity) {
            return (entity.JobID == this.JobId);
        }
        
        /// <summary>
        /// Predicate for the list reference; unlike the other filters, it compares against this
        /// entity's own key.
        /// </summary>
        private bool FilterJobSubsistenceAllowanceList(JobSubsistenceAllowanceList entity) {
            // The match reads the public key property, so the result changes once the generated
            // key is assigned.
            return entity.jobSubsistenceAllowanceId == JobSubsistenceAllowanceId;
        }
        
        /// <inheritdoc />
        public override object GetIdentity() {
            // Returns the raw key, so two new instances both report 0 until the database assigns
            // their identities.
            return this._jobSubsistenceAllowanceId;
        }
    }
}
