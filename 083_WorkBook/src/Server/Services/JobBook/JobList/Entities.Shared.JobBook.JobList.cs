/*
 * Defines two client-side entity types whose instances hold serialized data members and report
 * every edit to the RIA Services client base class they derive from. Each property setter follows
 * the same steps. It ignores a value equal to the stored one, announces the pending change,
 * validates the incoming value, stores it and then announces completion. Every data member also
 * carries its original value back with updates for concurrency comparison. JobId is the key of
 * both types and the sole value GetIdentity returns, so the client recognizes an instance by that
 * number alone.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    /// <summary>
    /// The contract namespace must match the one used when the data is serialized on the sending
    /// side, or the serializer will not map the incoming elements onto this type; the second class
    /// here uses the same namespace.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewPrice : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// The shown code writes these fields only inside the matching setters, which keeps
        /// notifications and validation in step with stored values. Nullable fields can hold no
        /// value, while the others start at 0, false or DateTime.MinValue until set.
        /// </summary>
        private decimal? _amtCM;
        private decimal? _amtGP;
        private decimal? _amtGrs;
        private System.DateTime _closeDate;
        private int _compId;
        private string _compInitial;
        private int? _currencyId;
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private bool _isBillable;
        private string _jobCurrencyCode;
        private System.DateTime? _jobDeliveryDate;
        private int _jobId;
        private string _jobName;
        private short _jobStatusId;
        private string _jobTypeName;
        private int? _priceId;
        private int? _priceResponsibleEmpId;
        private string _priceResponsibleEmpIni;
        private string _priceTitle;
        private decimal? _probabilityPercent;
        private string _projectAccontEmpIni;
        private int _projectManagerEmpId;
        private string _projectManagerEmpIni;
        private int _quoteRequired;
        private int _stat;
        private string _statDescr;
        private decimal? _weightedAmtGrs;

        /// <summary>
        /// Runs no setter, so no validation or change events fire here. JobId starts at 0, and
        /// CustName and JobName start null even though both are marked Required.
        /// </summary>
        public JobViewPrice()
        {
        }

        /// <summary>
        /// DataMember puts the property in the serialized contract. RoundtripOriginal and
        /// ConcurrencyCheck together send the original value back with an update so it can be
        /// compared, so every property of this class takes part in conflict detection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtCM
        {
            get
            {
                return this._amtCM;
            }
            set
            {
                // Lifted != on decimal? treats two nulls as equal and compares numbers by value.
                // Setting 1.50m over a stored 1.5m is therefore no change and raises nothing; only
                // null against a number, or two different numbers, passes.
                if ((this._amtCM != value))
                {
                    // Announced while the field still holds the old value, so the base class
                    // learns of the edit before anything is overwritten; the same order is
                    // repeated in every data member setter below.
                    this.RaiseDataMemberChanging("AmtCM");
                    // Checks the incoming value against the attributes declared on this property
                    // before it is stored; AmtCM has no validation attributes beyond the
                    // concurrency markers.
                    this.ValidateProperty("AmtCM", value);
                    this._amtCM = value;
                    // Raised only after assignment, so a listener that reads AmtCM in response
                    // sees the new amount.
                    this.RaiseDataMemberChanged("AmtCM");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtGP
        {
            get
            {
                return this._amtGP;
            }
            set
            {
                // Same value test as AmtCM: null to null or 20m to 20.00m raises no events.
                if ((this._amtGP != value))
                {
                    this.RaiseDataMemberChanging("AmtGP");
                    this.ValidateProperty("AmtGP", value);
                    this._amtGP = value;
                    this.RaiseDataMemberChanged("AmtGP");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtGrs
        {
            get
            {
                return this._amtGrs;
            }
            set
            {
                // A null stored amount compared with 0m counts as a change, so clearing or zeroing
                // the amount always notifies.
                if ((this._amtGrs != value))
                {
                    this.RaiseDataMemberChanging("AmtGrs");
                    this.ValidateProperty("AmtGrs", value);
                    this._amtGrs = value;
                    this.RaiseDataMemberChanged("AmtGrs");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a row always has a close date; an unset instance holds
        /// DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same moment with a
                // different Kind counts as unchanged and the stored Kind is kept.
                if ((this._closeDate != value))
                {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }

        /// <summary>
        /// Plain int with no range rule; 0 is both the default and an accepted value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// StringLength(6) caps the text at six characters. Without Required, null passes, so a
        /// seven-character string fails but a missing value does not.
        /// </summary>
        [DataMember()]
        [StringLength(6)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                // String != compares by value and ordinally, so changing only the letter case, or
                // replacing null with an empty string, counts as a change.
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
        /// Nullable, so null and 0 are distinct values; going from null to 0 raises the change
        /// events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        /// <summary>
        /// Non-nullable int; unlike CurrencyId, it cannot be left empty.
        /// </summary>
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

        /// <summary>
        /// Required with default settings rejects null, empty and whitespace-only text.
        /// StringLength(250) rejects 251 characters or more, so both rules apply to every
        /// assignment.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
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
                    // Both Required and StringLength are evaluated here against the incoming
                    // string, before the field changes.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// A short, so it holds values from -32768 to 32767; an int from elsewhere must be cast
        /// before assignment.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Starts false; a first assignment of false raises nothing because the value test finds no
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Optional text of at most ten characters; it is held separately from the numeric
        /// CurrencyId, and nothing here keeps the two in agreement.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Nullable date; the lifted comparison treats null and null as equal and compares two
        /// dates by ticks, as CloseDate does.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime? JobDeliveryDate
        {
            get
            {
                return this._jobDeliveryDate;
            }
            set
            {
                if ((this._jobDeliveryDate != value))
                {
                    this.RaiseDataMemberChanging("JobDeliveryDate");
                    this.ValidateProperty("JobDeliveryDate", value);
                    this._jobDeliveryDate = value;
                    this.RaiseDataMemberChanged("JobDeliveryDate");
                }
            }
        }

        /// <summary>
        /// Key marks this as the entity key. Editable(false, AllowInitialValue=true) allows the key
        /// to receive its first value but not to be edited afterward, and ValidateProperty below is
        /// where the property's attributes are applied.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // The key setter skips the data-member changing and changed calls that every other
                // setter makes.
                if ((this._jobId != value))
                {
                    // Validation still runs, so the Editable rule above is applied when the key is
                    // assigned.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // Only a plain property-changed notification is raised, so bindings refresh
                    // but the base class is not told of a data-member edit as it is for other
                    // properties.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Required and at most 255 characters, with the same null, empty and whitespace rejection
        /// as CustName.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// Short like CustTypeId; any value in the short range is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Optional text up to 255 characters; null passes because there is no Required attribute.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable and not part of the key, so it has no effect on identity. An instance may carry
        /// no price id at all.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                if ((this._priceId != value))
                {
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// Nullable employee id, unlike the non-nullable ProjectManagerEmpId further down.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PriceResponsibleEmpId
        {
            get
            {
                return this._priceResponsibleEmpId;
            }
            set
            {
                if ((this._priceResponsibleEmpId != value))
                {
                    this.RaiseDataMemberChanging("PriceResponsibleEmpId");
                    this.ValidateProperty("PriceResponsibleEmpId", value);
                    this._priceResponsibleEmpId = value;
                    this.RaiseDataMemberChanged("PriceResponsibleEmpId");
                }
            }
        }

        /// <summary>
        /// At most five characters and optional; a six-character value fails validation.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceResponsibleEmpIni
        {
            get
            {
                return this._priceResponsibleEmpIni;
            }
            set
            {
                if ((this._priceResponsibleEmpIni != value))
                {
                    this.RaiseDataMemberChanging("PriceResponsibleEmpIni");
                    this.ValidateProperty("PriceResponsibleEmpIni", value);
                    this._priceResponsibleEmpIni = value;
                    this.RaiseDataMemberChanged("PriceResponsibleEmpIni");
                }
            }
        }

        /// <summary>
        /// Optional text up to 255 characters, with the same rules as JobTypeName.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }

        /// <summary>
        /// No Range attribute is declared, so any decimal, including negatives or values above 100,
        /// passes validation and is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ProbabilityPercent
        {
            get
            {
                return this._probabilityPercent;
            }
            set
            {
                if ((this._probabilityPercent != value))
                {
                    this.RaiseDataMemberChanging("ProbabilityPercent");
                    this.ValidateProperty("ProbabilityPercent", value);
                    this._probabilityPercent = value;
                    this.RaiseDataMemberChanged("ProbabilityPercent");
                }
            }
        }

        /// <summary>
        /// Five-character optional text under the name as declared; the name in the change calls
        /// must match the property name exactly, or the notifications will refer to a different
        /// member.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ProjectAccontEmpIni
        {
            get
            {
                return this._projectAccontEmpIni;
            }
            set
            {
                if ((this._projectAccontEmpIni != value))
                {
                    this.RaiseDataMemberChanging("ProjectAccontEmpIni");
                    this.ValidateProperty("ProjectAccontEmpIni", value);
                    this._projectAccontEmpIni = value;
                    this.RaiseDataMemberChanged("ProjectAccontEmpIni");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, so an unset instance reports 0 rather than null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Five-character optional text, validated like PriceResponsibleEmpIni.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ProjectManagerEmpIni
        {
            get
            {
                return this._projectManagerEmpIni;
            }
            set
            {
                if ((this._projectManagerEmpIni != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpIni");
                    this.ValidateProperty("ProjectManagerEmpIni", value);
                    this._projectManagerEmpIni = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpIni");
                }
            }
        }

        /// <summary>
        /// Declared as int rather than bool, so any integer is accepted; nothing here restricts it
        /// to 0 and 1.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int QuoteRequired
        {
            get
            {
                return this._quoteRequired;
            }
            set
            {
                if ((this._quoteRequired != value))
                {
                    this.RaiseDataMemberChanging("QuoteRequired");
                    this.ValidateProperty("QuoteRequired", value);
                    this._quoteRequired = value;
                    this.RaiseDataMemberChanged("QuoteRequired");
                }
            }
        }

        /// <summary>
        /// Plain int with no range or other rule; its paired description text is held in StatDescr,
        /// and nothing here links the two.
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
        /// Optional text of up to 500 characters.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string StatDescr
        {
            get
            {
                return this._statDescr;
            }
            set
            {
                if ((this._statDescr != value))
                {
                    this.RaiseDataMemberChanging("StatDescr");
                    this.ValidateProperty("StatDescr", value);
                    this._statDescr = value;
                    this.RaiseDataMemberChanged("StatDescr");
                }
            }
        }

        /// <summary>
        /// Stored exactly as assigned; nothing in this class computes it from AmtGrs or
        /// ProbabilityPercent, so a caller that changes one must set the others itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? WeightedAmtGrs
        {
            get
            {
                return this._weightedAmtGrs;
            }
            set
            {
                if ((this._weightedAmtGrs != value))
                {
                    this.RaiseDataMemberChanging("WeightedAmtGrs");
                    this.ValidateProperty("WeightedAmtGrs", value);
                    this._weightedAmtGrs = value;
                    this.RaiseDataMemberChanged("WeightedAmtGrs");
                }
            }
        }

        /// <summary>
        /// Reads the field directly and returns it boxed, so identity ignores every other value.
        /// Two instances with JobId 42 and PriceId 1 and 2 resolve to the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }

    /// <summary>
    /// Same contract namespace as JobViewPrice, so both types serialize under one namespace.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewPriceApproval : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// As in the first class, the shown code writes these fields only in the setters; PriceId
        /// is a plain int here, so it starts at 0 instead of null.
        /// </summary>
        private decimal? _amtNet;
        private string _approverName;
        private System.DateTime _closeDate;
        private int _compId;
        private int _custId;
        private string _custName;
        private short _custTypeId;
        private bool _isBillable;
        private int _jobId;
        private string _jobName;
        private short _jobStatusId;
        private int _priceId;
        private string _priceTitle;
        private int _projectManagerEmpId;
        private string _roleText;

        /// <summary>
        /// Runs no setter, so JobId and PriceId start at 0 and the Required strings ApproverName,
        /// CustName and JobName start null, with no validation or events.
        /// </summary>
        public JobViewPriceApproval()
        {
        }

        /// <summary>
        /// Nullable amount with no range rule; the same lifted comparison as in JobViewPrice treats
        /// 5m and 5.0m as equal.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AmtNet
        {
            get
            {
                return this._amtNet;
            }
            set
            {
                // Unchanged values return without any events, so repeated assignments of the same
                // amount cost nothing.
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
        /// Required and at most 255 characters, so null, empty, whitespace-only or over-long names
        /// fail validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // Validation of the Required and length rules happens here, before the field
                    // is replaced.
                    this.ValidateProperty("ApproverName", value);
                    this._approverName = value;
                    this.RaiseDataMemberChanged("ApproverName");
                }
            }
        }

        /// <summary>
        /// Non-nullable date, defaulting to DateTime.MinValue; a change in Kind alone is not
        /// detected.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                if ((this._closeDate != value))
                {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }

        /// <summary>
        /// Plain int with no range rule, as in JobViewPrice.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Non-nullable int, so an unset instance holds 0.
        /// </summary>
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

        /// <summary>
        /// Same rules as CustName in JobViewPrice: required, no longer than 250 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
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
        /// Short range only; callers holding an int must cast.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Starts false and notifies only on an actual flip.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Same key rules as JobViewPrice.JobId: it can take its first value but is not editable
        /// afterward.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // As in JobViewPrice, the key setter raises only a property-changed notification,
                // without the data-member changing and changed calls.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Required text up to 255 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// Short status value with no declared range.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Non-nullable here, unlike JobViewPrice.PriceId, so every instance carries a number, and
        /// 0 when never set.
        /// </summary>
        [DataMember()]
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
                    this.RaiseDataMemberChanging("PriceId");
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaiseDataMemberChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// Optional text of at most 255 characters.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceTitle
        {
            get
            {
                return this._priceTitle;
            }
            set
            {
                if ((this._priceTitle != value))
                {
                    this.RaiseDataMemberChanging("PriceTitle");
                    this.ValidateProperty("PriceTitle", value);
                    this._priceTitle = value;
                    this.RaiseDataMemberChanged("PriceTitle");
                }
            }
        }

        /// <summary>
        /// Non-nullable int defaulting to 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Optional text of up to 500 characters; null passes.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RoleText
        {
            get
            {
                return this._roleText;
            }
            set
            {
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
        /// Returns the boxed key field, so two instances with the same JobId have the same identity
        /// whatever their PriceId or ApproverName.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
}
