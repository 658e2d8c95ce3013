namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// ApplicationJobListStandard class
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class ApplicationJobListStandard : Entity
    {
        
        /// <summary>
        /// Each private field backs the public property of the same name below and is written only
        /// by that property's setter, so every change passes through that setter's validation and
        /// notification. The JobId field is also read directly by GetIdentity. Fields that are
        /// never assigned keep their defaults: zero for the ints and the float, false for the bool,
        /// and null for the strings and every Nullable field.
        /// </summary>
        private string _companyName;
        
        private float _completePhase;
        
        private int _custId;
        
        private string _custName;
        
        private System.Nullable<int> _divisionId;
        
        private System.Nullable<decimal> _expendituresExtExp;
        
        private System.Nullable<decimal> _expendituresHoursCount;
        
        private System.Nullable<decimal> _expendituresTimeAndMaterial;
        
        private System.Nullable<decimal> _expensePercentage;
        
        private bool _isPublic;
        
        /// <summary>
        /// Unlike NextStepDato, this date field is not nullable. An entity that never receives a
        /// close date therefore holds DateTime.MinValue instead of null, and code that reads it
        /// must treat that value as "no date".
        /// </summary>
        private DateTime _jobCloseDate;
        
        private int _jobCustomerMangerId;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _jobProjectManagerId;
        
        private int _jobStatusID;
        
        private int _jobTypeId;
        
        private System.Nullable<int> _konID;
        
        private System.Nullable<System.DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        private System.Nullable<int> _platformId;
        
        private System.Nullable<decimal> _priceExtExp;
        
        private System.Nullable<decimal> _priceHoursCount;
        
        private System.Nullable<decimal> _priceTimeAndMaterial;
        
        private System.Nullable<int> _productID;
        
        private string _projectName;
        
        private int _projektID;
        
        private System.Nullable<int> _qualityLevelId;
        
        private System.Nullable<int> _regionId;
        
        private string _statusnote;
        
        private int _teamId;

        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every field at its default.
        /// In particular, the three Required strings, CustName, JobName and ProjectName, start as
        /// null and stay null until they are assigned.
        /// </summary>
        public ApplicationJobListStandard()
        {
        }

        /// <summary>
        /// Every setter in this class except JobId's follows the same four steps. It returns early
        /// when the value is unchanged, raises the changing notification, validates the incoming
        /// value, stores it, and then raises the changed notification. Here the validation applies
        /// StringLength(50). RoundtripOriginal keeps the value as it was first loaded for sending
        /// back with updates, and ConcurrencyCheck makes that original value take part in the
        /// concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [StringLength(50)]
        [ConcurrencyCheckAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                // For strings, != compares the text itself, not the reference. Assigning an equal
                // string therefore raises no events and triggers no validation, while null and the
                // empty string count as different values, so swapping one for the other does raise
                // events.
                if ((this._companyName != value))
                {
                    // Changing must be raised before the field is written. That way the base
                    // entity still sees the old value when it records the pending edit; reversing
                    // these lines would let it capture the new value as the original.
                    this.RaiseDataMemberChanging("CompanyName");
                    // Validation runs against the incoming value while the field still holds the
                    // old one. The value is only stored after this call has been made.
                    this.ValidateProperty("CompanyName", value);
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// CompletePhase is a float compared with !=. A NaN never equals itself, so assigning NaN
        /// when the field already holds NaN still passes the guard and raises both notifications on
        /// every assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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
        /// Required rejects null, and by default it also rejects empty or whitespace-only strings.
        /// StringLength(250) caps the length, so a value of 251 characters fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginalAttribute()]
        [StringLength(250)]
        [ConcurrencyCheckAttribute()]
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
        /// The != on Nullable&lt;int&gt; is lifted. Two nulls compare equal, so no events fire, but
        /// null and 0 compare unequal. Replacing null with 0 therefore goes through the full change
        /// path even though both would display as blank or zero in some views.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m == 1.00m. Assigning 1.00 over a stored 1.0 is
        /// skipped by the guard and the field keeps the scale of 1.0. The same applies to every
        /// Nullable&lt;decimal&gt; property in this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExpendituresExtExp
        {
            get
            {
                return this._expendituresExtExp;
            }
            set
            {
                if ((this._expendituresExtExp != value))
                {
                    this.RaiseDataMemberChanging("ExpendituresExtExp");
                    this.ValidateProperty("ExpendituresExtExp", value);
                    this._expendituresExtExp = value;
                    this.RaiseDataMemberChanged("ExpendituresExtExp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExpendituresHoursCount
        {
            get
            {
                return this._expendituresHoursCount;
            }
            set
            {
                if ((this._expendituresHoursCount != value))
                {
                    this.RaiseDataMemberChanging("ExpendituresHoursCount");
                    this.ValidateProperty("ExpendituresHoursCount", value);
                    this._expendituresHoursCount = value;
                    this.RaiseDataMemberChanged("ExpendituresHoursCount");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExpendituresTimeAndMaterial
        {
            get
            {
                return this._expendituresTimeAndMaterial;
            }
            set
            {
                if ((this._expendituresTimeAndMaterial != value))
                {
                    this.RaiseDataMemberChanging("ExpendituresTimeAndMaterial");
                    this.ValidateProperty("ExpendituresTimeAndMaterial", value);
                    this._expendituresTimeAndMaterial = value;
                    this.RaiseDataMemberChanged("ExpendituresTimeAndMaterial");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> ExpensePercentage
        {
            get
            {
                return this._expensePercentage;
            }
            set
            {
                if ((this._expensePercentage != value))
                {
                    this.RaiseDataMemberChanging("ExpensePercentage");
                    this.ValidateProperty("ExpensePercentage", value);
                    this._expensePercentage = value;
                    this.RaiseDataMemberChanged("ExpensePercentage");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsPublic
        {
            get
            {
                return this._isPublic;
            }
            set
            {
                if ((this._isPublic != value))
                {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. Assigning the same instant with
        /// a different Kind, for example Utc instead of Unspecified, is skipped and the stored Kind
        /// does not change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._jobCloseDate;
            }
            set
            {
                if ((this._jobCloseDate != value))
                {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobCustomerMangerId
        {
            get
            {
                return this._jobCustomerMangerId;
            }
            set
            {
                if ((this._jobCustomerMangerId != value))
                {
                    this.RaiseDataMemberChanging("JobCustomerMangerId");
                    this.ValidateProperty("JobCustomerMangerId", value);
                    this._jobCustomerMangerId = value;
                    this.RaiseDataMemberChanged("JobCustomerMangerId");
                }
            }
        }

        /// <summary>
        /// JobId is the entity key. Editable(false, AllowInitialValue=true) permits a first
        /// assignment but marks later edits as not allowed. Its setter differs from the others in
        /// one way: it has no changing/changed data-member calls.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [Key()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // Only a plain property-changed notification is raised here. A change to the
                    // key is announced to listeners but does not go through the data-member change
                    // recording that the other properties use.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// The name must be present and non-blank, and at most 255 characters long.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginalAttribute()]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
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
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobProjectManagerId
        {
            get
            {
                return this._jobProjectManagerId;
            }
            set
            {
                if ((this._jobProjectManagerId != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerId");
                    this.ValidateProperty("JobProjectManagerId", value);
                    this._jobProjectManagerId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> KonID
        {
            get
            {
                return this._konID;
            }
            set
            {
                if ((this._konID != value))
                {
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> NextStepDato
        {
            get
            {
                return this._nextStepDato;
            }
            set
            {
                if ((this._nextStepDato != value))
                {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }

        /// <summary>
        /// This note carries StringLength(2000) without Required. Null or empty text is accepted,
        /// and only text longer than 2000 characters fails validation. Statusnote follows the same
        /// rule.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [StringLength(2000)]
        [ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceExtExp
        {
            get
            {
                return this._priceExtExp;
            }
            set
            {
                if ((this._priceExtExp != value))
                {
                    this.RaiseDataMemberChanging("PriceExtExp");
                    this.ValidateProperty("PriceExtExp", value);
                    this._priceExtExp = value;
                    this.RaiseDataMemberChanged("PriceExtExp");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceHoursCount
        {
            get
            {
                return this._priceHoursCount;
            }
            set
            {
                if ((this._priceHoursCount != value))
                {
                    this.RaiseDataMemberChanging("PriceHoursCount");
                    this.ValidateProperty("PriceHoursCount", value);
                    this._priceHoursCount = value;
                    this.RaiseDataMemberChanged("PriceHoursCount");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> PriceTimeAndMaterial
        {
            get
            {
                return this._priceTimeAndMaterial;
            }
            set
            {
                if ((this._priceTimeAndMaterial != value))
                {
                    this.RaiseDataMemberChanging("PriceTimeAndMaterial");
                    this.ValidateProperty("PriceTimeAndMaterial", value);
                    this._priceTimeAndMaterial = value;
                    this.RaiseDataMemberChanged("PriceTimeAndMaterial");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                if ((this._productID != value))
                {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }

        /// <summary>
        /// Like JobName, ProjectName is Required with a 255-character limit, so it fails validation
        /// while null or blank.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginalAttribute()]
        [StringLength(255)]
        [ConcurrencyCheckAttribute()]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }
            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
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

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [StringLength(2000)]
        [ConcurrencyCheckAttribute()]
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
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                if ((this._teamId != value))
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        public override object GetIdentity()
        {
            // The key is returned as a boxed int read straight from the field. Two instances with
            // JobId 42 both return 42, so they share one identity wherever entities are matched by
            // key.
            return this._jobId;
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// BottomInvoiceResult class
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class BottomInvoiceResult : Entity
    {
        
        /// <summary>
        /// Both AmtNet and SumTNum back money-like values, but only AmtNet is nullable. SumTNum
        /// starts at 0 rather than null, so a missing sum cannot be told apart from an actual zero.
        /// </summary>
        private System.Nullable<decimal> _amtNet;
        
        private int _invoiceID;
        
        private decimal _sumTNum;

        /// <summary>
        /// The constructor sets nothing, so InvoiceID starts at 0 and AmtNet starts at null.
        /// </summary>
        public BottomInvoiceResult()
        {
        }

        /// <summary>
        /// This setter follows the same guard, changing, validate, store, changed sequence as the
        /// other data members. Because of lifted comparison, replacing null with 0 raises events,
        /// while replacing 5.0 with 5.00 does not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtNet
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
        /// InvoiceID is the key of this entity and can be set initially but not edited afterwards.
        /// As with JobId, its setter raises only a property-changed notification and skips the
        /// data-member change calls.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int InvoiceID
        {
            get
            {
                return this._invoiceID;
            }
            set
            {
                if ((this._invoiceID != value))
                {
                    this.ValidateProperty("InvoiceID", value);
                    this._invoiceID = value;
                    this.RaisePropertyChanged("InvoiceID");
                }
            }
        }

        /// <summary>
        /// SumTNum is a non-nullable decimal, so assigning 0 to a fresh entity is skipped by the
        /// guard and raises no events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal SumTNum
        {
            get
            {
                return this._sumTNum;
            }
            set
            {
                if ((this._sumTNum != value))
                {
                    this.RaiseDataMemberChanging("SumTNum");
                    this.ValidateProperty("SumTNum", value);
                    this._sumTNum = value;
                    this.RaiseDataMemberChanged("SumTNum");
                }
            }
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        public override object GetIdentity()
        {
            // The invoice number is returned boxed as the identity, so entities are matched by
            // InvoiceID alone.
            return this._invoiceID;
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Company class
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class Company : Entity
    {
        
        /// <summary>
        /// The scalar fields back the properties below. _job holds the reference to the related
        /// Job; it is created on first access of the Job property and is null until then.
        /// </summary>
        private int _companyId;
        
        private string _copmpanyName;
        
        private System.Nullable<int> _currencyID;
        
        private bool _isActive;
        
        /// <summary>
        /// The EntityRef finds its Job by running FilterJob against candidate Job entities. This is
        /// why CompanyId has to agree with the related Job's SelID.
        /// </summary>
        private EntityRef<Job> _job;

        public Company()
        {
        }

        /// <summary>
        /// CompanyId is the key, yet unlike JobId and InvoiceID it has no Editable attribute and
        /// its setter raises the full data-member changing and changed pair. It is also written by
        /// the Job setter whenever the association changes.
        /// </summary>
        [Key()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMember()]
        public int CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                if ((this._companyId != value))
                {
                    this.RaiseDataMemberChanging("CompanyId");
                    this.ValidateProperty("CompanyId", value);
                    this._companyId = value;
                    this.RaiseDataMemberChanged("CompanyId");
                }
            }
        }

        /// <summary>
        /// The display name is Required and limited to 250 characters. ToString also returns it, so
        /// an unnamed company prints as null.
        /// </summary>
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLength(250)]
        [ConcurrencyCheckAttribute()]
        [DataMember()]
        public string CopmpanyName
        {
            get
            {
                return this._copmpanyName;
            }
            set
            {
                if ((this._copmpanyName != value))
                {
                    this.RaiseDataMemberChanging("CopmpanyName");
                    this.ValidateProperty("CopmpanyName", value);
                    this._copmpanyName = value;
                    this.RaiseDataMemberChanged("CopmpanyName");
                }
            }
        }

        /// <summary>
        /// The currency id is nullable, so null and 0 are distinct values that both pass the guard
        /// when swapped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// IsActive starts false on a new instance. Setting it to false again raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Job' association.
        /// </summary>
        [Association("Job_Company", "CompanyId", "SelID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                // The reference is created lazily on first read, with FilterJob as its match rule.
                // Reading it again reuses the same EntityRef.
                if ((this._job == null))
                {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees that _job has
                // been created. Without this, the later writes to _job.Entity would find a null
                // reference on an entity whose Job was never read.
                Job previous = this.Job;
                // Assigning the Job that is already linked does nothing: there is no validation,
                // no key change and no event.
                if ((previous != value))
                {
                    this.ValidateProperty("Job", value);
                    if ((previous != null))
                    {
                        // The link is unhooked on both sides. This reference is cleared first,
                        // then the old Job's back reference is reset, so the old Job no longer
                        // points at this company.
                        this._job.Entity = null;
                        previous.Companies = null;
                    }
                    if ((value != null))
                    {
                        // The key follows the new Job. Assigning a Job whose SelID is 7 sets
                        // CompanyId to 7 before the reference is stored, so FilterJob already
                        // matches that Job when the EntityRef receives it.
                        this.CompanyId = value.SelID;
                    }
                    else
                    {
                        // Clearing the association resets CompanyId to 0. This fires the CompanyId
                        // change notifications and leaves the company keyed as 0.
                        this.CompanyId = default(int);
                    }
                    // The reference is stored only after CompanyId has been updated. Both sides
                    // then agree with the filter rule, SelID == CompanyId.
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is set so that the new Job's Companies property
                        // points to this company.
                        value.Companies = this;
                    }
                    // One property-changed notification for Job is raised after every step is
                    // done, so listeners see CompanyId and the reference already updated.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Callback for filtering querying entities related via the 'Job' association.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        private bool FilterJob(Job entity)
        {
            // A Job matches when its SelID equals the current CompanyId. With CompanyId 7, only
            // Jobs whose SelID is 7 pass, and with CompanyId 0 only Jobs with SelID 0 pass.
            return (entity.SelID == this.CompanyId);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the boxed CompanyId field. Because the Job setter can change
            // CompanyId, linking a different Job also changes this entity's identity.
            return this._companyId;
        }
        
        public override string ToString()
        {
            // The display text is the company name and is null when no name has been set.
            return CopmpanyName;
        }
    }
}
