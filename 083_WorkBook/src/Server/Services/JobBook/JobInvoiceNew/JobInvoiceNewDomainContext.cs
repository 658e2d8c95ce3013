namespace WorkBook.Server.Services.JobBook.JobInvoiceNew
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    
    
    /// <summary>
    /// The 'JobInvoiceNewDomainContext' DomainContext.
    /// </summary>
    public sealed class JobInvoiceNewDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceNewDomainContext"/> class with the default service Uri.
        /// </summary>
        public JobInvoiceNewDomainContext() : 
                this(new WebDomainClient<IJobInvoiceNewDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobInvoiceNew-JobInvoiceNewDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceNewDomainContext"/> class with the specified service Uri.
        /// </summary>
        /// <param name="serviceUri">Uri to the service for this DomainContext.</param>
        public JobInvoiceNewDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobInvoiceNewDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobInvoiceNewDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the DomainContext.</param>
        public JobInvoiceNewDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobInvoiceAmounts"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<JobInvoiceAmounts> JobInvoiceAmounts
        {
            get
            {
                // This returns the set registered in JobInvoiceNewDomainContextEntityContainer. It
                // only holds entities after a Load of GetJobInvoiceAmountsQuery has completed.
                return base.EntityContainer.GetEntitySet<JobInvoiceAmounts>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to query the <see cref="JobInvoiceAmounts"/> EntitySet . 
        /// </summary>
        public EntityQuery<JobInvoiceAmounts> GetJobInvoiceAmountsQuery()
        {
            // Passing null as the parameters is correct because the query takes none. Client-side
            // validation still runs, so it must stay before CreateQuery.
            this.ValidateMethod("GetJobInvoiceAmountsQuery", null);
            // The arguments say the query has no side effects and is composable. No side effects
            // matches the WebGet attribute on BeginGetJobInvoiceAmounts, so the query goes out as
            // an HTTP GET. Composable means callers may add Where, OrderBy, Skip or Take before
            // loading, and the service applies them. If either flag changes, the attribute on the
            // contract has to change with it.
            return this.CreateQuery<JobInvoiceAmounts>("GetJobInvoiceAmounts", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server operation's parameter names exactly, here
            // "data". A renamed key no longer binds to the parameter on the service.
            parameters.Add("data", data);
            // ValidateMethod checks the parameters against any validation attributes on the
            // operation and throws before any request is sent. It therefore has to come after the
            // dictionary is filled and before InvokeOperation.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument, true, marks the operation as having side effects, so RIA
            // Services sends it as a POST, not a GET. For a byte array this keeps the data in the
            // message body and out of the query string, where a large array would run into URL
            // length limits.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // The body is the same as the overload with a callback, except that null is passed for
            // the callback and for the user state. The caller then watches Completed or polls the
            // returned operation instead.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The untyped InvokeOperation is cast to the generic
            // form the caller expects. The cast holds only while the return type passed in matches
            // the generic argument, so both have to change together.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is returned through the operation's Value once it completes. Until
            // then Value holds its default, so callers must not read it synchronously after the
            // call.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent as a plain flag. The client itself never throws on a missing
            // setting. Any failure arrives as an error on the completed operation.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<System.String> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is sent by value, so the compiler lets nothing through that isn't an int.
            // Zero or negative ids still reach the service unchecked.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId.</param>
        /// <param name="nameOrNumber">The nameOrNumber.</param>
        /// <param name="throwException">The throwException.</param>
        public InvokeOperation<System.String> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetJobInvoiceAmountValuesSP operation.
        /// </summary>
        /// <param name="invId">The invId.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<JobInvoiceAmounts> GetJobInvoiceAmountValuesSP(int invId, Action<InvokeOperation<JobInvoiceAmounts>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("GetJobInvoiceAmountValuesSP", parameters);
            // The result is a single JobInvoiceAmounts returned as an operation value. It is not
            // loaded into the JobInvoiceAmounts entity set, so it is not tracked by this context.
            return this.InvokeOperation<JobInvoiceAmounts>("GetJobInvoiceAmountValuesSP", typeof(JobInvoiceAmounts), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetJobInvoiceAmountValuesSP operation.
        /// </summary>
        /// <param name="invId">The invId.</param>
        public InvokeOperation<JobInvoiceAmounts> GetJobInvoiceAmountValuesSP(int invId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invId", invId);
            this.ValidateMethod("GetJobInvoiceAmountValuesSP", parameters);
            return ((InvokeOperation<JobInvoiceAmounts>)(this.InvokeOperation("GetJobInvoiceAmountValuesSP", typeof(JobInvoiceAmounts), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        public InvokeOperation<System.String> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed as a raw integer culture id next to messageID. Its order in the
            // dictionary doesn't matter, but its key name must match the service.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID.</param>
        /// <param name="lcid">The lcid.</param>
        public InvokeOperation<System.String> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // resourceId and settingId are two separate keys. Swapping the two values compiles and
            // sends without error, so keep the argument order matched to the signature.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId.</param>
        /// <param name="settingId">The settingId.</param>
        public InvokeOperation<System.String> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobInvoiceInsertMediaData operation.
        /// </summary>
        /// <param name="invoiceId">The invoiceId.</param>
        /// <param name="callback">
        /// Optional. A callback method to invoke when the operation completes.  The operation can be inspected for errors,
        /// cancellation, or results.
        /// </param>
        /// <param name="userState">
        /// Optional.  The state object passed to the operation that will also be passed to the callback.
        /// </param>
        public InvokeOperation JobInvoiceInsertMediaData(int invoiceId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobInvoiceInsertMediaData", parameters);
            // typeof(void) makes this a void operation. The returned InvokeOperation carries no
            // Value, and completion or error is the only outcome.
            return this.InvokeOperation("JobInvoiceInsertMediaData", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobInvoiceInsertMediaData operation.
        /// </summary>
        /// <param name="invoiceId">The invoiceId.</param>
        public InvokeOperation JobInvoiceInsertMediaData(int invoiceId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invoiceId", invoiceId);
            this.ValidateMethod("JobInvoiceInsertMediaData", parameters);
            // It still has side effects and is sent as a POST. Calling it again for the same
            // invoiceId sends a second request, and the client does nothing to deduplicate.
            return this.InvokeOperation("JobInvoiceInsertMediaData", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Returns a newly created <see cref="EntityContainer"/> that can be used to initially populate the <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A <see cref="EntityContainer"/> that can be used to populate the <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base calls this once to build the container behind
            // EntityContainer. Every entity set the context exposes has to be registered in the
            // container it returns.
            return new JobInvoiceNewDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer for the client-side JobInvoiceNewDomainContext domain.
        /// </summary>
        internal sealed class JobInvoiceNewDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Entity sets must be created in the constructor. GetEntitySet on a type that was
            /// never registered here throws.
            /// </summary>
            public JobInvoiceNewDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes this set read-only on the client. Adding, editing
                // or removing a JobInvoiceAmounts entity throws, so amounts can only be loaded
                // through GetJobInvoiceAmountsQuery, and SubmitChanges has nothing of this type to
                // send.
                this.CreateEntitySet<JobInvoiceAmounts>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The Action, ReplyAction and fault names must match the service's contract string for
        /// string. A mismatch only shows up as a fault at runtime, not at compile time.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobInvoiceNewDomainServiceContract
        {
            /// <summary>
            /// The AsyncPattern Begin/End pair is needed because Silverlight only supports
            /// asynchronous service calls.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method's return type has to match the type passed to InvokeOperation for
            /// this operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetCompanySettingDomainServiceFault" +
                "", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmounts", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmountsDomainServiceFau" +
                "lt", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobInvoiceAmounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query returns a QueryResult wrapper rather than a bare list, so that entities
            /// and any count travel back together.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<JobInvoiceAmounts> EndGetJobInvoiceAmounts(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmountValuesSP", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmountValuesSPRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetJobInvoiceAmountValuesSPDomainS" +
                "erviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetJobInvoiceAmountValuesSP(int invId, System.AsyncCallback callback, object asyncState);
            
            JobInvoiceAmounts EndGetJobInvoiceAmountValuesSP(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/GetResourceSettingDomainService" +
                "Fault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/JobInvoiceNewDomainService/JobInvoiceInsertMediaData", ReplyAction = "http://tempuri.org/JobInvoiceNewDomainService/JobInvoiceInsertMediaDataResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action = "http://tempuri.org/JobInvoiceNewDomainService/JobInvoiceInsertMediaDataDomainService" +
                "Fault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginJobInvoiceInsertMediaData(int invoiceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method returns void to match the typeof(void) operation on the context.
            /// </summary>
            void EndJobInvoiceInsertMediaData(System.IAsyncResult result);
        }
    }
}
