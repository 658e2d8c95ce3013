/*
 * Defines two client-side entity types on the RIA Services Entity base: one holds a job's
 * customer, status and nullable decimal amounts and hours, the other pairs a job with an invoice
 * and an approver. Almost every setter follows the same path: it returns early when the value is
 * unchanged, tells the base class a data member is about to change, validates the incoming value
 * against the property's data annotations, stores it, then reports the change as complete. JobId
 * is the exception: it skips the changing/changed pair and raises only a plain property
 * notification. Both types use JobId as their key and return it from GetIdentity, so the entity
 * container treats rows with equal JobId as one entity. Every data member carries ConcurrencyCheck
 * and RoundtripOriginal, so values loaded from the service are sent back with a submit for
 * comparison.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobViewEconomy' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewEconomy : Entity
    {

        /// <summary>
        /// Backing fields hold only the current values, and the setters below are the only code
        /// shown that writes them. DataContractSerializer maps the DataMember properties by name,
        /// so renaming a property changes the shape the service exchange expects.
        /// </summary>
        private DateTime _closeDate;

        private int _compId;

        private int _custId;

        private string _custName;

        private short _custTypeId;

        /// <summary>
        /// Nullable decimals keep a missing figure distinct from zero; the setters treat null and
        /// 0m as different values.
        /// </summary>
        private Nullable<decimal> _estAmt;

        private Nullable<decimal> _estHrs;

        private Nullable<decimal> _expExtTotalCost;

        private Nullable<decimal> _expTimeHrs;

        private Nullable<decimal> _expTotalSale;

        private Nullable<decimal> _invAmt;

        private bool _isBillable;

        private Nullable<decimal> _jobCM;

        private string _jobCurrencyCode;

        private Nullable<decimal> _jobGP;

        private int _jobId;

        private string _jobName;

        private short _jobStatusId;

        private int _projectManagerEmpId;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobViewEconomy()
        {
        }

        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal apply to this and every other data member in both
        /// types. A non-nullable DateTime stays DateTime.MinValue until it is assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so assigning the same instant with a
                // different Kind counts as no change: nothing is raised and the stored Kind is
                // kept.
                if ((this._closeDate != value))
                {
                    // Raised before validation and assignment so the base class still sees the old
                    // value in the field when it is notified.
                    this.RaiseDataMemberChanging("CloseDate");
                    // Runs the annotation checks on the incoming value while the field still holds
                    // the previous one.
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    // Raised only after the field is written, so a listener that reads CloseDate
                    // in its handler gets the new value.
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }

        /// <summary>
        /// Plain int with no validation attributes, defaulting to 0; assigning 0 to a fresh
        /// instance fails the guard and raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Value types compare directly here, so only a real change reaches the
                // notification and validation steps.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(250): null or an empty string fails Required, and a
        /// 251-character name fails the length check. Both are reported through ValidateProperty in
        /// the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                // String inequality compares contents ordinally, so null and "" count as different
                // values, and so do "Acme" and "acme".
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Stored as short, so the value must fit between -32768 and 32767, and a caller holding an
        /// int has to cast it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares equal, so
        /// nothing is raised and the field keeps 1.0m.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> EstAmt
        {
            get
            {
                return this._estAmt;
            }
            set
            {
                // Lifted inequality on Nullable<decimal>: two nulls are equal, null against any
                // value differs, and two values compare numerically. Changing null to 0m therefore
                // runs the whole sequence.
                if ((this._estAmt != value))
                {
                    this.RaiseDataMemberChanging("EstAmt");
                    this.ValidateProperty("EstAmt", value);
                    this._estAmt = value;
                    this.RaiseDataMemberChanged("EstAmt");
                }
            }
        }

        /// <summary>
        /// Nullable like EstAmt; null and 0m stay distinct through the guard.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> EstHrs
        {
            get
            {
                return this._estHrs;
            }
            set
            {
                if ((this._estHrs != value))
                {
                    this.RaiseDataMemberChanging("EstHrs");
                    this.ValidateProperty("EstHrs", value);
                    this._estHrs = value;
                    this.RaiseDataMemberChanged("EstHrs");
                }
            }
        }

        /// <summary>
        /// ExpExtTotalCost, ExpTimeHrs and ExpTotalSale follow the EstAmt pattern: nullable, free
        /// of range or length attributes, and compared with lifted equality.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpExtTotalCost
        {
            get
            {
                return this._expExtTotalCost;
            }
            set
            {
                if ((this._expExtTotalCost != value))
                {
                    this.RaiseDataMemberChanging("ExpExtTotalCost");
                    this.ValidateProperty("ExpExtTotalCost", value);
                    this._expExtTotalCost = value;
                    this.RaiseDataMemberChanged("ExpExtTotalCost");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpTimeHrs
        {
            get
            {
                return this._expTimeHrs;
            }
            set
            {
                if ((this._expTimeHrs != value))
                {
                    this.RaiseDataMemberChanging("ExpTimeHrs");
                    this.ValidateProperty("ExpTimeHrs", value);
                    this._expTimeHrs = value;
                    this.RaiseDataMemberChanged("ExpTimeHrs");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpTotalSale
        {
            get
            {
                return this._expTotalSale;
            }
            set
            {
                if ((this._expTotalSale != value))
                {
                    this.RaiseDataMemberChanging("ExpTotalSale");
                    this.ValidateProperty("ExpTotalSale", value);
                    this._expTotalSale = value;
                    this.RaiseDataMemberChanged("ExpTotalSale");
                }
            }
        }

        /// <summary>
        /// No range attribute, so a negative amount passes ValidateProperty unchanged.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> InvAmt
        {
            get
            {
                return this._invAmt;
            }
            set
            {
                if ((this._invAmt != value))
                {
                    this.RaiseDataMemberChanging("InvAmt");
                    this.ValidateProperty("InvAmt", value);
                    this._invAmt = value;
                    this.RaiseDataMemberChanged("InvAmt");
                }
            }
        }

        /// <summary>
        /// bool defaults to false; setting false on a fresh instance is not seen as a change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// JobCM and JobGP carry no range attribute, so negative values pass validation, and null
        /// stays distinct from zero.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> JobCM
        {
            get
            {
                return this._jobCM;
            }
            set
            {
                if ((this._jobCM != value))
                {
                    this.RaiseDataMemberChanging("JobCM");
                    this.ValidateProperty("JobCM", value);
                    this._jobCM = value;
                    this.RaiseDataMemberChanged("JobCM");
                }
            }
        }

        /// <summary>
        /// StringLength(10) without Required: null and empty strings pass, and only a value of 11
        /// or more characters fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string JobCurrencyCode
        {
            get
            {
                return this._jobCurrencyCode;
            }
            set
            {
                if ((this._jobCurrencyCode != value))
                {
                    this.RaiseDataMemberChanging("JobCurrencyCode");
                    this.ValidateProperty("JobCurrencyCode", value);
                    this._jobCurrencyCode = value;
                    this.RaiseDataMemberChanged("JobCurrencyCode");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> JobGP
        {
            get
            {
                return this._jobGP;
            }
            set
            {
                if ((this._jobGP != value))
                {
                    this.RaiseDataMemberChanging("JobGP");
                    this.ValidateProperty("JobGP", value);
                    this._jobGP = value;
                    this.RaiseDataMemberChanged("JobGP");
                }
            }
        }

        /// <summary>
        /// Key member that GetIdentity returns. Editable(false, AllowInitialValue=true) allows a
        /// first value to be set, but marks later edits to the key as not allowed.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Unlike the other setters, this one calls neither RaiseDataMemberChanging nor
                // RaiseDataMemberChanged. After validation it stores the value and raises only
                // RaisePropertyChanged.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255): null or empty fails, and so does a 256-character name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        /// <summary>
        /// Stored as short; the same range limits as CustTypeId apply.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }

        /// <summary>
        /// Plain int defaulting to 0; no attribute limits its range.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }
            set
            {
                if ((this._projectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobId read straight from the field. The container keys its identity
        /// cache on this, so two loaded rows with JobId 42 are treated as the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }

    /// <summary>
    /// The 'JobViewInvoiceForApproval' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewInvoiceForApproval : Entity
    {

        /// <summary>
        /// Second entity, built the same way as the first: an identical setter sequence and the
        /// same JobId key. Its extra members describe an invoice and its approver.
        /// </summary>
        private Nullable<decimal> _amtNet;

        private string _approverIni;

        private string _approverName;

        private int _approverResourceId;

        private DateTime _closeDate;

        private int _compId;

        private int _custId;

        private string _custName;

        private short _custTypeId;

        private Nullable<DateTime> _invoiceDate;

        private int _invoiceId;

        private string _invoiceTypeTitle;

        private bool _isBillable;

        private int _jobId;

        private string _jobName;

        private short _jobStatusId;

        private int _projectManagerEmpId;

        private string _roleText;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobViewInvoiceForApproval()
        {
        }

        /// <summary>
        /// Nullable like the amounts in the first type; assigning null to a held value counts as a
        /// change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                if ((this._amtNet != value))
                {
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                }
            }
        }

        /// <summary>
        /// StringLength(5) without Required: null passes, "ABCDE" passes, and a six-character value
        /// fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string ApproverIni
        {
            get
            {
                return this._approverIni;
            }
            set
            {
                if ((this._approverIni != value))
                {
                    this.RaiseDataMemberChanging("ApproverIni");
                    this.ValidateProperty("ApproverIni", value);
                    this._approverIni = value;
                    this.RaiseDataMemberChanged("ApproverIni");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255): unlike ApproverIni, null or empty is rejected here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ApproverName
        {
            get
            {
                return this._approverName;
            }
            set
            {
                if ((this._approverName != value))
                {
                    this.RaiseDataMemberChanging("ApproverName");
                    this.ValidateProperty("ApproverName", value);
                    this._approverName = value;
                    this.RaiseDataMemberChanged("ApproverName");
                }
            }
        }

        /// <summary>
        /// Plain int defaulting to 0; setting 0 on a fresh instance raises nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ApproverResourceId
        {
            get
            {
                return this._approverResourceId;
            }
            set
            {
                if ((this._approverResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApproverResourceId");
                    this.ValidateProperty("ApproverResourceId", value);
                    this._approverResourceId = value;
                    this.RaiseDataMemberChanged("ApproverResourceId");
                }
            }
        }

        /// <summary>
        /// Same DateTime handling as in the first type: ticks-only comparison, and
        /// DateTime.MinValue until set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                // Equal ticks with a different Kind do not pass this check, so the earlier Kind
                // stays stored.
                if ((this._closeDate != value))
                {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Same rules as CustName in the first type: required, and at most 250 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// short range applies; an int value must be cast.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime: null means no date. Lifted comparison makes null to a date a change,
        /// while two dates compare by ticks.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<DateTime> InvoiceDate
        {
            get
            {
                return this._invoiceDate;
            }
            set
            {
                if ((this._invoiceDate != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }

        /// <summary>
        /// Not part of the key: GetIdentity uses JobId alone, so rows sharing JobId 42 with
        /// InvoiceIds 7 and 8 resolve to one identity.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }

        /// <summary>
        /// StringLength(100) without Required: null passes, and 101 characters fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string InvoiceTypeTitle
        {
            get
            {
                return this._invoiceTypeTitle;
            }
            set
            {
                if ((this._invoiceTypeTitle != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTypeTitle");
                    this.ValidateProperty("InvoiceTypeTitle", value);
                    this._invoiceTypeTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTypeTitle");
                }
            }
        }

        /// <summary>
        /// bool default false; only a switch to true on a fresh instance triggers notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }

        /// <summary>
        /// Key member that feeds GetIdentity, editable only for its first value, just as in the
        /// first type.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // As in the other JobId setter, only validation and RaisePropertyChanged run here;
                // the data-member changing/changed pair is not raised.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(255), the same as JobName in the first type.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                // The guard compares shorts directly, so setting the stored status again does
                // nothing.
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }

        /// <summary>
        /// Plain int with no range or required constraint beyond its type.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }
            set
            {
                if ((this._projectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }

        /// <summary>
        /// StringLength(500) without Required: null and empty pass, and 501 characters fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string RoleText
        {
            get
            {
                return this._roleText;
            }
            set
            {
                // String comparison is ordinal by contents, so a change only in letter case still
                // counts as a change.
                if ((this._roleText != value))
                {
                    this.RaiseDataMemberChanging("RoleText");
                    this.ValidateProperty("RoleText", value);
                    this._roleText = value;
                    this.RaiseDataMemberChanged("RoleText");
                }
            }
        }

        /// <summary>
        /// Returns the boxed JobId as the identity; InvoiceId and the approver fields play no part
        /// in it.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
}
