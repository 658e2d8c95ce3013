namespace WorkBook.Server.Services.Development.GanttChart
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'DevelopmentGanttDomainService' DomainService.
    /// </summary>
    public sealed class DevelopmentGanttDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentGanttDomainContext"/> class.
        /// </summary>
        public DevelopmentGanttDomainContext() : 
                this(new WebDomainClient<DevelopmentGanttDomainContext.IDevelopmentGanttDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Development-GanttChart-DevelopmentGanttDomainService.svc" +
                            "", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentGanttDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The absolute URI for the 'WorkBook-Server-Services-Development-GanttChart-DevelopmentGanttDomainService.svc' service.</param>
        public DevelopmentGanttDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<DevelopmentGanttDomainContext.IDevelopmentGanttDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DevelopmentGanttDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public DevelopmentGanttDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FinanceExpectedDebtorAndCreditorPaymentsPerMonth"/> entities.
        /// </summary>
        public EntitySet<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> FinanceExpectedDebtorAndCreditorPaymentsPerMonths
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinanceExpectedDebtorAndCreditorPaymentsPerMonth>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FinanceSituationRightNow"/> entities.
        /// </summary>
        public EntitySet<FinanceSituationRightNow> FinanceSituationRightNows
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinanceSituationRightNow>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FinanceTalratorAndInvoiceOnAccountStatus"/> entities.
        /// </summary>
        public EntitySet<FinanceTalratorAndInvoiceOnAccountStatus> FinanceTalratorAndInvoiceOnAccountStatus
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinanceTalratorAndInvoiceOnAccountStatus>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="GanttViewData"/> entities.
        /// </summary>
        public EntitySet<GanttViewData> GanttViewDatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<GanttViewData>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="TaskList"/> entities.
        /// </summary>
        public EntitySet<TaskList> TaskLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TaskList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the 'GetDebtorAndCreditorPaymentsPerMonth' operation.
        /// </summary>
        /// <param name="UID">The 'UID' value for the operation invocation.</param>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="currencyId">The 'currencyId' value for the operation invocation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> instance, that can be further composed before it is executed.</returns>
        public EntityQuery<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> GetDebtorAndCreditorPaymentsPerMonthQuery(int UID, int compId, int currencyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetDebtorAndCreditorPaymentsPerMonthQuery", parameters);
            return base.CreateQuery<FinanceExpectedDebtorAndCreditorPaymentsPerMonth>("GetDebtorAndCreditorPaymentsPerMonth", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the 'GetFinanceSituationRightNows' operation.
        /// </summary>
        /// <param name="UID">The 'UID' value for the operation invocation.</param>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="currencyId">The 'currencyId' value for the operation invocation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> instance, that can be further composed before it is executed.</returns>
        public EntityQuery<FinanceSituationRightNow> GetFinanceSituationRightNowsQuery(int UID, int compId, int currencyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetFinanceSituationRightNowsQuery", parameters);
            return base.CreateQuery<FinanceSituationRightNow>("GetFinanceSituationRightNows", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the 'GetFinanceTalratorAndInvoiceOnAccountStatus' operation.
        /// </summary>
        /// <param name="UID">The 'UID' value for the operation invocation.</param>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="currencyId">The 'currencyId' value for the operation invocation.</param>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> instance, that can be further composed before it is executed.</returns>
        public EntityQuery<FinanceTalratorAndInvoiceOnAccountStatus> GetFinanceTalratorAndInvoiceOnAccountStatusQuery(int UID, int compId, int currencyId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("UID", UID);
            parameters.Add("compId", compId);
            parameters.Add("currencyId", currencyId);
            this.ValidateMethod("GetFinanceTalratorAndInvoiceOnAccountStatusQuery", parameters);
            return base.CreateQuery<FinanceTalratorAndInvoiceOnAccountStatus>("GetFinanceTalratorAndInvoiceOnAccountStatus", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the 'GetGanttViewData' operation.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> instance, that can be further composed before it is executed.</returns>
        public EntityQuery<GanttViewData> GetGanttViewDataQuery()
        {
            this.ValidateMethod("GetGanttViewDataQuery", null);
            return base.CreateQuery<GanttViewData>("GetGanttViewData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query
        /// the 'GetTaskLists' operation.
        /// </summary>
        /// <returns>Returns a new <see cref="EntityQuery{T}"/> instance, that can be further composed before it is executed.</returns>
        public EntityQuery<TaskList> GetTaskListsQuery()
        {
            this.ValidateMethod("GetTaskListsQuery", null);
            return base.CreateQuery<TaskList>("GetTaskLists", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.ConvertTextBytesToUTF8 invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.ConvertTextBytesToUTF8 invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.ConvertTextBytesToUTF8String invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.ConvertTextBytesToUTF8String invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetBasicSetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetBasicSetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetCompanySetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value for the operation invocation.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation invocation.</param>
        /// <param name="throwException">The 'throwException' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetCompanySetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetMessageByID invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetMessageByID invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="lcid">The 'lcid' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetMessageByIDWithLcid invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value for the operation invocation.</param>
        /// <param name="lcid">The 'lcid' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetMessageByIDWithLcid invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation using the specified 'callback'
        /// to return the InvokeOperation value and the specified 'userState'.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation invocation.</param>
        /// <param name="settingId">The 'settingId' value for the operation invocation.</param>
        /// <param name="callback">The callback to invoke when the InvokeOperation is completed.</param>
        /// <param name="userState">The value to be passed into the 'callback' delegate - can contain any information that should be passed to the callback.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetResourceSetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value for the operation invocation.</param>
        /// <param name="settingId">The 'settingId' value for the operation invocation.</param>
        /// <returns>The DevelopmentGanttDomainContext.GetResourceSetting invoke operation that provides access to the operation invocation result.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> that contains all of the entity sets
        /// exposed by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The created container.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new DevelopmentGanttDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the <see cref="EntityContainer"/> that contains all of the entity sets
        /// exposed by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class DevelopmentGanttDomainContextEntityContainer : EntityContainer
        {
            public DevelopmentGanttDomainContextEntityContainer()
            {
                this.CreateEntitySet<FinanceExpectedDebtorAndCreditorPaymentsPerMonth>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceSituationRightNow>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceTalratorAndInvoiceOnAccountStatus>(EntitySetOperations.None);
                this.CreateEntitySet<GanttViewData>(EntitySetOperations.All);
                this.CreateEntitySet<TaskList>(EntitySetOperations.All);
            }
        }

        /// <summary>
        /// Defines the 'DevelopmentGanttDomainService' operation contract.
        /// </summary>
        [ServiceContract()]
        public interface IDevelopmentGanttDomainServiceContract
        {
            /// <summary>
            /// Begins the asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'ConvertTextBytesToUTF8' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'ConvertTextBytesToUTF8' operation as returned by the server.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'ConvertTextBytesToUTF8String' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8StringRes" +
                "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'ConvertTextBytesToUTF8String' operation as returned by the server.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
            /// <param name="throwException">The 'throwException' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetBasicSetting' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetBasicSetting' operation as returned by the server.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value for the operation.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value for the operation.</param>
            /// <param name="throwException">The 'throwException' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetCompanySetting' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetCompanySetting' operation as returned by the server.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetDebtorAndCreditorPaymentsPerMonth' operation.
            /// </summary>
            /// <param name="UID">The 'UID' value for the operation.</param>
            /// <param name="compId">The 'compId' value for the operation.</param>
            /// <param name="currencyId">The 'currencyId' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetDebtorAndCreditorPaymentsPerMonth' operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetDebtorAndCreditorPaymentsPerMonth" +
                "", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetDebtorAndCreditorPaymentsPerMonthRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetDebtorAndCreditorPaymentsPerM" +
                "onthDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDebtorAndCreditorPaymentsPerMonth(int UID, int compId, int currencyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetDebtorAndCreditorPaymentsPerMonth' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetDebtorAndCreditorPaymentsPerMonth' operation as returned by the server.</returns>
            QueryResult<FinanceExpectedDebtorAndCreditorPaymentsPerMonth> EndGetDebtorAndCreditorPaymentsPerMonth(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetFinanceSituationRightNows' operation.
            /// </summary>
            /// <param name="UID">The 'UID' value for the operation.</param>
            /// <param name="compId">The 'compId' value for the operation.</param>
            /// <param name="currencyId">The 'currencyId' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetFinanceSituationRightNows' operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceSituationRightNows", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceSituationRightNowsRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceSituationRightNowsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceSituationRightNows(int UID, int compId, int currencyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetFinanceSituationRightNows' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetFinanceSituationRightNows' operation as returned by the server.</returns>
            QueryResult<FinanceSituationRightNow> EndGetFinanceSituationRightNows(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetFinanceTalratorAndInvoiceOnAccountStatus' operation.
            /// </summary>
            /// <param name="UID">The 'UID' value for the operation.</param>
            /// <param name="compId">The 'compId' value for the operation.</param>
            /// <param name="currencyId">The 'currencyId' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetFinanceTalratorAndInvoiceOnAccountStatus' operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceTalratorAndInvoiceOnAccountStatu" +
                "s", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceTalratorAndInvoiceOnAccountStatusR" +
                "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetFinanceTalratorAndInvoiceOnAccount" +
                "StatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinanceTalratorAndInvoiceOnAccountStatus(int UID, int compId, int currencyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetFinanceTalratorAndInvoiceOnAccountStatus' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetFinanceTalratorAndInvoiceOnAccountStatus' operation as returned by the server.</returns>
            QueryResult<FinanceTalratorAndInvoiceOnAccountStatus> EndGetFinanceTalratorAndInvoiceOnAccountStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetGanttViewData' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetGanttViewData' operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetGanttViewData", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetGanttViewDataResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetGanttViewDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetGanttViewData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetGanttViewData' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetGanttViewData' operation as returned by the server.</returns>
            QueryResult<GanttViewData> EndGetGanttViewData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetMessageByID' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetMessageByID' operation as returned by the server.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value for the operation.</param>
            /// <param name="lcid">The 'lcid' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetMessageByIDWithLcid' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetMessageByIDWithLcid' operation as returned by the server.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value for the operation.</param>
            /// <param name="settingId">The 'settingId' value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetResourceSetting' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetResourceSettingRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetResourceSetting' operation as returned by the server.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetTaskLists' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'GetTaskLists' operation.</returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/GetTaskLists", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/GetTaskListsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/GetTaskListsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTaskLists(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'GetTaskLists' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'GetTaskLists' operation as returned by the server.</returns>
            QueryResult<TaskList> EndGetTaskLists(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The changeSet value for the operation.</param>
            /// <param name="callback">The callback to invoke when the operation is completed.</param>
            /// <param name="asyncState">The value to be passed to the 'callback' delegate - can contain any information that should be passed to the callback.</param>
            /// <returns>An IAsyncResult instance that represents the status of the 'SubmitChanges' operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DevelopmentGanttDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DevelopmentGanttDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DevelopmentGanttDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult for the in-flight operation.</param>
            /// <returns>The results of the 'SubmitChanges' operation as returned by the server.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
