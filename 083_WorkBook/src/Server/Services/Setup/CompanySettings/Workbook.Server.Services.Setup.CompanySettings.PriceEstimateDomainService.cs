namespace WorkBook.Server.Services.Setup.CompanySettings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// RoundtripEntity representation of CompanyInfo entity from the server.  The properties of this type mirror the source
    /// entity, but may have different validation or Json serialization attributes applied than the source
    /// entity.  When reconstituting the server type, the roundtrip values are used to rebuild a version of
    /// the original entity, which is then projected onto an instance of the original type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySet" +
        "tings")]
    public sealed partial class CompanyInfo : Entity
    {
        
        private int _compID;
        
        private bool _quoteAllowChangeExtExpFactor;
        
        private bool _quoteAllowChangeTimeSale;
        
        private bool _quoteBlockIfDeviation;
        
        private string _quoteComment;
        
        private Nullable<int> _quoteCustAccountableApprType;
        
        private string _quoteIntroduction;
        
        private Nullable<decimal> _quoteMaxContributionRatio;
        
        private Nullable<decimal> _quoteMaxDownwardsAdjustment;
        
        private Nullable<decimal> _quoteMaxUpwardsAdjustment;
        
        private Nullable<decimal> _quoteMinContributionRatio;
        
        private Nullable<int> _quoteReportGraphicsId;
        
        private string _quoteTitle;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method enables additional processing when the Entity is created.
        /// </summary>
        partial void OnCreated();
        partial void OnQuoteAllowChangeExtExpFactorChanging(bool value);
        partial void OnQuoteAllowChangeExtExpFactorChanged();
        partial void OnQuoteAllowChangeTimeSaleChanging(bool value);
        partial void OnQuoteAllowChangeTimeSaleChanged();
        partial void OnQuoteBlockIfDeviationChanging(bool value);
        partial void OnQuoteBlockIfDeviationChanged();
        partial void OnQuoteCommentChanging(string value);
        partial void OnQuoteCommentChanged();
        partial void OnQuoteCustAccountableApprTypeChanging(Nullable<int> value);
        partial void OnQuoteCustAccountableApprTypeChanged();
        partial void OnQuoteIntroductionChanging(string value);
        partial void OnQuoteIntroductionChanged();
        partial void OnQuoteMaxContributionRatioChanging(Nullable<decimal> value);
        partial void OnQuoteMaxContributionRatioChanged();
        partial void OnQuoteMaxDownwardsAdjustmentChanging(Nullable<decimal> value);
        partial void OnQuoteMaxDownwardsAdjustmentChanged();
        partial void OnQuoteMaxUpwardsAdjustmentChanging(Nullable<decimal> value);
        partial void OnQuoteMaxUpwardsAdjustmentChanged();
        partial void OnQuoteMinContributionRatioChanging(Nullable<decimal> value);
        partial void OnQuoteMinContributionRatioChanged();
        partial void OnQuoteReportGraphicsIdChanging(Nullable<int> value);
        partial void OnQuoteReportGraphicsIdChanged();
        partial void OnQuoteTitleChanging(string value);
        partial void OnQuoteTitleChanged();
        #endregion
        
        /// <summary>
        /// Default constructor for the CompanyInfo RoundtripEntity type.
        /// </summary>
        public CompanyInfo()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The key can only be given before the entity is tracked. That is why this setter raises
        /// no data-member change events and so never marks the entity as modified.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // For Nullable<decimal> this is a lifted value comparison, so null to null is no
                // change. So is 1.0 to 1.00: the two compare equal, and the new scale is never
                // stored or sent.
                if ((this._compID != value))
                {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with the change set. ConcurrencyCheck
        /// makes it part of the server's conflict test, so a value changed by someone else since
        /// loading can make the submit fail.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeExtExpFactor
        {
            get
            {
                return this._quoteAllowChangeExtExpFactor;
            }
            set
            {
                if ((this._quoteAllowChangeExtExpFactor != value))
                {
                    // Order: the partial hook sees the old value, then change tracking is told,
                    // then validation runs, and only then is the field written and the changed
                    // notifications raised. Keep this order when editing by hand.
                    this.OnQuoteAllowChangeExtExpFactorChanging(value);
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                    this.OnQuoteAllowChangeExtExpFactorChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteAllowChangeTimeSale
        {
            get
            {
                return this._quoteAllowChangeTimeSale;
            }
            set
            {
                if ((this._quoteAllowChangeTimeSale != value))
                {
                    this.OnQuoteAllowChangeTimeSaleChanging(value);
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                    this.OnQuoteAllowChangeTimeSaleChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool QuoteBlockIfDeviation
        {
            get
            {
                return this._quoteBlockIfDeviation;
            }
            set
            {
                if ((this._quoteBlockIfDeviation != value))
                {
                    this.OnQuoteBlockIfDeviationChanging(value);
                    this.RaiseDataMemberChanging("QuoteBlockIfDeviation");
                    this.ValidateProperty("QuoteBlockIfDeviation", value);
                    this._quoteBlockIfDeviation = value;
                    this.RaiseDataMemberChanged("QuoteBlockIfDeviation");
                    this.OnQuoteBlockIfDeviationChanged();
                }
            }
        }
        
        /// <summary>
        /// QuoteComment has no ConcurrencyCheck, unlike most fields here. A concurrent edit to it
        /// alone does not count as a conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteComment
        {
            get
            {
                return this._quoteComment;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events. Null
                // and the empty string count as different.
                if ((this._quoteComment != value))
                {
                    this.OnQuoteCommentChanging(value);
                    this.RaiseDataMemberChanging("QuoteComment");
                    this.ValidateProperty("QuoteComment", value);
                    this._quoteComment = value;
                    this.RaiseDataMemberChanged("QuoteComment");
                    this.OnQuoteCommentChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> QuoteCustAccountableApprType
        {
            get
            {
                return this._quoteCustAccountableApprType;
            }
            set
            {
                if ((this._quoteCustAccountableApprType != value))
                {
                    this.OnQuoteCustAccountableApprTypeChanging(value);
                    this.RaiseDataMemberChanging("QuoteCustAccountableApprType");
                    this.ValidateProperty("QuoteCustAccountableApprType", value);
                    this._quoteCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("QuoteCustAccountableApprType");
                    this.OnQuoteCustAccountableApprTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// QuoteIntroduction has no ConcurrencyCheck either, so it is left out of conflict
        /// detection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteIntroduction
        {
            get
            {
                return this._quoteIntroduction;
            }
            set
            {
                if ((this._quoteIntroduction != value))
                {
                    this.OnQuoteIntroductionChanging(value);
                    this.RaiseDataMemberChanging("QuoteIntroduction");
                    this.ValidateProperty("QuoteIntroduction", value);
                    this._quoteIntroduction = value;
                    this.RaiseDataMemberChanged("QuoteIntroduction");
                    this.OnQuoteIntroductionChanged();
                }
            }
        }
        
        /// <summary>
        /// The four limits are nullable. Null is a distinct value from zero, and moving between
        /// them counts as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxContributionRatio
        {
            get
            {
                return this._quoteMaxContributionRatio;
            }
            set
            {
                if ((this._quoteMaxContributionRatio != value))
                {
                    this.OnQuoteMaxContributionRatioChanging(value);
                    this.RaiseDataMemberChanging("QuoteMaxContributionRatio");
                    this.ValidateProperty("QuoteMaxContributionRatio", value);
                    this._quoteMaxContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMaxContributionRatio");
                    this.OnQuoteMaxContributionRatioChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxDownwardsAdjustment
        {
            get
            {
                return this._quoteMaxDownwardsAdjustment;
            }
            set
            {
                if ((this._quoteMaxDownwardsAdjustment != value))
                {
                    this.OnQuoteMaxDownwardsAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("QuoteMaxDownwardsAdjustment");
                    this.ValidateProperty("QuoteMaxDownwardsAdjustment", value);
                    this._quoteMaxDownwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxDownwardsAdjustment");
                    this.OnQuoteMaxDownwardsAdjustmentChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMaxUpwardsAdjustment
        {
            get
            {
                return this._quoteMaxUpwardsAdjustment;
            }
            set
            {
                if ((this._quoteMaxUpwardsAdjustment != value))
                {
                    this.OnQuoteMaxUpwardsAdjustmentChanging(value);
                    this.RaiseDataMemberChanging("QuoteMaxUpwardsAdjustment");
                    this.ValidateProperty("QuoteMaxUpwardsAdjustment", value);
                    this._quoteMaxUpwardsAdjustment = value;
                    this.RaiseDataMemberChanged("QuoteMaxUpwardsAdjustment");
                    this.OnQuoteMaxUpwardsAdjustmentChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> QuoteMinContributionRatio
        {
            get
            {
                return this._quoteMinContributionRatio;
            }
            set
            {
                if ((this._quoteMinContributionRatio != value))
                {
                    this.OnQuoteMinContributionRatioChanging(value);
                    this.RaiseDataMemberChanging("QuoteMinContributionRatio");
                    this.ValidateProperty("QuoteMinContributionRatio", value);
                    this._quoteMinContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMinContributionRatio");
                    this.OnQuoteMinContributionRatioChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> QuoteReportGraphicsId
        {
            get
            {
                return this._quoteReportGraphicsId;
            }
            set
            {
                if ((this._quoteReportGraphicsId != value))
                {
                    this.OnQuoteReportGraphicsIdChanging(value);
                    this.RaiseDataMemberChanging("QuoteReportGraphicsId");
                    this.ValidateProperty("QuoteReportGraphicsId", value);
                    this._quoteReportGraphicsId = value;
                    this.RaiseDataMemberChanged("QuoteReportGraphicsId");
                    this.OnQuoteReportGraphicsIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) is checked by ValidateProperty before the field is written. A
        /// 201-character title fails validation. Null passes this rule, because it is not Required.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string QuoteTitle
        {
            get
            {
                return this._quoteTitle;
            }
            set
            {
                if ((this._quoteTitle != value))
                {
                    this.OnQuoteTitleChanging(value);
                    this.RaiseDataMemberChanging("QuoteTitle");
                    this.ValidateProperty("QuoteTitle", value);
                    this._quoteTitle = value;
                    this.RaiseDataMemberChanged("QuoteTitle");
                    this.OnQuoteTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's identity
        /// </summary>
        /// <returns>An <see cref="Object"/> that represents the identity of the entity.</returns>
        public override object GetIdentity()
        {
            // Identity returns the key field directly. Changing CompID after the entity is
            // attached would break lookups, which is why the key is non-editable.
            return this._compID;
        }
    }
    
    /// <summary>
    /// RoundtripEntity representation of CompApprAdditional entity from the server.  The properties of this type mirror the source
    /// entity, but may have different validation or Json serialization attributes applied than the source
    /// entity.  When reconstituting the server type, the roundtrip values are used to rebuild a version of
    /// the original entity, which is then projected onto an instance of the original type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySet" +
        "tings")]
    public sealed partial class CompApprAdditional : Entity
    {
        
        private Nullable<decimal> _amtLimit;
        
        private int _apprType;
        
        private int _compId;
        
        private Nullable<int> _resId;
        
        private EntityRef<Resource> _resource;
        
        private int _rowId;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method enables additional processing when the Entity is created.
        /// </summary>
        partial void OnCreated();
        partial void OnAmtLimitChanging(Nullable<decimal> value);
        partial void OnAmtLimitChanged();
        partial void OnApprTypeChanging(int value);
        partial void OnApprTypeChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnResIdChanging(Nullable<int> value);
        partial void OnResIdChanged();
        #endregion
        
        /// <summary>
        /// Default constructor for the CompApprAdditional RoundtripEntity type.
        /// </summary>
        public CompApprAdditional()
        {
            this.OnCreated();
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AmtLimit
        {
            get
            {
                return this._amtLimit;
            }
            set
            {
                if ((this._amtLimit != value))
                {
                    this.OnAmtLimitChanging(value);
                    this.RaiseDataMemberChanging("AmtLimit");
                    this.ValidateProperty("AmtLimit", value);
                    this._amtLimit = value;
                    this.RaiseDataMemberChanged("AmtLimit");
                    this.OnAmtLimitChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprType
        {
            get
            {
                return this._apprType;
            }
            set
            {
                if ((this._apprType != value))
                {
                    this.OnApprTypeChanging(value);
                    this.RaiseDataMemberChanging("ApprType");
                    this.ValidateProperty("ApprType", value);
                    this._apprType = value;
                    this.RaiseDataMemberChanged("ApprType");
                    this.OnApprTypeChanged();
                }
            }
        }
        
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
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.OnResIdChanging(value);
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                    this.OnResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The foreign key is the nullable ResId on this side and RessID on Resource. A null ResId
        /// means no Resource.
        /// </summary>
        [Association("Resource_CompApprAdditional", "ResId", "RessID", IsForeignKey=true)]
        public Resource Resource
        {
            get
            {
                // The EntityRef is created lazily on first read. The setter reads this.Resource
                // first, so _resource is never null when it is written below.
                if ((this._resource == null))
                {
                    this._resource = new EntityRef<Resource>(this, "Resource", this.FilterResource);
                }
                return this._resource.Entity;
            }
            set
            {
                // The previous value is read through the getter rather than the field, which also
                // forces creation of the EntityRef.
                Resource previous = this.Resource;
                if ((previous != value))
                {
                    this.ValidateProperty("Resource", value);
                    // The reference is cleared before leaving the old collection. Remove calls
                    // DetachCompApprAdditionals, which sets Resource to null again; because
                    // previous is now null, that nested call does nothing instead of recursing.
                    if ((previous != null))
                    {
                        this._resource.Entity = null;
                        previous.CompApprAdditionals.Remove(this);
                    }
                    if ((value != null))
                    {
                        // ResId is set before the EntityRef, so the foreign key already matches
                        // whenever FilterResource is evaluated.
                        this.ResId = value.RessID;
                    }
                    else
                    {
                        // Clearing the reference also clears the foreign key to null, not to zero.
                        this.ResId = default(Nullable<int>);
                    }
                    // The reference is stored before joining the new collection. Add calls
                    // AttachCompApprAdditionals, which assigns this same Resource, and that nested
                    // call then finds no change and stops.
                    this._resource.Entity = value;
                    if ((value != null))
                    {
                        value.CompApprAdditionals.Add(this);
                    }
                    this.RaisePropertyChanged("Resource");
                }
            }
        }
        
        /// <summary>
        /// RowId is the key, not CompId. Several rows may share a company, and each is told apart
        /// only by RowId.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RowId
        {
            get
            {
                return this._rowId;
            }
            set
            {
                if ((this._rowId != value))
                {
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// RessID is a plain int, so a null ResId never equals it. A row with no resource matches
        /// no Resource.
        /// </summary>
        private bool FilterResource(Resource entity)
        {
            return (entity.RessID == this.ResId);
        }
        
        /// <summary>
        /// Computes the value of the entity's identity
        /// </summary>
        /// <returns>An <see cref="Object"/> that represents the identity of the entity.</returns>
        public override object GetIdentity()
        {
            return this._rowId;
        }
    }
    
    /// <summary>
    /// RoundtripEntity representation of EnumRecord entity from the server.  The properties of this type mirror the source
    /// entity, but may have different validation or Json serialization attributes applied than the source
    /// entity.  When reconstituting the server type, the roundtrip values are used to rebuild a version of
    /// the original entity, which is then projected onto an instance of the original type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySet" +
        "tings")]
    public sealed partial class EnumRecord : Entity
    {
        
        private int _recId;
        
        private string _recTxt;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method enables additional processing when the Entity is created.
        /// </summary>
        partial void OnCreated();
        partial void OnRecTxtChanging(string value);
        partial void OnRecTxtChanged();
        #endregion
        
        /// <summary>
        /// Default constructor for the EnumRecord RoundtripEntity type.
        /// </summary>
        public EnumRecord()
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// RecId is the key and cannot be edited after attach, so identity stays stable.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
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
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by the default DataAnnotations rule, empty or whitespace-only
        /// text.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string RecTxt
        {
            get
            {
                return this._recTxt;
            }
            set
            {
                if ((this._recTxt != value))
                {
                    this.OnRecTxtChanging(value);
                    this.RaiseDataMemberChanging("RecTxt");
                    this.ValidateProperty("RecTxt", value);
                    this._recTxt = value;
                    this.RaiseDataMemberChanged("RecTxt");
                    this.OnRecTxtChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's identity
        /// </summary>
        /// <returns>An <see cref="Object"/> that represents the identity of the entity.</returns>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'WorkBook-Server-Services-Setup-CompanySettings-PriceEstimateDomainService.svc'.
    /// </summary>
    public sealed partial class PriceEstimateDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        public PriceEstimateDomainContext() : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-PriceEstimateDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public PriceEstimateDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for the context.</param>
        public PriceEstimateDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CompanyInfo"/> entities that can be added, edited or removed.
        /// </summary>
        public EntitySet<CompanyInfo> CompanyInfos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompanyInfo>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be executed to load <see cref="CompanyInfo"/> entities using the 'GetComp' query.
        /// </summary>
        /// <param name="compId">The 'compId' parameter of the 'GetComp' query.</param>
        /// <returns>The new <see cref="EntityQuery{T}"/> instance.</returns>
        public EntityQuery<CompanyInfo> GetCompQuery(int compId)
        {
            // Parameter names must match the server operation's parameter names. ValidateMethod
            // checks the values against the declared method before the query is built.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetCompQuery", parameters);
            // The arguments mark the query as having no side effects, so it can be sent as a GET
            // (matching WebGet on the contract), and as composable, so callers may add filtering
            // or paging on top.
            return this.CreateQuery<CompanyInfo>("GetComp", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' method.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The true argument flags the invoke as having side effects, so it is not sent as a
            // GET.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' method.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' method.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or its state for the result or the error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' method.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' method.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user-defined state object to pass to the callback.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' method.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' method.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Like the other callback-free overload, the result or error is seen only through the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the entity container that will contain all entity, query, and association sets.
        /// </summary>
        /// <returns>The new entity container instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The container decides which entity types this context can track and submit.
            return new PriceEstimateDomainContextEntityContainer();
        }
        /// <summary>
        /// Contains the service operation contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IPriceEstimateDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetBasicSetting' method on the server.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter of the 'GetBasicSetting' method.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance used for tracking the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetBasicSetting' method on the server.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to the 'BeginGetBasicSetting' method.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to query 'GetComp' results from the server.
            /// </summary>
            /// <param name="compId">The 'compId' parameter of the 'GetComp' query.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance used for tracking the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetComp", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetCompResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to query 'GetComp' results from the server.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to the 'BeginGetComp' method.</param>
            QueryResult<CompanyInfo> EndGetComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to invoke the 'GetMessageByID' method on the server.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter of the 'GetMessageByID' method.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance used for tracking the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to invoke the 'GetMessageByID' method on the server.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to the 'BeginGetMessageByID' method.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous operation to submit changes through the 'SubmitChanges' method on the server.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user-defined state object to pass to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance used for tracking the invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceEstimateDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous operation to submit changes through the 'SubmitChanges' method on the server.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to the 'BeginSubmitChanges' method.</param>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class PriceEstimateDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="PriceEstimateDomainContextEntityContainer"/> class.
            /// </summary>
            public PriceEstimateDomainContextEntityContainer()
            {
                // Only CompanyInfo gets a set here, and only with Edit. Adding or removing
                // CompanyInfo entities is not allowed, and changes go to the server only as edits
                // to loaded records.
                this.CreateEntitySet<CompanyInfo>(EntitySetOperations.Edit);
            }
        }
    }

    /// <summary>
    /// RoundtripEntity representation of Resource entity from the server.  The properties of this type mirror the source
    /// entity, but may have different validation or Json serialization attributes applied than the source
    /// entity.  When reconstituting the server type, the roundtrip values are used to rebuild a version of
    /// the original entity, which is then projected onto an instance of the original type.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySet" +
        "tings")]
    public sealed partial class Resource : Entity
    {
        
        private EntityCollection<CompApprAdditional> _compApprAdditionals;
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private Nullable<int> _userAcountType;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method enables additional processing when the Entity is created.
        /// </summary>
        partial void OnCreated();
        partial void OnRessAktivChanging(bool value);
        partial void OnRessAktivChanged();
        partial void OnRessNavnChanging(string value);
        partial void OnRessNavnChanged();
        partial void OnUserAcountTypeChanging(Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        #endregion
        
        /// <summary>
        /// Default constructor for the Resource RoundtripEntity type.
        /// </summary>
        public Resource()
        {
            this.OnCreated();
        }

        /// <summary>
        /// The reverse side of the same association matches RessID against each row's ResId.
        /// </summary>
        [Association("Resource_CompApprAdditional", "RessID", "ResId")]
        public EntityCollection<CompApprAdditional> CompApprAdditionals
        {
            get
            {
                if ((this._compApprAdditionals == null))
                {
                    // The collection is created lazily. Its attach and detach callbacks keep each
                    // row's Resource reference and ResId in step with membership.
                    this._compApprAdditionals = new EntityCollection<CompApprAdditional>(this, "CompApprAdditionals", this.FilterCompApprAdditionals, this.AttachCompApprAdditionals, this.DetachCompApprAdditionals);
                }
                return this._compApprAdditionals;
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.OnRessAktivChanging(value);
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                    this.OnRessAktivChanged();
                }
            }
        }
        
        /// <summary>
        /// RessID is the key and has no ConcurrencyCheck. None of the Resource fields do, so they
        /// play no part in conflict detection.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is Required and limited to 255 characters. Both rules are checked in the setter
        /// before the field is written.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
                    this.OnRessNavnChanging(value);
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                    this.OnRessNavnChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                if ((this._userAcountType != value))
                {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }

        private void AttachCompApprAdditionals(CompApprAdditional entity)
        {
            // Setting the row's Resource also sets its ResId to this RessID.
            entity.Resource = this;
        }
        
        private void DetachCompApprAdditionals(CompApprAdditional entity)
        {
            // This clears the row's ResId to null. The row stays, but without a Resource.
            entity.Resource = null;
        }
        
        private bool FilterCompApprAdditionals(CompApprAdditional entity)
        {
            // This is a plain match on the key value, so only rows whose ResId equals this RessID
            // belong to the collection.
            return (entity.ResId == this.RessID);
        }
        
        /// <summary>
        /// Computes the value of the entity's identity
        /// </summary>
        /// <returns>An <see cref="Object"/> that represents the identity of the entity.</returns>
        public override object GetIdentity()
        {
            return this._ressID;
        }
    }
}
