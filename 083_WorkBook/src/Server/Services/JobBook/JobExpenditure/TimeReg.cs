/*
 * Defines a client-side entity for one time registration record that is exchanged with a domain
 * service, holding ids, dates, hours, amounts and correction fields. Each public property wraps
 * one private field. On a real change, the setter raises the entity's changing notification,
 * validates the value, stores it and raises the changed notification, so the base Entity can track
 * the edit. RecId is the key and is what GetIdentity returns. Every property is serialized, marked
 * for concurrency checking and round-trips its value from before editing.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The class is sealed and serialized under an explicit data contract namespace. The serializer
    /// matches members by this namespace, so changing it breaks exchange with any peer still using
    /// the current one.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class TimeReg : Entity
    {

        /// <summary>
        /// Each backing field is assigned only by its own property setter in this class. Any change
        /// made through the properties therefore passes through validation and notification.
        /// </summary>
        private int _aId;

        /// <summary>
        /// Nullable backing fields allow a missing value. The setters compare them with lifted
        /// operators, so null to null is no change while null to a value is one.
        /// </summary>
        private DateTime? _correctionDate;

        /// <summary>
        /// Holds the text without any length check of its own. The 2000-character limit is applied
        /// only by the property's validation attribute when the setter runs.
        /// </summary>
        private string _correctionNote;

        private Decimal? _cost;

        /// <summary>
        /// CostOriginAmount and SaleOriginAmount are separate nullable values next to Cost and
        /// Sale. Nothing in this class keeps them in step with those amounts.
        /// </summary>
        private Decimal? _costOriginAmount;

        private int _empId;

        private int? _icCompId;

        private int _icJournNo;

        private DateTime? _icPostDate;

        private Decimal? _icSale;

        private int _jobId;

        private int _journNo;

        /// <summary>
        /// PostDate and RegDate are non-nullable, so a new instance holds DateTime.MinValue in both
        /// until they are set.
        /// </summary>
        private DateTime _postDate;

        private DateTime? _priceAdjustmentChangeDate;

        private Decimal? _priceAdjustmentCostRate;

        /// <summary>
        /// PriceAdjustmentId, the two adjustment rates and the adjustment change date are
        /// independent fields. The class does not require them to be set together.
        /// </summary>
        private int? _priceAdjustmentId;

        private Decimal? _priceAdjustmentSaleRate;

        private bool _recCustVis;

        /// <summary>
        /// Key field, and the value GetIdentity returns.
        /// </summary>
        private int _recId;

        private DateTime _regDate;

        private string _regDescr;

        private Decimal? _regHrs;

        private Decimal? _sale;

        private Decimal? _saleOriginAmount;

        private int? _taskId;

        /// <summary>
        /// Leaves every field at its default: zeros, false, nulls, and DateTime.MinValue for the
        /// two non-nullable dates.
        /// </summary>
        public TimeReg()
        {
        }

        /// <summary>
        /// Each property carries three attributes. DataMember includes it in serialization,
        /// ConcurrencyCheck marks it as a concurrency token, and RoundtripOriginal sends its value
        /// from before editing back with an update.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The guard skips all work for an equal value. Assigning the current value
                // therefore raises no notifications and does not trigger change tracking.
                if ((this._aId != value))
                {
                    // Changing is raised before the field is touched, so the base entity can
                    // snapshot the value from before the edit. Moving it after the assignment
                    // would record the new value as the old one.
                    this.RaiseDataMemberChanging("AId");
                    // Validation runs with the incoming value before it is stored, against the
                    // attributes declared on the property.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Changed is raised only after the store, so listeners read the new value and
                    // the entity's change state is updated.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? CorrectionDate
        {
            get
            {
                return this._correctionDate;
            }
            set
            {
                // Lifted comparison: for example, null to a date is a change, while reassigning a
                // date equal to the stored one is not.
                if ((this._correctionDate != value))
                {
                    this.RaiseDataMemberChanging("CorrectionDate");
                    this.ValidateProperty("CorrectionDate", value);
                    this._correctionDate = value;
                    this.RaiseDataMemberChanged("CorrectionDate");
                }
            }
        }

        /// <summary>
        /// The 2000-character limit is enforced through ValidateProperty in the setter below.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(2000)]
        public string CorrectionNote
        {
            get
            {
                return this._correctionNote;
            }
            set
            {
                // String inequality is ordinal, so a value differing only in letter case still
                // counts as a change and is validated and stored.
                if ((this._correctionNote != value))
                {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal equality ignores scale. Setting 12.50 when 12.5 is stored counts as
                // equal and is skipped, so the stored value keeps the scale 12.5.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? CostOriginAmount
        {
            get
            {
                return this._costOriginAmount;
            }
            set
            {
                if ((this._costOriginAmount != value))
                {
                    this.RaiseDataMemberChanging("CostOriginAmount");
                    this.ValidateProperty("CostOriginAmount", value);
                    this._costOriginAmount = value;
                    this.RaiseDataMemberChanged("CostOriginAmount");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? ICCompId
        {
            get
            {
                return this._icCompId;
            }
            set
            {
                // ICCompId is nullable while ICJournNo is a plain int. The number therefore cannot
                // be cleared to null, and it reads 0 when never set.
                if ((this._icCompId != value))
                {
                    this.RaiseDataMemberChanging("ICCompId");
                    this.ValidateProperty("ICCompId", value);
                    this._icCompId = value;
                    this.RaiseDataMemberChanged("ICCompId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int ICJournNo
        {
            get
            {
                return this._icJournNo;
            }
            set
            {
                if ((this._icJournNo != value))
                {
                    this.RaiseDataMemberChanging("ICJournNo");
                    this.ValidateProperty("ICJournNo", value);
                    this._icJournNo = value;
                    this.RaiseDataMemberChanged("ICJournNo");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? ICPostDate
        {
            get
            {
                return this._icPostDate;
            }
            set
            {
                if ((this._icPostDate != value))
                {
                    this.RaiseDataMemberChanging("ICPostDate");
                    this.ValidateProperty("ICPostDate", value);
                    this._icPostDate = value;
                    this.RaiseDataMemberChanged("ICPostDate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? ICSale
        {
            get
            {
                return this._icSale;
            }
            set
            {
                if ((this._icSale != value))
                {
                    this.RaiseDataMemberChanging("ICSale");
                    this.ValidateProperty("ICSale", value);
                    this._icSale = value;
                    this.RaiseDataMemberChanged("ICSale");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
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

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // DateTime equality compares ticks, so the same day with a different time of day
                // counts as a change.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime? PriceAdjustmentChangeDate
        {
            get
            {
                return this._priceAdjustmentChangeDate;
            }
            set
            {
                if ((this._priceAdjustmentChangeDate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentChangeDate");
                    this.ValidateProperty("PriceAdjustmentChangeDate", value);
                    this._priceAdjustmentChangeDate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentChangeDate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? PriceAdjustmentCostRate
        {
            get
            {
                return this._priceAdjustmentCostRate;
            }
            set
            {
                if ((this._priceAdjustmentCostRate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentCostRate");
                    this.ValidateProperty("PriceAdjustmentCostRate", value);
                    this._priceAdjustmentCostRate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentCostRate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? PriceAdjustmentId
        {
            get
            {
                return this._priceAdjustmentId;
            }
            set
            {
                if ((this._priceAdjustmentId != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentId");
                    this.ValidateProperty("PriceAdjustmentId", value);
                    this._priceAdjustmentId = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? PriceAdjustmentSaleRate
        {
            get
            {
                return this._priceAdjustmentSaleRate;
            }
            set
            {
                if ((this._priceAdjustmentSaleRate != value))
                {
                    this.RaiseDataMemberChanging("PriceAdjustmentSaleRate");
                    this.ValidateProperty("PriceAdjustmentSaleRate", value);
                    this._priceAdjustmentSaleRate = value;
                    this.RaiseDataMemberChanged("PriceAdjustmentSaleRate");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool RecCustVis
        {
            get
            {
                return this._recCustVis;
            }
            set
            {
                // For a bool, the guard means only a flip between true and false raises
                // notifications.
                if ((this._recCustVis != value))
                {
                    this.RaiseDataMemberChanging("RecCustVis");
                    this.ValidateProperty("RecCustVis", value);
                    this._recCustVis = value;
                    this.RaiseDataMemberChanged("RecCustVis");
                }
            }
        }

        /// <summary>
        /// RecId is the entity key. Editable(false, AllowInitialValue = true) lets it take a value
        /// while the entity is new but marks it read-only afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [Editable(false, AllowInitialValue = true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // Unlike the other setters, no changing notification is raised here. Assigning
                    // the key therefore bypasses the base entity's edit tracking and the snapshot
                    // of prior values.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    // RaisePropertyChanged only notifies bindings. It does not record a data
                    // member change the way RaiseDataMemberChanged does.
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// A description longer than 1000 characters fails the length validation run by the setter.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        public string RegDescr
        {
            get
            {
                return this._regDescr;
            }
            set
            {
                if ((this._regDescr != value))
                {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // Hours are nullable decimals: going from null to 0 counts as a change, while
                // going from 8.0 to 8 does not.
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Decimal? SaleOriginAmount
        {
            get
            {
                return this._saleOriginAmount;
            }
            set
            {
                if ((this._saleOriginAmount != value))
                {
                    this.RaiseDataMemberChanging("SaleOriginAmount");
                    this.ValidateProperty("SaleOriginAmount", value);
                    this._saleOriginAmount = value;
                    this.RaiseDataMemberChanged("SaleOriginAmount");
                }
            }
        }

        /// <summary>
        /// TaskId is nullable and can be cleared to null, while JobId and EmpId always hold an int.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed key, so the base entity and its sets identify this record by RecId
        /// alone. Two instances with equal RecId report the same identity, and a new instance whose
        /// RecId was never set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
