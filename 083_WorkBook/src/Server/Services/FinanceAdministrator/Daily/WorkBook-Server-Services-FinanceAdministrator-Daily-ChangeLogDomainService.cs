namespace WorkBook.Server.Services.FinanceAdministrator.Daily {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The domain context corresponding to the 'ChangeLogDomainService' domain service.
    /// </summary>
    public sealed class ChangeLogDomainContext : DomainContext {
 
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeLogDomainContext"/> class.
        /// </summary>
        public ChangeLogDomainContext() : 
                this(new WebDomainClient<ChangeLogDomainContext.IChangeLogDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-ChangeLogDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeLogDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The <see cref="Uri"/> which represents the absolute address of the service. This <see cref="Uri"/> can point be at any location so long as the path returns a valid domain service description.</param>
        public ChangeLogDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ChangeLogDomainContext.IChangeLogDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeLogDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The specific <see cref="DomainClient"/> instance to be used by this <see cref="DomainContext"/> </param>
        public ChangeLogDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TableChangeLogView"/> entities that can be loaded and modified.
        /// </summary>
        public EntitySet<TableChangeLogView> TableChangeLogViews {
            get {
                // The same EntitySet instance comes back on every call, so loaded rows build up
                // across queries until the set is cleared or the entities are detached.
                return base.EntityContainer.GetEntitySet<TableChangeLogView>();
            }
        }
 
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> to invoke <see cref="GetChangelogData"/>.
        /// </summary>
        /// <param name="logType">The System.Nullable`1 value to be passed for the parameter 'logType'.</param>
        /// <param name="arpAccId">The System.Nullable`1 value to be passed for the parameter 'arpAccId'.</param>
        /// <returns>A new <see cref="EntityQuery`1"/> that can be further composed or enumerated to initiate the query invocation.</returns>
        public EntityQuery<TableChangeLogView> GetChangelogDataQuery(System.Nullable<int> logType, System.Nullable<int> arpAccId) {
            // Either value may be null. Null is passed through in the dictionary unchanged, so the
            // server decides whether null means "no filter" or "no match".
            Dictionary<string, object> paramList = new Dictionary<string, object> {
                {
                    "logType",
                    logType},
                {
                    "arpAccId",
                    arpAccId}};
            // The dictionary keys must match the server operation's parameter names exactly, and
            // ValidateMethod checks the values against any validation attributes on that operation
            // before any request is sent. A renamed key makes this call fail on the client rather
            // than on the server.
            this.ValidateMethod("GetChangelogDataQuery", paramList);
            // The two flags mark the query as free of side effects, which lets it go out as the
            // GET that [WebGet] declares on the contract, and as composable, so callers can add
            // Where, OrderBy, Skip or Take and have them run on the server before results reach
            // the client.
            return base.CreateQuery<TableChangeLogView>("GetChangelogData", paramList, false, true);
        }
 
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramList);
            // The true flag marks the call as having side effects, so it is not sent as a
            // cacheable GET. The byte array goes over the wire as it is, so a large input means a
            // large request. The converted bytes are read from the returned operation's Value once
            // it completes.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // No callback is passed here. The caller has to watch the returned operation's
            // Completed event or its IsComplete flag, and check HasError there, because failures
            // are not reported any other way.
            return ConvertTextBytesToUTF8(data, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramList);
            // The true flag marks the call as having side effects, matching the other invoke
            // operations in this context. The decoded text is read from the returned operation's
            // Value once it completes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // The string overload calls the same server operation family but takes its result as
            // text. Decoding happens on the server, not here.
            return ConvertTextBytesToUTF8String(data, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramList);
            // The throwException flag is passed to the server untouched. What comes back for an
            // unknown name or number when it is false is decided there, so callers should check
            // for null or empty as well as HasError.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload has no callback. The result is only available on the returned
            // operation after it completes.
            return GetBasicSetting(nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The System.Int32 value to be passed for the parameter 'compId'.</param>
        /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("compId", compId);
            paramList.Add("nameOrNumber", nameOrNumber);
            paramList.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramList);
            // compId is sent as a plain int. Zero or a negative id is not rejected on the client.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The System.Int32 value to be passed for the parameter 'compId'.</param>
        /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
        /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload has no callback. The result is only available on the returned
            // operation after it completes.
            return GetCompanySetting(compId, nameOrNumber, throwException, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramList);
            // An unknown messageID is not detected on the client. Whatever the server returns, or
            // the fault it raises, arrives through the returned operation.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            return GetMessageByID(messageID, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
        /// <param name="lcid">The System.Int32 value to be passed for the parameter 'lcid'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("messageID", messageID);
            paramList.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramList);
            // lcid is sent as a plain int and is not checked against known cultures on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
        /// <param name="lcid">The System.Int32 value to be passed for the parameter 'lcid'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            return GetMessageByIDWithLcid(messageID, lcid, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The System.Int32 value to be passed for the parameter 'resourceId'.</param>
        /// <param name="settingId">The System.Int32 value to be passed for the parameter 'settingId'.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
		/// <param name="userState">An optional user-supplied state object to pass to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            paramList.Add("resourceId", resourceId);
            paramList.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramList);
            // Both ids are sent without any range check on the client.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramList, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The System.Int32 value to be passed for the parameter 'resourceId'.</param>
        /// <param name="settingId">The System.Int32 value to be passed for the parameter 'settingId'.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            return GetResourceSetting(resourceId, settingId, null, null);
        }
 
        protected override EntityContainer CreateEntityContainer() {
            // Every entity type that the queries return must be registered in this container. A
            // type that is not registered makes GetEntitySet and the load merge fail at run time.
            return new ChangeLogDomainContextEntityContainer();
        }
        
        #region Nested type: IChangeLogDomainServiceContract

        /// <summary>
        /// Contract describing service operations for the associated domain service.
        /// </summary>
        [ServiceContract()]
        public interface IChangeLogDomainServiceContract {
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.ConvertTextBytesToUTF8 operation asynchronously.
            /// </summary>
            /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8DomainServiceFault")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.ConvertTextBytesToUTF8.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.Byte[] object.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.ConvertTextBytesToUTF8String operation asynchronously.
            /// </summary>
            /// <param name="data">The byte[] value to be passed for the parameter 'data'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ChangeLogDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.ConvertTextBytesToUTF8String.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetBasicSetting operation asynchronously.
            /// </summary>
            /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
            /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetBasicSettingDomainServiceFault")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetBasicSetting.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetChangelogData operation asynchronously.
            /// </summary>
            /// <param name="logType">The System.Nullable`1 value to be passed for the parameter 'logType'.</param>
            /// <param name="arpAccId">The System.Nullable`1 value to be passed for the parameter 'arpAccId'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetChangelogData", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetChangelogDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetChangelogDataDomainServiceFault")]
            [WebGet()]
            System.IAsyncResult BeginGetChangelogData(System.Nullable<int> logType, System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetChangelogData.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a QueryResult{WorkBook.Server.Services.FinanceAdministrator.Daily.TableChangeLogView} object.</returns>
            QueryResult<TableChangeLogView> EndGetChangelogData(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetCompanySetting operation asynchronously.
            /// </summary>
            /// <param name="compId">The System.Int32 value to be passed for the parameter 'compId'.</param>
            /// <param name="nameOrNumber">The string value to be passed for the parameter 'nameOrNumber'.</param>
            /// <param name="throwException">The System.Boolean value to be passed for the parameter 'throwException'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetCompanySettingDomainServiceFault")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetCompanySetting.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetMessageByID operation asynchronously.
            /// </summary>
            /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetMessageByIDDomainServiceFault")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetMessageByID.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetMessageByIDWithLcid operation asynchronously.
            /// </summary>
            /// <param name="messageID">The System.Int32 value to be passed for the parameter 'messageID'.</param>
            /// <param name="lcid">The System.Int32 value to be passed for the parameter 'lcid'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetMessageByIDWithLcid.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ChangeLogDomainService.GetResourceSetting operation asynchronously.
            /// </summary>
            /// <param name="resourceId">The System.Int32 value to be passed for the parameter 'resourceId'.</param>
            /// <param name="settingId">The System.Int32 value to be passed for the parameter 'settingId'.</param>
            /// <param name="callback">The callback to invoke when the operation has completed.</param>
            /// <param name="asyncState">An optional user-supplised state object to pass to the callback.</param>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ChangeLogDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ChangeLogDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Name="DomainServiceFault", Namespace="DomainServices", Action="http://tempuri.org/ChangeLogDomainService/GetResourceSettingDomainServiceFaul" +
                "t")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous execution of ChangeLogDomainService.GetResourceSetting.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous operation.</param>
            /// <returns>Returns a System.String object.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        #endregion
        internal sealed class ChangeLogDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The container is built once per context, and its sets live as long as the context
            /// does.
            /// </summary>
            public ChangeLogDomainContextEntityContainer() {
                // EntitySetOperations.None makes the set load-only: adding, attaching for edit, or
                // removing a TableChangeLogView through this context is rejected. Loaded rows are
                // still merged by their identity.
                this.CreateEntitySet<WorkBook.Server.Services.FinanceAdministrator.Daily.TableChangeLogView>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// The 'Country' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Daily")]
    public sealed class Country : Entity {
        
        /// <summary>
        /// The backing fields keep their default values of null or 0 until they are set by
        /// deserialization or by the caller.
        /// </summary>
        private string _countryCd;
        
        private int _countryId;
        
        private string _countryName;
        
        public Country() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCd' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string CountryCd {
            get {
                return this._countryCd;
            }
            set {
                // Assigning an equal value skips validation and raises no change events, so the
                // entity is not marked as modified.
                if ((this._countryCd != value)) {
                    // Changing has to be raised before the value is stored, so the framework can
                    // capture the original value for RoundtripOriginal and ConcurrencyCheck.
                    // Reversing this order would send the new value back as the original one.
                    this.RaiseDataMemberChanging("CountryCd");
                    // ValidateProperty runs before the field is written. A value that is null or
                    // longer than 10 characters throws, and the old value is kept.
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                // The key is only set through a plain property change, without data-member
                // tracking. It is not marked Editable, so apart from its initial value it must not
                // change once the entity is attached, or its identity would no longer match its
                // entry in the set.
                if ((this._countryId != value)) {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string CountryName {
            get {
                return this._countryName;
            }
            set {
                if ((this._countryName != value)) {
                    this.RaiseDataMemberChanging("CountryName");
                    // A value that is null or longer than 255 characters throws here, before the
                    // field is overwritten.
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>An object containing the primary key of the entity.</returns>
        public override object GetIdentity() {
            // The identity is the raw CountryId. Two Country instances with the same id count as
            // the same entity when they are merged into a set.
            return this._countryId;
        }
        
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>A System.String containing the formatted values of this instance.</returns>
        public override string ToString() {
            // A null part concatenates as an empty string. For example, CountryCd "AB" with a null
            // name gives "AB - ".
            return this.CountryCd+" - "+this.CountryName;
        }
    }
    
    /// <summary>
    /// The 'CountryCounty' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Daily")]
    public sealed class CountryCounty : Entity {
        
        private int _countryCountyId;
        
        private int _countryId;
        
        /// <summary>
        /// A null value means the county is not linked to any state.
        /// </summary>
        private System.Nullable<int> _countryStateId;
        
        private string _countyName;
        
        private string _stateName;
        
        public CountryCounty() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                // CountryCountyId is generated by the database. A new entity keeps 0 until the
                // server assigns the real value after submit, so two unsaved counties share
                // identity 0.
                if ((this._countryCountyId != value)) {
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaisePropertyChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    // CountryId has no Required attribute, so 0 passes validation here.
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // Lifted comparison on the nullable: moving from null to a value, or from a value
                // to null, counts as a change. Null to null does not.
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                if ((this._countyName != value)) {
                    this.RaiseDataMemberChanging("CountyName");
                    // A value that is null or longer than 250 characters is rejected before the
                    // field is written.
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    // StateName is optional here. Null passes, and only the 250-character limit is
                    // checked.
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>An object containing the primary key of the entity.</returns>
        public override object GetIdentity() {
            // Before the first submit this returns 0 for every new county, because the key is
            // database-generated.
            return this._countryCountyId;
        }
        
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>A System.String containing the formatted values of this instance.</returns>
        public override string ToString() {
            // Before the first save the id part is 0. For example, a new county named "North"
            // prints as "0 - North".
            return this.CountryCountyId+" - "+this.CountyName;
        }
    }
    
    /// <summary>
    /// The 'CountryState' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Daily")]
    public sealed class CountryState : Entity {
        
        private int _countryId;
        
        private int _countryStateId;
        
        private string _stateAbbreviation;
        
        private string _stateName;
        
        public CountryState() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // CountryStateId is generated by the database and is raised without data-member
                // tracking. Like the other keys, apart from its initial value it must not change
                // once the entity is attached.
                if ((this._countryStateId != value)) {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                if ((this._stateAbbreviation != value)) {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    // The abbreviation is optional. Null passes, and only the 50-character limit
                    // is checked.
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    // StateName is required on this entity, unlike the copy held on CountryCounty.
                    // Null or text over 250 characters throws here.
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>An object containing the primary key of the entity.</returns>
        public override object GetIdentity() {
            // The identity is CountryStateId. New states share identity 0 until the server assigns
            // their ids.
            return this._countryStateId;
        }
        
        /// <summary>
        /// Returns the string representation for this instance.
        /// </summary>
        /// <returns>A System.String containing the formatted values of this instance.</returns>
        public override string ToString() {
            // A null abbreviation prints as empty. For example, a null abbreviation with the name
            // "Alpha" gives " - Alpha".
            return this.StateAbbreviation+" - "+this.StateName;
        }
    }
}
