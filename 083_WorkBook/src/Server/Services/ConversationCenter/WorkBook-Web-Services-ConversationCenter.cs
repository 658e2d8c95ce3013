/*
 * Defines client-side WCF RIA Services entity types that hold rows read from the server:
 * resources, jobs ready for invoicing, open price estimates and a combined job view. Each class
 * derives from Entity and keeps one private backing field per data member behind a property. Each
 * setter ignores equal values, validates the new value, stores it and raises notifications.
 * Non-key setters go through RaiseDataMemberChanging/Changed, which feed the entity's change
 * tracking, while key setters raise only RaisePropertyChanged. GetIdentity returns the key field
 * so the owning entity set can match rows across loads.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The serializer matches incoming data on this namespace and on the DataMember property names,
    /// so renaming either stops these rows from being read from the server's contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class AvailableResources : Entity
    {
        #region Member Variables
        /// <summary>
        /// Backing fields start at their defaults (0 for the Id, null for the strings), and the
        /// setters are the only code here that writes them.
        /// </summary>
        private int _id;
        private string _initials;
        private string _name;
        private string _parent;
        #endregion
        /// <summary>
        /// The public parameterless constructor lets the client framework create instances when it
        /// materializes rows. No field is set here, so a new instance has Id 0 until a value is
        /// assigned.
        /// </summary>
        public AvailableResources()
        {
        }
        
        /// <summary>
        /// Key marks Id as the identity member. Editable(false, AllowInitialValue=true) lets the
        /// key be given a first value but not edited afterwards. RoundtripOriginal sends the value
        /// read from the server back with a submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Skipping equal values keeps a write of the current value from raising
                // notifications or from marking the entity as changed.
                if ((this._id != value))
                {
                    // The key setter validates, assigns and then raises only RaisePropertyChanged.
                    // It has no DataMemberChanging/Changed pair, so setting the key is not
                    // recorded as a tracked data change the way the other members are.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        [DataMember()]
        public string Initials
        {
            get
            {
                return this._initials;
            }
            set
            {
                if ((this._initials != value))
                {
                    // Changing is raised before the field is overwritten so that change tracking
                    // can still see the old value. ValidateProperty then checks the new value
                    // against the member's attributes, and Changed follows only after the store.
                    this.RaiseDataMemberChanging("Initials");
                    this.ValidateProperty("Initials", value);
                    this._initials = value;
                    this.RaiseDataMemberChanged("Initials");
                }
            }
        }
        /// <summary>
        /// Name has no Required or StringLength attribute, so null, empty or any length passes
        /// validation.
        /// </summary>
        [DataMember()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        /// <summary>
        /// Parent is an unconstrained string, like Name and Initials.
        /// </summary>
        [DataMember()]
        public string Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                if ((this._parent != value))
                {
                    this.RaiseDataMemberChanging("Parent");
                    this.ValidateProperty("Parent", value);
                    this._parent = value;
                    this.RaiseDataMemberChanged("Parent");
                }
            }
        }
        /// <summary>
        /// Returns the key boxed as object. Two loads that both contain Id 5 therefore resolve to
        /// the same identity in the entity set rather than producing two separate instances.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
        public override string ToString() { return Name + " (@" + Initials + "), " + Parent; }
    }
    /// <summary>
    /// Row keyed by JobID. Every member carries both RoundtripOriginal and ConcurrencyCheck, so all
    /// original values go back with a submit and all of them take part in the optimistic
    /// concurrency check.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class BillableCustomerJobsReadyForInvoicing : Entity
    {
        #region Member Variables
        /// <summary>
        /// The three money fields are Nullable&lt;decimal&gt;, so "no value" (null) stays distinct
        /// from 0. _jobEndDate starts at DateTime.MinValue until it is assigned.
        /// </summary>
        private string _compInitial;
        private string _currencyCode;
        private int _custId;
        private string _custName;
        private Nullable<decimal> _invoiceDraftSale;
        private DateTime _jobEndDate;
        private int _jobID;
        private string _jobName;
        private int _jobStatusID;
        private Nullable<decimal> _priceSale;
        private int _projectManagerId;
        private Nullable<decimal> _totalExpenseSale;
        #endregion
        /// <summary>
        /// Empty constructor: every key and data member holds its type's default until set, so
        /// JobID is 0 on a fresh instance.
        /// </summary>
        public BillableCustomerJobsReadyForInvoicing()
        {
        }
        
        /// <summary>
        /// StringLength(50) rejects values longer than 50 characters. A null value passes, because
        /// only Required rejects null and this member does not carry it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        /// <summary>
        /// Limited to 10 characters. A null currency code passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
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
        /// Required rejects null, empty and whitespace-only names, and StringLength caps the name
        /// at 250 characters, so both checks run inside ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        /// The lifted != on Nullable&lt;decimal&gt; treats null and null as equal, so assigning
        /// null again raises nothing. Changing null to 0 counts as a change and goes through the
        /// full tracking path.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> InvoiceDraftSale
        {
            get
            {
                return this._invoiceDraftSale;
            }
            set
            {
                if ((this._invoiceDraftSale != value))
                {
                    this.RaiseDataMemberChanging("InvoiceDraftSale");
                    this.ValidateProperty("InvoiceDraftSale", value);
                    this._invoiceDraftSale = value;
                    this.RaiseDataMemberChanged("InvoiceDraftSale");
                }
            }
        }
        /// <summary>
        /// DateTime != compares only ticks, so assigning the same instant with a different
        /// DateTimeKind is treated as equal and raises no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime JobEndDate
        {
            get
            {
                return this._jobEndDate;
            }
            set
            {
                if ((this._jobEndDate != value))
                {
                    this.RaiseDataMemberChanging("JobEndDate");
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaiseDataMemberChanged("JobEndDate");
                }
            }
        }
        /// <summary>
        /// Besides being the key, JobID is a ConcurrencyCheck member, so its original value is also
        /// part of the conflict check on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    // Same key pattern as the other classes: validation, then assignment, then a
                    // plain property-changed notification with no data-member tracking.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Required with a 255-character limit: null, empty or longer names fail validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
        /// A plain int with no range attribute, so any int value passes validation. The equality
        /// guard still suppresses writes of the same number.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        /// <summary>
        /// Nullable like the other sale amounts, so null and 0 are separate states.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceSale
        {
            get
            {
                return this._priceSale;
            }
            set
            {
                if ((this._priceSale != value))
                {
                    this.RaiseDataMemberChanging("PriceSale");
                    this.ValidateProperty("PriceSale", value);
                    this._priceSale = value;
                    this.RaiseDataMemberChanged("PriceSale");
                }
            }
        }
        /// <summary>
        /// A non-nullable int, so an unassigned instance reports 0 here rather than null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectManagerId
        {
            get
            {
                return this._projectManagerId;
            }
            set
            {
                if ((this._projectManagerId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerId");
                    this.ValidateProperty("ProjectManagerId", value);
                    this._projectManagerId = value;
                    this.RaiseDataMemberChanged("ProjectManagerId");
                }
            }
        }
        /// <summary>
        /// Third nullable amount. Its null-versus-value comparison behaves the same as
        /// InvoiceDraftSale.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TotalExpenseSale
        {
            get
            {
                return this._totalExpenseSale;
            }
            set
            {
                if ((this._totalExpenseSale != value))
                {
                    this.RaiseDataMemberChanging("TotalExpenseSale");
                    this.ValidateProperty("TotalExpenseSale", value);
                    this._totalExpenseSale = value;
                    this.RaiseDataMemberChanged("TotalExpenseSale");
                }
            }
        }
        /// <summary>
        /// Identity is the job number, so two rows with the same JobID collapse into one entity in
        /// the set.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobID;
        }
    }
    /// <summary>
    /// Row keyed by PriceId rather than JobID. JobID here is an ordinary tracked member, so several
    /// estimates with different PriceId values can share one JobID and remain distinct entities.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class BillableCustomerOpenPriceEstimate : Entity
    {
        #region Member Variables
        /// <summary>
        /// _responsibleResouceId is Nullable&lt;int&gt;, so a missing responsible resource is null
        /// rather than 0. _amtNet is nullable in the same way.
        /// </summary>
        private Nullable<decimal> _amtNet;
        private string _currencyCode;
        private int _custId;
        private string _custName;
        private string _hasApproved;
        private string _hasNotApproved;
        private int _jobID;
        private string _jobName;
        private int _jobStatusID;
        private int _priceId;
        private string _responsibleName;
        private Nullable<int> _responsibleResouceId;
        private int _stat;
        private string _statusDescr;
        private string _statusIcon;
        #endregion
        public BillableCustomerOpenPriceEstimate()
        {
        }
        
        /// <summary>
        /// A nullable amount, checked for concurrency and round-tripped like every member of this
        /// class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Capped at 10 characters, matching CurrencyCode on the invoicing row.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        /// HasApproved and HasNotApproved are unconstrained strings with no Required or length
        /// limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        /// <summary>
        /// Unlike the key members, JobID is raised through RaiseDataMemberChanging/Changed here, so
        /// editing it is tracked as an ordinary data change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        /// <summary>
        /// PriceId is the key: it can be set once (AllowInitialValue) and is excluded from
        /// data-member change tracking.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        /// <summary>
        /// Required with a 255-character limit: a null or empty ResponsibleName fails validation,
        /// even though ResponsibleResouceId may be null.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats null to null as unchanged, while null to 0
        /// or 0 to null counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResponsibleResouceId
        {
            get
            {
                return this._responsibleResouceId;
            }
            set
            {
                if ((this._responsibleResouceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResouceId");
                    this.ValidateProperty("ResponsibleResouceId", value);
                    this._responsibleResouceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResouceId");
                }
            }
        }
        /// <summary>
        /// A plain int with no validation attribute beyond the concurrency and round-trip markers.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Stat
        {
            get
            {
                return this._stat;
            }
            set
            {
                if ((this._stat != value))
                {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        /// <summary>
        /// Allows up to 1000 characters. Null passes because the member is not Required.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string StatusDescr
        {
            get
            {
                return this._statusDescr;
            }
            set
            {
                if ((this._statusDescr != value))
                {
                    this.RaiseDataMemberChanging("StatusDescr");
                    this.ValidateProperty("StatusDescr", value);
                    this._statusDescr = value;
                    this.RaiseDataMemberChanged("StatusDescr");
                }
            }
        }
        /// <summary>
        /// Limited to 28 characters. Longer values fail in ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(28)]
        [ConcurrencyCheck()]
        public string StatusIcon
        {
            get
            {
                return this._statusIcon;
            }
            set
            {
                if ((this._statusIcon != value))
                {
                    this.RaiseDataMemberChanging("StatusIcon");
                    this.ValidateProperty("StatusIcon", value);
                    this._statusIcon = value;
                    this.RaiseDataMemberChanged("StatusIcon");
                }
            }
        }
        /// <summary>
        /// Identity is PriceId, so rows are merged per estimate, not per job.
        /// </summary>
        public override object GetIdentity()
        {
            return _priceId;
        }
    }
    /// <summary>
    /// Row keyed by JobID with mixed concurrency rules: only CompInitial, CustName and EmpName
    /// carry ConcurrencyCheck. The other members are round-tripped but take no part in the conflict
    /// check.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class CollectedDataView : Entity
    {
        #region Member Variables
        /// <summary>
        /// _completePhase is a float and _afslutningsDato a DateTime, so both default to 0 and
        /// DateTime.MinValue on a new instance.
        /// </summary>
        private DateTime _afslutningsDato;
        private string _compInitial;
        private float _completePhase;
        private string _custName;
        private string _empName;
        private int _jobID;
        private string _jobNavn;
        private int _jobStatusID;
        private int _projektID;
        private string _resInitials;
        #endregion
        public CollectedDataView()
        {
        }
        
        /// <summary>
        /// Round-tripped but not concurrency-checked. The DateTime comparison in the setter ignores
        /// DateTimeKind.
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
                if ((this._afslutningsDato != value))
                {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        /// <summary>
        /// Float inequality means NaN never equals itself, so assigning NaN when the field already
        /// holds NaN still raises Changing and Changed.
        /// </summary>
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
                if ((this._completePhase != value))
                {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        /// <summary>
        /// Required with a 250-character limit and part of the concurrency check.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        /// Required with a 255-character limit. It is one of the three concurrency-checked members
        /// of this class.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        /// <summary>
        /// Key without ConcurrencyCheck: it identifies the row but does not join the conflict
        /// comparison.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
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
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Required with a 255-character limit but not concurrency-checked, unlike JobName on the
        /// other job rows.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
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
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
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
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        /// <summary>
        /// An ordinary tracked int rather than the key, so many rows with different JobID values
        /// can share one ProjektID.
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
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        /// <summary>
        /// Capped at 50 characters. Null passes because the member is not Required.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        /// <summary>
        /// Identity is the job number, so one instance is kept per JobID in the entity set.
        /// </summary>
        public override object GetIdentity()
        {
            return _jobID;
        }
    }
}
