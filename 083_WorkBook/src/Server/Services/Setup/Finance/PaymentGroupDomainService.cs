namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// The 'MerchantCategoryCode' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.Setup.Finance
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class MerchantCategoryCode : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private string _description;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<ExpenseEntryMcc> _expenseEntryMcc;
        private string _irsDescription;
        private int _mcc;
        /// <summary>
        /// Initializes a new instance of the <see cref="MerchantCategoryCode"/> class.
        /// </summary>
        public MerchantCategoryCode()
        {
        }
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ExpenseEntryMcc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ExpenseEntryMcc_MerchantCategoryCode", "MCC", "MCC", IsForeignKey=true)]
        public ExpenseEntryMcc ExpenseEntryMcc
        {
            get
            {
                if ((this._expenseEntryMcc == null))
                {
                    this._expenseEntryMcc = new global::System.ServiceModel.DomainServices.Client.EntityRef<ExpenseEntryMcc>(this, "ExpenseEntryMcc", this.FilterExpenseEntryMcc);
                }
                return this._expenseEntryMcc.Entity;
            }
            set
            {
                ExpenseEntryMcc previous = this.ExpenseEntryMcc;
                if ((previous != value))
                {
                    this.ValidateProperty("ExpenseEntryMcc", value);
                    if ((previous != null))
                    {
                        this._expenseEntryMcc.Entity = null;
                        previous.MerchantCategoryCode = null;
                    }
                    if ((value != null))
                    {
                        this.MCC = value.MCC;
                    }
                    else
                    {
                        this.MCC = default(int);
                    }
                    this._expenseEntryMcc.Entity = value;
                    if ((value != null))
                    {
                        value.MerchantCategoryCode = this;
                    }
                    this.RaisePropertyChanged("ExpenseEntryMcc");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'IRSDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string IRSDescription
        {
            get
            {
                return this._irsDescription;
            }
            set
            {
                if ((this._irsDescription != value))
                {
                    this.RaiseDataMemberChanging("IRSDescription");
                    this.ValidateProperty("IRSDescription", value);
                    this._irsDescription = value;
                    this.RaiseDataMemberChanged("IRSDescription");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'MCC' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int MCC
        {
            get
            {
                return this._mcc;
            }
            set
            {
                if ((this._mcc != value))
                {
                    this.RaiseDataMemberChanging("MCC");
                    this.ValidateProperty("MCC", value);
                    this._mcc = value;
                    this.RaiseDataMemberChanged("MCC");
                }
            }
        }
        /// <summary>
        /// Method invoked to filter the 'ExpenseEntryMcc' entity.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>true to use the entity; otherwise, false.</returns>
        private bool FilterExpenseEntryMcc(ExpenseEntryMcc entity)
        {
            return (entity.MCC == this.MCC);
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._mcc;
        }
    }
    /// <summary>
    /// The 'PaymentGroup' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class PaymentGroup : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private int _payGroupId;
        private string _title;
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGroup"/> class.
        /// </summary>
        public PaymentGroup()
        {
        }
        /// <summary>
        /// Gets or sets the 'PayGroupId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            return this._payGroupId;
        }
    }
    /// <summary>
    /// The 'PaymentGroupDomainContext' DomainContext.
    /// </summary>
    public sealed class PaymentGroupDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGroupDomainContext"/> class.
        /// </summary>
        public PaymentGroupDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IPaymentGroupDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Setup-Finance-PaymentGroupDomainService.svc", global::System.UriKind.Relative)))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGroupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Uri of the DomainService.</param>
        public PaymentGroupDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<IPaymentGroupDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGroupDomainContext"/> class.
        /// </summary>
        public PaymentGroupDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet`1"/> of <see cref="FinDebtorInterestGroup"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<FinDebtorInterestGroup> FinDebtorInterestGroups
        {
            get
            {
                return base.EntityContainer.GetEntitySet<FinDebtorInterestGroup>();
            }
        }
        /// <summary>
        /// Gets the <see cref="global::System.ServiceModel.DomainServices.Client.EntitySet`1"/> of <see cref="PaymentGroup"/> entities.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<PaymentGroup> PaymentGroups
        {
            get
            {
                return base.EntityContainer.GetEntitySet<PaymentGroup>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to
        /// query the <see cref="PaymentGroupDomainContext"/> using the 'GetFinDebtorInterestGroups' query.
        /// </summary>
        /// <returns>A new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance that can be loaded.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<FinDebtorInterestGroup> GetFinDebtorInterestGroupsQuery()
        {
            this.ValidateMethod("GetFinDebtorInterestGroupsQuery", null);
            return base.CreateQuery<FinDebtorInterestGroup>("GetFinDebtorInterestGroups", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> that can be used to
        /// query the <see cref="PaymentGroupDomainContext"/> using the 'GetPaymentGroups' query.
        /// </summary>
        /// <returns>A new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance that can be loaded.</returns>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<PaymentGroup> GetPaymentGroupsQuery()
        {
            this.ValidateMethod("GetPaymentGroupsQuery", null);
            return base.CreateQuery<PaymentGroup>("GetPaymentGroups", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'AddBasicFinanceSetting' operation.
        /// </summary>
        /// <param name="companyId"> The 'companyId' value.</param>
        /// <param name="title"> The 'title' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> AddBasicFinanceSetting(global::System.Nullable<int> companyId, string title, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("title", title);
            this.ValidateMethod("AddBasicFinanceSetting", parameters);
            return base.InvokeOperation<int[]>("AddBasicFinanceSetting", typeof(int[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'AddBasicFinanceSetting' operation.
        /// </summary>
        /// <param name="companyId"> The 'companyId' value.</param>
        /// <param name="title"> The 'title' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> AddBasicFinanceSetting(global::System.Nullable<int> companyId, string title)
        {
            return this.AddBasicFinanceSetting(companyId, title, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'AddDebtorInterestGroup' operation.
        /// </summary>
        /// <param name="companyId"> The 'companyId' value.</param>
        /// <param name="title"> The 'title' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> AddDebtorInterestGroup(global::System.Nullable<int> companyId, string title, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("title", title);
            this.ValidateMethod("AddDebtorInterestGroup", parameters);
            return base.InvokeOperation<int[]>("AddDebtorInterestGroup", typeof(int[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'AddDebtorInterestGroup' operation.
        /// </summary>
        /// <param name="companyId"> The 'companyId' value.</param>
        /// <param name="title"> The 'title' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int[]> AddDebtorInterestGroup(global::System.Nullable<int> companyId, string title)
        {
            return this.AddDebtorInterestGroup(companyId, title, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data"> The 'data' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data"> The 'data' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            return this.ConvertTextBytesToUTF8(data, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data"> The 'data' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data"> The 'data' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            return this.ConvertTextBytesToUTF8String(data, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
        /// <param name="throwException"> The 'throwException' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
        /// <param name="throwException"> The 'throwException' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            return this.GetBasicSetting(nameOrNumber, throwException, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId"> The 'compId' value.</param>
        /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
        /// <param name="throwException"> The 'throwException' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId"> The 'compId' value.</param>
        /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
        /// <param name="throwException"> The 'throwException' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            return this.GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID"> The 'messageID' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID"> The 'messageID' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            return this.GetMessageByID(messageID, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID"> The 'messageID' value.</param>
        /// <param name="lcid"> The 'lcid' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID"> The 'messageID' value.</param>
        /// <param name="lcid"> The 'lcid' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            return this.GetMessageByIDWithLcid(messageID, lcid, null, null);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId"> The 'resourceId' value.</param>
        /// <param name="settingId"> The 'settingId' value.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.InvokeOperation`1"/> that can be used to 
        /// invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId"> The 'resourceId' value.</param>
        /// <param name="settingId"> The 'settingId' value.</param>
        /// <exception cref="System.InvalidOperationException">An error has occurred.</exception>
        /// <returns>The invocation operation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            return this.GetResourceSetting(resourceId, settingId, null, null);
        }
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        /// <returns>A new container instance.</returns>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            return new PaymentGroupDomainContextEntityContainer();
        }
        /// <summary>
        /// The 'PaymentGroupDomainContextEntityContainer' EntityContainer.
        /// </summary>
        internal sealed class PaymentGroupDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {
            public PaymentGroupDomainContextEntityContainer()
            {
                this.CreateEntitySet<FinDebtorInterestGroup>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
                this.CreateEntitySet<PaymentGroup>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove);
            }
        }
        /// <summary>
        /// The 'IPaymentGroupDomainServiceContract' ServiceContract.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IPaymentGroupDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'AddBasicFinanceSetting' operation.
            /// </summary>
            /// <param name="companyId"> The 'companyId' value.</param>
            /// <param name="title"> The 'title' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/AddBasicFinanceSetting", ReplyAction="http://tempuri.org/PaymentGroupDomainService/AddBasicFinanceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/AddBasicFinanceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginAddBasicFinanceSetting(global::System.Nullable<int> companyId, string title, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AddBasicFinanceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginAddBasicFinanceSetting.</param>
            /// <returns>The result of the invocation.</returns>
            int[] EndAddBasicFinanceSetting(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'AddDebtorInterestGroup' operation.
            /// </summary>
            /// <param name="companyId"> The 'companyId' value.</param>
            /// <param name="title"> The 'title' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/AddDebtorInterestGroup", ReplyAction="http://tempuri.org/PaymentGroupDomainService/AddDebtorInterestGroupResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/AddDebtorInterestGroupDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginAddDebtorInterestGroup(global::System.Nullable<int> companyId, string title, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AddDebtorInterestGroup' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginAddDebtorInterestGroup.</param>
            /// <returns>The result of the invocation.</returns>
            int[] EndAddDebtorInterestGroup(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data"> The 'data' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8DomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginConvertTextBytesToUTF8.</param>
            /// <returns>The result of the invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data"> The 'data' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginConvertTextBytesToUTF8String.</param>
            /// <returns>The result of the invocation.</returns>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
            /// <param name="throwException"> The 'throwException' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetBasicSetting.</param>
            /// <returns>The result of the invocation.</returns>
            string EndGetBasicSetting(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId"> The 'compId' value.</param>
            /// <param name="nameOrNumber"> The 'nameOrNumber' value.</param>
            /// <param name="throwException"> The 'throwException' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetCompanySetting.</param>
            /// <returns>The result of the invocation.</returns>
            string EndGetCompanySetting(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetFinDebtorInterestGroups' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetFinDebtorInterestGroups", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetFinDebtorInterestGroupsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetFinDebtorInterestGroupsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetFinDebtorInterestGroups(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetFinDebtorInterestGroups' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetFinDebtorInterestGroups.</param>
            /// <returns>The result of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<FinDebtorInterestGroup> EndGetFinDebtorInterestGroups(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID"> The 'messageID' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetMessageByID.</param>
            /// <returns>The result of the invocation.</returns>
            string EndGetMessageByID(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID"> The 'messageID' value.</param>
            /// <param name="lcid"> The 'lcid' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetMessageByIDWithLcid.</param>
            /// <returns>The result of the invocation.</returns>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPaymentGroups' operation.
            /// </summary>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetPaymentGroups", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetPaymentGroupsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetPaymentGroupsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetPaymentGroups(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPaymentGroups' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetPaymentGroups.</param>
            /// <returns>The result of the invocation.</returns>
            global::System.ServiceModel.DomainServices.Client.QueryResult<PaymentGroup> EndGetPaymentGroups(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId"> The 'resourceId' value.</param>
            /// <param name="settingId"> The 'settingId' value.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PaymentGroupDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginGetResourceSetting.</param>
            /// <returns>The result of the invocation.</returns>
            string EndGetResourceSetting(global::System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional user state.</param>
            /// <returns>An <see cref="global::System.IAsyncResult"/> that represents the asynchronous invocation.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PaymentGroupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PaymentGroupDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PaymentGroupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="global::System.IAsyncResult"/> returned from a previous call to BeginSubmitChanges.</param>
            /// <returns>The result of the invocation.</returns>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
    }
}
