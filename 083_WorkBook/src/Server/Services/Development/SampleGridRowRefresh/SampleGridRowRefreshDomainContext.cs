namespace WorkBook.Server.Services.Development.SampleGridRowRefresh {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// WorkBook context.
    /// </summary>
    public sealed class SampleGridRowRefreshDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the  <see cref="SampleGridRowRefreshDomainContext" /> class.
        /// </summary>
        public SampleGridRowRefreshDomainContext() : 
                this(new WebDomainClient<ISampleGridRowRefreshDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Development-SampleGridRowRefresh-SampleGridRowRefreshDomain" +
                            "Service.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the  <see cref="SampleGridRowRefreshDomainContext" /> class with
        /// the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public SampleGridRowRefreshDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISampleGridRowRefreshDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the  <see cref="SampleGridRowRefreshDomainContext" /> class with
        /// the specified <see cref="DomainClient" />.
        /// </summary>
        /// <param name="domainClient">Instance of a derived <see cref="DomainClient" />
        /// type. Must not be null.</param>
        public SampleGridRowRefreshDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets a <see cref="EntitySet{TEntity}" /> of <see cref="JobFakturaAct" /> entities.
        /// </summary>
        public EntitySet<JobFakturaAct> JobFakturaActs {
            get {
                // The set is created once in the entity container with all operations allowed, so
                // loaded rows can be edited, added or removed locally and sent back through
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<JobFakturaAct>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}" /> to query <see cref="JobFakturaAct" /> entities.
        /// </summary>
        public EntityQuery<JobFakturaAct> GetTestDataTablesQuery() {
            // ValidateMethod checks the call against the service description before any request is
            // built, so a bad call fails here on the client and not as a server fault.
            this.ValidateMethod("GetTestDataTablesQuery", null);
            // The arguments are, in order, the query name, no parameters, no side effects and a
            // composable query, so callers may add Where, OrderBy, Skip and Take before loading.
            // The name must match the GetTestDataTables operation in the contract.
            return base.CreateQuery<JobFakturaAct>("GetTestDataTables", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The <see cref="byte" /> data.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server parameter names exactly, because
            // parameters are bound by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs after the parameters are filled in so that validation attributes on
            // them are checked against the actual values.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, which sends it as a
            // POST. The callback runs when the call completes, whether it succeeded or failed, so
            // it should check HasError.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The <see cref="byte" /> data.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. The caller has to attach to Completed on the
            // returned operation or wait for it in some other way. The cast is needed because the
            // non-generic InvokeOperation returns the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The <see cref="byte" /> data.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same as the byte-returning overload, except the server sends back a string. A null
            // or empty array is passed through as it is, and what comes back for it is decided on
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The <see cref="byte" /> data.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Overload without a callback. The result can be read from Value only after the
            // operation reports completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The <see cref="string" /> nameOrNumber.</param>
        /// <param name="throwException">The <see cref="bool" /> throwException.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is sent to the server together with the name. Whether a missing
            // setting comes back as a fault or as some other value depends on this flag on the
            // server side.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The <see cref="string" /> nameOrNumber.</param>
        /// <param name="throwException">The <see cref="bool" /> throwException.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // The parameter order here must match the order used by BeginGetBasicSetting in the
            // contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The <see cref="int" /> compId.</param>
        /// <param name="nameOrNumber">The <see cref="string" /> nameOrNumber.</param>
        /// <param name="throwException">The <see cref="bool" /> throwException.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId is a non-nullable int, so a company must always be given. Zero is sent as it
            // stands and is not treated as missing here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The <see cref="int" /> compId.</param>
        /// <param name="nameOrNumber">The <see cref="string" /> nameOrNumber.</param>
        /// <param name="throwException">The <see cref="bool" /> throwException.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // The three keys must stay in step with the BeginGetCompanySetting signature in the
            // contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int" /> messageID.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // messageID is passed without any range check on the client, so an unknown ID is left
            // to the server to handle.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int" /> messageID.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Overload without a callback. Read Value only after completion and after checking
            // HasError.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int" /> messageID.</param>
        /// <param name="lcid">The <see cref="int" /> lcid.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is sent as a plain int with no check on the client that it names a real
            // culture.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The <see cref="int" /> messageID.</param>
        /// <param name="lcid">The <see cref="int" /> lcid.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Overload without a callback, with the same parameter rules as the one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="int" /> resourceId.</param>
        /// <param name="settingId">The <see cref="int" /> settingId.</param>
        /// <param name="callback">The callback to invoke when the operation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <paramref name="callback" /> delegate when the operation is complete.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Both ids are required ints and are sent in the same order as BeginGetResourceSetting
            // in the contract.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The <see cref="int" /> resourceId.</param>
        /// <param name="settingId">The <see cref="int" /> settingId.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}" /> that can be used to track
        /// the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Overload without a callback. Completion and errors are reported through the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer" /> that can be used to manage
        /// the entities for this <see cref="DomainContext" />.
        /// </summary>
        /// <returns>An <see cref="EntityContainer" /> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container. Every entity type this
            // context loads must have a set registered there, or loading it will fail.
            return new SampleGridRowRefreshDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Entity container of this domain context.
        /// </summary>
        internal sealed class SampleGridRowRefreshDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the  <see cref="SampleGridRowRefreshDomainContextEntityContainer" /> class.
            /// </summary>
            public SampleGridRowRefreshDomainContextEntityContainer() {
                // EntitySetOperations.All allows add, edit and remove on JobFakturaAct. Narrowing
                // this would make local changes to these rows throw.
                base.CreateEntitySet<JobFakturaAct>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISampleGridRowRefreshDomainServiceContract {
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8Response"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8DomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginConvertTextBytesToUTF8 operation.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8StringResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginConvertTextBytesToUTF8String operation.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetBasicSettingResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetBasicSettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetBasicSetting operation.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetCompanySettingResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetCompanySettingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetCompanySetting operation.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByIDResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetMessageByID operation.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByIDWithLcidResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetMessageByIDWithLcid operation.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetResourceSettingResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetResourceSetting operation.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetTestDataTables", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/GetTestDataTablesResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/GetTestDataTablesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTestDataTables(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginGetTestDataTables operation.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobFakturaAct> EndGetTestDataTables(System.IAsyncResult result);
            
            /// <summary>
            /// Operation contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SampleGridRowRefreshDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SampleGridRowRefreshDomainService/SubmitChangesResponse"), System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SampleGridRowRefreshDomainService/SubmitChangesDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation.
            /// </summary>
            /// <param name="result">Result from the asynchronous BeginSubmitChanges operation.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
