using System;
using System.ServiceModel.DomainServices.Client;
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport {
    
    
    /// <summary>
    /// The 'DataExportDomainContext' context.
    /// </summary>
    public sealed class DataExportDomainContext : DomainContext {
        
        /// <summary>
        /// The Begin/End pairs follow the WCF async pattern that Silverlight requires, since it has
        /// no synchronous calls. Each Action string must match the server's operation, or the
        /// request is rejected.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDataExportDomainServiceContract {
            
            /// <summary>
            /// Operations without WebGet are sent as POST. That keeps byte arrays and other
            /// non-query calls out of the URL.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DataExportDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DataExportDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetDataExportTypes", ReplyAction="http://tempuri.org/DataExportDomainService/GetDataExportTypesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetDataExportTypesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDataExportTypes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DataExp> EndGetDataExportTypes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetDataExpParm", ReplyAction="http://tempuri.org/DataExportDomainService/GetDataExpParmResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetDataExpParmDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDataExpParm(int dataExpId, int activeCompId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<DataExpParm> EndGetDataExpParm(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DataExportDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DataExportDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetRecordset", ReplyAction="http://tempuri.org/DataExportDomainService/GetRecordsetResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetRecordsetDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRecordset(int dataExpId, int dataExpParmId, int activeCompId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Recordset> EndGetRecordset(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetReportCells", ReplyAction="http://tempuri.org/DataExportDomainService/GetReportCellsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetReportCellsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetReportCells(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ReportCell> EndGetReportCells(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DataExportDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/GetResourceSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the whole change set in one call. The server returns the
            /// entries with their results, including conflicts and validation errors.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DataExportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DataExportDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DataExportDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one entity set per entity type this context can load. A type with no set created
        /// here cannot be loaded or tracked, and GetEntitySet for it fails at run time.
        /// </summary>
        internal sealed class DataExportDomainContextEntityContainer : EntityContainer {
            
            public DataExportDomainContextEntityContainer() {
                // Each set's operations decide what the client may change before calling
                // SubmitChanges. Edit allows updates only, not inserts or deletes.
                this.CreateEntitySet<DataExp>(EntitySetOperations.Edit);
                this.CreateEntitySet<DataExpParm>(EntitySetOperations.Edit);
                this.CreateEntitySet<Recordset>(EntitySetOperations.Edit);
                // ReportCell is created with EntitySetOperations.None, so the client set is
                // read-only: adding, editing or removing a ReportCell here throws, and such
                // changes never reach SubmitChanges. The other three sets allow edits and can be
                // submitted.
                this.CreateEntitySet<ReportCell>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The default address is relative, so it resolves against the location the application was
        /// loaded from. The file name has to match the server endpoint exactly, or every call fails
        /// with a not-found fault.
        /// </summary>
        public DataExportDomainContext() : 
                this((new WebDomainClient<IDataExportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-DataExport-DataExportDomainService" +
                            ".svc", System.UriKind.Relative))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataExportDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the Web service that supports the domain.</param>
        public DataExportDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<IDataExportDomainServiceContract>(serviceUri)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataExportDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for the context.</param>
        public DataExportDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the EntitySet used to query and update <see cref="DataExp"/> entities.
        /// </summary>
        public EntitySet<DataExp> DataExps
        {
            get
            {
                // The set is fetched from the container on every access. It is the same instance
                // for the life of this context, so references to it stay valid.
                return this.EntityContainer.GetEntitySet<DataExp>();
            }
        }
        
        /// <summary>
        /// Gets the EntitySet used to query and update <see cref="DataExpParm"/> entities.
        /// </summary>
        public EntitySet<DataExpParm> DataExpParms
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DataExpParm>();
            }
        }
        
        /// <summary>
        /// Gets the EntitySet used to query and update <see cref="Recordset"/> entities.
        /// </summary>
        public EntitySet<Recordset> Recordsets
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Recordset>();
            }
        }
        
        /// <summary>
        /// Gets the EntitySet used to query and update <see cref="ReportCell"/> entities.
        /// </summary>
        public EntitySet<ReportCell> ReportCells
        {
            get
            {
                // The set is read-only, but it still fills up when GetReportCellsQuery results
                // load.
                return this.EntityContainer.GetEntitySet<ReportCell>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DataExp}"/> instance to invoke the
        /// 'GetDataExportTypes' query.
        /// </summary>
        public EntityQuery<DataExp> GetDataExportTypesQuery()
        {
            // ValidateMethod checks the name and arguments against the operation's declared
            // validation before anything is sent. Invalid input throws here, synchronously, not in
            // the callback.
            this.ValidateMethod("GetDataExportTypesQuery", null);
            // The arguments mean: no side effects, and the result is composable, so callers may
            // add Where, OrderBy, Skip or Take and have them run on the server.
            return base.CreateQuery<DataExp>("GetDataExportTypes", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DataExpParm}"/> instance to invoke the
        /// 'GetDataExpParm' query.
        /// </summary>
        public EntityQuery<DataExpParm> GetDataExpParmQuery(int dataExpId, int activeCompId)
        {
            // Dictionary keys must match the server method's parameter names exactly. A renamed
            // key makes the server fail to bind that argument.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("dataExpId", dataExpId);
            parameters.Add("activeCompId", activeCompId);
            // Validation runs on the parameter dictionary, so it must be filled before this call.
            // Reordering the two steps would validate an empty set.
            this.ValidateMethod("GetDataExpParmQuery", parameters);
            return base.CreateQuery<DataExpParm>("GetDataExpParm", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Recordset}"/> instance to invoke the
        /// 'GetRecordset' query.
        /// </summary>
        public EntityQuery<Recordset> GetRecordsetQuery(int dataExpId, int dataExpParmId, int activeCompId)
        {
            // Each id is boxed as an int. Zero or negative values are not checked here, so their
            // meaning is decided on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("dataExpId", dataExpId);
            parameters.Add("dataExpParmId", dataExpParmId);
            parameters.Add("activeCompId", activeCompId);
            this.ValidateMethod("GetRecordsetQuery", parameters);
            return base.CreateQuery<Recordset>("GetRecordset", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ReportCell}"/> instance to invoke the
        /// 'GetReportCells' query.
        /// </summary>
        public EntityQuery<ReportCell> GetReportCellsQuery()
        {
            // There is no filter argument, so every report cell the server exposes is loaded,
            // unless the caller composes a narrower query.
            this.ValidateMethod("GetReportCellsQuery", null);
            return base.CreateQuery<ReportCell>("GetReportCells", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "ConvertTextBytesToUTF8" operation returns.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is sent whole in the request body. An empty array is sent as is, and
            // a null becomes a null argument, handled by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the operation as having side effects, so it goes out as
            // POST. The callback runs on completion whether the call succeeded or failed. The
            // caller must check HasError and call MarkErrorAsHandled, or the error is rethrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An operation that completes when the remote call to the "ConvertTextBytesToUTF8" operation returns.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback uses the non-generic InvokeOperation and casts the
            // result. With no callback, the result must be read from the Completed event of the
            // returned operation, or from the context's InvokeCompleted event, as the docs above
            // say.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "ConvertTextBytesToUTF8String" operation returns.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the decoded text instead of re-encoded bytes. The encoding applied to the
            // input is chosen on the server.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value.</param>
        /// <returns>An operation that completes when the remote call to the "ConvertTextBytesToUTF8String" operation returns.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "GetBasicSetting" operation returns.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The argument names nameOrNumber and throwException are passed unchanged. Whether a
            // missing setting yields a fault or a null string depends on throwException as the
            // server reads it.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The returned string is null until the operation completes. Read Value only after
            // IsComplete is true.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An operation that completes when the remote call to the "GetBasicSetting" operation returns.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "GetCompanySetting" operation returns.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId comes first and picks the company whose setting is read. Any value is
            // accepted here without a check.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value.</param>
        /// <param name="nameOrNumber">The nameOrNumber value.</param>
        /// <param name="throwException">The throwException value.</param>
        /// <returns>An operation that completes when the remote call to the "GetCompanySetting" operation returns.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The order of entries in the dictionary does not matter for binding. Only the key
            // names must match.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "GetMessageByID" operation returns.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Without an lcid, the server chooses the language for the message.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <returns>An operation that completes when the remote call to the "GetMessageByID" operation returns.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "GetMessageByIDWithLcid" operation returns.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is a Windows locale identifier, for example 1033 for English (United States).
            // It is sent unchanged, so an unknown id is left to the server to handle.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value.</param>
        /// <param name="lcid">The lcid value.</param>
        /// <returns>An operation that completes when the remote call to the "GetMessageByIDWithLcid" operation returns.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <param name="callback">The method to call when the invocation is complete. If null, then the
        /// domain context's InvokeCompleted event would be raised when the invocation is complete.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// callback method.</param>
        /// <returns>An operation that completes when the remote call to the "GetResourceSetting" operation returns.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are required, and the setting is looked up by the pair. Swapping them
            // compiles but asks for a different setting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value.</param>
        /// <param name="settingId">The settingId value.</param>
        /// <returns>An operation that completes when the remote call to the "GetResourceSetting" operation returns.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base class calls this once to build the container. Returning a fresh container per
        /// call keeps each context's loaded entities separate from other contexts.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new DataExportDomainContextEntityContainer();
        }
    }
}
