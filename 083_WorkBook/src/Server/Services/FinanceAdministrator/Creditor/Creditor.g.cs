namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    #region EntityClasses
    /// <summary>
    /// The 'JobsReadyForInvoicingWithNoFinalInvoice' entity class.<br/>
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class JobsReadyForInvoicingWithNoFinalInvoice : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public JobsReadyForInvoicingWithNoFinalInvoice()
        {
        }
    
        #region Properties
        /// <summary>
        /// Gets or sets the 'AccountManagerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int AccountManagerId
        {
            get
            {
                return this._accountManagerId;
            }
            set
            {
                if ((this._accountManagerId != value))
                {
                    this.RaiseDataMemberChanging("AccountManagerId");
                    this.ValidateProperty("AccountManagerId", value);
                    this._accountManagerId = value;
                    this.RaiseDataMemberChanged("AccountManagerId");
                }
            }
        }
        private int _accountManagerId;
    
        /// <summary>
        /// Gets or sets the 'ActualInvoicedSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? ActualInvoicedSale
        {
            get
            {
                return this._actualInvoicedSale;
            }
            set
            {
                if ((this._actualInvoicedSale != value))
                {
                    this.RaiseDataMemberChanging("ActualInvoicedSale");
                    this.ValidateProperty("ActualInvoicedSale", value);
                    this._actualInvoicedSale = value;
                    this.RaiseDataMemberChanged("ActualInvoicedSale");
                }
            }
        }
        private decimal? _actualInvoicedSale;
    
        /// <summary>
        /// Gets or sets the 'CompanyId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        private int _companyId;
    
        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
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
        private string _compInitial;
    
        /// <summary>
        /// Gets or sets the 'CustomerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CustomerId
        {
            get
            {
                return this._customerId;
            }
            set
            {
                if ((this._customerId != value))
                {
                    this.RaiseDataMemberChanging("CustomerId");
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaiseDataMemberChanged("CustomerId");
                }
            }
        }
        private int _customerId;
    
        /// <summary>
        /// Gets or sets the 'CustomerTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public short CustomerTypeId
        {
            get
            {
                return this._customerTypeId;
            }
            set
            {
                if ((this._customerTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustomerTypeId");
                    this.ValidateProperty("CustomerTypeId", value);
                    this._customerTypeId = value;
                    this.RaiseDataMemberChanged("CustomerTypeId");
                }
            }
        }
        private short _customerTypeId;
    
        /// <summary>
        /// Gets or sets the 'FinalInvoiceMethod' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? FinalInvoiceMethod
        {
            get
            {
                return this._finalInvoiceMethod;
            }
            set
            {
                if ((this._finalInvoiceMethod != value))
                {
                    this.RaiseDataMemberChanging("FinalInvoiceMethod");
                    this.ValidateProperty("FinalInvoiceMethod", value);
                    this._finalInvoiceMethod = value;
                    this.RaiseDataMemberChanged("FinalInvoiceMethod");
                }
            }
        }
        private int? _finalInvoiceMethod;
    
        /// <summary>
        /// Gets or sets the 'FinalInvoiceMethodLastUpdateDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.DateTime? FinalInvoiceMethodLastUpdateDate
        {
            get
            {
                return this._finalInvoiceMethodLastUpdateDate;
            }
            set
            {
                if ((this._finalInvoiceMethodLastUpdateDate != value))
                {
                    this.RaiseDataMemberChanging("FinalInvoiceMethodLastUpdateDate");
                    this.ValidateProperty("FinalInvoiceMethodLastUpdateDate", value);
                    this._finalInvoiceMethodLastUpdateDate = value;
                    this.RaiseDataMemberChanged("FinalInvoiceMethodLastUpdateDate");
                }
            }
        }
        private System.DateTime? _finalInvoiceMethodLastUpdateDate;
    
        /// <summary>
        /// Gets or sets the 'FinalInvoiceMethodUpdateResourceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? FinalInvoiceMethodUpdateResourceId
        {
            get
            {
                return this._finalInvoiceMethodUpdateResourceId;
            }
            set
            {
                if ((this._finalInvoiceMethodUpdateResourceId != value))
                {
                    this.RaiseDataMemberChanging("FinalInvoiceMethodUpdateResourceId");
                    this.ValidateProperty("FinalInvoiceMethodUpdateResourceId", value);
                    this._finalInvoiceMethodUpdateResourceId = value;
                    this.RaiseDataMemberChanged("FinalInvoiceMethodUpdateResourceId");
                }
            }
        }
        private int? _finalInvoiceMethodUpdateResourceId;
    
        /// <summary>
        /// Gets or sets the 'FinanceManagerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? FinanceManagerId
        {
            get
            {
                return this._financeManagerId;
            }
            set
            {
                if ((this._financeManagerId != value))
                {
                    this.RaiseDataMemberChanging("FinanceManagerId");
                    this.ValidateProperty("FinanceManagerId", value);
                    this._financeManagerId = value;
                    this.RaiseDataMemberChanged("FinanceManagerId");
                }
            }
        }
        private int? _financeManagerId;
    
        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        private int _id;
    
        /// <summary>
        /// Gets or sets the 'IsBillable' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        private bool _isBillable;
    
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        private string _jobName;
    
        /// <summary>
        /// Gets or sets the 'PriceQuoteSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? PriceQuoteSale
        {
            get
            {
                return this._priceQuoteSale;
            }
            set
            {
                if ((this._priceQuoteSale != value))
                {
                    this.RaiseDataMemberChanging("PriceQuoteSale");
                    this.ValidateProperty("PriceQuoteSale", value);
                    this._priceQuoteSale = value;
                    this.RaiseDataMemberChanged("PriceQuoteSale");
                }
            }
        }
        private decimal? _priceQuoteSale;
    
        /// <summary>
        /// Gets or sets the 'ProjectManagerId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        private int _projectManagerId;
    
        /// <summary>
        /// Gets or sets the 'RemainingAmountComparedToExpense' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? RemainingAmountComparedToExpense
        {
            get
            {
                return this._remainingAmountComparedToExpense;
            }
            set
            {
                if ((this._remainingAmountComparedToExpense != value))
                {
                    this.RaiseDataMemberChanging("RemainingAmountComparedToExpense");
                    this.ValidateProperty("RemainingAmountComparedToExpense", value);
                    this._remainingAmountComparedToExpense = value;
                    this.RaiseDataMemberChanged("RemainingAmountComparedToExpense");
                }
            }
        }
        private decimal? _remainingAmountComparedToExpense;
    
        /// <summary>
        /// Gets or sets the 'RemainingAmountComparedToPrice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? RemainingAmountComparedToPrice
        {
            get
            {
                return this._remainingAmountComparedToPrice;
            }
            set
            {
                if ((this._remainingAmountComparedToPrice != value))
                {
                    this.RaiseDataMemberChanging("RemainingAmountComparedToPrice");
                    this.ValidateProperty("RemainingAmountComparedToPrice", value);
                    this._remainingAmountComparedToPrice = value;
                    this.RaiseDataMemberChanged("RemainingAmountComparedToPrice");
                }
            }
        }
        private decimal? _remainingAmountComparedToPrice;
    
        /// <summary>
        /// Gets or sets the 'RemainingBillingAmount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? RemainingBillingAmount
        {
            get
            {
                return this._remainingBillingAmount;
            }
            set
            {
                if ((this._remainingBillingAmount != value))
                {
                    this.RaiseDataMemberChanging("RemainingBillingAmount");
                    this.ValidateProperty("RemainingBillingAmount", value);
                    this._remainingBillingAmount = value;
                    this.RaiseDataMemberChanged("RemainingBillingAmount");
                }
            }
        }
        private decimal? _remainingBillingAmount;
    
        /// <summary>
        /// Gets or sets the 'TotalExpenseSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? TotalExpenseSale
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
        private decimal? _totalExpenseSale;

        #endregion

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The unique identifier value for the entity instance.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }

    /// <summary>
    /// The 'Lang' entity class.<br/>
    /// </summary>
    /// <remarks>
    /// Language Information
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class Lang : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public Lang()
        {
        }
    
        #region Navigation Properties
        /// <summary>
        /// Gets the 'ArpAccounts' navigation property.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Lang_ArpAccount", "LCID", "LCID")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    this._arpAccounts = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;
        #endregion
    
        #region Entity Container Methods
        /// <summary>
        /// Attaches a related 'ArpAccount' entity when the 'ArpAccounts' collection is loaded.
        /// </summary>
        /// <param name="entity">The related 'ArpAccount' entity to attach.</param>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.Lang = this;
        }
    
        /// <summary>
        /// Detaches a related 'ArpAccount' entity when the 'ArpAccounts' collection is unloaded.
        /// </summary>
        /// <param name="entity">The related 'ArpAccount' entity to detach.</param>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.Lang = null;
        }
    
        /// <summary>
        /// Filters the values of a related 'ArpAccount' entity.
        /// </summary>
        /// <param name="entity">The value to filter.</param>
        /// <returns>A value indicating whether to include the value in the set.</returns>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            return ((int?)(entity.LCID) == this.LCID);
        }
        #endregion

        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        /// <remarks>
        /// Name of Language
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string LangName
        {
            get
            {
                return this._langName;
            }
            set
            {
                if ((this._langName != value))
                {
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                }
            }
        }
        private string _langName;
    
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        /// <remarks>
        /// Locale ID
        /// </remarks>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                }
            }
        }
        private int _lcid;

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The unique identifier value for the entity instance.</returns>
        public override object GetIdentity()
        {
            return this._lcid;
        }

        /// <summary>
        /// Returns the textual representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString()
        {
            return (this.LangName ?? string.Empty);
        }
    }

    /// <summary>
    /// The 'PayGroup' entity class.<br/>
    /// </summary>
    /// <remarks>
    /// Contains the payment groups
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class PayGroup : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public PayGroup()
        {
        }
    
        #region Properties
        /// <summary>
        /// Gets or sets the 'PayGroupId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PayGroupId
        {
            get
            {
                return this._payGroupId;
            }
            set
            {
                if ((this._payGroupId != value))
                {
                    this.ValidateProperty("PayGroupId", value);
                    this._payGroupId = value;
                    this.RaisePropertyChanged("PayGroupId");
                }
            }
        }
        private int _payGroupId;
    
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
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
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        private string _title;

        #endregion

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The unique identifier value for the entity instance.</returns>
        public override object GetIdentity()
        {
            return this._payGroupId;
        }

        /// <summary>
        /// Returns the textual representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString()
        {
            return (this.Title).ToString();
        }
    }

    /// <summary>
    /// The 'PaymentCurrencyList' entity class.<br/>
    /// </summary>
    /// <remarks>
    /// Contains the names of currencies the company pays in.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class PaymentCurrencyList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public PaymentCurrencyList()
        {
        }
    
        #region Properties
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaisePropertyChanged("CurrencyId");
                }
            }
        }
        private int _currencyId;
    
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        private string _currencyName;
    
        /// <summary>
        /// Gets or sets the 'SortText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SortText
        {
            get
            {
                return this._sortText;
            }
            set
            {
                if ((this._sortText != value))
                {
                    this.RaiseDataMemberChanging("SortText");
                    this.ValidateProperty("SortText", value);
                    this._sortText = value;
                    this.RaiseDataMemberChanged("SortText");
                }
            }
        }
        private string _sortText;

        #endregion

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The unique identifier value for the entity instance.</returns>
        public override object GetIdentity()
        {
            return this._currencyId;
        }

        /// <summary>
        /// Returns the textual representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString()
        {
            return (this.CurrencyName).ToString();
        }
    }

    /// <summary>
    /// The 'PaymentFile' entity class.<br/>
    /// </summary>
    /// <remarks>
    /// Contains Supplier file payment information
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed class PaymentFile : global::System.ServiceModel.DomainServices.Client.Entity
    {
        public PaymentFile()
        {
        }
    
        #region Properties
        /// <summary>
        /// Gets or sets the 'FileData' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public byte[] FileData
        {
            get
            {
                return this._fileData;
            }
            set
            {
                if ((this._fileData != value))
                {
                    this.RaiseDataMemberChanging("FileData");
                    this.ValidateProperty("FileData", value);
                    this._fileData = value;
                    this.RaiseDataMemberChanged("FileData");
                }
            }
        }
        private byte[] _fileData;
    
        /// <summary>
        /// Gets or sets the 'FileName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                if ((this._fileName != value))
                {
                    this.RaiseDataMemberChanging("FileName");
                    this.ValidateProperty("FileName", value);
                    this._fileName = value;
                    this.RaiseDataMemberChanged("FileName");
                }
            }
        }
        private string _fileName;
    
        /// <summary>
        /// Gets or sets the 'FileNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FileNo
        {
            get
            {
                return this._fileNo;
            }
            set
            {
                if ((this._fileNo != value))
                {
                    this.ValidateProperty("FileNo", value);
                    this._fileNo = value;
                    this.RaisePropertyChanged("FileNo");
                }
            }
        }
        private int _fileNo;
    
        /// <summary>
        /// Gets or sets the 'PayFileId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PayFileId
        {
            get
            {
                return this._payFileId;
            }
            set
            {
                if ((this._payFileId != value))
                {
                    this.ValidateProperty("PayFileId", value);
                    this._payFileId = value;
                    this.RaisePropertyChanged("PayFileId");
                }
            }
        }
        private int _payFileId;

        #endregion

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The unique identifier value for the entity instance.</returns>
        public override object GetIdentity()
        {
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._fileNo, this._payFileId);
        }
    }
    
    #endregion
}
