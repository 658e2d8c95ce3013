namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;

    /// <summary>
    /// Context for the domain service exposed by the <see cref="RejectedApprovalDomainService"/> DomainService.
    /// </summary>
    public sealed partial class RejectedApprovalDomainContext : DomainContext
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RejectedApprovalDomainContext"/> class.
        /// </summary>
        public RejectedApprovalDomainContext() : 
                this((new WebDomainClient<RejectedApprovalDomainContext.IRejectedApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-RejectedApprovalDomainService.svc", System.UriKind.Relative))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RejectedApprovalDomainContext"/> class with the
        /// specified <paramref name="serviceUri"/>.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public RejectedApprovalDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<RejectedApprovalDomainContext.IRejectedApprovalDomainServiceContract>(serviceUri)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RejectedApprovalDomainContext"/> class with the
        /// specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">Instance of <see cref="DomainClient"/> to use.</param>
        public RejectedApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RejectionSummary"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RejectionSummary> RejectionSummaries
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RejectionSummary>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query the <see cref="RejectionSummaries"/> <see cref="EntitySet{TEntity}"/> of <see cref="RejectionSummary"/> entities.
        /// </summary>
        public EntityQuery<RejectionSummary> GetRejectionSummaryQuery(int userId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetRejectionSummaryQuery", parameters);
            return base.CreateQuery<RejectionSummary>("GetRejectionSummary", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that can be used to query the <see cref="RejectionSummaries"/> <see cref="EntitySet{TEntity}"/> of <see cref="RejectionSummary"/> entities.
        /// </summary>
        public EntityQuery<RejectionSummary> GetRejectionSummaryCompanyQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetRejectionSummaryCompanyQuery", parameters);
            return base.CreateQuery<RejectionSummary>("GetRejectionSummaryCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="byte"/> that invokes the server method <c>ConvertTextBytesToUTF8</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="data">An instance of <see cref="Array"/> of <see cref="byte"/> parameter to be passed to the server method <c>ConvertTextBytesToUTF8</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>ConvertTextBytesToUTF8</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="byte"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="byte"/> that invokes the server method <c>ConvertTextBytesToUTF8</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="data">An instance of <see cref="Array"/> of <see cref="byte"/> parameter to be passed to the server method <c>ConvertTextBytesToUTF8</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="byte"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>ConvertTextBytesToUTF8String</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="data">An instance of <see cref="Array"/> of <see cref="byte"/> parameter to be passed to the server method <c>ConvertTextBytesToUTF8String</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>ConvertTextBytesToUTF8String</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>ConvertTextBytesToUTF8String</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="data">An instance of <see cref="Array"/> of <see cref="byte"/> parameter to be passed to the server method <c>ConvertTextBytesToUTF8String</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetBasicSetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="nameOrNumber">An instance of <see cref="string"/> parameter to be passed to the server method <c>GetBasicSetting</c> .</param>
        /// <param name="throwException">An instance of <see cref="bool"/> parameter to be passed to the server method <c>GetBasicSetting</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>GetBasicSetting</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetBasicSetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="nameOrNumber">An instance of <see cref="string"/> parameter to be passed to the server method <c>GetBasicSetting</c> .</param>
        /// <param name="throwException">An instance of <see cref="bool"/> parameter to be passed to the server method <c>GetBasicSetting</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetCompanySetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="compId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <param name="nameOrNumber">An instance of <see cref="string"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <param name="throwException">An instance of <see cref="bool"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>GetCompanySetting</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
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
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetCompanySetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="compId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <param name="nameOrNumber">An instance of <see cref="string"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <param name="throwException">An instance of <see cref="bool"/> parameter to be passed to the server method <c>GetCompanySetting</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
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
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetMessageByID</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="messageID">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByID</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>GetMessageByID</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetMessageByID</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="messageID">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByID</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetMessageByIDWithLcid</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="messageID">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByIDWithLcid</c> .</param>
        /// <param name="lcid">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByIDWithLcid</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>GetMessageByIDWithLcid</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetMessageByIDWithLcid</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="messageID">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByIDWithLcid</c> .</param>
        /// <param name="lcid">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetMessageByIDWithLcid</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetResourceSetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="resourceId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetResourceSetting</c> .</param>
        /// <param name="settingId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetResourceSetting</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>GetResourceSetting</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="string"/> that invokes the server method <c>GetResourceSetting</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="resourceId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetResourceSetting</c> .</param>
        /// <param name="settingId">An instance of <see cref="int"/> parameter to be passed to the server method <c>GetResourceSetting</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="string"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="int"/> that invokes the server method <c>RejectAccept</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="itemTypes">An instance of <see cref="Array"/> of <see cref="int"/> parameter to be passed to the server method <c>RejectAccept</c> .</param>
        /// <param name="itemRecIds">An instance of <see cref="Array"/> of <see cref="int"/> parameter to be passed to the server method <c>RejectAccept</c> .</param>
        /// <param name="callback">Callback action that is invoked when the server method <c>RejectAccept</c> returns and after the returned <see cref="InvokeOperation{T}"/> has been populated with the results of the operation.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="int"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<int> RejectAccept(int[] itemTypes, int[] itemRecIds, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("itemTypes", itemTypes);
            parameters.Add("itemRecIds", itemRecIds);
            this.ValidateMethod("RejectAccept", parameters);
            return this.InvokeOperation<int>("RejectAccept", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Starts an invoke operation of <see cref="int"/> that invokes the server method <c>RejectAccept</c> defined in <see cref="RejectedApprovalDomainService"/>.
        /// </summary>
        /// <param name="itemTypes">An instance of <see cref="Array"/> of <see cref="int"/> parameter to be passed to the server method <c>RejectAccept</c> .</param>
        /// <param name="itemRecIds">An instance of <see cref="Array"/> of <see cref="int"/> parameter to be passed to the server method <c>RejectAccept</c> .</param>
        /// <returns>An instance of <see cref="InvokeOperation{T}"/> of <see cref="int"/> that can be used to evaluate the results of the operation.</returns>
        public InvokeOperation<int> RejectAccept(int[] itemTypes, int[] itemRecIds)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("itemTypes", itemTypes);
            parameters.Add("itemRecIds", itemRecIds);
            this.ValidateMethod("RejectAccept", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("RejectAccept", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this domain context.
        /// </summary>
        /// <returns>An instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new RejectedApprovalDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service contract for the <see cref="RejectedApprovalDomainService"/> DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IRejectedApprovalDomainServiceContract
        {
            /// <summary>
            /// Implements the client-side proxy for the <c>ConvertTextBytesToUTF8</c> operation.
            /// </summary>
            /// <param name="data">The value of the <c>data</c> parameter to be passed to the <c>ConvertTextBytesToUTF8</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>ConvertTextBytesToUTF8</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginConvertTextBytesToUTF8"/>.</param>
            /// <returns>The value of the <c>ConvertTextBytesToUTF8Result</c> parameter returned by the <c>ConvertTextBytesToUTF8</c> operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>ConvertTextBytesToUTF8String</c> operation.
            /// </summary>
            /// <param name="data">The value of the <c>data</c> parameter to be passed to the <c>ConvertTextBytesToUTF8String</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>ConvertTextBytesToUTF8String</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginConvertTextBytesToUTF8String"/>.</param>
            /// <returns>The value of the <c>ConvertTextBytesToUTF8StringResult</c> parameter returned by the <c>ConvertTextBytesToUTF8String</c> operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetBasicSetting</c> operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the <c>nameOrNumber</c> parameter to be passed to the <c>GetBasicSetting</c> operation.</param>
            /// <param name="throwException">The value of the <c>throwException</c> parameter to be passed to the <c>GetBasicSetting</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetBasicSetting</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetBasicSetting"/>.</param>
            /// <returns>The value of the <c>GetBasicSettingResult</c> parameter returned by the <c>GetBasicSetting</c> operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetCompanySetting</c> operation.
            /// </summary>
            /// <param name="compId">The value of the <c>compId</c> parameter to be passed to the <c>GetCompanySetting</c> operation.</param>
            /// <param name="nameOrNumber">The value of the <c>nameOrNumber</c> parameter to be passed to the <c>GetCompanySetting</c> operation.</param>
            /// <param name="throwException">The value of the <c>throwException</c> parameter to be passed to the <c>GetCompanySetting</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetCompanySetting</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetCompanySetting"/>.</param>
            /// <returns>The value of the <c>GetCompanySettingResult</c> parameter returned by the <c>GetCompanySetting</c> operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetMessageByID</c> operation.
            /// </summary>
            /// <param name="messageID">The value of the <c>messageID</c> parameter to be passed to the <c>GetMessageByID</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetMessageByID</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetMessageByID"/>.</param>
            /// <returns>The value of the <c>GetMessageByIDResult</c> parameter returned by the <c>GetMessageByID</c> operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetMessageByIDWithLcid</c> operation.
            /// </summary>
            /// <param name="messageID">The value of the <c>messageID</c> parameter to be passed to the <c>GetMessageByIDWithLcid</c> operation.</param>
            /// <param name="lcid">The value of the <c>lcid</c> parameter to be passed to the <c>GetMessageByIDWithLcid</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetMessageByIDWithLcid</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetMessageByIDWithLcid"/>.</param>
            /// <returns>The value of the <c>GetMessageByIDWithLcidResult</c> parameter returned by the <c>GetMessageByIDWithLcid</c> operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetRejectionSummary</c> operation.
            /// </summary>
            /// <param name="userId">The value of the <c>userId</c> parameter to be passed to the <c>GetRejectionSummary</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummary", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummaryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummaryDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRejectionSummary(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetRejectionSummary</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetRejectionSummary"/>.</param>
            /// <returns>The value of the <c>GetRejectionSummaryResult</c> parameter returned by the <c>GetRejectionSummary</c> operation.</returns>
            QueryResult<RejectionSummary> EndGetRejectionSummary(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetRejectionSummaryCompany</c> operation.
            /// </summary>
            /// <param name="compId">The value of the <c>compId</c> parameter to be passed to the <c>GetRejectionSummaryCompany</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummaryCompany", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummaryCompanyResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetRejectionSummaryCompanyDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRejectionSummaryCompany(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetRejectionSummaryCompany</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetRejectionSummaryCompany"/>.</param>
            /// <returns>The value of the <c>GetRejectionSummaryCompanyResult</c> parameter returned by the <c>GetRejectionSummaryCompany</c> operation.</returns>
            QueryResult<RejectionSummary> EndGetRejectionSummaryCompany(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>GetResourceSetting</c> operation.
            /// </summary>
            /// <param name="resourceId">The value of the <c>resourceId</c> parameter to be passed to the <c>GetResourceSetting</c> operation.</param>
            /// <param name="settingId">The value of the <c>settingId</c> parameter to be passed to the <c>GetResourceSetting</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>GetResourceSetting</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginGetResourceSetting"/>.</param>
            /// <returns>The value of the <c>GetResourceSettingResult</c> parameter returned by the <c>GetResourceSetting</c> operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Implements the client-side proxy for the <c>RejectAccept</c> operation.
            /// </summary>
            /// <param name="itemTypes">The value of the <c>itemTypes</c> parameter to be passed to the <c>RejectAccept</c> operation.</param>
            /// <param name="itemRecIds">The value of the <c>itemRecIds</c> parameter to be passed to the <c>RejectAccept</c> operation.</param>
            /// <param name="callback">The <see cref="AsyncCallback"/> to be called when the operation is complete.</param>
            /// <param name="asyncState">The state object to be passed to the <see cref="AsyncCallback"/>.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to check the status of the asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RejectedApprovalDomainService/RejectAccept", ReplyAction="http://tempuri.org/RejectedApprovalDomainService/RejectAcceptResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/RejectedApprovalDomainService/RejectAcceptDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRejectAccept(int[] itemTypes, int[] itemRecIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Implements the client-side proxy to end an asynchronous call to the <c>RejectAccept</c> operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to <see cref="BeginRejectAccept"/>.</param>
            /// <returns>The value of the <c>RejectAcceptResult</c> parameter returned by the <c>RejectAccept</c> operation.</returns>
            int EndRejectAccept(System.IAsyncResult result);
        }
        
        internal sealed class RejectedApprovalDomainContextEntityContainer : EntityContainer
        {
            
            public RejectedApprovalDomainContextEntityContainer()
            {
                this.CreateEntitySet<RejectionSummary>(EntitySetOperations.None);
            }
        }
    }
}
