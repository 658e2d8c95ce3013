/*
 * Defines client-side entity types for pipeline overview rows, payment schedule rows and pipeline
 * ratings, built on the WCF RIA Services client Entity base class. Every data property follows one
 * setter pattern: it does nothing when the value is unchanged, validates the proposed value
 * against its attributes, stores it, and raises change notifications the base class uses for
 * tracking. Key properties skip the data-member changing and changed calls and raise a plain
 * property change instead. Each type overrides GetIdentity so the base class can tell instances
 * apart, from a composite, single or generated key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Overview row for a pipeline entry with company, resource, responsible person, rating and
    /// status details flattened into one entity. Four properties are marked as keys, and
    /// GetIdentity combines them.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineOverviewData : Entity
    {
        /// <summary>
        /// Nullable fields can legitimately hold no value. Their setters compare with lifted
        /// operators, so assigning null to a field that is already null raises no events.
        /// </summary>
        private decimal? _amount;
        /// <summary>
        /// Backs the CompID key; together with _pipelineId, _resourceId and _responsibleResourceId
        /// it forms the identity returned by GetIdentity.
        /// </summary>
        private int _compID;
        private string _compName;
        private bool _isActive;
        private int? _monthAllocation;
        private int _pipelineId;
        private int? _pipelineStage;
        private decimal? _probability;
        private decimal? _profitAmountMonthValue;
        private decimal? _profitAmountValue;
        private int? _ratingId;
        private string _ratingName;
        private int _resourceId;
        private string _resourceName;
        private string _responsibleName;
        private int? _responsibleResourceId;
        private DateTime? _startDate;
        private string _statusComment;
        private int? _statusId;
        private string _statusName;
        private string _title;

        /// <summary>
        /// Every field starts at its default: null for strings and nullable values, 0 for int keys
        /// and false for IsActive.
        /// </summary>
        public PipelineOverviewData()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value loaded from the server
        /// is sent back with an update, so the server can compare it and detect a conflicting edit.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Amount
        {
            get
            {
                return _amount;
            }
            set
            {
                // Change guard: setting 12.5 when the field already holds 12.5, or null when it
                // holds null, returns without validating or raising events, so no change is
                // recorded.
                if (_amount != value)
                {
                    // The changing notification comes before the field is written so the base
                    // class sees the entity's state before the edit. Validation then runs on the
                    // proposed value, and the field is assigned only after that call returns.
                    RaiseDataMemberChanging("Amount");
                    ValidateProperty("Amount", value);
                    _amount = value;
                    RaiseDataMemberChanged("Amount");
                }
            }
        }

        /// <summary>
        /// Key member: Editable(false, AllowInitialValue = true) allows a value to be given when
        /// the entity is first populated, but the key is not meant to be edited afterwards.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CompID
        {
            get
            {
                return _compID;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and raise
                // only a plain property change, because keys are set once rather than tracked as
                // edits.
                if (_compID != value)
                {
                    ValidateProperty("CompID", value);
                    _compID = value;
                    RaisePropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(250) are checked by ValidateProperty when a new value is
        /// assigned; null or a string longer than 250 characters fails that check.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(250)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string CompName
        {
            get
            {
                return _compName;
            }
            set
            {
                // String != compares contents, so assigning an equal but distinct string instance
                // is treated as no change.
                if (_compName != value)
                {
                    RaiseDataMemberChanging("CompName");
                    ValidateProperty("CompName", value);
                    _compName = value;
                    RaiseDataMemberChanged("CompName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                if (_isActive != value)
                {
                    RaiseDataMemberChanging("IsActive");
                    ValidateProperty("IsActive", value);
                    _isActive = value;
                    RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Nullable month count; null means no allocation was given, which differs from 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? MonthAllocation
        {
            get
            {
                return _monthAllocation;
            }
            set
            {
                if (_monthAllocation != value)
                {
                    RaiseDataMemberChanging("MonthAllocation");
                    ValidateProperty("MonthAllocation", value);
                    _monthAllocation = value;
                    RaiseDataMemberChanged("MonthAllocation");
                }
            }
        }

        /// <summary>
        /// Second part of the composite key. It uses the same set-once key pattern as CompID.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int PipelineId
        {
            get
            {
                return _pipelineId;
            }
            set
            {
                if (_pipelineId != value)
                {
                    ValidateProperty("PipelineId", value);
                    _pipelineId = value;
                    RaisePropertyChanged("PipelineId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? PipelineStage
        {
            get
            {
                return _pipelineStage;
            }
            set
            {
                if (_pipelineStage != value)
                {
                    RaiseDataMemberChanging("PipelineStage");
                    ValidateProperty("PipelineStage", value);
                    _pipelineStage = value;
                    RaiseDataMemberChanged("PipelineStage");
                }
            }
        }

        /// <summary>
        /// Nullable decimal with no range attribute, so ValidateProperty places no bounds on the
        /// value here.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? Probability
        {
            get
            {
                return _probability;
            }
            set
            {
                if (_probability != value)
                {
                    RaiseDataMemberChanging("Probability");
                    ValidateProperty("Probability", value);
                    _probability = value;
                    RaiseDataMemberChanged("Probability");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ProfitAmountMonthValue
        {
            get
            {
                return _profitAmountMonthValue;
            }
            set
            {
                if (_profitAmountMonthValue != value)
                {
                    RaiseDataMemberChanging("ProfitAmountMonthValue");
                    ValidateProperty("ProfitAmountMonthValue", value);
                    _profitAmountMonthValue = value;
                    RaiseDataMemberChanged("ProfitAmountMonthValue");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ProfitAmountValue
        {
            get
            {
                return _profitAmountValue;
            }
            set
            {
                if (_profitAmountValue != value)
                {
                    RaiseDataMemberChanging("ProfitAmountValue");
                    ValidateProperty("ProfitAmountValue", value);
                    _profitAmountValue = value;
                    RaiseDataMemberChanged("ProfitAmountValue");
                }
            }
        }

        /// <summary>
        /// Here RatingId is an ordinary tracked member, not a key, so changing it is recorded as an
        /// edit. RatingName is kept as a separate property.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? RatingId
        {
            get
            {
                return _ratingId;
            }
            set
            {
                if (_ratingId != value)
                {
                    RaiseDataMemberChanging("RatingId");
                    ValidateProperty("RatingId", value);
                    _ratingId = value;
                    RaiseDataMemberChanged("RatingId");
                }
            }
        }

        [DataMember]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RatingName
        {
            get
            {
                return _ratingName;
            }
            set
            {
                if (_ratingName != value)
                {
                    RaiseDataMemberChanging("RatingName");
                    ValidateProperty("RatingName", value);
                    _ratingName = value;
                    RaiseDataMemberChanged("RatingName");
                }
            }
        }

        /// <summary>
        /// Third key part; the int default of 0 is what an unpopulated instance carries.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ResourceId
        {
            get
            {
                return _resourceId;
            }
            set
            {
                if (_resourceId != value)
                {
                    ValidateProperty("ResourceId", value);
                    _resourceId = value;
                    RaisePropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Required with a 255-character limit, unlike ResponsibleName below, which may be null.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ResourceName
        {
            get
            {
                return _resourceName;
            }
            set
            {
                if (_resourceName != value)
                {
                    RaiseDataMemberChanging("ResourceName");
                    ValidateProperty("ResourceName", value);
                    _resourceName = value;
                    RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string ResponsibleName
        {
            get
            {
                return _responsibleName;
            }
            set
            {
                if (_responsibleName != value)
                {
                    RaiseDataMemberChanging("ResponsibleName");
                    ValidateProperty("ResponsibleName", value);
                    _responsibleName = value;
                    RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }

        /// <summary>
        /// Fourth key part and the only nullable key. When it is null, GetIdentity returns null
        /// instead of a key.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ResponsibleResourceId
        {
            get
            {
                return _responsibleResourceId;
            }
            set
            {
                if (_responsibleResourceId != value)
                {
                    ValidateProperty("ResponsibleResourceId", value);
                    _responsibleResourceId = value;
                    RaisePropertyChanged("ResponsibleResourceId");
                }
            }
        }

        /// <summary>
        /// Nullable date compared with lifted !=, so two equal DateTime values count as unchanged.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                if (_startDate != value)
                {
                    RaiseDataMemberChanging("StartDate");
                    ValidateProperty("StartDate", value);
                    _startDate = value;
                    RaiseDataMemberChanged("StartDate");
                }
            }
        }

        /// <summary>
        /// No StringLength attribute, so ValidateProperty applies no length limit to the comment.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string StatusComment
        {
            get
            {
                return _statusComment;
            }
            set
            {
                if (_statusComment != value)
                {
                    RaiseDataMemberChanging("StatusComment");
                    ValidateProperty("StatusComment", value);
                    _statusComment = value;
                    RaiseDataMemberChanged("StatusComment");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? StatusId
        {
            get
            {
                return _statusId;
            }
            set
            {
                if (_statusId != value)
                {
                    RaiseDataMemberChanging("StatusId");
                    ValidateProperty("StatusId", value);
                    _statusId = value;
                    RaiseDataMemberChanged("StatusId");
                }
            }
        }

        /// <summary>
        /// Display text for StatusId, limited to 200 characters like RatingName.
        /// </summary>
        [DataMember]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string StatusName
        {
            get
            {
                return _statusName;
            }
            set
            {
                if (_statusName != value)
                {
                    RaiseDataMemberChanging("StatusName");
                    ValidateProperty("StatusName", value);
                    _statusName = value;
                    RaiseDataMemberChanged("StatusName");
                }
            }
        }

        /// <summary>
        /// Optional title limited to 255 characters; null is allowed because there is no Required
        /// attribute.
        /// </summary>
        [DataMember]
        [StringLength(255)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    RaiseDataMemberChanging("Title");
                    ValidateProperty("Title", value);
                    _title = value;
                    RaiseDataMemberChanged("Title");
                }
            }
        }

        /// <summary>
        /// Builds the identity from all four key fields. With CompID 1, PipelineId 42, ResourceId 7
        /// and ResponsibleResourceId 3 it yields the key (1, 42, 7, 3). If ResponsibleResourceId is
        /// null, the result is null whatever the other three values are.
        /// </summary>
        public override object GetIdentity()
        {
            // Two rows that share company, pipeline and resource but have different responsible
            // resources get distinct identities because the fourth value is part of the key.
            return _responsibleResourceId == null ? null : EntityKey.Create(_compID, _pipelineId, _resourceId, _responsibleResourceId);
        }
    }

    /// <summary>
    /// One line of a pipeline's payment schedule. RowNumber alone identifies it, so several rows
    /// may share a PipelineId or have a null Id.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelinePaymentScheduleView : Entity
    {
        private string _currencyCode;
        private int? _id;
        private bool? _isFinalInvoice;
        private decimal? _paymentAmountCurrency;
        private DateTime? _paymentDate;
        private string _paymentDescription;
        private int _pipelineId;
        private int? _priceId;
        /// <summary>
        /// Backs the RowNumber key, a long, which GetIdentity returns boxed.
        /// </summary>
        private long _rowNumber;

        public PipelinePaymentScheduleView()
        {
        }

        /// <summary>
        /// Has RoundtripOriginal but no ConcurrencyCheck, so the original value is sent back with
        /// updates but is not marked as a concurrency member like the other properties.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string CurrencyCode
        {
            get
            {
                return _currencyCode;
            }
            set
            {
                if (_currencyCode != value)
                {
                    RaiseDataMemberChanging("CurrencyCode");
                    ValidateProperty("CurrencyCode", value);
                    _currencyCode = value;
                    RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// Nullable and not a key, so rows with no Id can still be told apart by RowNumber.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    RaiseDataMemberChanging("Id");
                    ValidateProperty("Id", value);
                    _id = value;
                    RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Nullable bool with three states: true, false, or null when not given.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool? IsFinalInvoice
        {
            get
            {
                return _isFinalInvoice;
            }
            set
            {
                if (_isFinalInvoice != value)
                {
                    RaiseDataMemberChanging("IsFinalInvoice");
                    ValidateProperty("IsFinalInvoice", value);
                    _isFinalInvoice = value;
                    RaiseDataMemberChanged("IsFinalInvoice");
                }
            }
        }

        /// <summary>
        /// Payment amount as a nullable decimal, paired with CurrencyCode; no range is applied.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? PaymentAmountCurrency
        {
            get
            {
                return _paymentAmountCurrency;
            }
            set
            {
                if (_paymentAmountCurrency != value)
                {
                    RaiseDataMemberChanging("PaymentAmountCurrency");
                    ValidateProperty("PaymentAmountCurrency", value);
                    _paymentAmountCurrency = value;
                    RaiseDataMemberChanged("PaymentAmountCurrency");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                if (_paymentDate != value)
                {
                    RaiseDataMemberChanging("PaymentDate");
                    ValidateProperty("PaymentDate", value);
                    _paymentDate = value;
                    RaiseDataMemberChanged("PaymentDate");
                }
            }
        }

        [DataMember]
        [StringLength(500)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string PaymentDescription
        {
            get
            {
                return _paymentDescription;
            }
            set
            {
                if (_paymentDescription != value)
                {
                    RaiseDataMemberChanging("PaymentDescription");
                    ValidateProperty("PaymentDescription", value);
                    _paymentDescription = value;
                    RaiseDataMemberChanged("PaymentDescription");
                }
            }
        }

        /// <summary>
        /// In this type PipelineId is a tracked, editable member rather than a key, so it uses the
        /// changing and changed pattern, unlike the overview row.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int PipelineId
        {
            get
            {
                return _pipelineId;
            }
            set
            {
                if (_pipelineId != value)
                {
                    RaiseDataMemberChanging("PipelineId");
                    ValidateProperty("PipelineId", value);
                    _pipelineId = value;
                    RaiseDataMemberChanged("PipelineId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? PriceId
        {
            get
            {
                return _priceId;
            }
            set
            {
                if (_priceId != value)
                {
                    RaiseDataMemberChanging("PriceId");
                    ValidateProperty("PriceId", value);
                    _priceId = value;
                    RaiseDataMemberChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// The only key of this type; it is set once when the row is populated and drives
        /// GetIdentity.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public long RowNumber
        {
            get
            {
                return _rowNumber;
            }
            set
            {
                if (_rowNumber != value)
                {
                    ValidateProperty("RowNumber", value);
                    _rowNumber = value;
                    RaisePropertyChanged("RowNumber");
                }
            }
        }

        /// <summary>
        /// Identity is the row number alone, so two instances with the same RowNumber are treated
        /// as the same entity even if their other values differ.
        /// </summary>
        public override object GetIdentity()
        {
            return _rowNumber;
        }
    }

    /// <summary>
    /// Rating lookup entity with a generated key, a required name and a number.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineRating : Entity
    {
        private int _ratingId;
        private string _ratingName;
        private int _ratingNum;

        public PipelineRating()
        {
        }

        /// <summary>
        /// DatabaseGenerated(Identity) marks the key as assigned by the database on insert. A new
        /// instance keeps the default 0 until a saved value is loaded.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RatingId
        {
            get
            {
                return _ratingId;
            }
            set
            {
                if (_ratingId != value)
                {
                    ValidateProperty("RatingId", value);
                    _ratingId = value;
                    RaisePropertyChanged("RatingId");
                }
            }
        }

        /// <summary>
        /// Required and at most 200 characters; ToString returns this value.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RatingName
        {
            get
            {
                return _ratingName;
            }
            set
            {
                if (_ratingName != value)
                {
                    RaiseDataMemberChanging("RatingName");
                    ValidateProperty("RatingName", value);
                    _ratingName = value;
                    RaiseDataMemberChanged("RatingName");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an instance that was never given a number holds 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RatingNum
        {
            get
            {
                return _ratingNum;
            }
            set
            {
                if (_ratingNum != value)
                {
                    RaiseDataMemberChanging("RatingNum");
                    ValidateProperty("RatingNum", value);
                    _ratingNum = value;
                    RaiseDataMemberChanged("RatingNum");
                }
            }
        }

        /// <summary>
        /// Identity is the generated RatingId. Unsaved instances all share the default 0.
        /// </summary>
        override public object GetIdentity()
        {
            return _ratingId;
        }

        /// <summary>
        /// Returns the rating name as the text form of the entity, which is null until RatingName
        /// is set.
        /// </summary>
        override public string ToString()
        {
            return RatingName;
        }
    }

    /// <summary>
    /// Same members, attributes, identity and ToString as PipelineRating; only the type name
    /// differs in the casing of "Line", so both names exist as separate types.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipeLineRating : Entity
    {
        private int _ratingId;
        private string _ratingName;
        private int _ratingNum;

        public PipeLineRating()
        {
        }

        /// <summary>
        /// Database-generated key using the same set-once pattern as PipelineRating.RatingId.
        /// </summary>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RatingId
        {
            get
            {
                return _ratingId;
            }
            set
            {
                if (_ratingId != value)
                {
                    ValidateProperty("RatingId", value);
                    _ratingId = value;
                    RaisePropertyChanged("RatingId");
                }
            }
        }

        [DataMember]
        [Required]
        [StringLength(200)]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public string RatingName
        {
            get
            {
                return _ratingName;
            }
            set
            {
                if (_ratingName != value)
                {
                    RaiseDataMemberChanging("RatingName");
                    ValidateProperty("RatingName", value);
                    _ratingName = value;
                    RaiseDataMemberChanged("RatingName");
                }
            }
        }

        /// <summary>
        /// Ordinary tracked integer, 0 by default.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RatingNum
        {
            get
            {
                return _ratingNum;
            }
            set
            {
                if (_ratingNum != value)
                {
                    RaiseDataMemberChanging("RatingNum");
                    ValidateProperty("RatingNum", value);
                    _ratingNum = value;
                    RaiseDataMemberChanged("RatingNum");
                }
            }
        }

        /// <summary>
        /// Identity is RatingId, as in PipelineRating.
        /// </summary>
        override public object GetIdentity()
        {
            return _ratingId;
        }

        /// <summary>
        /// Returns RatingName, which may be null before it is assigned.
        /// </summary>
        override public string ToString()
        {
            return RatingName;
        }
    }
}
