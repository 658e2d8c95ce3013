#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Context class for domain service 'TimeEntryPriceUpdateDomainService'.
    /// </summary>
    public sealed class TimeEntryPriceUpdateDomainContext : DomainContext
    {
        /// <summary>
        /// Generated interface for client code generation purposes only.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITimeEntryPriceUpdateDomainServiceContract
        {
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/ConvertTextBytesToUTF8StringRespons" +
                "e")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetActivitiesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetActivities", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetActivitiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.TimeEntryActivity> EndGetActivities(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompDataSourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompDataSource", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCompDataSourceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCompDataSource(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.CompanyEntry> EndGetCompDataSource(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCustDataSourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCustDataSource", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetCustDataSourceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCustDataSource(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.Customer> EndGetCustDataSource(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetEmployees", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetEmployeesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.TimeEntryEmployee> EndGetEmployees(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetJobsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetJobs", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetJobsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobs(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.FinanceAdministrator.CustomerJob> EndGetJobs(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronous client operation declaration.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/UpdatePriceEntryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TimeEntryPriceUpdateDomainService/UpdatePriceEntry", ReplyAction="http://tempuri.org/TimeEntryPriceUpdateDomainService/UpdatePriceEntryResponse")]
            System.IAsyncResult BeginUpdatePriceEntry(int UID, System.Nullable<int> compId, System.Nullable<int> custId, System.Nullable<int> jobId, System.DateTime fromDate, System.DateTime toDate, bool UpdateCost, bool UpdateSale, bool UpdateNonApprReg, bool UpdateApprReg, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, bool updateJournalized, System.Nullable<System.DateTime> transactionDate, System.Nullable<int> aId, System.Nullable<int> empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Asynchronous client operation completion method.
            /// </summary>
            int EndUpdatePriceEntry(System.IAsyncResult result);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryPriceUpdateDomainContext"/> class.
        /// </summary>
        public TimeEntryPriceUpdateDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ITimeEntryPriceUpdateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-TimeEntryPriceUpdateDomainSe" +
                            "rvice.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryPriceUpdateDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public TimeEntryPriceUpdateDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ITimeEntryPriceUpdateDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeEntryPriceUpdateDomainContext"/> class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this context.</param>
        public TimeEntryPriceUpdateDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeEntryActivity"/> entities that can be queried and updated.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TimeEntryActivity> TimeEntryActivities
        {
            get
            {
                // GetEntitySet throws if the type was not registered in the container built by
                // CreateEntityContainer. Adding a new entity property here means adding a matching
                // CreateEntitySet call there.
                return this.EntityContainer.GetEntitySet<TimeEntryActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyEntry"/> entities that can be queried and updated.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CompanyEntry> CompanyEntries
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CompanyEntry>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Customer"/> entities that can be queried and updated.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Customer> Customers
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Customer>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TimeEntryEmployee"/> entities that can be queried and updated.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<TimeEntryEmployee> TimeEntryEmployees
        {
            get
            {
                return this.EntityContainer.GetEntitySet<TimeEntryEmployee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CustomerJob"/> entities that can be queried and updated.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<CustomerJob> CustomerJobs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CustomerJob>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeEntryActivity}"/> that can be used to query the <see cref="TimeEntryActivity"/> entities.
        /// </summary>
        public EntityQuery<TimeEntryActivity> GetActivitiesQuery()
        {
            // ValidateMethod runs before the query is created, so a call the context rejects fails
            // here on the client and nothing is sent to the server.
            this.ValidateMethod("GetActivitiesQuery", null);
            // The arguments are: no query parameters, hasSideEffects false and isComposable true.
            // Callers may therefore add Where, OrderBy, Skip or Take before loading. Without side
            // effects the query can be sent as a GET, which matches the WebGet attribute on the
            // contract.
            return this.CreateQuery<TimeEntryActivity>("GetActivities", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompanyEntry}"/> that can be used to query the <see cref="CompanyEntry"/> entities.
        /// </summary>
        public EntityQuery<CompanyEntry> GetCompDataSourceQuery()
        {
            this.ValidateMethod("GetCompDataSourceQuery", null);
            return this.CreateQuery<CompanyEntry>("GetCompDataSource", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Customer}"/> that can be used to query the <see cref="Customer"/> entities.
        /// </summary>
        public EntityQuery<Customer> GetCustDataSourceQuery()
        {
            this.ValidateMethod("GetCustDataSourceQuery", null);
            return this.CreateQuery<Customer>("GetCustDataSource", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TimeEntryEmployee}"/> that can be used to query the <see cref="TimeEntryEmployee"/> entities.
        /// </summary>
        public EntityQuery<TimeEntryEmployee> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return this.CreateQuery<TimeEntryEmployee>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustomerJob}"/> that can be used to query the <see cref="CustomerJob"/> entities.
        /// </summary>
        public EntityQuery<CustomerJob> GetJobsQuery()
        {
            this.ValidateMethod("GetJobsQuery", null);
            return this.CreateQuery<CustomerJob>("GetJobs", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The dictionary keys must spell the server parameter names exactly, because the
            // operation is matched by name. Dictionary.Add throws on a repeated key, so each
            // parameter is added only once.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            // Validation runs on the filled parameter list before the request is built. Invalid
            // arguments therefore throw on the client and are never sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The true argument marks the call as having side effects, so it is sent as a POST.
            // The callback runs when the operation completes, whether it succeeded or failed; it
            // should check HasError and call MarkErrorAsHandled, or the error is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // This overload takes no callback, so the caller must watch the returned operation's
            // Completed event. The non-generic InvokeOperation result is cast to the typed form
            // the method returns.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber used by the operation.</param>
        /// <param name="throwException">The throwException used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The throwException value is passed to the server unchanged. Whether a missing
            // setting raises a fault or returns a value is decided by the server.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber used by the operation.</param>
        /// <param name="throwException">The throwException used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId used by the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber used by the operation.</param>
        /// <param name="throwException">The throwException used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // compId is a non-nullable int here, so a company must always be given. Unlike the
            // filters in UpdatePriceEntry, it cannot be left empty with null.
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId used by the operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber used by the operation.</param>
        /// <param name="throwException">The throwException used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID used by the operation.</param>
        /// <param name="lcid">The lcid used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            // messageID and lcid travel as separate named entries. Swapping the two values changes
            // the request without any compile-time error, because both are int.
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID used by the operation.</param>
        /// <param name="lcid">The lcid used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId used by the operation.</param>
        /// <param name="settingId">The settingId used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId used by the operation.</param>
        /// <param name="settingId">The settingId used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UpdatePriceEntry operation.
        /// </summary>
        /// <param name="UID">The UID used by the operation.</param>
        /// <param name="compId">The compId used by the operation.</param>
        /// <param name="custId">The custId used by the operation.</param>
        /// <param name="jobId">The jobId used by the operation.</param>
        /// <param name="fromDate">The fromDate used by the operation.</param>
        /// <param name="toDate">The toDate used by the operation.</param>
        /// <param name="UpdateCost">The UpdateCost used by the operation.</param>
        /// <param name="UpdateSale">The UpdateSale used by the operation.</param>
        /// <param name="UpdateNonApprReg">The UpdateNonApprReg used by the operation.</param>
        /// <param name="UpdateApprReg">The UpdateApprReg used by the operation.</param>
        /// <param name="JobStat0">The JobStat0 used by the operation.</param>
        /// <param name="JobStat1">The JobStat1 used by the operation.</param>
        /// <param name="JobStat2">The JobStat2 used by the operation.</param>
        /// <param name="JobStat3">The JobStat3 used by the operation.</param>
        /// <param name="JobStat4">The JobStat4 used by the operation.</param>
        /// <param name="JobStat5">The JobStat5 used by the operation.</param>
        /// <param name="updateJournalized">The updateJournalized used by the operation.</param>
        /// <param name="transactionDate">The transactionDate used by the operation.</param>
        /// <param name="aId">The aId used by the operation.</param>
        /// <param name="empId">The empId used by the operation.</param>
        /// <param name="callback">The callback that is invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<int> UpdatePriceEntry(int UID, System.Nullable<int> compId, System.Nullable<int> custId, System.Nullable<int> jobId, System.DateTime fromDate, System.DateTime toDate, bool UpdateCost, bool UpdateSale, bool UpdateNonApprReg, bool UpdateApprReg, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, bool updateJournalized, System.Nullable<System.DateTime> transactionDate, System.Nullable<int> aId, System.Nullable<int> empId, Action<InvokeOperation<int>> callback, object userState)
        {
            // All twenty values are sent by name, and the nullable ones are sent even when they
            // are null. A null compId, custId, jobId, aId, empId or transactionDate is still
            // passed to the server as a null value, not left out.
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("UID", UID);
            paramList.Add("compId", compId);
            paramList.Add("custId", custId);
            paramList.Add("jobId", jobId);
            // fromDate and toDate are not compared with each other on the client. A reversed range
            // is sent as given.
            paramList.Add("fromDate", fromDate);
            paramList.Add("toDate", toDate);
            paramList.Add("UpdateCost", UpdateCost);
            paramList.Add("UpdateSale", UpdateSale);
            paramList.Add("UpdateNonApprReg", UpdateNonApprReg);
            paramList.Add("UpdateApprReg", UpdateApprReg);
            // The six JobStat flags are sent as independent booleans. No check here requires any
            // of them to be set.
            paramList.Add("JobStat0", JobStat0);
            paramList.Add("JobStat1", JobStat1);
            paramList.Add("JobStat2", JobStat2);
            paramList.Add("JobStat3", JobStat3);
            paramList.Add("JobStat4", JobStat4);
            paramList.Add("JobStat5", JobStat5);
            paramList.Add("updateJournalized", updateJournalized);
            paramList.Add("transactionDate", transactionDate);
            paramList.Add("aId", aId);
            paramList.Add("empId", empId);
            // Validation covers the whole parameter list at once, so one invalid value stops the
            // entire call before it is sent.
            this.ValidateMethod("UpdatePriceEntry", paramList);
            // The int result is delivered through the callback's Value only after success. On
            // error, Value must not be read.
            return this.InvokeOperation<int>("UpdatePriceEntry", typeof(int), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UpdatePriceEntry operation.
        /// </summary>
        /// <param name="UID">The UID used by the operation.</param>
        /// <param name="compId">The compId used by the operation.</param>
        /// <param name="custId">The custId used by the operation.</param>
        /// <param name="jobId">The jobId used by the operation.</param>
        /// <param name="fromDate">The fromDate used by the operation.</param>
        /// <param name="toDate">The toDate used by the operation.</param>
        /// <param name="UpdateCost">The UpdateCost used by the operation.</param>
        /// <param name="UpdateSale">The UpdateSale used by the operation.</param>
        /// <param name="UpdateNonApprReg">The UpdateNonApprReg used by the operation.</param>
        /// <param name="UpdateApprReg">The UpdateApprReg used by the operation.</param>
        /// <param name="JobStat0">The JobStat0 used by the operation.</param>
        /// <param name="JobStat1">The JobStat1 used by the operation.</param>
        /// <param name="JobStat2">The JobStat2 used by the operation.</param>
        /// <param name="JobStat3">The JobStat3 used by the operation.</param>
        /// <param name="JobStat4">The JobStat4 used by the operation.</param>
        /// <param name="JobStat5">The JobStat5 used by the operation.</param>
        /// <param name="updateJournalized">The updateJournalized used by the operation.</param>
        /// <param name="transactionDate">The transactionDate used by the operation.</param>
        /// <param name="aId">The aId used by the operation.</param>
        /// <param name="empId">The empId used by the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the asynchronous request.</returns>
        public InvokeOperation<int> UpdatePriceEntry(int UID, System.Nullable<int> compId, System.Nullable<int> custId, System.Nullable<int> jobId, System.DateTime fromDate, System.DateTime toDate, bool UpdateCost, bool UpdateSale, bool UpdateNonApprReg, bool UpdateApprReg, bool JobStat0, bool JobStat1, bool JobStat2, bool JobStat3, bool JobStat4, bool JobStat5, bool updateJournalized, System.Nullable<System.DateTime> transactionDate, System.Nullable<int> aId, System.Nullable<int> empId)
        {
            System.Collections.Generic.Dictionary<string, object> paramList = new System.Collections.Generic.Dictionary<string, object>();
            paramList.Add("UID", UID);
            paramList.Add("compId", compId);
            paramList.Add("custId", custId);
            paramList.Add("jobId", jobId);
            paramList.Add("fromDate", fromDate);
            paramList.Add("toDate", toDate);
            paramList.Add("UpdateCost", UpdateCost);
            paramList.Add("UpdateSale", UpdateSale);
            paramList.Add("UpdateNonApprReg", UpdateNonApprReg);
            paramList.Add("UpdateApprReg", UpdateApprReg);
            paramList.Add("JobStat0", JobStat0);
            paramList.Add("JobStat1", JobStat1);
            paramList.Add("JobStat2", JobStat2);
            paramList.Add("JobStat3", JobStat3);
            paramList.Add("JobStat4", JobStat4);
            paramList.Add("JobStat5", JobStat5);
            paramList.Add("updateJournalized", updateJournalized);
            paramList.Add("transactionDate", transactionDate);
            paramList.Add("aId", aId);
            paramList.Add("empId", empId);
            this.ValidateMethod("UpdatePriceEntry", paramList);
            // Without a callback, the caller must read the result and any error from the returned
            // operation once it completes.
            return ((InvokeOperation<int>)(this.InvokeOperation("UpdatePriceEntry", typeof(int), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for this context.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The framework calls this once per context to build its container. Each context
            // instance therefore holds its own copies of the loaded entities.
            return new TimeEntryPriceUpdateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container class for all the entity sets exposed by the domain service 'TimeEntryPriceUpdateDomainService'.
        /// </summary>
        internal sealed class TimeEntryPriceUpdateDomainContextEntityContainer : EntityContainer
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="TimeEntryPriceUpdateDomainContextEntityContainer"/> class.
            /// </summary>
            public TimeEntryPriceUpdateDomainContextEntityContainer()
            {
                // Every set is registered with EntitySetOperations.None, so the client can load
                // and read these entities but cannot add, edit or delete them. Changes made
                // through these sets are rejected. Prices are changed only through the
                // UpdatePriceEntry invoke operation.
                this.CreateEntitySet<CompanyEntry>(EntitySetOperations.None);
                this.CreateEntitySet<Customer>(EntitySetOperations.None);
                this.CreateEntitySet<CustomerJob>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryActivity>(EntitySetOperations.None);
                this.CreateEntitySet<TimeEntryEmployee>(EntitySetOperations.None);
            }
        }
    }
}
#pragma warning restore 1591
