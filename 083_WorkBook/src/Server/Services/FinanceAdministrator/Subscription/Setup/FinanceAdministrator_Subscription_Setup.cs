/*
 * Client-side WCF RIA Services entities for subscription setup. Sub holds one subscription's
 * default invoicing, delivery, indexation and invoice-text settings, keyed by SubsId.
 * SubsAttribute links a subscription id to an Attribute through its own RecordId key. The data
 * member setters, except RecordId's, all follow the same order: return if the value is unchanged,
 * raise the changing notification, validate, store, then raise the changed notification, so change
 * tracking and validation see every real edit. Associations are resolved lazily through EntityRef
 * with a filter method that matches key values. Their setters keep both ends of each link and the
 * key fields in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using RIA = System.ServiceModel.DomainServices.Client;


namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    #region Sub
    
    /// <summary>
    /// Both entities use this data contract namespace so serialized member names line up with the
    /// service contract; changing it on one side alone would stop members from matching. Every
    /// scalar member of Sub carries RoundtripOriginal and ConcurrencyCheck, so its original value
    /// is kept and sent back with updates for the optimistic concurrency check.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup")]
    public sealed class Sub : Entity
    {
        
        #region Members
        
        /// <summary>
        /// Backing fields hold the raw values; code should assign through the properties, since
        /// writing a field directly skips validation and change notification.
        /// </summary>
        private decimal? _administrationChangeFee;
        
        /// <summary>
        /// _compId is non-nullable, so an unset Sub reports 0 rather than null;
        /// _defaultInvoiceForward likewise starts false and _subsId starts 0.
        /// </summary>
        private int _compId;
        
        private int? _currencyId;
        
        private bool? _customProcedureRequired;
        
        private int? _defaultAgreementPeriod;
        
        private int? _defaultDeliveryMethod;
        
        private decimal? _defaultIndexationYearlyPrc;
        
        private bool _defaultInvoiceForward;
        
        private int? _defaultInvoiceIntervalNumber;
        
        private int? _defaultInvoiceIntervalType;
        
        private int? _defaultNoticePeriodDays;
        
        private int? _deliveryFrequence;
        
        private string _deliveryFrequenceNum;
        
        private int? _departmentId;
        
        private DateTime? _indexationLastUpdate;
        
        private string _invFinalText1;
        
        private string _invFinalText2;
        
        private string _invFinalText3;
        
        private string _invIntroductoryText1;
        
        private string _invIntroductoryText2;
        
        private string _invIntroductoryText3;
        
        private string _invLineSuffix;
        
        private string _invoiceTitle;
        
        private string _invPhaseStart;
        
        private string _invPhaseSubs;
        
        private string _jobNameText;
        
        private int? _jobTypeId;
        
        private int? _productId;
        
        private int? _subscriptionSeq;
        
        /// <summary>
        /// Key field, also rewritten by the SubsItemList setter, so linking or clearing the item
        /// list changes this entity's key value.
        /// </summary>
        private int _subsId;

        /// <summary>
        /// Created lazily on the first read of SubsItemList, not in the constructor; the
        /// SubsItemList setter relies on that read having happened first.
        /// </summary>
        private EntityRef<SubsItemList> _subsItemList;
        
        private int? _subsPricePeriod;
        
        private int? _templateInvoiceId;
        
        private string _title;
        
        #endregion

        /// <summary>
        /// Does nothing; all fields keep their type defaults until set, and the item list reference
        /// is built on demand.
        /// </summary>
        public Sub()
        {
        }
        
        #region Properties
        
        /// <summary>
        /// The lifted != on decimal? treats two nulls as equal and compares decimals by numeric
        /// value, so assigning 5.00 over a stored 5.0 raises no notifications and records no
        /// change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? AdministrationChangeFee
        {
            get
            {
                return this._administrationChangeFee;
            }
            set
            {
                // Equal-value assignments fall through here without notifying, so a binding that
                // writes the same value back does not register an edit.
                if ((this._administrationChangeFee != value))
                {
                    // Changing is raised before validation and assignment so the base class can
                    // capture the original value before it is overwritten.
                    this.RaiseDataMemberChanging("AdministrationChangeFee");
                    // Checks the value against this property's validation attributes; it sits
                    // after the changing notification and before the store.
                    this.ValidateProperty("AdministrationChangeFee", value);
                    this._administrationChangeFee = value;
                    // Raised only once the field holds the new value, so handlers that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("AdministrationChangeFee");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int: 0 is both the default and an ordinary stored value, so the code cannot
        /// tell an unset id from 0.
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
        /// Three-state flag; setting null over a stored false counts as a change, because lifted !=
        /// treats null and false as different.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool? CustomProcedureRequired
        {
            get
            {
                return this._customProcedureRequired;
            }
            set
            {
                if ((this._customProcedureRequired != value))
                {
                    this.RaiseDataMemberChanging("CustomProcedureRequired");
                    this.ValidateProperty("CustomProcedureRequired", value);
                    this._customProcedureRequired = value;
                    this.RaiseDataMemberChanged("CustomProcedureRequired");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultAgreementPeriod
        {
            get
            {
                return this._defaultAgreementPeriod;
            }
            set
            {
                if ((this._defaultAgreementPeriod != value))
                {
                    this.RaiseDataMemberChanging("DefaultAgreementPeriod");
                    this.ValidateProperty("DefaultAgreementPeriod", value);
                    this._defaultAgreementPeriod = value;
                    this.RaiseDataMemberChanged("DefaultAgreementPeriod");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultDeliveryMethod
        {
            get
            {
                return this._defaultDeliveryMethod;
            }
            set
            {
                if ((this._defaultDeliveryMethod != value))
                {
                    this.RaiseDataMemberChanging("DefaultDeliveryMethod");
                    this.ValidateProperty("DefaultDeliveryMethod", value);
                    this._defaultDeliveryMethod = value;
                    this.RaiseDataMemberChanged("DefaultDeliveryMethod");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DefaultIndexationYearlyPrc
        {
            get
            {
                return this._defaultIndexationYearlyPrc;
            }
            set
            {
                if ((this._defaultIndexationYearlyPrc != value))
                {
                    this.RaiseDataMemberChanging("DefaultIndexationYearlyPrc");
                    this.ValidateProperty("DefaultIndexationYearlyPrc", value);
                    this._defaultIndexationYearlyPrc = value;
                    this.RaiseDataMemberChanged("DefaultIndexationYearlyPrc");
                }
            }
        }
        
        /// <summary>
        /// A plain bool, unlike the other defaults, so it cannot express "not set"; a new Sub reads
        /// false.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool DefaultInvoiceForward
        {
            get
            {
                return this._defaultInvoiceForward;
            }
            set
            {
                if ((this._defaultInvoiceForward != value))
                {
                    this.RaiseDataMemberChanging("DefaultInvoiceForward");
                    this.ValidateProperty("DefaultInvoiceForward", value);
                    this._defaultInvoiceForward = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceForward");
                }
            }
        }
        
        /// <summary>
        /// The interval number and interval type are stored and validated independently; nothing
        /// here requires both to be set together.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultInvoiceIntervalNumber
        {
            get
            {
                return this._defaultInvoiceIntervalNumber;
            }
            set
            {
                if ((this._defaultInvoiceIntervalNumber != value))
                {
                    this.RaiseDataMemberChanging("DefaultInvoiceIntervalNumber");
                    this.ValidateProperty("DefaultInvoiceIntervalNumber", value);
                    this._defaultInvoiceIntervalNumber = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceIntervalNumber");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultInvoiceIntervalType
        {
            get
            {
                return this._defaultInvoiceIntervalType;
            }
            set
            {
                if ((this._defaultInvoiceIntervalType != value))
                {
                    this.RaiseDataMemberChanging("DefaultInvoiceIntervalType");
                    this.ValidateProperty("DefaultInvoiceIntervalType", value);
                    this._defaultInvoiceIntervalType = value;
                    this.RaiseDataMemberChanged("DefaultInvoiceIntervalType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DefaultNoticePeriodDays
        {
            get
            {
                return this._defaultNoticePeriodDays;
            }
            set
            {
                if ((this._defaultNoticePeriodDays != value))
                {
                    this.RaiseDataMemberChanging("DefaultNoticePeriodDays");
                    this.ValidateProperty("DefaultNoticePeriodDays", value);
                    this._defaultNoticePeriodDays = value;
                    this.RaiseDataMemberChanged("DefaultNoticePeriodDays");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DeliveryFrequence
        {
            get
            {
                return this._deliveryFrequence;
            }
            set
            {
                if ((this._deliveryFrequence != value))
                {
                    this.RaiseDataMemberChanging("DeliveryFrequence");
                    this.ValidateProperty("DeliveryFrequence", value);
                    this._deliveryFrequence = value;
                    this.RaiseDataMemberChanged("DeliveryFrequence");
                }
            }
        }
        
        /// <summary>
        /// Text, limited to 50 characters by StringLength, which ValidateProperty applies when the
        /// value is set; null passes the length check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DeliveryFrequenceNum
        {
            get
            {
                return this._deliveryFrequenceNum;
            }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance is a no-op.
                if ((this._deliveryFrequenceNum != value))
                {
                    this.RaiseDataMemberChanging("DeliveryFrequenceNum");
                    this.ValidateProperty("DeliveryFrequenceNum", value);
                    this._deliveryFrequenceNum = value;
                    this.RaiseDataMemberChanged("DeliveryFrequenceNum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                if ((this._departmentId != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }
        
        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so a UTC value and a local value
        /// with the same ticks count as equal and no change is raised.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? IndexationLastUpdate
        {
            get
            {
                return this._indexationLastUpdate;
            }
            set
            {
                if ((this._indexationLastUpdate != value))
                {
                    this.RaiseDataMemberChanging("IndexationLastUpdate");
                    this.ValidateProperty("IndexationLastUpdate", value);
                    this._indexationLastUpdate = value;
                    this.RaiseDataMemberChanged("IndexationLastUpdate");
                }
            }
        }
        
        /// <summary>
        /// The three final-text slots are each capped at 255 characters by StringLength; a
        /// 256-character value fails validation in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText1
        {
            get
            {
                return this._invFinalText1;
            }
            set
            {
                if ((this._invFinalText1 != value))
                {
                    this.RaiseDataMemberChanging("InvFinalText1");
                    this.ValidateProperty("InvFinalText1", value);
                    this._invFinalText1 = value;
                    this.RaiseDataMemberChanged("InvFinalText1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText2
        {
            get
            {
                return this._invFinalText2;
            }
            set
            {
                if ((this._invFinalText2 != value))
                {
                    this.RaiseDataMemberChanging("InvFinalText2");
                    this.ValidateProperty("InvFinalText2", value);
                    this._invFinalText2 = value;
                    this.RaiseDataMemberChanged("InvFinalText2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvFinalText3
        {
            get
            {
                return this._invFinalText3;
            }
            set
            {
                if ((this._invFinalText3 != value))
                {
                    this.RaiseDataMemberChanging("InvFinalText3");
                    this.ValidateProperty("InvFinalText3", value);
                    this._invFinalText3 = value;
                    this.RaiseDataMemberChanged("InvFinalText3");
                }
            }
        }
        
        /// <summary>
        /// The introductory texts use the same 255-character cap as the final texts.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText1
        {
            get
            {
                return this._invIntroductoryText1;
            }
            set
            {
                if ((this._invIntroductoryText1 != value))
                {
                    this.RaiseDataMemberChanging("InvIntroductoryText1");
                    this.ValidateProperty("InvIntroductoryText1", value);
                    this._invIntroductoryText1 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText1");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText2
        {
            get
            {
                return this._invIntroductoryText2;
            }
            set
            {
                if ((this._invIntroductoryText2 != value))
                {
                    this.RaiseDataMemberChanging("InvIntroductoryText2");
                    this.ValidateProperty("InvIntroductoryText2", value);
                    this._invIntroductoryText2 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText2");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvIntroductoryText3
        {
            get
            {
                return this._invIntroductoryText3;
            }
            set
            {
                if ((this._invIntroductoryText3 != value))
                {
                    this.RaiseDataMemberChanging("InvIntroductoryText3");
                    this.ValidateProperty("InvIntroductoryText3", value);
                    this._invIntroductoryText3 = value;
                    this.RaiseDataMemberChanged("InvIntroductoryText3");
                }
            }
        }
        
        /// <summary>
        /// Same 255-character cap as the invoice texts.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvLineSuffix
        {
            get
            {
                return this._invLineSuffix;
            }
            set
            {
                if ((this._invLineSuffix != value))
                {
                    this.RaiseDataMemberChanging("InvLineSuffix");
                    this.ValidateProperty("InvLineSuffix", value);
                    this._invLineSuffix = value;
                    this.RaiseDataMemberChanged("InvLineSuffix");
                }
            }
        }
        
        /// <summary>
        /// Capped at 200 characters, lower than the 255 allowed for the other invoice texts.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string InvoiceTitle
        {
            get
            {
                return this._invoiceTitle;
            }
            set
            {
                if ((this._invoiceTitle != value))
                {
                    this.RaiseDataMemberChanging("InvoiceTitle");
                    this.ValidateProperty("InvoiceTitle", value);
                    this._invoiceTitle = value;
                    this.RaiseDataMemberChanged("InvoiceTitle");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvPhaseStart
        {
            get
            {
                return this._invPhaseStart;
            }
            set
            {
                if ((this._invPhaseStart != value))
                {
                    this.RaiseDataMemberChanging("InvPhaseStart");
                    this.ValidateProperty("InvPhaseStart", value);
                    this._invPhaseStart = value;
                    this.RaiseDataMemberChanged("InvPhaseStart");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string InvPhaseSubs
        {
            get
            {
                return this._invPhaseSubs;
            }
            set
            {
                if ((this._invPhaseSubs != value))
                {
                    this.RaiseDataMemberChanging("InvPhaseSubs");
                    this.ValidateProperty("InvPhaseSubs", value);
                    this._invPhaseSubs = value;
                    this.RaiseDataMemberChanged("InvPhaseSubs");
                }
            }
        }
        
        /// <summary>
        /// Capped at 128 characters, the same limit as Title.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string JobNameText
        {
            get
            {
                return this._jobNameText;
            }
            set
            {
                if ((this._jobNameText != value))
                {
                    this.RaiseDataMemberChanging("JobNameText");
                    this.ValidateProperty("JobNameText", value);
                    this._jobNameText = value;
                    this.RaiseDataMemberChanged("JobNameText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobTypeId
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubscriptionSeq
        {
            get
            {
                return this._subscriptionSeq;
            }
            set
            {
                if ((this._subscriptionSeq != value))
                {
                    this.RaiseDataMemberChanging("SubscriptionSeq");
                    this.ValidateProperty("SubscriptionSeq", value);
                    this._subscriptionSeq = value;
                    this.RaiseDataMemberChanged("SubscriptionSeq");
                }
            }
        }
        
        /// <summary>
        /// Key and database identity column: the server generates the value, so a newly created Sub
        /// holds 0 until a saved value is merged back. GetIdentity returns this field.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SubsId
        {
            get
            {
                return this._subsId;
            }
            set
            {
                if ((this._subsId != value))
                {
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                }
            }
        }
        
        /// <summary>
        /// One-to-one link on SubsId at both ends. IsForeignKey marks this side as holding the
        /// foreign key, which is why SubsId follows the linked item list. The property has no
        /// DataMember, so the linked entity is not serialized as part of this one.
        /// </summary>
        [Association("SubsItemList_Sub", "SubsId", "SubsId", IsForeignKey=true)]
        
        public SubsItemList SubsItemList
        {
            get
            {
                // Builds the EntityRef on first access, passing FilterSubsItemList, which the
                // reference uses to pick the matching entity.
                if ((this._subsItemList == null))
                {
                    this._subsItemList = new EntityRef<SubsItemList>(this, "SubsItemList", this.FilterSubsItemList);
                }
                // Null when no SubsItemList with a matching SubsId is available to the reference.
                return this._subsItemList.Entity;
            }
            set
            {
                // Reading SubsItemList here also creates _subsItemList, which the lines below use
                // without a null check.
                if ((this.SubsItemList != value))
                {
                    this.ValidateProperty("SubsItemList", value);
                    // Detaches the old item list first and clears its back-reference, so the old
                    // list no longer points at this Sub.
                    SubsItemList previousValue = this._subsItemList.Entity;
                    if ((previousValue != null))
                    {
                        this._subsItemList.Entity = null;
                        previousValue.Sub = null;
                    }
                    if ((value != null))
                    {
                        // Copies the item list's key into this entity: linking a list whose SubsId
                        // is 42 sets this Sub's SubsId to 42, with its own changing and changed
                        // notifications.
                        this.SubsId = value.SubsId;
                    }
                    else
                    {
                        // Clearing the link resets SubsId to 0.
                        this.SubsId = default(int);
                    }
                    // Stored after SubsId is updated, so the filter and the stored key already
                    // agree.
                    this._subsItemList.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference so both ends point at each other.
                        value.Sub = this;
                    }
                    // Uses RaisePropertyChanged rather than the data member pair, because the
                    // association is not a data member; the key change above has already raised
                    // its own notifications.
                    this.RaisePropertyChanged("SubsItemList");
                }
            }
        }
        
        /// <summary>
        /// Nullable int like the other period settings; null and 0 are different values here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SubsPricePeriod
        {
            get
            {
                return this._subsPricePeriod;
            }
            set
            {
                if ((this._subsPricePeriod != value))
                {
                    this.RaiseDataMemberChanging("SubsPricePeriod");
                    this.ValidateProperty("SubsPricePeriod", value);
                    this._subsPricePeriod = value;
                    this.RaiseDataMemberChanged("SubsPricePeriod");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain id; no association or filter in this entity resolves it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TemplateInvoiceId
        {
            get
            {
                return this._templateInvoiceId;
            }
            set
            {
                if ((this._templateInvoiceId != value))
                {
                    this.RaiseDataMemberChanging("TemplateInvoiceId");
                    this.ValidateProperty("TemplateInvoiceId", value);
                    this._templateInvoiceId = value;
                    this.RaiseDataMemberChanged("TemplateInvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Required and at most 128 characters. By default Required rejects null, empty and
        /// whitespace-only strings; ToString returns this value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(128)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    // Validation runs here, so Required and StringLength are checked on each real
                    // change; Title is never validated while it keeps its initial null.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        #endregion

        #region Private entity helper methods
        
        /// <summary>
        /// Matches candidates by key equality, so an item list with SubsId 42 belongs to a Sub with
        /// SubsId 42. After SubsId changes, later lookups use the new value.
        /// </summary>
        private bool FilterSubsItemList(SubsItemList entity)
        {
            return (entity.SubsId == this.SubsId);
        }

        #endregion

        /// <summary>
        /// Returns the boxed key that the entity container uses to match instances, so loaded Subs
        /// with the same SubsId are treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return _subsId;
        }
        /// <summary>
        /// Returns Title for display and debugging output; it returns null while Title has never
        /// been set.
        /// </summary>
        public override string ToString() {
			return this.Title;
        }
    }

    #endregion
    
    #region SubsAttribute.cs

    /// <summary>
    /// Link entity between a subscription id and an Attribute, keyed by its own generated RecordId
    /// rather than by the pair; SubsId here is a plain value with no association to Sub.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup")]
    public sealed class SubsAttribute : Entity
    {
        
        #region Members
        
        /// <summary>
        /// Created lazily on the first read of Attribute; the setter depends on that read happening
        /// before it uses the field.
        /// </summary>
        private EntityRef<Attribute> _attribute;
        
        private int _attributeId;
        
        /// <summary>
        /// Key field returned by GetIdentity; its setter is the only one in this file that skips
        /// the data member changing and changed pair.
        /// </summary>
        private int _recordId;
        
        private int _subsId;
        
        #endregion
        
        public SubsAttribute()
        {
        }

        #region Properties
        
        /// <summary>
        /// Many-to-one link on AttributeId. This side holds the foreign key, and the Attribute
        /// keeps the reverse side in its SubsAttributes collection.
        /// </summary>
        [Association("Attribute_SubsAttribute", "AttributeId", "AttributeId", IsForeignKey=true)]
        
        public Attribute Attribute
        {
            get
            {
                if ((this._attribute == null))
                {
                    // Passes FilterAttribute so the reference resolves whichever Attribute has the
                    // same AttributeId.
                    this._attribute = new EntityRef<Attribute>(this, "Attribute", this.FilterAttribute);
                }
                return this._attribute.Entity;
            }
            set
            {
                // Reading Attribute creates _attribute if needed, so the uses below are never
                // null.
                if ((this.Attribute != value))
                {
                    this.ValidateProperty("Attribute", value);
                    Attribute previousValue = this._attribute.Entity;
                    if ((previousValue != null))
                    {
                        this._attribute.Entity = null;
                        // Removes this record from the old Attribute's collection before the new
                        // link is made, so it is never left in two collections.
                        previousValue.SubsAttributes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // AttributeId follows the linked Attribute; linking an Attribute with id 7
                        // sets AttributeId to 7.
                        this.AttributeId = value.AttributeId;
                    }
                    else
                    {
                        // Clearing the link sets AttributeId to 0.
                        this.AttributeId = default(int);
                    }
                    this._attribute.Entity = value;
                    if ((value != null))
                    {
                        // Adds this record to the new Attribute's collection so both ends agree.
                        value.SubsAttributes.Add(this);
                    }
                    // Property-level notification only, because the association itself is not a
                    // data member.
                    this.RaisePropertyChanged("Attribute");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeId
        {
            get
            {
                return this._attributeId;
            }
            set
            {
                if ((this._attributeId != value))
                {
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue = true) declares the key read-only apart from its
        /// initial value; together with the Identity option, the server is expected to supply it.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Unlike the other setters, this raises no changing or changed data member
                // notification, only PropertyChanged, so the key is not routed through that
                // change-tracking path.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// A plain value with no association in this entity; nothing here keeps it in step with a
        /// Sub's SubsId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SubsId
        {
            get
            {
                return this._subsId;
            }
            set
            {
                if ((this._subsId != value))
                {
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                }
            }
        }

        #region Private entity helper methods
        
        /// <summary>
        /// Matches Attributes by AttributeId equality; after the link is cleared, AttributeId is 0,
        /// so the filter matches an Attribute only if its id is also 0.
        /// </summary>
        private bool FilterAttribute(Attribute entity)
        {
            return (entity.AttributeId == this.AttributeId);
        }

        #endregion
        #endregion
        
        /// <summary>
        /// Identity is RecordId, not AttributeId or SubsId, so two records that link the same pair
        /// remain distinct entities.
        /// </summary>
        public override object GetIdentity() {
            return _recordId;
        }
    }
    
    #endregion
}
