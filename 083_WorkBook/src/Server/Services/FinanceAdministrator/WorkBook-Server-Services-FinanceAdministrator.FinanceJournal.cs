/*
 * Defines three client-side RIA Services entities: a journal list row, a journal posting line, and
 * a journal user. All three derive from Entity and are serialized under the same data contract
 * namespace. Each stored property wraps a private field behind a setter that runs only when the
 * value really changes. The setter calls the Entity base methods in a fixed order: announce the
 * change, validate the new value, store it, then announce completion. Key properties skip the
 * announce pair and raise plain PropertyChanged instead, and each class's GetIdentity returns its
 * key field.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    /// <summary>
    /// Journal summary row keyed by JournalId. The data contract namespace sets the serialized
    /// type's XML namespace, so it has to stay equal to the one used on the other end of the wire
    /// or deserialization will not match the type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator"
                )]
    public sealed class FinanceJournalList : Entity
    {
        /// <summary>
        /// Backing fields start at C# defaults: ints at 0 and flags at false. A freshly constructed
        /// instance reports JournalId 0 as its identity until a key is assigned.
        /// </summary>
        private int _compId;
        private bool _isAutomatic;
        private bool _isBooked;
        private bool _isCancelled;
        private int _journalId;
        private int _journHdrId;
        private int _journNo;
        /// <summary>
        /// The body is empty, so every property keeps its default until a setter runs or the
        /// serializer fills the data members.
        /// </summary>
        public FinanceJournalList()
        {
        }
        /// <summary>
        /// DataMember puts the property in the serialized contract. RoundtripOriginal asks the
        /// framework to send the original value back with changes, and ConcurrencyCheck marks it
        /// for optimistic concurrency comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op, so no change
                // events fire and no validation runs. For example, setting CompId to 5 when it
                // already holds 5 does nothing.
                if ((this._compId != value))
                {
                    // Changing is raised before validation and assignment, so listeners still see
                    // the old value at this point.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation receives the incoming value before the field is overwritten,
                    // which is why value is passed in rather than read back from the field.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Changed is raised only after the field holds the new value, so handlers
                    // reading CompId see the update.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        /// <summary>
        /// This flag follows the same guarded change-validate-store-notify sequence as CompId.
        /// Setting false on a new instance raises nothing, because false is already the default.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsAutomatic
        {
            get
            {
                return this._isAutomatic;
            }
            set
            {
                // Bool comparison means only a true/false flip gets past the guard.
                if ((this._isAutomatic != value))
                {
                    this.RaiseDataMemberChanging("IsAutomatic");
                    this.ValidateProperty("IsAutomatic", value);
                    this._isAutomatic = value;
                    this.RaiseDataMemberChanged("IsAutomatic");
                }
            }
        }
        /// <summary>
        /// Booked flag for the journal. It is part of the concurrency check like every other data
        /// member in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsBooked
        {
            get
            {
                return this._isBooked;
            }
            set
            {
                if ((this._isBooked != value))
                {
                    this.RaiseDataMemberChanging("IsBooked");
                    this.ValidateProperty("IsBooked", value);
                    this._isBooked = value;
                    this.RaiseDataMemberChanged("IsBooked");
                }
            }
        }
        /// <summary>
        /// The attributes are listed in a different order here than on the other properties, but
        /// attribute order has no effect on their meaning.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DataMemberAttribute()]
        public bool IsCancelled
        {
            get
            {
                return this._isCancelled;
            }
            set
            {
                if ((this._isCancelled != value))
                {
                    this.RaiseDataMemberChanging("IsCancelled");
                    this.ValidateProperty("IsCancelled", value);
                    this._isCancelled = value;
                    this.RaiseDataMemberChanged("IsCancelled");
                }
            }
        }
        /// <summary>
        /// This is the entity key. Editable(false, AllowInitialValue = true) marks it as read-only
        /// except for an initial value, and Key ties it to identity through GetIdentity below.
        /// </summary>
        [EditableAttribute(false,
            AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JournalId
        {
            get
            {
                return this._journalId;
            }
            set
            {
                // Even the key setter ignores assignments that leave the value unchanged.
                if ((this._journalId != value))
                {
                    // The key setter validates but does not raise the DataMemberChanging/Changed
                    // pair used by the other setters.
                    this.ValidateProperty("JournalId", value);
                    this._journalId = value;
                    // Only a plain property-change notification goes out for the key, which is
                    // enough for bindings to refresh.
                    this.RaisePropertyChanged("JournalId");
                }
            }
        }
        /// <summary>
        /// The header id has no Key attribute, so changing it does not alter the entity's identity.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JournHdrId
        {
            get
            {
                return this._journHdrId;
            }
            set
            {
                if ((this._journHdrId != value))
                {
                    this.RaiseDataMemberChanging("JournHdrId");
                    this.ValidateProperty("JournHdrId", value);
                    this._journHdrId = value;
                    this.RaiseDataMemberChanged("JournHdrId");
                }
            }
        }
        /// <summary>
        /// Journal number, kept apart from both JournalId and JournHdrId. Nothing in this class
        /// links the three numbers together.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        /// <summary>
        /// Returns the boxed JournalId, so two instances with the same JournalId report equal
        /// identities. For example, two unsaved rows both still at 0 report identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._journalId;
        }
    }
    
    /// <summary>
    /// Single posting line keyed by Id. It carries amounts, dates and many descriptive name
    /// strings, and most of the strings have a StringLength limit that ValidateProperty checks.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator"
                )]
    public sealed class FinanceJournalPosting : Entity
    {
        /// <summary>
        /// String fields start as null, not empty. Because of that, assigning "" to an untouched
        /// property counts as a change and raises events.
        /// </summary>
        private string _accDesc;
        private string _accNo;
        /// <summary>
        /// Amount and AmountCurr are non-nullable decimals that default to 0. AmountCr and AmountDb
        /// are nullable and default to null, so "no value" is distinct from zero only for the
        /// latter two.
        /// </summary>
        private decimal _amount;
        private Nullable<decimal> _amountCr;
        private decimal _amountCurr;
        private Nullable<decimal> _amountDb;
        private string _countryName;
        private string _currencyCode;
        private string _currencyName;
        private string _custName;
        private string _depName;
        private string _divisionName;
        private string _empDepName;
        private string _empName;
        /// <summary>
        /// Backing field for the key property Id, returned by GetIdentity.
        /// </summary>
        private int _id;
        private string _jobCustRespEmp;
        /// <summary>
        /// JobID and ProjectId are nullable ints, so a posting may carry neither. Their setters use
        /// the two-part null-aware comparison.
        /// </summary>
        private Nullable<int> _jobID;
        private string _jobName;
        private string _jobRespEmp;
        private string _jobTypeName;
        private int _journNo;
        private string _platformName;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue, not null, since they are not
        /// nullable.
        /// </summary>
        private System.DateTime _postDate;
        private string _product;
        private Nullable<int> _projectId;
        private string _projectName;
        private string _qualityLevel;
        private string _refTypeDescr;
        private string _regionName;
        private string _teamName;
        private string _txt;
        private System.DateTime _vouchDate;
        private string _vouchNo;
        /// <summary>
        /// The constructor is empty, so all properties start at the defaults of their fields.
        /// </summary>
        public FinanceJournalPosting()
        {
        }
        /// <summary>
        /// StringLength(200) caps the description at 200 characters when ValidateProperty runs in
        /// the setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // String != compares content, not references. An equal string built elsewhere
                // therefore does not trigger a change.
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        /// <summary>
        /// Account number, limited to 50 characters. Like every string member here except VouchNo,
        /// it has no Required attribute, so null passes these attributes.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        /// <summary>
        /// Non-nullable amount. It starts at 0 and cannot represent an absent value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal != compares numeric value and ignores scale. With 1.0m stored, assigning
                // 1.00m fails the guard, so the field keeps 1.0m and no events fire.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        /// <summary>
        /// Credit amount. It is nullable, so null and 0 are different states.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> AmountCr
        {
            get
            {
                return this._amountCr;
            }
            set
            {
                // Both parts of the test are needed. GetValueOrDefault alone treats null and 0 as
                // equal: with null stored and 0 assigned, both sides yield 0, and only the
                // differing HasValue lets the change through.
                if (((this._amountCr.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._amountCr.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmountCr");
                    this.ValidateProperty("AmountCr", value);
                    this._amountCr = value;
                    this.RaiseDataMemberChanged("AmountCr");
                }
            }
        }
        /// <summary>
        /// Amount in a currency, presumably the one named by CurrencyCode, though this class
        /// performs no conversion between Amount and AmountCurr.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public decimal AmountCurr
        {
            get
            {
                return this._amountCurr;
            }
            set
            {
                // Same value comparison as Amount, so a change in scale alone is ignored here too.
                if ((this._amountCurr != value))
                {
                    this.RaiseDataMemberChanging("AmountCurr");
                    this.ValidateProperty("AmountCurr", value);
                    this._amountCurr = value;
                    this.RaiseDataMemberChanged("AmountCurr");
                }
            }
        }
        /// <summary>
        /// Debit amount, a nullable twin of AmountCr with the same null-versus-zero handling.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<decimal> AmountDb
        {
            get
            {
                return this._amountDb;
            }
            set
            {
                // Example: with 5 stored and null assigned, the values compare as 5 against 0 and
                // differ, so the change proceeds. With null stored and null assigned, both parts
                // match and nothing happens.
                if (((this._amountDb.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._amountDb.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("AmountDb");
                    this.ValidateProperty("AmountDb", value);
                    this._amountDb = value;
                    this.RaiseDataMemberChanged("AmountDb");
                }
            }
        }
        /// <summary>
        /// Limited to 255 characters, like most of the organisational name fields that follow.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                if ((this._countryName != value))
                {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        /// <summary>
        /// CurrencyCode has the tightest string limit in the class, 10 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(10)]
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
        /// <summary>
        /// CurrencyName has no StringLength attribute, so validation places no length limit on it.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        /// <summary>
        /// Customer name, limited to 250 characters. TeamName shares this limit.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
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
        /// Department name, limited to 255 characters. It is a separate field from EmpDepName
        /// below.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string DepName
        {
            get
            {
                return this._depName;
            }
            set
            {
                if ((this._depName != value))
                {
                    this.RaiseDataMemberChanging("DepName");
                    this.ValidateProperty("DepName", value);
                    this._depName = value;
                    this.RaiseDataMemberChanged("DepName");
                }
            }
        }
        /// <summary>
        /// Division name, limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string DivisionName
        {
            get
            {
                return this._divisionName;
            }
            set
            {
                if ((this._divisionName != value))
                {
                    this.RaiseDataMemberChanging("DivisionName");
                    this.ValidateProperty("DivisionName", value);
                    this._divisionName = value;
                    this.RaiseDataMemberChanged("DivisionName");
                }
            }
        }
        /// <summary>
        /// Employee department name, stored independently of DepName. No code here keeps the two in
        /// step.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string EmpDepName
        {
            get
            {
                return this._empDepName;
            }
            set
            {
                if ((this._empDepName != value))
                {
                    this.RaiseDataMemberChanging("EmpDepName");
                    this.ValidateProperty("EmpDepName", value);
                    this._empDepName = value;
                    this.RaiseDataMemberChanged("EmpDepName");
                }
            }
        }
        /// <summary>
        /// EmpName here is limited to 50 characters, whereas FinanceJournalUser.EmpName allows 250.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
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
        /// Key of the posting. It follows the same read-only-after-initial-value rule and the same
        /// notification path as JournalId.
        /// </summary>
        [EditableAttribute(false,
            AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    // As with the other key setters, there is no DataMemberChanging/Changed pair,
                    // only validation and a property-changed notification.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Limited to 50 characters, matching the other employee-name fields on the job.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string JobCustRespEmp
        {
            get
            {
                return this._jobCustRespEmp;
            }
            set
            {
                if ((this._jobCustRespEmp != value))
                {
                    this.RaiseDataMemberChanging("JobCustRespEmp");
                    this.ValidateProperty("JobCustRespEmp", value);
                    this._jobCustRespEmp = value;
                    this.RaiseDataMemberChanged("JobCustRespEmp");
                }
            }
        }
        /// <summary>
        /// Nullable job link. A posting without a job holds null here rather than 0.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Clearing a job from 0 to null counts as a change because HasValue flips from
                // true to false.
                if (((this._jobID.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._jobID.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Job name, limited to 255 characters. No code in this class ties it to JobID.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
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
        /// Job responsible-employee text, limited to 50 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string JobRespEmp
        {
            get
            {
                return this._jobRespEmp;
            }
            set
            {
                if ((this._jobRespEmp != value))
                {
                    this.RaiseDataMemberChanging("JobRespEmp");
                    this.ValidateProperty("JobRespEmp", value);
                    this._jobRespEmp = value;
                    this.RaiseDataMemberChanged("JobRespEmp");
                }
            }
        }
        /// <summary>
        /// Job type name, limited to 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string JobTypeName
        {
            get
            {
                return this._jobTypeName;
            }
            set
            {
                if ((this._jobTypeName != value))
                {
                    this.RaiseDataMemberChanging("JobTypeName");
                    this.ValidateProperty("JobTypeName", value);
                    this._jobTypeName = value;
                    this.RaiseDataMemberChanged("JobTypeName");
                }
            }
        }
        /// <summary>
        /// Journal number carried on the posting. Nothing in this class joins it to
        /// FinanceJournalList.JournNo.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        /// <summary>
        /// Platform name, limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string PlatformName
        {
            get
            {
                return this._platformName;
            }
            set
            {
                if ((this._platformName != value))
                {
                    this.RaiseDataMemberChanging("PlatformName");
                    this.ValidateProperty("PlatformName", value);
                    this._platformName = value;
                    this.RaiseDataMemberChanged("PlatformName");
                }
            }
        }
        /// <summary>
        /// PostDate is non-nullable and defaults to DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Re-assigning the same instant
                // with a different Kind is skipped and keeps the stored Kind.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        /// <summary>
        /// Product text, limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string Product
        {
            get
            {
                return this._product;
            }
            set
            {
                if ((this._product != value))
                {
                    this.RaiseDataMemberChanging("Product");
                    this.ValidateProperty("Product", value);
                    this._product = value;
                    this.RaiseDataMemberChanged("Product");
                }
            }
        }
        /// <summary>
        /// Nullable project link that uses the same null-aware change test as JobID.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public Nullable<int> ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                // Going from null to 0 changes HasValue, so it passes the guard even though both
                // values read 0.
                if (((this._projectId.GetValueOrDefault() != value.GetValueOrDefault()) 
                            || (this._projectId.HasValue != value.HasValue)))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        /// <summary>
        /// Project name, limited to 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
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
        /// <summary>
        /// Quality level text, limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string QualityLevel
        {
            get
            {
                return this._qualityLevel;
            }
            set
            {
                if ((this._qualityLevel != value))
                {
                    this.RaiseDataMemberChanging("QualityLevel");
                    this.ValidateProperty("QualityLevel", value);
                    this._qualityLevel = value;
                    this.RaiseDataMemberChanged("QualityLevel");
                }
            }
        }
        /// <summary>
        /// RefTypeDescr allows 500 characters, the longest limit in this class.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(500)]
        public string RefTypeDescr
        {
            get
            {
                return this._refTypeDescr;
            }
            set
            {
                if ((this._refTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("RefTypeDescr");
                    this.ValidateProperty("RefTypeDescr", value);
                    this._refTypeDescr = value;
                    this.RaiseDataMemberChanged("RefTypeDescr");
                }
            }
        }
        /// <summary>
        /// Region name, limited to 200 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(200)]
        public string RegionName
        {
            get
            {
                return this._regionName;
            }
            set
            {
                if ((this._regionName != value))
                {
                    this.RaiseDataMemberChanging("RegionName");
                    this.ValidateProperty("RegionName", value);
                    this._regionName = value;
                    this.RaiseDataMemberChanged("RegionName");
                }
            }
        }
        /// <summary>
        /// Team name, limited to 250 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        public string TeamName
        {
            get
            {
                return this._teamName;
            }
            set
            {
                if ((this._teamName != value))
                {
                    this.RaiseDataMemberChanging("TeamName");
                    this.ValidateProperty("TeamName", value);
                    this._teamName = value;
                    this.RaiseDataMemberChanged("TeamName");
                }
            }
        }
        /// <summary>
        /// Free-text posting line, limited to 255 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(255)]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        /// <summary>
        /// Voucher date, separate from PostDate. It has the same DateTime.MinValue default and
        /// ticks-only comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime VouchDate
        {
            get
            {
                return this._vouchDate;
            }
            set
            {
                if ((this._vouchDate != value))
                {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }
        /// <summary>
        /// VouchNo is the only Required member of the posting. Validation rejects null or empty
        /// here and also enforces the 50-character limit.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    // Because validation runs before the store, an unset voucher number is
                    // reported when the setter is called, not later.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        /// <summary>
        /// Returns the boxed Id, so identity follows the Key property rather than VouchNo or
        /// JournNo.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// Minimal user entity pairing an employee id key with a required display name.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator"
                )]
    public sealed class FinanceJournalUser : Entity
    {
        /// <summary>
        /// EmpId defaults to 0 and EmpName to null. A new instance therefore fails the Required
        /// check on EmpName until a name is set.
        /// </summary>
        private int _empId;
        private string _empName;
        public FinanceJournalUser()
        {
        }
        /// <summary>
        /// Key property. It uses the same Editable rule and PropertyChanged-only notification as
        /// the other two keys in this file.
        /// </summary>
        [EditableAttribute(false,
            AllowInitialValue=true)]
        [KeyAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        /// <summary>
        /// Required plus StringLength(250): the name must be non-empty and at most 250 characters.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(250)]
        [RequiredAttribute()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // Assigning the same name again is skipped, so no validation or events run for a
                // repeated value.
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
        /// Identity is EmpId alone, so two users with different names but the same EmpId report the
        /// same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
