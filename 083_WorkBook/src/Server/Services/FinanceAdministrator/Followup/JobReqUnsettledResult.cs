/*
 * Defines a client-side RIA Services entity that holds one data row of forty nullable value-type
 * or string members, keyed by ReqId. Each property keeps its value in a private backing field. Its
 * setter acts only when the new value differs from the stored one. It then runs a fixed chain: a
 * per-property Changing hook, the base Entity's changing notice and validation, the field write, a
 * changed notice and a Changed hook. ReqId uses different attributes and notifications from the
 * rest, and it alone feeds GetIdentity, so the entity's identity follows whatever ReqId holds.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobReqUnsettledResult' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Follo" +
        "wup")]
    public sealed partial class JobReqUnsettledResult : Entity
    {
        
        /// <summary>
        /// Every backing field is a Nullable value type or a string, so a new instance starts with
        /// all forty fields null. The empty constructor leaves them that way, and within this class
        /// only the property setters write to them.
        /// </summary>
        private Nullable<int> _aId;
        
        /// <summary>
        /// String fields are compared with the string inequality operator in their setters. That
        /// operator compares content ordinally and treats null and the empty string as different
        /// values.
        /// </summary>
        private string _amountStatus;
        
        private string _billToAddress;
        
        private Nullable<bool> _billToAddressShow;
        
        private Nullable<int> _compDepId;
        
        private Nullable<System.DateTime> _currDate;
        
        private Nullable<int> _currId;
        
        private Nullable<decimal> _currRate;
        
        private Nullable<System.DateTime> _deliveryDate;
        
        private string _deliveryNoteTxt;
        
        private string _deliveryTime;
        
        private Nullable<int> _finApprId;
        
        private Nullable<bool> _hideOnReport;
        
        private Nullable<bool> _isRejected;
        
        private Nullable<int> _jobId;
        
        private string _jobNavn;
        
        private Nullable<int> _jobTypeId;
        
        private Nullable<int> _manApprId;
        
        private string _percentStatus;
        
        private Nullable<decimal> _priceFct;
        
        private Nullable<int> _pricelistID;
        
        private string _recpAdrLabel;
        
        private Nullable<int> _recpContactId;
        
        private Nullable<decimal> _reqCost;
        
        private Nullable<decimal> _reqCostCurr;
        
        private Nullable<decimal> _reqCostRemaining;
        
        private Nullable<System.DateTime> _reqDate;
        
        /// <summary>
        /// Backing field for the entity key. GetIdentity returns it directly, so it is the only
        /// field the entity's identity depends on.
        /// </summary>
        private Nullable<int> _reqId;
        
        private Nullable<decimal> _reqSale;
        
        private Nullable<int> _reqStat;
        
        private string _reqTitle;
        
        private Nullable<int> _respEmpId;
        
        private Nullable<int> _ressID;
        
        private string _ressNavn;
        
        private string _senderCompName;
        
        private string _senderEmpName;
        
        private Nullable<int> _taskId;
        
        private string _vendAdrLabel;
        
        private Nullable<int> _vendContactId;
        
        /// <summary>
        /// Last backing field. Like the others, it is written only by its setter here, so every
        /// change through this class passes the guard, hooks and validation.
        /// </summary>
        private Nullable<int> _vendResId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobReqUnsettledResult"/> class.
        /// </summary>
        public JobReqUnsettledResult()
        {
        }
        
        /// <summary>
        /// A DataMemberAttribute without a Name serializes the property under its own name. Without
        /// an Order, DataContractSerializer sorts members alphabetically by ordinal comparison, and
        /// the declaration order in this class already matches that.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> AId
        {
            // The getter only returns the field: no checks, no hooks, no notifications, so reading
            // a property never triggers validation or change events.
            get
            {
                return this._aId;
            }
            // Example: with AId null, assigning 5 passes the lifted != test and runs all six
            // steps. Assigning 5 again compares equal and returns at once, raising nothing.
            set
            {
                // This guard keeps repeated or two-way bound assignments of a value already held
                // from raising change events and rerunning validation.
                if ((this._aId != value))
                {
                    // The Changing hook sees the incoming value before anything else runs. Being a
                    // partial void method, it cannot veto by returning a value; only an exception
                    // thrown from it stops the assignment.
                    this.AIdChanging(value);
                    // The base Entity is told about the pending change while the old value is
                    // still in the field, ahead of validation and the write.
                    this.RaiseDataMemberChanging("AId");
                    // ValidateProperty receives the new value as an argument because the field
                    // still holds the old one. If it throws, the write, the changed notification
                    // and the Changed hook below are all skipped.
                    this.ValidateProperty("AId", value);
                    // The write comes only after the changing notice and validation. Anything
                    // those earlier steps run that reads the property still gets the old value.
                    this._aId = value;
                    // The changed notification follows the write, so handlers that read AId back
                    // get the new value.
                    this.RaiseDataMemberChanged("AId");
                    // The Changed hook runs last and takes no argument; it must read the new value
                    // through the property or the field.
                    this.AIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string AmountStatus
        {
            get
            {
                return this._amountStatus;
            }
            set
            {
                // Example: with AmountStatus null, assigning "" runs the chain because null != ""
                // is true. Assigning "A" over a stored "A" built from a different string instance
                // does nothing, because the comparison is on content, not references.
                if ((this._amountStatus != value))
                {
                    this.AmountStatusChanging(value);
                    this.RaiseDataMemberChanging("AmountStatus");
                    this.ValidateProperty("AmountStatus", value);
                    this._amountStatus = value;
                    this.RaiseDataMemberChanged("AmountStatus");
                    this.AmountStatusChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string BillToAddress
        {
            get
            {
                return this._billToAddress;
            }
            set
            {
                // No length or format rule for BillToAddress appears in this setter. Any limit
                // comes only from what ValidateProperty enforces on the value.
                if ((this._billToAddress != value))
                {
                    this.BillToAddressChanging(value);
                    this.RaiseDataMemberChanging("BillToAddress");
                    this.ValidateProperty("BillToAddress", value);
                    this._billToAddress = value;
                    this.RaiseDataMemberChanged("BillToAddress");
                    this.BillToAddressChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<bool> BillToAddressShow
        {
            get
            {
                return this._billToAddressShow;
            }
            set
            {
                // A Nullable<bool> has three distinct states. Going from false to null is a real
                // change here, because lifted != treats null as unequal to both true and false.
                if ((this._billToAddressShow != value))
                {
                    this.BillToAddressShowChanging(value);
                    this.RaiseDataMemberChanging("BillToAddressShow");
                    this.ValidateProperty("BillToAddressShow", value);
                    this._billToAddressShow = value;
                    this.RaiseDataMemberChanged("BillToAddressShow");
                    this.BillToAddressShowChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> CompDepId
        {
            get
            {
                return this._compDepId;
            }
            set
            {
                // ID members such as CompDepId accept any int, including zero and negatives, since
                // the setter checks only inequality before validation.
                if ((this._compDepId != value))
                {
                    this.CompDepIdChanging(value);
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                    this.CompDepIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> CurrDate
        {
            get
            {
                return this._currDate;
            }
            set
            {
                // Nullable<DateTime> equality compares ticks only. Assigning the same instant with
                // a different DateTimeKind counts as no change, so nothing fires and the stored
                // Kind stays as it was.
                if ((this._currDate != value))
                {
                    this.CurrDateChanging(value);
                    this.RaiseDataMemberChanging("CurrDate");
                    this.ValidateProperty("CurrDate", value);
                    this._currDate = value;
                    this.RaiseDataMemberChanged("CurrDate");
                    this.CurrDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> CurrId
        {
            get
            {
                return this._currId;
            }
            set
            {
                if ((this._currId != value))
                {
                    this.CurrIdChanging(value);
                    this.RaiseDataMemberChanging("CurrId");
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                    this.CurrIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> CurrRate
        {
            get
            {
                return this._currRate;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0m stored, assigning 1.00m compares
                // equal, so no hook or notification runs and the field keeps 1.0m with its
                // one-digit scale.
                if ((this._currRate != value))
                {
                    this.CurrRateChanging(value);
                    this.RaiseDataMemberChanging("CurrRate");
                    this.ValidateProperty("CurrRate", value);
                    this._currRate = value;
                    this.RaiseDataMemberChanged("CurrRate");
                    this.CurrRateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> DeliveryDate
        {
            get
            {
                return this._deliveryDate;
            }
            set
            {
                // DeliveryDate and DeliveryTime are separate members of different types, a
                // DateTime and a string. Setting one never updates or checks the other.
                if ((this._deliveryDate != value))
                {
                    this.DeliveryDateChanging(value);
                    this.RaiseDataMemberChanging("DeliveryDate");
                    this.ValidateProperty("DeliveryDate", value);
                    this._deliveryDate = value;
                    this.RaiseDataMemberChanged("DeliveryDate");
                    this.DeliveryDateChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DeliveryNoteTxt
        {
            get
            {
                return this._deliveryNoteTxt;
            }
            set
            {
                if ((this._deliveryNoteTxt != value))
                {
                    this.DeliveryNoteTxtChanging(value);
                    this.RaiseDataMemberChanging("DeliveryNoteTxt");
                    this.ValidateProperty("DeliveryNoteTxt", value);
                    this._deliveryNoteTxt = value;
                    this.RaiseDataMemberChanged("DeliveryNoteTxt");
                    this.DeliveryNoteTxtChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string DeliveryTime
        {
            get
            {
                return this._deliveryTime;
            }
            set
            {
                if ((this._deliveryTime != value))
                {
                    this.DeliveryTimeChanging(value);
                    this.RaiseDataMemberChanging("DeliveryTime");
                    this.ValidateProperty("DeliveryTime", value);
                    this._deliveryTime = value;
                    this.RaiseDataMemberChanged("DeliveryTime");
                    this.DeliveryTimeChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> FinApprId
        {
            get
            {
                return this._finApprId;
            }
            set
            {
                // Every non-key setter uses the same six-step order. Moving the write ahead of
                // ValidateProperty would store a value even when validation then throws.
                if ((this._finApprId != value))
                {
                    this.FinApprIdChanging(value);
                    this.RaiseDataMemberChanging("FinApprId");
                    this.ValidateProperty("FinApprId", value);
                    this._finApprId = value;
                    this.RaiseDataMemberChanged("FinApprId");
                    this.FinApprIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<bool> HideOnReport
        {
            get
            {
                return this._hideOnReport;
            }
            set
            {
                // Example: with HideOnReport true, assigning null raises the changing and changed
                // notices once. Assigning null again is equal and does nothing.
                if ((this._hideOnReport != value))
                {
                    this.HideOnReportChanging(value);
                    this.RaiseDataMemberChanging("HideOnReport");
                    this.ValidateProperty("HideOnReport", value);
                    this._hideOnReport = value;
                    this.RaiseDataMemberChanged("HideOnReport");
                    this.HideOnReportChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<bool> IsRejected
        {
            get
            {
                return this._isRejected;
            }
            set
            {
                if ((this._isRejected != value))
                {
                    this.IsRejectedChanging(value);
                    this.RaiseDataMemberChanging("IsRejected");
                    this.ValidateProperty("IsRejected", value);
                    this._isRejected = value;
                    this.RaiseDataMemberChanged("IsRejected");
                    this.IsRejectedChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Setters here are independent: changing JobId does not clear or recompute JobNavn
                // or JobTypeId. A caller that moves a row to another job has to set those members
                // itself.
                if ((this._jobId != value))
                {
                    this.JobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.JobIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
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
                    this.JobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.JobNavnChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.JobTypeIdChanging(value);
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                    this.JobTypeIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> ManApprId
        {
            get
            {
                return this._manApprId;
            }
            set
            {
                if ((this._manApprId != value))
                {
                    this.ManApprIdChanging(value);
                    this.RaiseDataMemberChanging("ManApprId");
                    this.ValidateProperty("ManApprId", value);
                    this._manApprId = value;
                    this.RaiseDataMemberChanged("ManApprId");
                    this.ManApprIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PercentStatus
        {
            get
            {
                return this._percentStatus;
            }
            set
            {
                // PercentStatus is a string, so no numeric range is enforced in this setter. A
                // value such as "150" or "abc" passes the guard and reaches ValidateProperty
                // unchanged.
                if ((this._percentStatus != value))
                {
                    this.PercentStatusChanging(value);
                    this.RaiseDataMemberChanging("PercentStatus");
                    this.ValidateProperty("PercentStatus", value);
                    this._percentStatus = value;
                    this.RaiseDataMemberChanged("PercentStatus");
                    this.PercentStatusChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> PriceFct
        {
            get
            {
                return this._priceFct;
            }
            set
            {
                // PriceFct is a decimal, so decimal fractions compare exactly. For example, 0.1m +
                // 0.2m equals 0.3m, and assigning that sum over a stored 0.3m raises nothing.
                if ((this._priceFct != value))
                {
                    this.PriceFctChanging(value);
                    this.RaiseDataMemberChanging("PriceFct");
                    this.ValidateProperty("PriceFct", value);
                    this._priceFct = value;
                    this.RaiseDataMemberChanged("PriceFct");
                    this.PriceFctChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.PricelistIDChanging(value);
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                    this.PricelistIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RecpAdrLabel
        {
            get
            {
                return this._recpAdrLabel;
            }
            set
            {
                if ((this._recpAdrLabel != value))
                {
                    this.RecpAdrLabelChanging(value);
                    this.RaiseDataMemberChanging("RecpAdrLabel");
                    this.ValidateProperty("RecpAdrLabel", value);
                    this._recpAdrLabel = value;
                    this.RaiseDataMemberChanged("RecpAdrLabel");
                    this.RecpAdrLabelChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> RecpContactId
        {
            get
            {
                return this._recpContactId;
            }
            set
            {
                if ((this._recpContactId != value))
                {
                    this.RecpContactIdChanging(value);
                    this.RaiseDataMemberChanging("RecpContactId");
                    this.ValidateProperty("RecpContactId", value);
                    this._recpContactId = value;
                    this.RaiseDataMemberChanged("RecpContactId");
                    this.RecpContactIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> ReqCost
        {
            get
            {
                return this._reqCost;
            }
            set
            {
                // ReqCost, ReqCostCurr and ReqCostRemaining are stored independently. No setter
                // derives one from another, so each must be assigned on its own to stay
                // consistent.
                if ((this._reqCost != value))
                {
                    this.ReqCostChanging(value);
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                    this.ReqCostChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> ReqCostCurr
        {
            get
            {
                return this._reqCostCurr;
            }
            set
            {
                if ((this._reqCostCurr != value))
                {
                    this.ReqCostCurrChanging(value);
                    this.RaiseDataMemberChanging("ReqCostCurr");
                    this.ValidateProperty("ReqCostCurr", value);
                    this._reqCostCurr = value;
                    this.RaiseDataMemberChanged("ReqCostCurr");
                    this.ReqCostCurrChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> ReqCostRemaining
        {
            get
            {
                return this._reqCostRemaining;
            }
            set
            {
                if ((this._reqCostRemaining != value))
                {
                    this.ReqCostRemainingChanging(value);
                    this.RaiseDataMemberChanging("ReqCostRemaining");
                    this.ValidateProperty("ReqCostRemaining", value);
                    this._reqCostRemaining = value;
                    this.RaiseDataMemberChanged("ReqCostRemaining");
                    this.ReqCostRemainingChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<System.DateTime> ReqDate
        {
            get
            {
                return this._reqDate;
            }
            set
            {
                // A default DateTime is not null. Assigning DateTime.MinValue over null is a
                // change, and that value stays distinct from a missing date afterwards.
                if ((this._reqDate != value))
                {
                    this.ReqDateChanging(value);
                    this.RaiseDataMemberChanging("ReqDate");
                    this.ValidateProperty("ReqDate", value);
                    this._reqDate = value;
                    this.RaiseDataMemberChanged("ReqDate");
                    this.ReqDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks ReqId as the entity key. Editable(false, AllowInitialValue=true) makes it
        /// read-only apart from its initial value. RoundtripOriginal has the framework carry the
        /// original value along with changes.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> ReqId
        {
            get
            {
                return this._reqId;
            }
            // Unlike every other setter here, this one skips RaiseDataMemberChanging and uses
            // RaisePropertyChanged instead of RaiseDataMemberChanged. A key change therefore
            // notifies property listeners without going through the data-member change path the
            // other members use.
            set
            {
                if ((this._reqId != value))
                {
                    this.ReqIdChanging(value);
                    // Validation still runs on the proposed key before the write. Whatever the
                    // framework enforces for the key's attributes applies while the old key is
                    // still stored.
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    // RaisePropertyChanged follows the write, so listeners reading ReqId get the
                    // new key. Because GetIdentity reads the same field, the identity has already
                    // moved at this point too.
                    this.RaisePropertyChanged("ReqId");
                    this.ReqIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<decimal> ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                if ((this._reqSale != value))
                {
                    this.ReqSaleChanging(value);
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                    this.ReqSaleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> ReqStat
        {
            get
            {
                return this._reqStat;
            }
            set
            {
                if ((this._reqStat != value))
                {
                    // ReqStat is a nullable int, so 0 and null are different values. Clearing a
                    // stored 0 to null runs the whole change chain.
                    this.ReqStatChanging(value);
                    this.RaiseDataMemberChanging("ReqStat");
                    this.ValidateProperty("ReqStat", value);
                    this._reqStat = value;
                    this.RaiseDataMemberChanged("ReqStat");
                    this.ReqStatChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ReqTitle
        {
            get
            {
                return this._reqTitle;
            }
            set
            {
                if ((this._reqTitle != value))
                {
                    this.ReqTitleChanging(value);
                    this.RaiseDataMemberChanging("ReqTitle");
                    this.ValidateProperty("ReqTitle", value);
                    this._reqTitle = value;
                    this.RaiseDataMemberChanged("ReqTitle");
                    this.ReqTitleChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId != value))
                {
                    this.RespEmpIdChanging(value);
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                    this.RespEmpIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RessIDChanging(value);
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                    this.RessIDChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                if ((this._ressNavn != value))
                {
                    this.RessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.RessNavnChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SenderCompName
        {
            get
            {
                return this._senderCompName;
            }
            set
            {
                if ((this._senderCompName != value))
                {
                    // String comparison is case-sensitive, so changing only letter case, for
                    // example "abc" to "ABC", counts as a change and raises notifications.
                    this.SenderCompNameChanging(value);
                    this.RaiseDataMemberChanging("SenderCompName");
                    this.ValidateProperty("SenderCompName", value);
                    this._senderCompName = value;
                    this.RaiseDataMemberChanged("SenderCompName");
                    this.SenderCompNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string SenderEmpName
        {
            get
            {
                return this._senderEmpName;
            }
            set
            {
                if ((this._senderEmpName != value))
                {
                    this.SenderEmpNameChanging(value);
                    this.RaiseDataMemberChanging("SenderEmpName");
                    this.ValidateProperty("SenderEmpName", value);
                    this._senderEmpName = value;
                    this.RaiseDataMemberChanged("SenderEmpName");
                    this.SenderEmpNameChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.TaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.TaskIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public string VendAdrLabel
        {
            get
            {
                return this._vendAdrLabel;
            }
            set
            {
                if ((this._vendAdrLabel != value))
                {
                    this.VendAdrLabelChanging(value);
                    this.RaiseDataMemberChanging("VendAdrLabel");
                    this.ValidateProperty("VendAdrLabel", value);
                    this._vendAdrLabel = value;
                    this.RaiseDataMemberChanged("VendAdrLabel");
                    this.VendAdrLabelChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> VendContactId
        {
            get
            {
                return this._vendContactId;
            }
            set
            {
                if ((this._vendContactId != value))
                {
                    this.VendContactIdChanging(value);
                    this.RaiseDataMemberChanging("VendContactId");
                    this.ValidateProperty("VendContactId", value);
                    this._vendContactId = value;
                    this.RaiseDataMemberChanged("VendContactId");
                    this.VendContactIdChanged();
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> VendResId
        {
            get
            {
                return this._vendResId;
            }
            set
            {
                if ((this._vendResId != value))
                {
                    // VendResId is last in alphabetical order, so it is also last when serialized.
                    // A new member takes its serialized place by name, not by where it is declared
                    // in this class.
                    this.VendResIdChanging(value);
                    this.RaiseDataMemberChanging("VendResId");
                    this.ValidateProperty("VendResId", value);
                    this._vendResId = value;
                    this.RaiseDataMemberChanged("VendResId");
                    this.VendResIdChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// Each member has a Changing and a Changed partial void hook. When a hook has no
        /// implementing body, C# removes both the call and the evaluation of its argument, so a
        /// setter pays nothing for that hook.
        /// </summary>
        partial void AIdChanging(Nullable<int> value);
        /// <summary>
        /// Changed hooks receive no value. An implementation that needs the previous value must
        /// capture it in the matching Changing hook, which runs while the field still holds that
        /// value.
        /// </summary>
        partial void AIdChanged();
        partial void AmountStatusChanging(string value);
        partial void AmountStatusChanged();
        partial void BillToAddressChanging(string value);
        partial void BillToAddressChanged();
        partial void BillToAddressShowChanging(Nullable<bool> value);
        partial void BillToAddressShowChanged();
        partial void CompDepIdChanging(Nullable<int> value);
        partial void CompDepIdChanged();
        partial void CurrDateChanging(Nullable<System.DateTime> value);
        partial void CurrDateChanged();
        partial void CurrIdChanging(Nullable<int> value);
        partial void CurrIdChanged();
        partial void CurrRateChanging(Nullable<decimal> value);
        partial void CurrRateChanged();
        partial void DeliveryDateChanging(Nullable<System.DateTime> value);
        partial void DeliveryDateChanged();
        partial void DeliveryNoteTxtChanging(string value);
        partial void DeliveryNoteTxtChanged();
        partial void DeliveryTimeChanging(string value);
        partial void DeliveryTimeChanged();
        partial void FinApprIdChanging(Nullable<int> value);
        partial void FinApprIdChanged();
        partial void HideOnReportChanging(Nullable<bool> value);
        partial void HideOnReportChanged();
        partial void IsRejectedChanging(Nullable<bool> value);
        partial void IsRejectedChanged();
        partial void JobIdChanging(Nullable<int> value);
        partial void JobIdChanged();
        partial void JobNavnChanging(string value);
        partial void JobNavnChanged();
        partial void JobTypeIdChanging(Nullable<int> value);
        partial void JobTypeIdChanged();
        partial void ManApprIdChanging(Nullable<int> value);
        partial void ManApprIdChanged();
        partial void PercentStatusChanging(string value);
        partial void PercentStatusChanged();
        partial void PriceFctChanging(Nullable<decimal> value);
        partial void PriceFctChanged();
        partial void PricelistIDChanging(Nullable<int> value);
        partial void PricelistIDChanged();
        partial void RecpAdrLabelChanging(string value);
        partial void RecpAdrLabelChanged();
        partial void RecpContactIdChanging(Nullable<int> value);
        partial void RecpContactIdChanged();
        partial void ReqCostChanging(Nullable<decimal> value);
        partial void ReqCostChanged();
        partial void ReqCostCurrChanging(Nullable<decimal> value);
        partial void ReqCostCurrChanged();
        partial void ReqCostRemainingChanging(Nullable<decimal> value);
        partial void ReqCostRemainingChanged();
        partial void ReqDateChanging(Nullable<System.DateTime> value);
        partial void ReqDateChanged();
        /// <summary>
        /// ReqIdChanging runs before ValidateProperty, like every Changing hook. It can therefore
        /// see a proposed key that validation then rejects, and code here should not treat that
        /// value as committed.
        /// </summary>
        partial void ReqIdChanging(Nullable<int> value);
        partial void ReqIdChanged();
        partial void ReqSaleChanging(Nullable<decimal> value);
        partial void ReqSaleChanged();
        partial void ReqStatChanging(Nullable<int> value);
        partial void ReqStatChanged();
        partial void ReqTitleChanging(string value);
        partial void ReqTitleChanged();
        partial void RespEmpIdChanging(Nullable<int> value);
        partial void RespEmpIdChanged();
        partial void RessIDChanging(Nullable<int> value);
        partial void RessIDChanged();
        partial void RessNavnChanging(string value);
        partial void RessNavnChanged();
        partial void SenderCompNameChanging(string value);
        partial void SenderCompNameChanged();
        partial void SenderEmpNameChanging(string value);
        partial void SenderEmpNameChanged();
        partial void TaskIdChanging(Nullable<int> value);
        partial void TaskIdChanged();
        partial void VendAdrLabelChanging(string value);
        partial void VendAdrLabelChanged();
        partial void VendContactIdChanging(Nullable<int> value);
        partial void VendContactIdChanged();
        /// <summary>
        /// The last hook pair follows the same pattern as the others. Adding a data member means
        /// adding its own pair here, or its setter's hook calls will not compile.
        /// </summary>
        partial void VendResIdChanging(Nullable<int> value);
        partial void VendResIdChanged();
        #endregion

        /// <summary>
        /// Returns the key boxed as object. A null ReqId becomes a null reference, and a ReqId of
        /// 42 becomes a boxed int, so two entities with ReqId 42 give identities that compare equal
        /// with Equals.
        /// </summary>
        public override object GetIdentity()
        {
            // Reads the field rather than the property. Both give the same value because the
            // getter has no logic.
            return this._reqId;
        }
    }
}
