/*
 * Client-side RIA Services proxy for a remote pipeline-reporting domain service, plus one entity
 * type for stage bar colours. Each public method packs its arguments into a dictionary keyed by
 * parameter name. It checks them with ValidateMethod and then passes them to the base
 * DomainContext, which sends them through the DomainClient to the matching Begin/End pair on the
 * nested service contract. Query results are cached in the entity container made by
 * CreateEntityContainer and read through PipelineGanttDatas. Invoke operations return plain values
 * and never touch that cache. PipelineStageColor holds its colour and description fields behind
 * setters that report changes and run validation, and it is identified by its nullable Stage key.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'PipelineProjectGanttView12MonthDomainContext' DomainContext.
    /// </summary>
    public sealed class PipelineProjectGanttView12MonthDomainContext : DomainContext {
        
        /// <summary>
        /// The parameterless constructor points the web client at a relative service address.
        /// Resolving that address is left to WebDomainClient, so this only works when the client is
        /// hosted alongside the service.
        /// </summary>
        public PipelineProjectGanttView12MonthDomainContext() : 
                this(new WebDomainClient<PipelineProjectGanttView12MonthDomainContext.IPipelineProjectGanttView12MonthDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineReporting-PipelineProjectGanttView12M" +
                        "onthDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Use this overload when the service lives at a different address. It builds the same
        /// typed web client as the parameterless constructor, just aimed at the given URI.
        /// </summary>
        public PipelineProjectGanttView12MonthDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PipelineProjectGanttView12MonthDomainContext.IPipelineProjectGanttView12MonthDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Every constructor ends here, so the base context always owns exactly one DomainClient.
        /// Passing a different DomainClient, such as a test double, replaces the whole transport.
        /// </summary>
        public PipelineProjectGanttView12MonthDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineGanttData"/> entities that can be retrieved using
        /// this DomainContext.
        /// </summary>
        public EntitySet<PipelineGanttData> PipelineGanttDatas {
            get {
                // Asks the container built by CreateEntityContainer for its set, so every read
                // returns the same set instance. Loaded GanttData entities stay in it for the life
                // of this context.
                return base.EntityContainer.GetEntitySet<PipelineGanttData>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to load <see
        /// cref="PipelineGanttData"/> entities using the 'GetPipelineGanttData' query.
        /// </summary>
        public EntityQuery<PipelineGanttData> GetPipelineGanttDataQuery(string GUIDcode, bool IncludeColdCase) {
            // Keys must match the server operation's parameter names exactly, including case,
            // because the call is matched by name and not by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("GUIDcode", GUIDcode);
            parameters.Add("IncludeColdCase", IncludeColdCase);
            // Validation is looked up under the client method name, which carries the Query
            // suffix. The server operation name passed to CreateQuery below has no suffix, so
            // renaming either side breaks the call. Invalid arguments throw here, before any
            // request is sent.
            this.ValidateMethod("GetPipelineGanttDataQuery", parameters);
            // false marks the query as free of side effects, which matches the WebGet attribute on
            // the contract's query operation. true makes it composable, so callers can add LINQ
            // filters or ordering before passing it to Load.
            return base.CreateQuery<PipelineGanttData>("GetPipelineGanttData", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // ConvertTextBytesToUTF8 sends the byte array to the server and gets bytes back. It
            // has two overloads, one taking a callback and user state and one without.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the call as having side effects. The callback and userState are handed
            // straight to the operation. The returned InvokeOperation completes asynchronously, so
            // its Value is only meaningful after completion.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base method returns the untyped operation, hence the cast. With no
            // callback, the caller has to watch the returned operation's Completed event or
            // IsComplete to get the result.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same input as ConvertTextBytesToUTF8, but the server returns a string instead of a
            // byte array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Only the operation name and the typeof(string) return type differ from the
            // byte-returning variant. Both must agree with the contract's End method.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same cast pattern as the other callback-free overloads. Server faults show up on the
            // operation's Error property rather than being thrown here.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are forwarded unchanged. What nameOrNumber and throwException mean is
            // decided on the server; this proxy only carries them.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result arrives asynchronously as a string in the operation's Value.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Callback-free form of GetBasicSetting. It builds the same two-entry dictionary, so
            // the names here must stay in step with the callback overload above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Three named arguments are sent. compId is an int, so it is always present, while
            // nameOrNumber may be null and is forwarded as given.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns a string operation. The callback receives the same operation object that
            // this method returns.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Callback-free GetCompanySetting. The parameter names must match those in the
            // callback overload and the contract.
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
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Sends a single int argument. It follows the same validate-then-invoke order as the
            // other operations.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Validation above must succeed before this line runs. If it throws, no operation
            // object is created and no callback fires.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Callback-free form. The caller gets the operation back and waits for it to complete.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Like GetMessageByID, but with an extra lcid argument forwarded by name next to
            // messageID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The server-side name GetMessageByIDWithLcid must match the contract entry exactly.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Callback-free form of GetMessageByIDWithLcid, with the same two dictionary keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Sends two int identifiers. Both are value types, so neither can be null when sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Returns the string result asynchronously. userState comes back on the completed
            // operation so the caller can tell concurrent calls apart.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Callback-free form of GetResourceSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the EntityContainer that is used by the context to manage queried and
        /// loaded entity instance graphs.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this to build its cache. Only entity types registered
            // in this container can be loaded or tracked by the context.
            return new PipelineProjectGanttView12MonthDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The PipelineProjectGanttView12MonthDomainContextEntityContainer is an in-memory cache containing
        /// all loaded entity instance graphs.
        /// </summary>
        internal sealed class PipelineProjectGanttView12MonthDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The container registers exactly one entity set, for PipelineGanttData.
            /// </summary>
            public PipelineProjectGanttView12MonthDomainContextEntityContainer() {
                // Edit permits changes to loaded entities, but not adding or removing them.
                // SubmitChanges can therefore only carry modifications for this set.
                this.CreateEntitySet<PipelineGanttData>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Contract representing the operations available for the domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipelineProjectGanttView12MonthDomainServiceContract {
            
            /// <summary>
            /// Each operation is an asynchronous Begin/End pair. The Action and ReplyAction strings
            /// must match the service's operation names exactly, or the call is not routed. A
            /// server fault arrives as a DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8R" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8D" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called by the web client once the request completes. It returns the converted bytes,
            /// or throws the fault that the server reported.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for the string-returning conversion. It takes the same byte[] input as
            /// ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8Str" +
                "ing", ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8S" +
                "tringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/ConvertTextBytesToUTF8S" +
                "tringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes ConvertTextBytesToUTF8String and returns the server's string.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The contract parameters nameOrNumber and throwException line up with the dictionary
            /// keys used in GetBasicSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetBasicSetting", 
                ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetBasicSettingResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetBasicSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetBasicSetting and returns the setting text.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for GetCompanySetting, taking compId, nameOrNumber and throwException in
            /// that order.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetCompanySetting" +
                "", ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetCompanySettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetCompanySettingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCompanySetting and returns its string result.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Contract for GetMessageByID, taking a single int argument.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByID", 
                ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetMessageByID and returns the message text.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Contract for GetMessageByIDWithLcid, which adds lcid to messageID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByIDWithLcid" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetMessageByIDWithLcid and returns its string result.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// This is the only operation marked WebGet, which matches the side-effect-free flag
            /// passed to CreateQuery in GetPipelineGanttDataQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetPipelineGanttData", 
                ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetPipelineGanttDataResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetPipelineGanttDat" +
                "aDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPipelineGanttData(string GUIDcode, bool IncludeColdCase, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A query ends with a QueryResult wrapping the returned entities, not a bare list. The
            /// base context unpacks it into the PipelineGanttDatas set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<PipelineGanttData> EndGetPipelineGanttData(System.IAsyncResult result);

            /// <summary>
            /// Contract for GetResourceSetting, taking resourceId and settingId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetResourceSetting", 
                ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetResourceSettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/GetResourceSettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetResourceSetting and returns its string result.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// This operation has no public wrapper here. The base DomainContext reaches it through
            /// SubmitChanges, sending one ChangeSetEntry per modified entity.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/SubmitChanges", 
                ReplyAction="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PipelineProjectGanttView12MonthDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change-set entries processed by the server, which the base context uses
            /// to merge server values or errors back into the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }

    /// <summary>
    /// The 'PipelineStageColor' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.PipelineReporting")]
    public sealed class PipelineStageColor : Entity {
        
        /// <summary>
        /// Each backing field is written only through its property setter, so validation and change
        /// notifications are never bypassed.
        /// </summary>
        private int _barColourAlpha;
        
        private int _barColourBlue;
        
        private int _barColourGreen;
        
        private int _barColourRed;
        
        private Nullable<int> _stage;
        
        private string _stageDescr;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineStageColor"/> class.
        /// </summary>
        public PipelineStageColor() {
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourAlpha' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                // Setting a property to its current value does nothing: no validation, no events,
                // and no change is recorded.
                if ((this._barColourAlpha != value)) {
                    // Changing is raised before the write so the entity can capture the original
                    // value. RoundtripOriginal and ConcurrencyCheck send that original to the
                    // server on submit.
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    // ValidateProperty runs the property's validation attributes and throws on
                    // failure. Because it runs first, the field keeps its old value if validation
                    // fails.
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourBlue' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                // Same guard, validate and notify sequence as BarColourAlpha, applied to the blue
                // channel.
                if ((this._barColourBlue != value)) {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourGreen' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                // Same sequence for the green channel.
                if ((this._barColourGreen != value)) {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourRed' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                // Same sequence for the red channel.
                if ((this._barColourRed != value)) {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Stage' value.
        /// </summary>
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> Stage {
            get {
                return this._stage;
            }
            set {
                // The comparison lifts over Nullable: null versus 5 counts as a change, while null
                // versus null does not.
                if ((this._stage != value)) {
                    // Unlike the other setters, there is no RaiseDataMemberChanging here.
                    // Editable(false, AllowInitialValue=true) lets the key be assigned initially,
                    // and ValidateProperty enforces that rule.
                    this.ValidateProperty("Stage", value);
                    this._stage = value;
                    // Only a plain property-changed notification is raised. The key is not tracked
                    // as an edited data member.
                    this.RaisePropertyChanged("Stage");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StageDescr' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string StageDescr {
            get {
                return this._stageDescr;
            }
            set {
                // String inequality compares values, so assigning an equal string is ignored. A
                // change from null to an empty string still counts as a change.
                if ((this._stageDescr != value)) {
                    this.RaiseDataMemberChanging("StageDescr");
                    // The StringLength(1000) limit is enforced here. A 1001-character description
                    // throws before the field changes.
                    this.ValidateProperty("StageDescr", value);
                    this._stageDescr = value;
                    this.RaiseDataMemberChanged("StageDescr");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Boxing the nullable key gives either a boxed int or null. The container uses this
            // value to match instances, so two loaded rows with Stage 3 resolve to the same cached
            // entity.
            return this._stage;
        }
    }
}
