namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    public sealed class ActiveJobMissingDimensionDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveJobMissingDimensionDomainContext"/> class.
        /// </summary>
        public ActiveJobMissingDimensionDomainContext() : 
                this(new WebDomainClient<ActiveJobMissingDimensionDomainContext.IActiveJobMissingDimensionDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ConversationCenter-ActiveJobMissingDimensionDomainService" +
                            ".svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveJobMissingDimensionDomainContext"/> class.
        /// </summary>
        public ActiveJobMissingDimensionDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ActiveJobMissingDimensionDomainContext.IActiveJobMissingDimensionDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveJobMissingDimensionDomainContext"/> class.
        /// </summary>
        public ActiveJobMissingDimensionDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CollectedDataView2"/> entities that can be retrieved on the client.
        /// </summary>
        public EntitySet<CollectedDataView2> CollectedDataView2s {
            get {
                return this.EntityContainer.GetEntitySet<CollectedDataView2>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameListWithKey"/> entities that can be retrieved on the client.
        /// </summary>
        public EntitySet<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys {
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameListWithKey>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="CollectedDataView2"/> entities.
        /// </summary>
        public EntityQuery<CollectedDataView2> GetCollectedDataView2Query() {
            this.ValidateMethod("GetCollectedDataView2Query", null);
            return base.CreateQuery<CollectedDataView2>("GetCollectedDataView2", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DimensionDetailNameListWithKey"/> entities.
        /// </summary>
        public EntityQuery<DimensionDetailNameListWithKey> GetDimensionValuesQuery() {
            this.ValidateMethod("GetDimensionValuesQuery", null);
            return base.CreateQuery<DimensionDetailNameListWithKey>("GetDimensionValues", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramValues);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DimensionSet operation.
        /// </summary>
        /// <param name="userId">The User Id.</param><param name="jobId">The JobId.</param><param name="dimnum">The Dimnum.</param><param name="dimdtlId">The Dimdtl Id.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation DimensionSet(int userId, int jobId, int dimnum, Nullable<int> dimdtlId, System.Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("userId", userId);
            paramValues.Add("jobId", jobId);
            paramValues.Add("dimnum", dimnum);
            paramValues.Add("dimdtlId", dimdtlId);
            this.ValidateMethod("DimensionSet", paramValues);
            return this.InvokeOperation("DimensionSet", typeof(void), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionSet operation.
        /// </summary>
        /// <param name="userId">The User Id.</param><param name="jobId">The JobId.</param><param name="dimnum">The Dimnum.</param><param name="dimdtlId">The Dimdtl Id.</param>
        public InvokeOperation DimensionSet(int userId, int jobId, int dimnum, Nullable<int> dimdtlId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("userId", userId);
            paramValues.Add("jobId", jobId);
            paramValues.Add("dimnum", dimnum);
            paramValues.Add("dimdtlId", dimdtlId);
            this.ValidateMethod("DimensionSet", paramValues);
            return this.InvokeOperation("DimensionSet", typeof(void), paramValues, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Setting Name or Number</param><param name="throwException">The Throw Exception.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Setting Name or Number</param><param name="throwException">The Throw Exception.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">SysComp Id</param><param name="nameOrNumber">Setting Name or Number</param><param name="throwException">The Throw Exception.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">SysComp Id</param><param name="nameOrNumber">Setting Name or Number</param><param name="throwException">The Throw Exception.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("compId", compId);
            paramValues.Add("nameOrNumber", nameOrNumber);
            paramValues.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The luMessageID.</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The luMessageID.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The luMessageID.</param><param name="lcid">Culture Identifier</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The luMessageID.</param><param name="lcid">Culture Identifier</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("messageID", messageID);
            paramValues.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramValues, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">SysResource Id</param><param name="settingId">Setting Id</param><param name="callback">Callback to invoke on completion.</param><param name="userState">Optional user state.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramValues, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">SysResource Id</param><param name="settingId">Setting Id</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> paramValues = new Dictionary<string, object>();
            paramValues.Add("resourceId", resourceId);
            paramValues.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramValues);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), paramValues, true, null, null)));
        }
        
        protected override EntityContainer CreateEntityContainer() {
            return new ActiveJobMissingDimensionDomainContextEntityContainer();
        }
        
        internal sealed class ActiveJobMissingDimensionDomainContextEntityContainer : EntityContainer {
            
            public ActiveJobMissingDimensionDomainContextEntityContainer() {
                this.CreateEntitySet<CollectedDataView2>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<DimensionDetailNameListWithKey>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }

        [System.ServiceModel.ServiceContractAttribute()]
        public interface IActiveJobMissingDimensionDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8Resp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8StringResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/DimensionSet", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/DimensionSetResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/DimensionSetDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDimensionSet(int userId, int jobId, int dimnum, System.Nullable<int> dimdtlId, System.AsyncCallback callback, object asyncState);
            
            void EndDimensionSet(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetBasicSettingDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetCollectedDataVie" +
                "w2", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetCollectedDataView2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetCollectedDataVie" +
                "w2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCollectedDataView2(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.CollectedDataView2> EndGetCollectedDataView2(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetComp" +
                "anySetting", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetCompanyS" +
                "ettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetDime" +
                "nsionValues", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetDimensionValuesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetDimens" +
                "ionValuesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionValues(System.AsyncCallback callback, object asyncState);

            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.ConversationCenter.DimensionDetailNameListWithKey> EndGetDimensionValues(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessageByI" +
                "D", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessa" +
                "geByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessa" +
                "geByIDWithLcid", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetMessa" +
                "geByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetResou" +
                "rceSetting", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/GetResourc" +
                "eSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/SubmitChan" +
                "ges", ReplyAction="http://tempuri.org/ActiveJobMissingDimensionDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ActiveJobMissingDimensionDomainService/SubmitChang" +
                "esDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
