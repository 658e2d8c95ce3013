/*
 * Holds one job record as a client-side domain-services entity that is serialized under a
 * data-contract namespace. Most scalar setters follow the same sequence: stop if the value is
 * unchanged, then call a partial Changing hook, raise the data-member changing notice, validate
 * against the property's attributes, write the field, raise the changed notice and call the
 * Changed hook. Three references (Emp, RessProjekter, Companies) and four EntityCollection
 * properties link the job to related entities. They are built lazily on first read and use the
 * private Filter methods to decide which loaded entities belong to this job, matching on SelID,
 * JobID, CreateEmpId or ProjektID. The Emp and RessProjekter setters also rewrite the matching key
 * and keep the other side's Jobs collection in step, and the Attach and Detach callbacks set or
 * clear each child's Job back-reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class Job : Entity
    {
        /// <summary>
        /// Non-nullable DateTime, so until the property is set or the entity is loaded this holds
        /// DateTime.MinValue rather than an empty value.
        /// </summary>
        private DateTime _afslutningsDato;

        /// <summary>
        /// Nullable backing value where null means no value; the setter's lifted != treats two
        /// nulls as equal, so assigning null over null raises nothing.
        /// </summary>
        private int? _clientProductID;

        /// <summary>
        /// Stays null until the Companies getter first runs and creates the EntityRef with
        /// FilterCompanies; the setter reads through the getter first, so the field is already set
        /// by the time it writes Entity.
        /// </summary>
        private EntityRef<Company> _companies;

        private int? _compDepId;

        /// <summary>
        /// Starts at 0; the Range(0, 1) rule on CompletePhase is checked only when a value goes
        /// through the property setter, not on this field itself.
        /// </summary>
        private float _completePhase;

        private DateTime _createDate;

        /// <summary>
        /// Written by its own property and by the Emp setter, which copies the chosen Emp's EmpId
        /// here or writes null; FilterEmp compares loaded Emp entities against it.
        /// </summary>
        private int? _createEmpId;

        private string _custOrderNo;

        private int? _debId;

        private bool _debitFlg;

        /// <summary>
        /// Created on the first read of DebtorListCusts and never replaced afterwards; its contents
        /// change only through the collection's Add and Remove.
        /// </summary>
        private EntityCollection<DebtorListCust> _debtorListCusts;

        /// <summary>
        /// Lazily created reference for the Emp_Job association; its Entity is located through
        /// FilterEmp.
        /// </summary>
        private EntityRef<Emp> _emp;

        private int _jobAnsvarID;

        private string _jobBeskrivelse;

        /// <summary>
        /// Key value of the entity; GetIdentity returns this field directly, while ToString and
        /// FilterAcJobStatusBudgetTimeInfos read it through JobID.
        /// </summary>
        private int _jobID;

        private string _jobNavn;

        private string _jobRefKey;

        private int _jobRessAnsvarID;

        private DateTime _jobStart;

        private int _jobStatusID;

        private bool _jobTaskActive;

        private int _jobTypeID;

        private int? _konID;

        private DateTime? _lastReview;

        private DateTime? _leveringsDato;

        private DateTime? _nextStepDato;

        private string _nextStepnote;

        private DateTime? _postDate;

        private int? _pricelistID;

        private int? _productID;

        /// <summary>
        /// Non-nullable, so clearing RessProjekter writes 0 here rather than null;
        /// FilterRessProjekter matches loaded projects against this value.
        /// </summary>
        private int _projektID;

        private bool _pub;

        private int? _ressDepID;

        /// <summary>
        /// Lazily created like the other references; the related project is whichever loaded
        /// RessProjekter passes FilterRessProjekter.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;

        private EntityCollection<RessSelAfd> _ressSelAfds;

        /// <summary>
        /// Backs RetainerJob, the only property in this class that also carries a concurrency-check
        /// attribute.
        /// </summary>
        private bool _retainerJob;

        /// <summary>
        /// Shared match value for Companies, DebtorListCusts, RessSelAfds and RessSels; each of
        /// their filters compares a child key with it, so which loaded entities pass them depends
        /// on SelID when the filter runs.
        /// </summary>
        private int _selID;

        private string _statusnote;

        private bool _suppTxtRequested;

        private int _teamID;

        /// <summary>
        /// Stored as a 16-bit short, so the property can hold only -32768 through 32767.
        /// </summary>
        private short _timeRegAllow;

        #region Extensibility Method Definitions

        /// <summary>
        /// Partial hooks: another part of this partial class may give any of them a body. When none
        /// does, the declaration and every call to it are dropped, so the setters below behave as
        /// if the hook lines were absent.
        /// </summary>
        partial void OnLoaded(bool isInitialLoad);
        /// <summary>
        /// Called from the constructor before any property has been assigned, so an implementation
        /// sees only default field values.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value before validation and before the field is
        /// written, so the field still holds the old value. Each Changed hook runs after the new
        /// value is stored and the changed notice has been raised.
        /// </summary>
        partial void OnAfslutningsDatoChanging(DateTime value);
        partial void OnAfslutningsDatoChanged();
        partial void OnClientProductIDChanging(int? value);
        partial void OnClientProductIDChanged();
        partial void OnCompDepIdChanging(int? value);
        partial void OnCompDepIdChanged();
        partial void OnCompletePhaseChanging(float value);
        partial void OnCompletePhaseChanged();
        partial void OnCreateDateChanging(DateTime value);
        partial void OnCreateDateChanged();
        partial void OnCreateEmpIdChanging(int? value);
        partial void OnCreateEmpIdChanged();
        partial void OnCustOrderNoChanging(string value);
        partial void OnCustOrderNoChanged();
        partial void OnDebIdChanging(int? value);
        partial void OnDebIdChanged();
        partial void OnDebitFlgChanging(bool value);
        partial void OnDebitFlgChanged();
        partial void OnJobAnsvarIDChanging(int value);
        partial void OnJobAnsvarIDChanged();
        partial void OnJobBeskrivelseChanging(string value);
        partial void OnJobBeskrivelseChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNavnChanging(string value);
        partial void OnJobNavnChanged();
        partial void OnJobRefKeyChanging(string value);
        partial void OnJobRefKeyChanged();
        partial void OnJobRessAnsvarIDChanging(int value);
        partial void OnJobRessAnsvarIDChanged();
        partial void OnJobStartChanging(DateTime value);
        partial void OnJobStartChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnJobTaskActiveChanging(bool value);
        partial void OnJobTaskActiveChanged();
        partial void OnJobTypeIDChanging(int value);
        partial void OnJobTypeIDChanged();
        partial void OnKonIDChanging(int? value);
        partial void OnKonIDChanged();
        partial void OnLastReviewChanging(DateTime? value);
        partial void OnLastReviewChanged();
        partial void OnLeveringsDatoChanging(DateTime? value);
        partial void OnLeveringsDatoChanged();
        partial void OnNextStepDatoChanging(DateTime? value);
        partial void OnNextStepDatoChanged();
        partial void OnNextStepnoteChanging(string value);
        partial void OnNextStepnoteChanged();
        partial void OnPostDateChanging(DateTime? value);
        partial void OnPostDateChanged();
        partial void OnPricelistIDChanging(int? value);
        partial void OnPricelistIDChanged();
        partial void OnProductIDChanging(int? value);
        partial void OnProductIDChanged();
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnPubChanging(bool value);
        partial void OnPubChanged();
        partial void OnRessDepIDChanging(int? value);
        partial void OnRessDepIDChanged();
        partial void OnRetainerJobChanging(bool value);
        partial void OnRetainerJobChanged();
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();
        partial void OnStatusnoteChanging(string value);
        partial void OnStatusnoteChanged();
        partial void OnSuppTxtRequestedChanging(bool value);
        partial void OnSuppTxtRequestedChanged();
        partial void OnTeamIDChanging(int value);
        partial void OnTeamIDChanged();
        partial void OnTimeRegAllowChanging(short value);
        partial void OnTimeRegAllowChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job()
        {
            // Construction does nothing else: fields keep their defaults (zero, false, null,
            // DateTime.MinValue), and references and collections are left for their getters to
            // create.
            this.OnCreated();
        }
        /// <summary>
        /// Gets or sets the 'AfslutningsDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime AfslutningsDato
        {
            get
            {
                return this._afslutningsDato;
            }
            set
            {
                // An equal value returns here with no hooks, notices or validation. Otherwise the
                // steps run in fixed order. DateTime equality compares ticks only, so a UTC and a
                // local value with the same ticks count as equal and changing only the Kind raises
                // nothing.
                if ((this._afslutningsDato != value))
                {
                    this.OnAfslutningsDatoChanging(value);
                    // Announces the change while the field still holds the old date, so change
                    // tracking can capture the original value that RoundtripOriginal sends back.
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    // Validation uses the incoming value, because the field has not been written
                    // yet.
                    this.ValidateProperty("AfslutningsDato", value);
                    // The field is written only after the hook, the changing notice and
                    // validation, so anything that throws before this point leaves the old value
                    // in place.
                    this._afslutningsDato = value;
                    // Raised only once the field holds the new value, so listeners that read the
                    // property see the updated date.
                    this.RaiseDataMemberChanged("AfslutningsDato");
                    this.OnAfslutningsDatoChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ClientProductID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ClientProductID
        {
            get
            {
                return this._clientProductID;
            }
            set
            {
                // Lifted comparison: changing 5 to null or null to 5 counts as a change and runs
                // the full sequence, while null to null does not.
                if ((this._clientProductID != value))
                {
                    this.OnClientProductIDChanging(value);
                    this.RaiseDataMemberChanging("ClientProductID");
                    this.ValidateProperty("ClientProductID", value);
                    this._clientProductID = value;
                    this.RaiseDataMemberChanged("ClientProductID");
                    this.OnClientProductIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Companies' value.
        /// </summary>
        [Association("Job_Company", "SelID", "CompanyId")]
        public Company Companies
        {
            get
            {
                if ((this._companies == null))
                {
                    // The getter builds the reference on its first read. It resolves to a loaded
                    // Company whose CompanyId equals this job's SelID.
                    this._companies = new EntityRef<Company>(this, "Companies", this.FilterCompanies);
                }
                return this._companies.Entity;
            }
            set
            {
                // Reading through the getter also makes sure _companies exists before the lines
                // below write its Entity.
                Company previous = this.Companies;
                // Reference comparison: assigning the Company that is already linked does nothing,
                // not even validation.
                if ((previous != value))
                {
                    // Validation runs before either side of the link is touched, so a failure here
                    // leaves both the old and the new Company unchanged.
                    this.ValidateProperty("Companies", value);
                    if ((previous != null))
                    {
                        // Clears this side first, then the old Company's back-reference, so the
                        // old pair no longer point at each other.
                        this._companies.Entity = null;
                        previous.Job = null;
                    }
                    // SelID is not written here: Job_Company is not marked as a foreign key on
                    // this side, so only the EntityRef and the Company's Job property change.
                    this._companies.Entity = value;
                    if ((value != null))
                    {
                        // Sets the new Company's back-reference so both ends of the one-to-one
                        // link agree.
                        value.Job = this;
                    }
                    // Companies has no DataMember attribute, so it raises a plain property change
                    // instead of the data-member changing and changed pair.
                    this.RaisePropertyChanged("Companies");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CompDepId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? CompDepId
        {
            get
            {
                return this._compDepId;
            }
            set
            {
                // Same nullable rule as ClientProductID: only a real difference, including a
                // switch to or from null, runs the sequence.
                if ((this._compDepId != value))
                {
                    this.OnCompDepIdChanging(value);
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                    this.OnCompDepIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CompletePhase' value.
        /// </summary>
        [RangeAttribute(0, 1)]
        [DataMember()]
        [RoundtripOriginal()]
        public float CompletePhase
        {
            get
            {
                return this._completePhase;
            }
            set
            {
                // Float comparison: NaN never equals itself, so assigning NaN when the field
                // already holds NaN still counts as a change and runs the whole sequence.
                if ((this._completePhase != value))
                {
                    this.OnCompletePhaseChanging(value);
                    this.RaiseDataMemberChanging("CompletePhase");
                    // Here validation applies Range(0, 1), whose bounds are inclusive: 0, 0.25 and
                    // 1 pass, while 1.5 and -0.1 fail.
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                    this.OnCompletePhaseChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CreateEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                // The Emp setter also assigns this property, so linking or unlinking an Emp fires
                // these CreateEmpId hooks and notices as well.
                if ((this._createEmpId != value))
                {
                    this.OnCreateEmpIdChanging(value);
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                    this.OnCreateEmpIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'CustOrderNo' value.
        /// </summary>
        [StringLengthAttribute(50)]
        [DataMember()]
        [RoundtripOriginal()]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                // String != compares contents, so a different string instance with the same
                // characters is no change; null versus an empty string does count as a change.
                if ((this._custOrderNo != value))
                {
                    this.OnCustOrderNoChanging(value);
                    this.RaiseDataMemberChanging("CustOrderNo");
                    // StringLength(50): a 51-character order number fails, and null passes because
                    // the length attribute treats null as valid.
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                    this.OnCustOrderNoChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DebId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    this.OnDebIdChanging(value);
                    this.RaiseDataMemberChanging("DebId");
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaiseDataMemberChanged("DebId");
                    this.OnDebIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DebitFlg' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool DebitFlg
        {
            get
            {
                return this._debitFlg;
            }
            set
            {
                if ((this._debitFlg != value))
                {
                    this.OnDebitFlgChanging(value);
                    this.RaiseDataMemberChanging("DebitFlg");
                    this.ValidateProperty("DebitFlg", value);
                    this._debitFlg = value;
                    this.RaiseDataMemberChanged("DebitFlg");
                    this.OnDebitFlgChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'DebtorListCusts' value.
        /// </summary>
        [Association("Job_DebtorListCust", "SelID", "CompId")]
        public EntityCollection<DebtorListCust> DebtorListCusts
        {
            get
            {
                if ((this._debtorListCusts == null))
                {
                    // Created once with the filter and the attach and detach callbacks. Its
                    // members are loaded DebtorListCust entities whose CompId equals SelID, and
                    // Add and Remove on the collection call AttachDebtorListCusts or
                    // DetachDebtorListCusts.
                    this._debtorListCusts = new EntityCollection<DebtorListCust>(this, "DebtorListCusts", this.FilterDebtorListCusts, this.AttachDebtorListCusts, this.DetachDebtorListCusts);
                }
                return this._debtorListCusts;
            }
        }
        /// <summary>
        /// Gets or sets the 'Emp' value.
        /// </summary>
        [Association("Emp_Job", "CreateEmpId", "EmpId", IsForeignKey = true)]
        public Emp Emp
        {
            get
            {
                if ((this._emp == null))
                {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set
            {
                // Reading through the getter also creates _emp if needed, so the writes below have
                // an EntityRef to use.
                Emp previous = this.Emp;
                if ((previous != value))
                {
                    // Validation runs before any state changes, so a failure leaves the old Emp,
                    // its Jobs collection and CreateEmpId untouched.
                    this.ValidateProperty("Emp", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before the job leaves previous.Jobs. If that
                        // removal leads back into this setter, the getter already returns null,
                        // the value is null as well, and the equality check stops further work.
                        this._emp.Entity = null;
                        previous.Jobs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Keeps the foreign key in step: choosing an Emp with EmpId 12 sets
                        // CreateEmpId to 12 through its property, which runs that property's full
                        // hook and notice sequence.
                        this.CreateEmpId = value.EmpId;
                    }
                    else
                    {
                        // Unlinking writes null, and FilterEmp never matches a null CreateEmpId.
                        this.CreateEmpId = null;
                    }
                    // Stored before the Add below, so a call back into this setter with the same
                    // Emp finds previous equal to value and returns.
                    this._emp.Entity = value;
                    if ((value != null))
                    {
                        // Adds this job to the new Emp's Jobs so that both directions of the
                        // association agree.
                        value.Jobs.Add(this);
                    }
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobAnsvarID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID
        {
            get
            {
                return this._jobAnsvarID;
            }
            set
            {
                if ((this._jobAnsvarID != value))
                {
                    this.OnJobAnsvarIDChanging(value);
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                    this.OnJobAnsvarIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobBeskrivelse' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobBeskrivelse
        {
            get
            {
                return this._jobBeskrivelse;
            }
            set
            {
                // JobBeskrivelse carries no length or required attribute, so validation sets no
                // limit on the text itself.
                if ((this._jobBeskrivelse != value))
                {
                    this.OnJobBeskrivelseChanging(value);
                    this.RaiseDataMemberChanging("JobBeskrivelse");
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaiseDataMemberChanged("JobBeskrivelse");
                    this.OnJobBeskrivelseChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [EditableAttribute(false, AllowInitialValue = true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // The key setter differs from the other scalar setters. It raises no data-member
                // changing or changed notices, only a plain property change, and its
                // Editable(false, AllowInitialValue = true) attribute marks the key as settable
                // only as an initial value.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [StringLengthAttribute(255)]
        [DataMember()]
        [RequiredAttribute(ErrorMessage="The Job Name Field is required.")]
        [RoundtripOriginal()]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    // Besides the length limit of 255, Required applies with its custom message:
                    // null, an empty string or whitespace only fails the required check, and a
                    // 256-character name fails the length check.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobRefKey' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobRefKey
        {
            get
            {
                return this._jobRefKey;
            }
            set
            {
                if ((this._jobRefKey != value))
                {
                    this.OnJobRefKeyChanging(value);
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                    this.OnJobRefKeyChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobRessAnsvarID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID
        {
            get
            {
                return this._jobRessAnsvarID;
            }
            set
            {
                if ((this._jobRessAnsvarID != value))
                {
                    this.OnJobRessAnsvarIDChanging(value);
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                    this.OnJobRessAnsvarIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobStart' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime JobStart
        {
            get
            {
                return this._jobStart;
            }
            set
            {
                // As with the other DateTime members, only a tick difference counts as a change.
                if ((this._jobStart != value))
                {
                    this.OnJobStartChanging(value);
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                    this.OnJobStartChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobTaskActive' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobTaskActive
        {
            get
            {
                return this._jobTaskActive;
            }
            set
            {
                if ((this._jobTaskActive != value))
                {
                    this.OnJobTaskActiveChanging(value);
                    this.RaiseDataMemberChanging("JobTaskActive");
                    this.ValidateProperty("JobTaskActive", value);
                    this._jobTaskActive = value;
                    this.RaiseDataMemberChanged("JobTaskActive");
                    this.OnJobTaskActiveChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.OnJobTypeIDChanging(value);
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                    this.OnJobTypeIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'KonID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? KonID
        {
            get
            {
                return this._konID;
            }
            set
            {
                if ((this._konID != value))
                {
                    this.OnKonIDChanging(value);
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                    this.OnKonIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LastReview' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? LastReview
        {
            get
            {
                return this._lastReview;
            }
            set
            {
                // Nullable DateTime: setting a date where there was none, or clearing one that was
                // set, counts as a change, while two null values or two equal dates do not.
                if ((this._lastReview != value))
                {
                    this.OnLastReviewChanging(value);
                    this.RaiseDataMemberChanging("LastReview");
                    this.ValidateProperty("LastReview", value);
                    this._lastReview = value;
                    this.RaiseDataMemberChanged("LastReview");
                    this.OnLastReviewChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LeveringsDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? LeveringsDato
        {
            get
            {
                return this._leveringsDato;
            }
            set
            {
                if ((this._leveringsDato != value))
                {
                    this.OnLeveringsDatoChanging(value);
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                    this.OnLeveringsDatoChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'NextStepDato' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? NextStepDato
        {
            get
            {
                return this._nextStepDato;
            }
            set
            {
                if ((this._nextStepDato != value))
                {
                    this.OnNextStepDatoChanging(value);
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                    this.OnNextStepDatoChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'NextStepnote' value.
        /// </summary>
        [StringLengthAttribute(2000)]
        [DataMember()]
        [RoundtripOriginal()]
        public string NextStepnote
        {
            get
            {
                return this._nextStepnote;
            }
            set
            {
                if ((this._nextStepnote != value))
                {
                    this.OnNextStepnoteChanging(value);
                    this.RaiseDataMemberChanging("NextStepnote");
                    // StringLength(2000): a 2001-character note fails validation, and null passes.
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                    this.OnNextStepnoteChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.OnPricelistIDChanging(value);
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                    this.OnPricelistIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                if ((this._productID != value))
                {
                    this.OnProductIDChanging(value);
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                    this.OnProductIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // The RessProjekter setter also assigns this property, writing the chosen
                // project's ProjektID here, or 0 when the link is cleared.
                if ((this._projektID != value))
                {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Pub' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool Pub
        {
            get
            {
                return this._pub;
            }
            set
            {
                if ((this._pub != value))
                {
                    this.OnPubChanging(value);
                    this.RaiseDataMemberChanging("Pub");
                    this.ValidateProperty("Pub", value);
                    this._pub = value;
                    this.RaiseDataMemberChanged("Pub");
                    this.OnPubChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RessDepID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? RessDepID
        {
            get
            {
                return this._ressDepID;
            }
            set
            {
                if ((this._ressDepID != value))
                {
                    this.OnRessDepIDChanging(value);
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    this._ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                    this.OnRessDepIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [Association("RessProjekter_Job", "ProjektID", "ProjektID", IsForeignKey = true)]
        public RessProjekter RessProjekter
        {
            get
            {
                if ((this._ressProjekter == null))
                {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                // Reading through the getter ensures _ressProjekter exists before its Entity is
                // written below.
                RessProjekter previous = this.RessProjekter;
                if ((previous != value))
                {
                    // Validation precedes every side effect, so a failure leaves ProjektID and
                    // both Jobs collections as they were.
                    this.ValidateProperty("RessProjekter", value);
                    if ((previous != null))
                    {
                        // The same order as in the Emp setter: the reference is cleared before the
                        // job leaves previous.Jobs, so a re-entrant call finds no change.
                        this._ressProjekter.Entity = null;
                        previous.Jobs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the project's key: a project with ProjektID 30 sets this job's
                        // ProjektID to 30, through the property setter with its hooks and notices.
                        this.ProjektID = value.ProjektID;
                    }
                    else
                    {
                        // ProjektID cannot be null, so clearing the link writes 0, and
                        // FilterRessProjekter then matches only a loaded RessProjekter whose
                        // ProjektID is 0.
                        this.ProjektID = default(int);
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        // Added after Entity is set, so the new project's Jobs collection and this
                        // reference agree.
                        value.Jobs.Add(this);
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RessSelAfds' value.
        /// </summary>
        [Association("Job_RessSelAfd", "SelID", "SelID")]
        public EntityCollection<RessSelAfd> RessSelAfds
        {
            get
            {
                if ((this._ressSelAfds == null))
                {
                    // Matched on SelID on both sides: loaded RessSelAfd entities with this job's
                    // SelID belong here, and Add and Remove go through AttachRessSelAfds and
                    // DetachRessSelAfds.
                    this._ressSelAfds = new EntityCollection<RessSelAfd>(this, "RessSelAfds", this.FilterRessSelAfds, this.AttachRessSelAfds, this.DetachRessSelAfds);
                }
                return this._ressSelAfds;
            }
        }
        /// <summary>
        /// Gets or sets the 'RetainerJob' value.
        /// </summary>
        [ConcurrencyCheckAttribute()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool RetainerJob
        {
            get
            {
                return this._retainerJob;
            }
            set
            {
                // ConcurrencyCheck, together with RoundtripOriginal, marks this value for the
                // optimistic concurrency check, so its original value travels back with an update.
                if ((this._retainerJob != value))
                {
                    this.OnRetainerJobChanging(value);
                    this.RaiseDataMemberChanging("RetainerJob");
                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                    this.OnRetainerJobChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // Changing SelID changes which entities the SelID-based filters accept, but this
                // setter itself does not touch Companies, DebtorListCusts, RessSelAfds or
                // RessSels.
                if ((this._selID != value))
                {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Statusnote' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLengthAttribute(2000)]
        public string Statusnote
        {
            get
            {
                return this._statusnote;
            }
            set
            {
                if ((this._statusnote != value))
                {
                    this.OnStatusnoteChanging(value);
                    this.RaiseDataMemberChanging("Statusnote");
                    // Same 2000-character limit as NextStepnote.
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                    this.OnStatusnoteChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.OnSuppTxtRequestedChanging(value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TeamID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                if ((this._teamID != value))
                {
                    this.OnTeamIDChanging(value);
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                    this.OnTeamIDChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'TimeRegAllow' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short TimeRegAllow
        {
            get
            {
                return this._timeRegAllow;
            }
            set
            {
                // Compared as a short; an int outside -32768 to 32767 cannot reach this setter
                // without an explicit cast.
                if ((this._timeRegAllow != value))
                {
                    this.OnTimeRegAllowChanging(value);
                    this.RaiseDataMemberChanging("TimeRegAllow");
                    this.ValidateProperty("TimeRegAllow", value);
                    this._timeRegAllow = value;
                    this.RaiseDataMemberChanged("TimeRegAllow");
                    this.OnTimeRegAllowChanged();
                }
            }
        }
        /// <summary>
        /// Predicate for the Companies reference: SelID 5 selects the loaded Company whose
        /// CompanyId is 5.
        /// </summary>
        private bool FilterCompanies(Company entity)
        {
            return (entity.CompanyId == this.SelID);
        }
        /// <summary>
        /// Runs when a DebtorListCust is added through DebtorListCusts and points its Job back at
        /// this job.
        /// </summary>
        private void AttachDebtorListCusts(DebtorListCust entity)
        {
            entity.Job = this;
        }
        /// <summary>
        /// Runs when a DebtorListCust is removed through the collection and clears its Job
        /// back-reference.
        /// </summary>
        private void DetachDebtorListCusts(DebtorListCust entity)
        {
            entity.Job = null;
        }
        /// <summary>
        /// A DebtorListCust belongs here when its CompId equals SelID, for example CompId 5 with
        /// SelID 5.
        /// </summary>
        private bool FilterDebtorListCusts(DebtorListCust entity)
        {
            return (entity.CompId == this.SelID);
        }
        /// <summary>
        /// The HasValue test makes a null CreateEmpId match no Emp. With CreateEmpId 7, only the
        /// Emp whose EmpId is 7 passes.
        /// </summary>
        private bool FilterEmp(Emp entity)
        {
            return ((entity.EmpId == this.CreateEmpId) 
                        && this.CreateEmpId.HasValue);
        }
        /// <summary>
        /// Matches a loaded project whose ProjektID equals this job's ProjektID, including 0 after
        /// the link has been cleared.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity)
        {
            return (entity.ProjektID == this.ProjektID);
        }
        /// <summary>
        /// Add on RessSelAfds calls this, setting the child's Job back-reference to this job.
        /// </summary>
        private void AttachRessSelAfds(RessSelAfd entity)
        {
            entity.Job = this;
        }
        /// <summary>
        /// Remove on RessSelAfds calls this and clears the child's Job back-reference.
        /// </summary>
        private void DetachRessSelAfds(RessSelAfd entity)
        {
            entity.Job = null;
        }
        /// <summary>
        /// Same SelID-to-SelID test that FilterRessSels uses for the RessSels collection.
        /// </summary>
        private bool FilterRessSelAfds(RessSelAfd entity)
        {
            return (entity.SelID == this.SelID);
        }
        /// <summary>
        /// Gets the value of the KeyAttribute property.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object; two Job instances with the same JobID report
            // equal identities, and a job whose key was never set reports 0.
            return this._jobID;
        }
        /// <summary>
        /// Gets the value for the ToString.
        /// </summary>
        public override string ToString()
        {
            // Joins key and name with a dash: JobID 42 and JobNavn "Audit" give "42 - Audit",
            // while a null JobNavn concatenates as empty and gives "42 - ".
            return (this.JobID.ToString() + (" - " + this.JobNavn));
        }

        /// <summary>
        /// Stays null until AcJobStatusBudgetTimeInfos is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<AcJobStatusBudgetTimeInfo> _acJobStatusBudgetTimeInfos;

        /// <summary>
        /// Gets the collection of associated <see cref="AcJobStatusBudgetTimeInfo"/> entities (the other side of 'Job_AcJobStatusBudgetTimeInfo').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Job_AcJobStatusBudgetTimeInfo", "JobID", "JobId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<AcJobStatusBudgetTimeInfo> AcJobStatusBudgetTimeInfos {
            get {
                if ((this._acJobStatusBudgetTimeInfos == null)) {
                    // This is the only collection matched on the key instead of SelID: its members
                    // are loaded entities whose JobId equals this job's JobID.
                    this._acJobStatusBudgetTimeInfos = new global::System.ServiceModel.DomainServices.Client.EntityCollection<AcJobStatusBudgetTimeInfo>(this, "AcJobStatusBudgetTimeInfos", this.FilterAcJobStatusBudgetTimeInfos, this.AttachAcJobStatusBudgetTimeInfos, this.DetachAcJobStatusBudgetTimeInfos);
                }
                return this._acJobStatusBudgetTimeInfos;
            }
        }

        private void AttachAcJobStatusBudgetTimeInfos(AcJobStatusBudgetTimeInfo entity) {
            // Add on the collection calls this to point the child's Job back at this job.
            entity.Job = this;
        }

        private void DetachAcJobStatusBudgetTimeInfos(AcJobStatusBudgetTimeInfo entity) {
            // Remove on the collection calls this to clear the child's Job back-reference.
            entity.Job = null;
        }

        private bool FilterAcJobStatusBudgetTimeInfos(AcJobStatusBudgetTimeInfo entity) {
            // For example, a row with JobId 42 belongs to the job with JobID 42, whatever its
            // SelID.
            return (entity.JobId == this.JobID);
        }

        /// <summary>
        /// Stays null until RessSels is first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<RessSel> _ressSels;

        /// <summary>
        /// Gets the collection of associated <see cref="RessSel"/> entities (the other side of 'Job_RessSel').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Job_RessSel", "SelID", "SelID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<RessSel> RessSels {
            get {
                if ((this._ressSels == null)) {
                    // Built once with the SelID filter and the attach and detach callbacks, the
                    // same pattern as RessSelAfds but for RessSel entities.
                    this._ressSels = new global::System.ServiceModel.DomainServices.Client.EntityCollection<RessSel>(this, "RessSels", this.FilterRessSels, this.AttachRessSels, this.DetachRessSels);
                }
                return this._ressSels;
            }
        }

        private void AttachRessSels(RessSel entity) {
            // Add on RessSels calls this to set the child's Job back-reference.
            entity.Job = this;
        }

        private void DetachRessSels(RessSel entity) {
            // Remove on RessSels calls this to clear the child's Job back-reference.
            entity.Job = null;
        }

        private bool FilterRessSels(RessSel entity) {
            // A RessSel belongs here when its SelID equals this job's SelID.
            return (entity.SelID == this.SelID);
        }
    }
}
