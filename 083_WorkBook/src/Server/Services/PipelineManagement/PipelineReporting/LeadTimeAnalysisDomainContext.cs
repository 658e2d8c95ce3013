namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// LeadTimeAnalysisDomainContext
    /// </summary>
    public sealed class LeadTimeAnalysisDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LeadTimeAnalysisDomainContext"/> class.
        /// </summary>
        public LeadTimeAnalysisDomainContext() : 
                this(new WebDomainClient<ILeadTimeAnalysisDomainServiceContract>(new Uri("WorkBook-Server-Services-PipelineManagement-PipelineReporting-LeadTimeAnalysisDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LeadTimeAnalysisDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The LeadTimeAnalysisDomainService service URI.</param>
        public LeadTimeAnalysisDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ILeadTimeAnalysisDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LeadTimeAnalysisDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public LeadTimeAnalysisDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineLeadTimeAnalysi"/> entities that can be queried using
        /// this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineLeadTimeAnalysi> PipelineLeadTimeAnalysis {
            get {
                // The set exists only because the container constructor below creates it. Asking
                // the container for a type it never registered throws instead of returning null.
                return this.EntityContainer.GetEntitySet<PipelineLeadTimeAnalysi>();
            }
        }
        
        /// <summary>
        /// Returns a LINQ query for <see cref="PipelineLeadTimeAnalysi"/> entities.
        /// </summary>
        /// <returns>EntityQuery object</returns>
        public EntityQuery<PipelineLeadTimeAnalysi> GetPipelineLeadTimeAnalysisQuery() {
            // There are no parameters, so null is passed. Validation still runs, by method name.
            this.ValidateMethod("GetPipelineLeadTimeAnalysisQuery", null);
            // The arguments are no parameters, no side effects and composable. Because there are
            // no side effects, the query can go out as an HTTP GET, which matches the WebGet
            // attribute on the contract. Because it is composable, any Where, OrderBy, Skip or
            // Take the caller adds to this query is sent to the server with the request.
            return this.CreateQuery<PipelineLeadTimeAnalysi>("GetPipelineLeadTimeAnalysis", null, false, true);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each key must equal the server method's parameter name. Values are matched by key,
            // not by position, so a renamed server parameter breaks the call.
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            // ValidateMethod runs the validation attributes declared for this operation against
            // the supplied values, before anything is sent to the server. The name passed here
            // must equal the operation name.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The fourth argument marks the operation as having side effects, so it is sent as a
            // POST even though it only converts data. The callback and userState are passed
            // through unchanged and are handed back when the operation completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The non-generic InvokeOperation overload returns the base type. The cast works
            // because the operation it creates is built for the return type given here, byte[]. If
            // the two types disagree, the cast throws.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            // The result comes back as a string, unlike ConvertTextBytesToUTF8, which returns the
            // converted bytes.
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetBasicSetting operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            // The flag is only forwarded. What it changes is decided on the server. A failed call
            // still shows up through the operation's error, whatever the flag is set to.
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // Using the generic overload makes the callback typed, so the caller can read Value as
            // a string without a cast.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetBasicSetting operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // The return type given here must match the one declared on the callback overload of
            // the same operation, so that both overloads produce the same operation type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetMessageByID operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            // The message number goes over as an int with no check on the client, so zero or a
            // negative number reaches the server as given.
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetMessageByID operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            // The language is sent as a plain integer locale identifier, and the client does not
            // check its range.
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Gets an object representing the asynchronous invocation of the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <remarks>This method is invoked through <see cref="InvokeOperation"/>.</remarks>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramList, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="LeadTimeAnalysisDomainContextEntityContainer"/> entity container.
        /// <returns>The entity container.</returns>
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build its container. Every entity type this context
            // exposes must be registered in the container returned here.
            return new LeadTimeAnalysisDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Client entity container for the <see cref="LeadTimeAnalysisDomainContext"/> domain service.
        /// </summary>
        internal sealed class LeadTimeAnalysisDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Constructor of <see cref="LeadTimeAnalysisDomainContextEntityContainer"/> object.
            /// </summary>
            public LeadTimeAnalysisDomainContextEntityContainer() {
                // EntitySetOperations.None makes this set read-only on the client. Adding,
                // removing or editing a loaded record is refused, so SubmitChanges never carries
                // changes for this type.
                this.CreateEntitySet<PipelineLeadTimeAnalysi>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Defines the interface operations available from the service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ILeadTimeAnalysisDomainServiceContract {
            
            /// <summary>
            /// These Action and ReplyAction strings must match the server contract exactly,
            /// character for character. If they differ, the message is not routed to the operation.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8DomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// This completes the Begin call above and returns that call's result. Each Begin
            /// method needs a matching End method for the async pattern to bind.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query travel as an HTTP GET, which fits the query being declared
            /// free of side effects.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetPipelineLeadTimeAnalysis", ReplyAction="http://tempuri.org/LeadTimeAnalysisDomainService/GetPipelineLeadTimeAnalysisResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LeadTimeAnalysisDomainService/GetPipelineLeadTimeAnalysisDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineLeadTimeAnalysis(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the loaded entities together with a total count when one is
            /// requested. The domain client unpacks it into the entity set.
            /// </summary>
            QueryResult<PipelineLeadTimeAnalysi> EndGetPipelineLeadTimeAnalysis(System.IAsyncResult result);
        }
    }
}
