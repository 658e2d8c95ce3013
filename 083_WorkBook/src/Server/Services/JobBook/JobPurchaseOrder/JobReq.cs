/*
 * Carries one requisition record between the client and the domain service as a change-tracked
 * entity, with every public property exposed as a data member of the service contract. Each
 * property setter follows one sequence: return early when the new value equals the stored one,
 * announce the change, validate the value against the property's attributes, store it, then
 * announce completion. ReqId is the key that GetIdentity reports. ReqId and EliminatedAmount raise
 * only a property change instead of the data-member change notifications. Most members are flagged
 * for concurrency checking and for round-tripping their original value, while DeliveryNoteTxt is
 * round-tripped but not concurrency-checked.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Purchase requisition of a job, as exposed by the job requisition domain service.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReq : Entity
    {
        /// <summary>
        /// Backing stores for the data members. Within this class each one is written only by its
        /// own property setter, so any write that should be tracked and validated must go through
        /// the property rather than the field.
        /// </summary>
        private int? _aId;
        private bool _amountSpecification;
        private string _billToAddress;
        private bool _billToAddressShow;
        private DateTime? _changeDate;
        private int? _changeId;
        private int? _compDepId;
        private DateTime? _createDate;
        private int? _createId;
        private DateTime? _currDate;
        /// <summary>
        /// Non-nullable, so a new instance reports CurrId as 0 rather than null, unlike CurrDate
        /// and CurrRate beside it.
        /// </summary>
        private int _currId;
        private decimal? _currRate;
        private bool _deliveryCompleted;
        private DateTime? _deliveryDate;
        private string _deliveryNoteTxt;
        private int? _deliveryRespEmpId;
        private string _deliveryTime;
        private bool _dummyOption1;
        /// <summary>
        /// Written only by the EliminatedAmount setter, which, unlike most setters here, does not
        /// go through data-member change tracking.
        /// </summary>
        private decimal _eliminatedAmount;
        private int? _finApprId;
        private bool _hideOnReport;
        private int _jobId;
        private int _jobTypeId;
        private int _lcid;
        private int? _manApprId;
        private decimal _priceFct;
        private int? _pricelistID;
        private string _recpAdrLabel;
        private int? _recpContactId;
        private int? _recpResourceId;
        private int? _reportLayoutId;
        private int? _reportWatermarkId;
        private decimal _reqCost;
        private decimal _reqCostCurr;
        private decimal? _reqCostRemaining;
        /// <summary>
        /// Non-nullable DateTime, so a new instance holds DateTime.MinValue here until ReqDate is
        /// assigned, whereas CreateDate and ChangeDate start as null.
        /// </summary>
        private DateTime _reqDate;
        /// <summary>
        /// Key value, which is 0 on a new instance until ReqId is set; GetIdentity returns it.
        /// </summary>
        private int _reqId;
        private decimal _reqSale;
        private int _reqStat;
        private string _reqTitle;
        private int _respEmpId;
        private string _senderCompName;
        private string _senderEmpName;
        private int? _taskId;
        private string _tmpCd;
        private int? _tmpId;
        private bool? _vat;
        private decimal? _vatPct;
        private string _vendAdrLabel;
        private int? _vendContactId;
        private int? _vendResId;

        /// <summary>
        /// Performs no initialisation, so fields keep their CLR defaults: null for strings and
        /// nullable types, 0 for int and decimal, false for bool, and DateTime.MinValue for
        /// ReqDate. Because no setter runs, nothing is validated or reported as changed on
        /// construction.
        /// </summary>
        public JobReq()
        {
        }

        /// <summary>
        /// ConcurrencyCheck makes AId part of the optimistic concurrency comparison on update.
        /// RoundtripOriginal sends its original value back alongside the current one, so that
        /// comparison has the value the client first loaded.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? AId
        {
            get { return _aId; }
            set
            {
                // Lifted nullable comparison treats null against null as equal and null against 5
                // as different. Assigning null to an already null AId raises no events, while
                // assigning 5 over null runs the full sequence.
                if (_aId != value)
                {
                    // Called while the field still holds the old value, so the state before the
                    // modification is still available to change tracking when it is notified.
                    RaiseDataMemberChanging("AId");
                    // Validation sees the incoming value before it is stored, and the field is
                    // assigned only after this call returns.
                    ValidateProperty("AId", value);
                    _aId = value;
                    // Raised only after the field holds the new value, so PropertyChanged handlers
                    // that read AId observe the updated value.
                    RaiseDataMemberChanged("AId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool AmountSpecification
        {
            get { return _amountSpecification; }
            set
            {
                // Bool comparison, so assigning the current value, for example true over true,
                // returns without any notification.
                if (_amountSpecification != value)
                {
                    RaiseDataMemberChanging("AmountSpecification");
                    ValidateProperty("AmountSpecification", value);
                    _amountSpecification = value;
                    RaiseDataMemberChanged("AmountSpecification");
                }
            }
        }

        /// <summary>
        /// StringLength(255) is enforced by the ValidateProperty call in the setter. A
        /// 256-character value fails the rule, while null passes because StringLength does not
        /// treat null as too long.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string BillToAddress
        {
            get { return _billToAddress; }
            set
            {
                // String != compares content, not reference, so assigning an equal string built
                // elsewhere counts as no change. A value differing only in letter case counts as a
                // change.
                if (_billToAddress != value)
                {
                    RaiseDataMemberChanging("BillToAddress");
                    ValidateProperty("BillToAddress", value);
                    _billToAddress = value;
                    RaiseDataMemberChanged("BillToAddress");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool BillToAddressShow
        {
            get { return _billToAddressShow; }
            set
            {
                if (_billToAddressShow != value)
                {
                    RaiseDataMemberChanging("BillToAddressShow");
                    ValidateProperty("BillToAddressShow", value);
                    _billToAddressShow = value;
                    RaiseDataMemberChanged("BillToAddressShow");
                }
            }
        }

        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so replacing a local value with a
        /// UTC value of the same ticks raises nothing. Null against any date counts as a change.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? ChangeDate
        {
            get { return _changeDate; }
            set
            {
                if (_changeDate != value)
                {
                    RaiseDataMemberChanging("ChangeDate");
                    ValidateProperty("ChangeDate", value);
                    _changeDate = value;
                    RaiseDataMemberChanged("ChangeDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ChangeId
        {
            get { return _changeId; }
            set
            {
                if (_changeId != value)
                {
                    RaiseDataMemberChanging("ChangeId");
                    ValidateProperty("ChangeId", value);
                    _changeId = value;
                    RaiseDataMemberChanged("ChangeId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CompDepId
        {
            get { return _compDepId; }
            set
            {
                if (_compDepId != value)
                {
                    RaiseDataMemberChanging("CompDepId");
                    ValidateProperty("CompDepId", value);
                    _compDepId = value;
                    RaiseDataMemberChanged("CompDepId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? CreateDate
        {
            get { return _createDate; }
            set
            {
                if (_createDate != value)
                {
                    RaiseDataMemberChanging("CreateDate");
                    ValidateProperty("CreateDate", value);
                    _createDate = value;
                    RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? CreateId
        {
            get { return _createId; }
            set
            {
                if (_createId != value)
                {
                    RaiseDataMemberChanging("CreateId");
                    ValidateProperty("CreateId", value);
                    _createId = value;
                    RaiseDataMemberChanged("CreateId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? CurrDate
        {
            get { return _currDate; }
            set
            {
                if (_currDate != value)
                {
                    RaiseDataMemberChanging("CurrDate");
                    ValidateProperty("CurrDate", value);
                    _currDate = value;
                    RaiseDataMemberChanged("CurrDate");
                }
            }
        }

        /// <summary>
        /// Non-nullable int with no range attribute, so ValidateProperty has no attribute here to
        /// reject 0 or negative values.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int CurrId
        {
            get { return _currId; }
            set
            {
                if (_currId != value)
                {
                    RaiseDataMemberChanging("CurrId");
                    ValidateProperty("CurrId", value);
                    _currId = value;
                    RaiseDataMemberChanged("CurrId");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. With 1.5 stored, assigning 1.50 counts as unchanged, so
        /// the stored value keeps its single decimal place and no notification is raised.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? CurrRate
        {
            get { return _currRate; }
            set
            {
                if (_currRate != value)
                {
                    RaiseDataMemberChanging("CurrRate");
                    ValidateProperty("CurrRate", value);
                    _currRate = value;
                    RaiseDataMemberChanged("CurrRate");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool DeliveryCompleted
        {
            get { return _deliveryCompleted; }
            set
            {
                if (_deliveryCompleted != value)
                {
                    RaiseDataMemberChanging("DeliveryCompleted");
                    ValidateProperty("DeliveryCompleted", value);
                    _deliveryCompleted = value;
                    RaiseDataMemberChanged("DeliveryCompleted");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (_deliveryDate != value)
                {
                    RaiseDataMemberChanging("DeliveryDate");
                    ValidateProperty("DeliveryDate", value);
                    _deliveryDate = value;
                    RaiseDataMemberChanged("DeliveryDate");
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, this member has RoundtripOriginal without ConcurrencyCheck and
        /// carries no StringLength. Its value is therefore left out of the concurrency comparison,
        /// and no length limit applies in ValidateProperty.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public string DeliveryNoteTxt
        {
            get { return _deliveryNoteTxt; }
            set
            {
                if (_deliveryNoteTxt != value)
                {
                    RaiseDataMemberChanging("DeliveryNoteTxt");
                    ValidateProperty("DeliveryNoteTxt", value);
                    _deliveryNoteTxt = value;
                    RaiseDataMemberChanged("DeliveryNoteTxt");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? DeliveryRespEmpId
        {
            get { return _deliveryRespEmpId; }
            set
            {
                if (_deliveryRespEmpId != value)
                {
                    RaiseDataMemberChanging("DeliveryRespEmpId");
                    ValidateProperty("DeliveryRespEmpId", value);
                    _deliveryRespEmpId = value;
                    RaiseDataMemberChanged("DeliveryRespEmpId");
                }
            }
        }

        /// <summary>
        /// DeliveryTime is a string limited to 255 characters by validation, not a DateTime, so
        /// this setter does no date parsing and compares the text by content.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string DeliveryTime
        {
            get { return _deliveryTime; }
            set
            {
                if (_deliveryTime != value)
                {
                    RaiseDataMemberChanging("DeliveryTime");
                    ValidateProperty("DeliveryTime", value);
                    _deliveryTime = value;
                    RaiseDataMemberChanged("DeliveryTime");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool DummyOption1
        {
            get { return _dummyOption1; }
            set
            {
                if (_dummyOption1 != value)
                {
                    RaiseDataMemberChanging("DummyOption1");
                    ValidateProperty("DummyOption1", value);
                    _dummyOption1 = value;
                    RaiseDataMemberChanged("DummyOption1");
                }
            }
        }

        /// <summary>
        /// Editable(false) and ReadOnly(true) mark EliminatedAmount as not user-editable. It lacks
        /// ConcurrencyCheck, so it stays out of the concurrency comparison while its original value
        /// is still round-tripped.
        /// </summary>
        [DataMember]
        [Editable(false)]
        [ReadOnly(true)]
        [RoundtripOriginal]
        public decimal EliminatedAmount
        {
            get { return _eliminatedAmount; }
            set
            {
                // Same equality guard as the other setters: with 0 stored, assigning 0.00 is equal
                // and skipped.
                if (_eliminatedAmount != value)
                {
                    // No RaiseDataMemberChanging call precedes this validation, so writing this
                    // member does not report an upcoming data-member change to change tracking.
                    ValidateProperty("EliminatedAmount", value);
                    _eliminatedAmount = value;
                    // RaisePropertyChanged notifies listeners without the change tracking that
                    // RaiseDataMemberChanged performs, so setting EliminatedAmount on its own does
                    // not mark the entity as modified.
                    RaisePropertyChanged("EliminatedAmount");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? FinApprId
        {
            get { return _finApprId; }
            set
            {
                if (_finApprId != value)
                {
                    RaiseDataMemberChanging("FinApprId");
                    ValidateProperty("FinApprId", value);
                    _finApprId = value;
                    RaiseDataMemberChanged("FinApprId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool HideOnReport
        {
            get { return _hideOnReport; }
            set
            {
                if (_hideOnReport != value)
                {
                    RaiseDataMemberChanging("HideOnReport");
                    ValidateProperty("HideOnReport", value);
                    _hideOnReport = value;
                    RaiseDataMemberChanged("HideOnReport");
                }
            }
        }

        /// <summary>
        /// Non-nullable int, so JobId cannot hold null and reads 0 on a new instance until
        /// assigned.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobId
        {
            get { return _jobId; }
            set
            {
                if (_jobId != value)
                {
                    RaiseDataMemberChanging("JobId");
                    ValidateProperty("JobId", value);
                    _jobId = value;
                    RaiseDataMemberChanged("JobId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int JobTypeId
        {
            get { return _jobTypeId; }
            set
            {
                if (_jobTypeId != value)
                {
                    RaiseDataMemberChanging("JobTypeId");
                    ValidateProperty("JobTypeId", value);
                    _jobTypeId = value;
                    RaiseDataMemberChanged("JobTypeId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int LCID
        {
            get { return _lcid; }
            set
            {
                if (_lcid != value)
                {
                    RaiseDataMemberChanging("LCID");
                    ValidateProperty("LCID", value);
                    _lcid = value;
                    RaiseDataMemberChanged("LCID");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ManApprId
        {
            get { return _manApprId; }
            set
            {
                if (_manApprId != value)
                {
                    RaiseDataMemberChanging("ManApprId");
                    ValidateProperty("ManApprId", value);
                    _manApprId = value;
                    RaiseDataMemberChanged("ManApprId");
                }
            }
        }

        /// <summary>
        /// PriceFct is a non-nullable decimal, so 0 is both the new-instance value and an accepted
        /// assignment. It has no range attribute, so negative values pass validation as well.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal PriceFct
        {
            get { return _priceFct; }
            set
            {
                if (_priceFct != value)
                {
                    RaiseDataMemberChanging("PriceFct");
                    ValidateProperty("PriceFct", value);
                    _priceFct = value;
                    RaiseDataMemberChanged("PriceFct");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? PricelistID
        {
            get { return _pricelistID; }
            set
            {
                if (_pricelistID != value)
                {
                    RaiseDataMemberChanging("PricelistID");
                    ValidateProperty("PricelistID", value);
                    _pricelistID = value;
                    RaiseDataMemberChanged("PricelistID");
                }
            }
        }

        /// <summary>
        /// Carries the same 255-character validation limit as BillToAddress and VendAdrLabel,
        /// checked before the field is stored.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string RecpAdrLabel
        {
            get { return _recpAdrLabel; }
            set
            {
                if (_recpAdrLabel != value)
                {
                    RaiseDataMemberChanging("RecpAdrLabel");
                    ValidateProperty("RecpAdrLabel", value);
                    _recpAdrLabel = value;
                    RaiseDataMemberChanged("RecpAdrLabel");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? RecpContactId
        {
            get { return _recpContactId; }
            set
            {
                if (_recpContactId != value)
                {
                    RaiseDataMemberChanging("RecpContactId");
                    ValidateProperty("RecpContactId", value);
                    _recpContactId = value;
                    RaiseDataMemberChanged("RecpContactId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? RecpResourceId
        {
            get { return _recpResourceId; }
            set
            {
                if (_recpResourceId != value)
                {
                    RaiseDataMemberChanging("RecpResourceId");
                    ValidateProperty("RecpResourceId", value);
                    _recpResourceId = value;
                    RaiseDataMemberChanged("RecpResourceId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ReportLayoutId
        {
            get { return _reportLayoutId; }
            set
            {
                if (_reportLayoutId != value)
                {
                    RaiseDataMemberChanging("ReportLayoutId");
                    ValidateProperty("ReportLayoutId", value);
                    _reportLayoutId = value;
                    RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? ReportWatermarkId
        {
            get { return _reportWatermarkId; }
            set
            {
                if (_reportWatermarkId != value)
                {
                    RaiseDataMemberChanging("ReportWatermarkId");
                    ValidateProperty("ReportWatermarkId", value);
                    _reportWatermarkId = value;
                    RaiseDataMemberChanged("ReportWatermarkId");
                }
            }
        }

        /// <summary>
        /// ReqCost, ReqCostCurr and ReqSale are independent stored values. No setter in this class
        /// derives one from another or from CurrRate, so changing CurrRate leaves them as they are.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal ReqCost
        {
            get { return _reqCost; }
            set
            {
                if (_reqCost != value)
                {
                    RaiseDataMemberChanging("ReqCost");
                    ValidateProperty("ReqCost", value);
                    _reqCost = value;
                    RaiseDataMemberChanged("ReqCost");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal ReqCostCurr
        {
            get { return _reqCostCurr; }
            set
            {
                if (_reqCostCurr != value)
                {
                    RaiseDataMemberChanging("ReqCostCurr");
                    ValidateProperty("ReqCostCurr", value);
                    _reqCostCurr = value;
                    RaiseDataMemberChanged("ReqCostCurr");
                }
            }
        }

        /// <summary>
        /// Nullable, unlike ReqCost and ReqCostCurr, so an unset value is null rather than 0, and
        /// moving from null to 0 counts as a change.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? ReqCostRemaining
        {
            get { return _reqCostRemaining; }
            set
            {
                if (_reqCostRemaining != value)
                {
                    RaiseDataMemberChanging("ReqCostRemaining");
                    ValidateProperty("ReqCostRemaining", value);
                    _reqCostRemaining = value;
                    RaiseDataMemberChanged("ReqCostRemaining");
                }
            }
        }

        /// <summary>
        /// Being non-nullable, ReqDate cannot be cleared. Assigning default(DateTime) over a set
        /// date stores DateTime.MinValue and raises the change events.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public DateTime ReqDate
        {
            get { return _reqDate; }
            set
            {
                if (_reqDate != value)
                {
                    RaiseDataMemberChanging("ReqDate");
                    ValidateProperty("ReqDate", value);
                    _reqDate = value;
                    RaiseDataMemberChanged("ReqDate");
                }
            }
        }

        /// <summary>
        /// Key makes ReqId the entity key, matching GetIdentity. DatabaseGenerated(Identity) marks
        /// the value as produced by the database on insert, and Editable(false, AllowInitialValue =
        /// true) permits supplying it as an initial value but not editing it afterwards.
        /// </summary>
        [DataMember]
        [Key]
        [ConcurrencyCheck]
        [Editable(false, AllowInitialValue = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal]
        public int ReqId
        {
            get { return _reqId; }
            set
            {
                // Assigning the current key, for example 42 over 42, returns early as in every
                // other setter.
                if (_reqId != value)
                {
                    // Validation runs without a preceding RaiseDataMemberChanging, so a key change
                    // is not reported to change tracking as a data-member edit.
                    ValidateProperty("ReqId", value);
                    _reqId = value;
                    // Only PropertyChanged is raised, so bindings see the new key but no
                    // data-member change tracking takes place.
                    RaisePropertyChanged("ReqId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal ReqSale
        {
            get { return _reqSale; }
            set
            {
                if (_reqSale != value)
                {
                    RaiseDataMemberChanging("ReqSale");
                    ValidateProperty("ReqSale", value);
                    _reqSale = value;
                    RaiseDataMemberChanged("ReqSale");
                }
            }
        }

        /// <summary>
        /// ReqStat is a plain int with no range or enumeration check in this class, so validation
        /// here accepts any int.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int ReqStat
        {
            get { return _reqStat; }
            set
            {
                if (_reqStat != value)
                {
                    RaiseDataMemberChanging("ReqStat");
                    ValidateProperty("ReqStat", value);
                    _reqStat = value;
                    RaiseDataMemberChanged("ReqStat");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string ReqTitle
        {
            get { return _reqTitle; }
            set
            {
                if (_reqTitle != value)
                {
                    RaiseDataMemberChanging("ReqTitle");
                    ValidateProperty("ReqTitle", value);
                    _reqTitle = value;
                    RaiseDataMemberChanged("ReqTitle");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int RespEmpId
        {
            get { return _respEmpId; }
            set
            {
                if (_respEmpId != value)
                {
                    RaiseDataMemberChanging("RespEmpId");
                    ValidateProperty("RespEmpId", value);
                    _respEmpId = value;
                    RaiseDataMemberChanged("RespEmpId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string SenderCompName
        {
            get { return _senderCompName; }
            set
            {
                if (_senderCompName != value)
                {
                    RaiseDataMemberChanging("SenderCompName");
                    ValidateProperty("SenderCompName", value);
                    _senderCompName = value;
                    RaiseDataMemberChanged("SenderCompName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string SenderEmpName
        {
            get { return _senderEmpName; }
            set
            {
                if (_senderEmpName != value)
                {
                    RaiseDataMemberChanging("SenderEmpName");
                    ValidateProperty("SenderEmpName", value);
                    _senderEmpName = value;
                    RaiseDataMemberChanged("SenderEmpName");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TaskId
        {
            get { return _taskId; }
            set
            {
                if (_taskId != value)
                {
                    RaiseDataMemberChanging("TaskId");
                    ValidateProperty("TaskId", value);
                    _taskId = value;
                    RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// TmpCd is limited to 200 characters, shorter than the 255 used by the other string
        /// members. A 201-character value therefore fails validation here even though it would pass
        /// on ReqTitle.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(200)]
        public string TmpCd
        {
            get { return _tmpCd; }
            set
            {
                if (_tmpCd != value)
                {
                    RaiseDataMemberChanging("TmpCd");
                    ValidateProperty("TmpCd", value);
                    _tmpCd = value;
                    RaiseDataMemberChanged("TmpCd");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? TmpId
        {
            get { return _tmpId; }
            set
            {
                if (_tmpId != value)
                {
                    RaiseDataMemberChanging("TmpId");
                    ValidateProperty("TmpId", value);
                    _tmpId = value;
                    RaiseDataMemberChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// Vat is tri-state: null, false and true are all distinct, so assigning false over null
        /// runs the full change sequence.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public bool? Vat
        {
            get { return _vat; }
            set
            {
                if (_vat != value)
                {
                    RaiseDataMemberChanging("Vat");
                    ValidateProperty("Vat", value);
                    _vat = value;
                    RaiseDataMemberChanged("Vat");
                }
            }
        }

        /// <summary>
        /// VatPct is stored independently of Vat, and no setter here ties them together, so Vat can
        /// be false while VatPct holds a number, or the reverse.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public decimal? VatPct
        {
            get { return _vatPct; }
            set
            {
                if (_vatPct != value)
                {
                    RaiseDataMemberChanging("VatPct");
                    ValidateProperty("VatPct", value);
                    _vatPct = value;
                    RaiseDataMemberChanged("VatPct");
                }
            }
        }

        /// <summary>
        /// VendAdrLabel carries the 255-character StringLength limit, checked before storing, like
        /// the other address label.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        [StringLength(255)]
        public string VendAdrLabel
        {
            get { return _vendAdrLabel; }
            set
            {
                if (_vendAdrLabel != value)
                {
                    RaiseDataMemberChanging("VendAdrLabel");
                    ValidateProperty("VendAdrLabel", value);
                    _vendAdrLabel = value;
                    RaiseDataMemberChanged("VendAdrLabel");
                }
            }
        }

        /// <summary>
        /// Like RecpContactId, VendContactId is a nullable id, so null means no value and is
        /// distinct from 0.
        /// </summary>
        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? VendContactId
        {
            get { return _vendContactId; }
            set
            {
                if (_vendContactId != value)
                {
                    RaiseDataMemberChanging("VendContactId");
                    ValidateProperty("VendContactId", value);
                    _vendContactId = value;
                    RaiseDataMemberChanged("VendContactId");
                }
            }
        }

        [DataMember]
        [ConcurrencyCheck]
        [RoundtripOriginal]
        public int? VendResId
        {
            get { return _vendResId; }
            set
            {
                // A new data member added to this class needs the same guard and the same four
                // calls in this order, plus the DataMember, ConcurrencyCheck and RoundtripOriginal
                // attributes, to be tracked, validated and round-tripped like its siblings.
                if (_vendResId != value)
                {
                    RaiseDataMemberChanging("VendResId");
                    ValidateProperty("VendResId", value);
                    _vendResId = value;
                    RaiseDataMemberChanged("VendResId");
                }
            }
        }

        /// <summary>
        /// Returns the boxed value of _reqId, the member marked Key, so two instances with equal
        /// ReqId values report equal identities. If ReqId changes, the reported identity changes
        /// with it.
        /// </summary>
        public override object GetIdentity()
        {
            return _reqId;
        }
    }
}
