/*
 * Gives a client a typed way to call a remote pipeline-estimate service: three query builders
 * return EntityQuery objects for pipeline estimates, their month data and stage colors, and paired
 * invoke methods call service operations that return a byte array or a string. Every client method
 * packs its arguments into a name-keyed dictionary, checks them with ValidateMethod, and hands the
 * dictionary to the base DomainContext. The base context sends each request through a DomainClient
 * whose contract is the nested IPipeline12MonthEstimateDomainServiceContract. Loaded entities land
 * in a container built by CreateEntityContainer, which registers exactly the three entity types
 * that the set properties read, and none of them can be edited on the client.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'Pipeline12MonthEstimateDomainContext' domain context.
    /// </summary>
    public sealed class Pipeline12MonthEstimateDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Pipeline12MonthEstimateDomainContext"/> class.
        /// </summary>
        public Pipeline12MonthEstimateDomainContext() : 
                this(new WebDomainClient<Pipeline12MonthEstimateDomainContext.IPipeline12MonthEstimateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineReporting-Pipeline12MonthEst" +
                            "imateDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Pipeline12MonthEstimateDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI to connect to.</param>
        public Pipeline12MonthEstimateDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<Pipeline12MonthEstimateDomainContext.IPipeline12MonthEstimateDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Pipeline12MonthEstimateDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for the <see cref="DomainContext"/>.</param>
        public Pipeline12MonthEstimateDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Pipeline12MonthEstimate"/> entities on this context.
        /// </summary>
        public EntitySet<Pipeline12MonthEstimate> Pipeline12MonthEstimates {
            // Reads from the container built by CreateEntityContainer, so this type must stay
            // registered there or the lookup has no set to return.
            get {
                // Returns the container's shared set, so entities loaded by any query for this
                // type accumulate here.
                return this.EntityContainer.GetEntitySet<Pipeline12MonthEstimate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineMonthEstimateData"/> entities on this context.
        /// </summary>
        public EntitySet<PipelineMonthEstimateData> PipelineMonthEstimateDatas {
            // Holds the rows loaded through GetPipelineMonthEstimateDataByPipelineEstimateIdQuery
            // once a caller loads that query on this context.
            get {
                // Same lookup as the other set properties; the type is the second one registered
                // by the nested container.
                return this.EntityContainer.GetEntitySet<PipelineMonthEstimateData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineStageColor"/> entities on this context.
        /// </summary>
        public EntitySet<PipelineStageColor> PipelineStageColors {
            // Filled when the query from GetPipelineStageColorsQuery is loaded.
            get {
                // Reads the third set created by the nested container's constructor.
                return this.EntityContainer.GetEntitySet<PipelineStageColor>();
            }
        }
        
        /// <summary>
        /// Builds a query object and does not contact the server; the caller must pass it to the
        /// context's Load for data to arrive in Pipeline12MonthEstimates. All four filters are
        /// nullable and go in even when null.
        /// </summary>
        public EntityQuery<Pipeline12MonthEstimate> GetPipeline12MonthEstimatesQuery(System.Nullable<int> companyId, System.Nullable<System.DateTime> startPoint, System.Nullable<int> dimNum, System.Nullable<int> dimDtlId) {
            // The dictionary keys must match the parameter names of the service operation, because
            // values are bound to the server method by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null companyId is still added as a key with a null value, so the call (null, null,
            // null, null) sends four keys, each null.
            parameters.Add("companyId", companyId);
            parameters.Add("startPoint", startPoint);
            parameters.Add("dimNum", dimNum);
            // Keys are added in the same order as the contract's Begin method parameters, though
            // binding is by key.
            parameters.Add("dimDtlId", dimDtlId);
            // Checks the arguments against this method by name before any query is built; the
            // string must match this method's own name.
            this.ValidateMethod("GetPipeline12MonthEstimatesQuery", parameters);
            // The false flag marks the query as free of side effects and the true flag makes it
            // composable, so a caller may add further filtering or ordering to the returned query.
            return base.CreateQuery<Pipeline12MonthEstimate>("GetPipeline12MonthEstimates", parameters, false, true);
        }
        
        /// <summary>
        /// Loads the month rows for one estimate; the identifier is a plain int, so unlike the
        /// estimates query it cannot be passed as null.
        /// </summary>
        public EntityQuery<PipelineMonthEstimateData> GetPipelineMonthEstimateDataByPipelineEstimateIdQuery(int pipelineEstimateId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // With pipelineEstimateId 42 the dictionary holds one key, "pipelineEstimateId", with
            // the boxed value 42.
            parameters.Add("pipelineEstimateId", pipelineEstimateId);
            this.ValidateMethod("GetPipelineMonthEstimateDataByPipelineEstimateIdQuery", parameters);
            // Results go into PipelineMonthEstimateDatas when the query is loaded.
            return base.CreateQuery<PipelineMonthEstimateData>("GetPipelineMonthEstimateDataByPipelineEstimateId", parameters, false, true);
        }
        
        /// <summary>
        /// Takes no filters, so loading it asks the server for whatever stage-color list it serves.
        /// </summary>
        public EntityQuery<PipelineStageColor> GetPipelineStageColorsQuery() {
            // A null dictionary is passed because the method has no parameters to validate.
            this.ValidateMethod("GetPipelineStageColorsQuery", null);
            // The null parameter set travels to the server as an operation with no arguments.
            return base.CreateQuery<PipelineStageColor>("GetPipelineStageColors", null, false, true);
        }
        
        /// <summary>
        /// Sends the raw bytes to the server and returns an operation whose Value holds the byte
        /// array the server sends back; the callback runs when the call completes, with userState
        /// available on the operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs against this overload's shared operation name, so both overloads use
            // the same checks.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Unlike the queries, invoke operations are flagged as having side effects (the true
            // argument), and the result type given here must match the generic type parameter.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback: the caller learns of completion through the returned
        /// operation, for example its Completed event, because null is passed for both callback and
        /// userState.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Same request shape as ConvertTextBytesToUTF8, but the server's reply is a string, so
        /// Value on the returned operation is text rather than bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) tells the base context how to read the reply for this operation.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of ConvertTextBytesToUTF8String; the two overloads differ only in the
        /// last two arguments to InvokeOperation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Asks the server for one setting by the given name or number; throwException is forwarded
        /// as a value for the server to act on, and this method does not read it.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // A bool is boxed into the dictionary like every other argument, so the same
            // dictionary type serves all operations.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Any failure on the server is reported through the operation's error state rather
            // than thrown from this call, which returns before the server answers.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the callback overload; completion must be observed on the returned
        /// operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Like GetBasicSetting but scoped by a company id that is sent first; all three values
        /// travel together in one request.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The operation name here must match the Begin method pair in the contract for the
            // request to reach the right server method.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload; passes null for both callback and user state.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Fetches one message text by its numeric id; the reply arrives as a string in the
        /// operation's Value.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns at once; Value is only set after the server replies.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same as the callback overload, with completion observed on the returned operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Adds an lcid argument to the GetMessageByID request; both ints are sent as separate
        /// named values.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Uses its own operation name, so the server treats it as a distinct operation from
            // GetMessageByID.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Reads a setting for one resource, identified by two ints sent as separate keys.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Result type and operation name follow the same pattern as the other string-returning
            // calls.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload; both overloads share one validation name and one server
        /// operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// The base DomainContext calls this to get the container that every EntitySet property
        /// reads from, so the container type here decides which entity types this context can hold.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Returns a new container each time it is called, with no state kept on this class.
            return new Pipeline12MonthEstimateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'Pipeline12MonthEstimateDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipeline12MonthEstimateDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern=true makes the transport pair this Begin method with
            /// EndConvertTextBytesToUTF8 as one operation, and the Action strings must match what
            /// the server expects for the call to be dispatched.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8Do" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Carries no attributes because the pairing is declared on the Begin method; it
            /// returns the bytes from the finished call.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault contract means server errors on this operation come back as a
            /// DomainServiceFault in the "DomainServices" namespace rather than as an untyped
            /// failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8St" +
                "ring", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/ConvertTextBytesToUTF8St" +
                "ringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the string-returning conversion started by the matching Begin method.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names and order here must line up with the keys GetBasicSetting puts in
            /// its dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetBasicSettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text once the call has finished.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Three arguments plus the standard callback and state, matching the three keys in
            /// GetCompanySetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetCompanySettingResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetCompanySettingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the company-setting call and yields its string result.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Message lookup by id; the reply is a single string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByIDRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByIDDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Variant of the message lookup that also carries an lcid argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByIDWithLcidRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// WebGetAttribute lets this query be sent as an HTTP GET; the invoke operations above
            /// carry no such attribute. The four nullable parameters mirror those of
            /// GetPipeline12MonthEstimatesQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipeline12MonthEstim" +
                "ates", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipeline12MonthEstim" +
                "atesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipeline12MonthEstim" +
                "atesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipeline12MonthEstimates(System.Nullable<int> companyId, System.Nullable<System.DateTime> startPoint, System.Nullable<int> dimNum, System.Nullable<int> dimDtlId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult, the wrapper the base context unpacks into the entity set,
            /// rather than a bare list.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Pipeline12MonthEstimate> EndGetPipeline12MonthEstimates(System.IAsyncResult result);
            
            /// <summary>
            /// Query operation for month data, also GET-enabled; its single int parameter matches
            /// the client query's key.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineMonthEstim" +
                "ateDataByPipelineEstimateId", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineMonthEstim" +
                "ateDataByPipelineEstimateIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineMonthEstim" +
                "ateDataByPipelineEstimateIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineMonthEstimateDataByPipelineEstimateId(int pipelineEstimateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The wrapped results go into PipelineMonthEstimateDatas.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<PipelineMonthEstimateData> EndGetPipelineMonthEstimateDataByPipelineEstimateId(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless query, so only the callback and state are passed to Begin.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineStageColo" +
                "rs", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineStageColo" +
                "rsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetPipelineStageColo" +
                "rsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineStageColors(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the stage-color rows for the PipelineStageColors set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<PipelineStageColor> EndGetPipelineStageColors(System.IAsyncResult result);
            
            /// <summary>
            /// Two int arguments, matching the keys used by GetResourceSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetResourceSettingR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/Pipeline12MonthEstimateDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the resource-setting call with its string result.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container holding the entity sets of the 'Pipeline12MonthEstimateDomainContext' domain context.
        /// </summary>
        internal sealed class Pipeline12MonthEstimateDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers exactly three entity types, the ones the three set properties ask for; a
            /// type not registered here cannot be stored in this context.
            /// </summary>
            public Pipeline12MonthEstimateDomainContextEntityContainer() {
                // EntitySetOperations.None allows no add, edit or remove on the client, so these
                // entities only enter the set by loading queries.
                this.CreateEntitySet<Pipeline12MonthEstimate>(EntitySetOperations.None);
                // Same read-only rule for the month data rows.
                this.CreateEntitySet<PipelineMonthEstimateData>(EntitySetOperations.None);
                // Stage colors are also read-only on the client.
                this.CreateEntitySet<PipelineStageColor>(EntitySetOperations.None);
            }
        }
    }
}
