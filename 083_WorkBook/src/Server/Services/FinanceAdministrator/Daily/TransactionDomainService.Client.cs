namespace WorkBook.Server.Services.FinanceAdministrator.Daily {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The TransactionDomainContext context.
    /// </summary>
    public sealed class TransactionDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionDomainContext"/> class.
        /// </summary>
        public TransactionDomainContext() : 
                this(new WebDomainClient<ITransactionDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-TransactionDomainService.svc" +
                            "", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionDomainContext"/> class.
        /// </summary>
        public TransactionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITransactionDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactionDomainContext"/> class.
        /// </summary>
        public TransactionDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpTransVw"/> entities.
        /// </summary>
        public EntitySet<ArpTransVw> ArpTransVws {
            get {
                // All properties return the same container-owned set on each access. Loads from
                // any query of this type merge into it by entity key, so repeated loads do not
                // duplicate rows.
                return base.EntityContainer.GetEntitySet<ArpTransVw>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PayModeCrMethod"/> entities.
        /// </summary>
        public EntitySet<PayModeCrMethod> PayModeCrMethods {
            get {
                return base.EntityContainer.GetEntitySet<PayModeCrMethod>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PayModeList"/> entities.
        /// </summary>
        public EntitySet<PayModeList> PayModeLists {
            get {
                return base.EntityContainer.GetEntitySet<PayModeList>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="PayMode"/> entities.
        /// </summary>
        public EntitySet<PayMode> PayModes {
            get {
                return base.EntityContainer.GetEntitySet<PayMode>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ArpTransSubEqData"/> entities.
        /// </summary>
        public EntitySet<ArpTransSubEqData> ArpTransSubEqDatas {
            get {
                // Rows here are read-only, because the set is created with no operations. Sub-grid
                // data can be displayed and reloaded but not edited or submitted.
                return base.EntityContainer.GetEntitySet<ArpTransSubEqData>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpTransVw"/> entities using
        /// the 'GetArpTransById' query.
        /// </summary>
        /// <param name="arpTransId">The value for the 'arpTransId' parameter of the query.</param>
        public EntityQuery<ArpTransVw> GetArpTransByIdQuery(int arpTransId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must equal the server method's parameter name exactly. A renamed key no
            // longer binds and the server receives the default value.
            parameters.Add("arpTransId", arpTransId);
            // ValidateMethod checks the parameters against the operation's validation rules before
            // anything is sent. A failure throws here, synchronously, not through the returned
            // query.
            this.ValidateMethod("GetArpTransByIdQuery", parameters);
            // The last argument is false, unlike the other queries, so this query is not
            // composable. Callers cannot add Where, OrderBy, Skip or Take to it on the client. The
            // second argument marks the query as free of side effects, so it can go out as a GET.
            return base.CreateQuery<ArpTransVw>("GetArpTransById", parameters, false, false);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeCrMethod"/> entities using
        /// the 'GetPayMethods' query.
        /// </summary>
        /// <param name="payModeId">The value for the 'payModeId' parameter of the query.</param>
        public EntityQuery<PayModeCrMethod> GetPayMethodsQuery(int payModeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("GetPayMethodsQuery", parameters);
            // This query is composable: client-side Where, OrderBy, Skip and Take are serialized
            // and applied on the server. Loaded rows merge into PayModeCrMethods by key rather
            // than replacing it.
            return base.CreateQuery<PayModeCrMethod>("GetPayMethods", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeList"/> entities using
        /// the 'GetPayMode' query.
        /// </summary>
        /// <param name="payModeId">The value for the 'payModeId' parameter of the query.</param>
        public EntityQuery<PayModeList> GetPayModeQuery(int payModeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("GetPayModeQuery", parameters);
            // The same payModeId name is used as in GetPayMethodsQuery, but this query returns
            // PayModeList rows, not PayModeCrMethod rows.
            return base.CreateQuery<PayModeList>("GetPayMode", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayModeList"/> entities using
        /// the 'GetPayModeList' query.
        /// </summary>
        /// <param name="payModeTypeId">The value for the 'payModeTypeId' parameter of the query.</param>
        public EntityQuery<PayModeList> GetPayModeListQuery(int payModeTypeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payModeTypeId", payModeTypeId);
            this.ValidateMethod("GetPayModeListQuery", parameters);
            // Both GetPayMode and GetPayModeList load into PayModeLists. Rows from either query
            // merge there by key, so the set can hold results of both.
            return base.CreateQuery<PayModeList>("GetPayModeList", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="PayMode"/> entities using
        /// the 'GetPayModes' query.
        /// </summary>
        public EntityQuery<PayMode> GetPayModesQuery() {
            this.ValidateMethod("GetPayModesQuery", null);
            // No parameters, so null is passed both to validation and to the query. The query is
            // composable, so filtering can still be added on the client.
            return base.CreateQuery<PayMode>("GetPayModes", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpTransSubEqData"/> entities using
        /// the 'GetSubGridData' query.
        /// </summary>
        /// <param name="arpTransId">The value for the 'arpTransId' parameter of the query.</param>
        public EntityQuery<ArpTransSubEqData> GetSubGridDataQuery(int arpTransId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("arpTransId", arpTransId);
            this.ValidateMethod("GetSubGridDataQuery", parameters);
            // Composable, so paging and sorting can be pushed to the server. Results for different
            // arpTransId values accumulate in the same ArpTransSubEqDatas set unless the caller
            // clears it.
            return base.CreateQuery<ArpTransSubEqData>("GetSubGridData", parameters, false, true);
        }

        /// <summary>
        /// Invokes the ArpEqDelete operation.
        /// </summary>
        /// <param name="parentArpTransId">The value for the 'parentArpTransId' parameter of the operation.</param>
        /// <param name="childArpTransId">The value for the 'childArpTransId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation ArpEqDelete(int parentArpTransId, int childArpTransId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentArpTransId", parentArpTransId);
            parameters.Add("childArpTransId", childArpTransId);
            // Both ids are always sent together, and both keys must match the server parameter
            // names. Swapping the parent and child values is not caught here, since both are plain
            // ints.
            this.ValidateMethod("ArpEqDelete", parameters);
            // The fourth argument marks the operation as having side effects. It is therefore sent
            // as a POST and is never served from a cache. The call returns at once; the delete has
            // run only when the operation completes without error.
            return this.InvokeOperation("ArpEqDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqDelete operation.
        /// </summary>
        /// <param name="parentArpTransId">The value for the 'parentArpTransId' parameter of the operation.</param>
        /// <param name="childArpTransId">The value for the 'childArpTransId' parameter of the operation.</param>
        public InvokeOperation ArpEqDelete(int parentArpTransId, int childArpTransId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("parentArpTransId", parentArpTransId);
            parameters.Add("childArpTransId", childArpTransId);
            this.ValidateMethod("ArpEqDelete", parameters);
            // This overload passes no callback. The caller must watch the returned operation's
            // Completed event or HasError, or a failed delete goes unnoticed.
            return this.InvokeOperation("ArpEqDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized into the request body, so large arrays make the request
            // larger. A null array is passed on as null, and handling it is up to the server.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation call is cast to the typed result. This holds as long as
            // the return type passed matches byte[]. Value is only meaningful after the operation
            // completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is a string, unlike ConvertTextBytesToUTF8, which returns bytes. Read
            // Value only after completion; before then it holds the default.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // With throwException false, the server may return its default or null instead of
            // failing. Callers must handle a null Value as well as HasError.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId selects which company's setting is read. The same nameOrNumber can give
            // different values for different companies, so cached results must be keyed on both.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns text for the given message id. Language selection is left to the server; use
            // GetMessageByIDWithLcid to request a specific locale.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed through as a plain int and is not checked on the client. An unknown
            // value is handled however the server decides.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that is passed to the callback.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are ints with no client-side range check. The result arrives as a string,
            // and callers parse it themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        protected override EntityContainer CreateEntityContainer() {
            // The container decides which entity sets exist and what operations each allows.
            // Entity sets not created there cannot be reached through GetEntitySet.
            return new TransactionDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Represents the available operations on the TransactionDomainContext.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITransactionDomainServiceContract {

            /// <summary>
            /// The Action and ReplyAction strings must match the service's contract exactly. A
            /// changed string means replies and faults no longer map to this operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/ArpEqDelete", ReplyAction="http://tempuri.org/TransactionDomainService/ArpEqDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/ArpEqDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginArpEqDelete(int parentArpTransId, int childArpTransId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing. Success is signalled only by the absence of a fault; a server error
            /// surfaces as a DomainServiceFault.
            /// </summary>
            void EndArpEqDelete(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this query an HTTP GET. Queries use it, while the invoke operations
            /// without it use POST.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetArpTransById", ReplyAction="http://tempuri.org/TransactionDomainService/GetArpTransByIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetArpTransByIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpTransById(int arpTransId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpTransVw> EndGetArpTransById(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TransactionDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TransactionDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TransactionDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TransactionDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetMessageByIDWithLcidDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetPayMethods", ReplyAction="http://tempuri.org/TransactionDomainService/GetPayMethodsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetPayMethodsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayMethods(int payModeId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeCrMethod> EndGetPayMethods(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetPayMode", ReplyAction="http://tempuri.org/TransactionDomainService/GetPayModeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetPayModeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayMode(int payModeId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeList> EndGetPayMode(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetPayModeList", ReplyAction="http://tempuri.org/TransactionDomainService/GetPayModeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetPayModeListDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModeList(int payModeTypeId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayModeList> EndGetPayModeList(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetPayModes", ReplyAction="http://tempuri.org/TransactionDomainService/GetPayModesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetPayModesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModes(System.AsyncCallback callback, object asyncState);
            
            QueryResult<PayMode> EndGetPayModes(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TransactionDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/GetSubGridData", ReplyAction="http://tempuri.org/TransactionDomainService/GetSubGridDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/GetSubGridDataDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubGridData(int arpTransId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ArpTransSubEqData> EndGetSubGridData(System.IAsyncResult result);

            /// <summary>
            /// Carries only the change-set entries. With just ArpTransVw editable, the set can hold
            /// only modified ArpTransVw entries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TransactionDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TransactionDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TransactionDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Internal System.ServiceModel.DomainServices.Client.EntityContainer subclass that defines
        /// different EntitySets and AssociationSets for this DomainContext.
        /// </summary>
        internal sealed class TransactionDomainContextEntityContainer : EntityContainer {
            
            public TransactionDomainContextEntityContainer() {
                // A set marked None is read-only. Loading into it works, but any add, remove or
                // edit of its entities throws, so these entities never reach SubmitChanges.
                this.CreateEntitySet<ArpTransSubEqData>(EntitySetOperations.None);
                // Only this set allows edits, and only modifications, not inserts or deletes.
                // SubmitChanges can therefore only send changes to ArpTransVw rows. Adding or
                // removing one throws on the client.
                this.CreateEntitySet<ArpTransVw>(EntitySetOperations.Edit);
                this.CreateEntitySet<PayMode>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeCrMethod>(EntitySetOperations.None);
                this.CreateEntitySet<PayModeList>(EntitySetOperations.None);
            }
        }
    }
}
