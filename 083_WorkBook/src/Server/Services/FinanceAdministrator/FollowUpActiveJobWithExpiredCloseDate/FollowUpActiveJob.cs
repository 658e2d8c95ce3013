namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'FollowUpActiveJob' DomainContext.
    /// </summary>
    public sealed class FollowUpActiveJob : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpActiveJob"/> class.
        /// </summary>
        public FollowUpActiveJob() : 
                this(new WebDomainClient<IFollowUpActiveJobContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-FollowUpActiveJobWithExpir" +
                            "edCloseDate-FollowUpActiveJob.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpActiveJob"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public FollowUpActiveJob(System.Uri serviceUri) : 
                this(new WebDomainClient<IFollowUpActiveJobContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpActiveJob"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public FollowUpActiveJob(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet{ActiveJobsListEx}"/>.
        /// </summary>
        public EntitySet<ActiveJobsListEx> ActiveJobsListExes
        {
            get
            {
                // Returns the same set instance from the container every time, so loaded and
                // edited entities are shared by all readers of this property.
                return base.EntityContainer.GetEntitySet<ActiveJobsListEx>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ActiveJobsListEx}"/> that can be used to query the 'GetActiveJobList'.
        /// </summary>
        public EntityQuery<ActiveJobsListEx> GetActiveJobListQuery()
        {
            // Passing null declares that the query takes no parameters; adding one here without a
            // matching server signature makes validation or the call fail.
            this.ValidateMethod("GetActiveJobListQuery", null);
            // The first false marks the query as free of side effects, so it goes out as a GET to
            // match the WebGet attribute on BeginGetActiveJobList. The last true makes it
            // composable: Where, OrderBy, Skip or Take added by the caller are sent along and
            // applied on the server, not after download.
            return base.CreateQuery<ActiveJobsListEx>("GetActiveJobList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.Byte}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The dictionary key must match the server parameter name exactly, because values are
            // bound by name, not by position. Adding the same key twice would throw at this line.
            parameters.Add("data", data);
            // Validation runs before anything is sent, so an invalid argument throws here
            // synchronously and no request is made.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the operation as having side effects, so the request goes out as
            // a POST and is never served from a cache. All invoke operations in this class pass
            // true, including the read-only getters.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.Byte}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // A null array is passed through as is; what the server does with it is decided there.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback, so completion must be observed through the Completed
            // event or by polling IsComplete on the returned operation. The cast is needed because
            // the non-generic base call returns an untyped InvokeOperation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives as a string instead of bytes, so the caller gets decoded text
            // rather than a UTF-8 byte array as from ConvertTextBytesToUTF8.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // When throwException is false, the server decides what comes back for an unknown name
            // or number. When it is true, a server error surfaces as the operation's Error, not as
            // an exception thrown at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // Parameter order in the dictionary has no effect, but both names must stay in step
            // with the server signature.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId scopes the lookup to one company; the same nameOrNumber can yield a different
            // value per company.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' value.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
        /// <param name="throwException">The 'throwException' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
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
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The message text comes back in the language the server chooses; use
            // GetMessageByIDWithLcid to ask for a specific locale.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier sent as a plain int; it is not checked on the
            // client.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' value.</param>
        /// <param name="lcid">The 'lcid' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are plain ints and are not range-checked on the client, so zero or negative
            // values reach the server unchanged.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' value.</param>
        /// <param name="settingId">The 'settingId' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SaveEndDate' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' value.</param>
        /// <param name="endDate">The 'endDate' value.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state for the asynchronous request.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> SaveEndDate(int jobId, System.Nullable<System.DateTime> endDate, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // endDate is nullable, so null is sent as a real argument, not left out. Passing null
            // therefore asks the server to store no end date for the job.
            parameters.Add("endDate", endDate);
            this.ValidateMethod("SaveEndDate", parameters);
            // The job is identified only by jobId; no ActiveJobsListEx entity is changed on the
            // client. Already loaded entities keep their old close date until the list is queried
            // again.
            return base.InvokeOperation<string>("SaveEndDate", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SaveEndDate' operation.
        /// </summary>
        /// <param name="jobId">The 'jobId' value.</param>
        /// <param name="endDate">The 'endDate' value.</param>
        /// <returns>An <see cref="InvokeOperation{System.String}"/> representing the asynchronous operation.</returns>
        public InvokeOperation<string> SaveEndDate(int jobId, System.Nullable<System.DateTime> endDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("endDate", endDate);
            this.ValidateMethod("SaveEndDate", parameters);
            // This overload returns as soon as the request is queued. The string result is
            // unavailable until the operation completes, and reading Value earlier gives null.
            return ((InvokeOperation<string>)(this.InvokeOperation("SaveEndDate", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base class to build the container. The entity sets it creates
            // determine which entity types this context can load and track.
            return new FollowUpActiveJobEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operations metadata that <see cref="FollowUpActiveJob"/> uses when sending requests to the backend.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IFollowUpActiveJobContract
        {
            #region Operation Contracts
            
            /// <summary>
            /// Invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A sequence of type <see cref="System.Byte"/> that represents the value of the <c>Byte()</c> output parameter of the server method.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetActiveJobList' operation.
            /// </summary>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetActiveJobList", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetActiveJobListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetActiveJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActiveJobList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetActiveJobList' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A collection of type <see cref="ActiveJobsListEx"/>.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ActiveJobsListEx> EndGetActiveJobList(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetBasicSetting", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value.</param>
            /// <param name="throwException">The 'throwException' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetCompanySetting", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetMessageByID", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value.</param>
            /// <param name="lcid">The 'lcid' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value.</param>
            /// <param name="settingId">The 'settingId' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/GetResourceSetting", ReplyAction="http://tempuri.org/FollowUpActiveJob/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'SaveEndDate' operation.
            /// </summary>
            /// <param name="jobId">The 'jobId' value.</param>
            /// <param name="endDate">The 'endDate' value.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/SaveEndDate", ReplyAction="http://tempuri.org/FollowUpActiveJob/SaveEndDateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/SaveEndDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSaveEndDate(int jobId, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'SaveEndDate' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>A <see cref="System.String"/> that represents the value of the <c>String</c> output parameter of the server method.</returns>
            string EndSaveEndDate(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The change-set.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> instance that references the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FollowUpActiveJob/SubmitChanges", ReplyAction="http://tempuri.org/FollowUpActiveJob/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FollowUpActiveJob/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an <see cref="FollowUpActiveJob"/> 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>The change-set, containing submit results.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
        
        /// <summary>
        /// Provides a 'generic' container that contains the 'FollowUpActiveJob' entity sets.
        /// </summary>
        internal sealed class FollowUpActiveJobEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FollowUpActiveJobEntityContainer"/> class.
            /// </summary>
            public FollowUpActiveJobEntityContainer()
            {
                // Edit allows add, update and remove on the client, and those changes are sent
                // through SubmitChanges. A narrower value would make such edits throw on the
                // client before submit.
                this.CreateEntitySet<ActiveJobsListEx>(EntitySetOperations.Edit);
            }
        }
    }
}
