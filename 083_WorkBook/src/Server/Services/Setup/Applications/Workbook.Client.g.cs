namespace WorkBook.Server.Services.Setup.Applications {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The ChangeLogExportDomainContext class provides client access to the domain service operations
    /// and entity query methods defined by the WorkBook.Server.Services.Setup.Applications.ChangeLogExportDomainService class.
    /// </summary>
    public sealed class ChangeLogExportDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the ChangeLogExportDomainContext class.
        /// </summary>
        public ChangeLogExportDomainContext() : 
                this(new WebDomainClient<ChangeLogExportDomainContext.IChangeLogExportDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Applications-ChangeLogExportDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ChangeLogExportDomainContext class.
        /// </summary>
        public ChangeLogExportDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ChangeLogExportDomainContext.IChangeLogExportDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the ChangeLogExportDomainContext class.
        /// </summary>
        public ChangeLogExportDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of ChangeLogFileExport entities that can be edited and updated.
        /// </summary>
        public EntitySet<ChangeLogFileExport> ChangeLogFileExports {
            get {
                return base.EntityContainer.GetEntitySet<ChangeLogFileExport>();
            }
        }
        
        /// <summary>
        /// Creates a new query defined by the 'GetAllExports' operation.
        /// </summary>
        public EntityQuery<ChangeLogFileExport> GetAllExportsQuery() {
            this.ValidateMethod("GetAllExportsQuery", null);
            return base.CreateQuery<ChangeLogFileExport>("GetAllExports", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ExportToStorageProvider' operation.
        /// </summary>
        public InvokeOperation ExportToStorageProvider(bool compressFile, bool savePassword, string password, int storageProviderId, string directory, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compressFile", compressFile);
            parameters.Add("savePassword", savePassword);
            parameters.Add("password", password);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("directory", directory);
            this.ValidateMethod("ExportToStorageProvider", parameters);
            return this.InvokeOperation("ExportToStorageProvider", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ExportToStorageProvider' operation.
        /// </summary>
        public InvokeOperation ExportToStorageProvider(bool compressFile, bool savePassword, string password, int storageProviderId, string directory) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compressFile", compressFile);
            parameters.Add("savePassword", savePassword);
            parameters.Add("password", password);
            parameters.Add("storageProviderId", storageProviderId);
            parameters.Add("directory", directory);
            this.ValidateMethod("ExportToStorageProvider", parameters);
            return this.InvokeOperation("ExportToStorageProvider", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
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
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new ChangeLogExportDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The ChangeLogExportDomainContextEntityContainer is the DomainContext entity container.
        /// </summary>
        internal sealed class ChangeLogExportDomainContextEntityContainer : EntityContainer {
            
            public ChangeLogExportDomainContextEntityContainer() {
                this.CreateEntitySet<ChangeLogFileExport>(EntitySetOperations.Add);
            }
        }

        /// <summary>
        /// Contains the service operations defined by the 'ChangeLogExportDomainService' type.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IChangeLogExportDomainServiceContract {
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginConvertTextBytesToUTF8.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginConvertTextBytesToUTF8String.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ExportToStorageProvider' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="compressFile">The value of the 'compressFile' parameter.</param>
            /// <param name="savePassword">The value of the 'savePassword' parameter.</param>
            /// <param name="password">The value of the 'password' parameter.</param>
            /// <param name="storageProviderId">The value of the 'storageProviderId' parameter.</param>
            /// <param name="directory">The value of the 'directory' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/ExportToStorageProvider", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/ExportToStorageProviderResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/ExportToStorageProviderDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExportToStorageProvider(bool compressFile, bool savePassword, string password, int storageProviderId, string directory, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ExportToStorageProvider' operation.
            /// </summary>
            /// <param name="result">The IAsyncResult returned by the call to BeginExportToStorageProvider.</param>
            void EndExportToStorageProvider(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'GetAllExports' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetAllExports", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetAllExportsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetAllExportsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllExports(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous 'GetAllExports' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) of the asynchronous query.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetAllExports.</param>
            QueryResult<ChangeLogFileExport> EndGetAllExports(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetBasicSetting.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetCompanySetting.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetMessageByID.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="lcid">The value of the 'lcid' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetMessageByIDWithLcidDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetMessageByIDWithLcid.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The value of the 'settingId' parameter.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request has completed.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the result(s) returned by the operation.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginGetResourceSetting.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <returns>An IAsyncResult that represents the result of the asynchronous request.</returns>
            /// <param name="changeSet">The change set to submit to the service.</param>
            /// <param name="callback">The callback delegate that will be invoked when the asynchronous request completes.</param>
            /// <param name="asyncState">A user-defined value to pass to the callback delegate.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChangeLogExportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ChangeLogExportDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChangeLogExportDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <returns>An IEnumerable containing the change sets returned by the server.</returns>
            /// <param name="result">The IAsyncResult returned by the call to BeginSubmitChanges.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
    
    /// <summary>
    /// The 'ChangeLogFileExport' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Applications")]
    public sealed partial class ChangeLogFileExport : Entity {
        
        private string _checksum;
        
        private string _filename;
        
        private System.DateTime _fromDate;
        
        private string _password;
        
        private int _recId;
        
        private int _records;

        private long _size;
        
        private System.DateTime _toDate;
        
        #region Extensibility Method Definitions

        partial void OnChecksumChanging(string value);
        partial void OnChecksumChanged();
        partial void OnFilenameChanging(string value);
        partial void OnFilenameChanged();
        partial void OnFromDateChanging(System.DateTime value);
        partial void OnFromDateChanged();
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnRecordsChanging(int value);
        partial void OnRecordsChanged();
        partial void OnSizeChanging(long value);
        partial void OnSizeChanged();
        partial void OnToDateChanging(System.DateTime value);
        partial void OnToDateChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the ChangeLogFileExport class.
        /// </summary>
        public ChangeLogFileExport() {
        }
        
        /// <summary>
        /// Gets or sets the 'Checksum' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Checksum {
            get {
                return this._checksum;
            }
            set {
                if ((this._checksum != value)) {
                    this.OnChecksumChanging(value);
                    this.RaiseDataMemberChanging("Checksum");
                    this.ValidateProperty("Checksum", value);
                    this._checksum = value;
                    this.RaiseDataMemberChanged("Checksum");
                    this.OnChecksumChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Filename' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Filename {
            get {
                return this._filename;
            }
            set {
                if ((this._filename != value)) {
                    this.OnFilenameChanging(value);
                    this.RaiseDataMemberChanging("Filename");
                    this.ValidateProperty("Filename", value);
                    this._filename = value;
                    this.RaiseDataMemberChanged("Filename");
                    this.OnFilenameChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'FromDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime FromDate {
            get {
                return this._fromDate;
            }
            set {
                if ((this._fromDate != value)) {
                    this.OnFromDateChanging(value);
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Password' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string Password {
            get {
                return this._password;
            }
            set {
                if ((this._password != value)) {
                    this.OnPasswordChanging(value);
                    this.RaiseDataMemberChanging("Password");
                    this.ValidateProperty("Password", value);
                    this._password = value;
                    this.RaiseDataMemberChanged("Password");
                    this.OnPasswordChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Records' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int Records {
            get {
                return this._records;
            }
            set {
                if ((this._records != value)) {
                    this.OnRecordsChanging(value);
                    this.RaiseDataMemberChanging("Records");
                    this.ValidateProperty("Records", value);
                    this._records = value;
                    this.RaiseDataMemberChanged("Records");
                    this.OnRecordsChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'Size' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public long Size {
            get {
                return this._size;
            }
            set {
                if ((this._size != value)) {
                    this.OnSizeChanging(value);
                    this.RaiseDataMemberChanging("Size");
                    this.ValidateProperty("Size", value);
                    this._size = value;
                    this.RaiseDataMemberChanged("Size");
                    this.OnSizeChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ToDate' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public System.DateTime ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.OnToDateChanging(value);
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                    this.OnToDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the ChangeLogFileExport instance.
        /// </summary>
        /// <returns>An object instance representing the key for this ChangeLogFileExport instance.</returns>
        public override object GetIdentity() {
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'Lang' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Applications")]
    public sealed partial class Lang : Entity {
        
        private bool _isTranslated;
        
        private string _langName;
        
        private int _lcid;
        
        #region Extensibility Method Definitions

        partial void OnIsTranslatedChanging(bool value);
        partial void OnIsTranslatedChanged();
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        partial void OnLCIDChanging(int value);
        partial void OnLCIDChanged();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the Lang class.
        /// </summary>
        public Lang() {
        }
        
        /// <summary>
        /// Gets or sets the 'IsTranslated' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsTranslated {
            get {
                return this._isTranslated;
            }
            set {
                if ((this._isTranslated != value)) {
                    this.OnIsTranslatedChanging(value);
                    this.RaiseDataMemberChanging("IsTranslated");
                    this.ValidateProperty("IsTranslated", value);
                    this._isTranslated = value;
                    this.RaiseDataMemberChanged("IsTranslated");
                    this.OnIsTranslatedChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LangName' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                if ((this._langName != value)) {
                    this.OnLangNameChanging(value);
                    this.RaiseDataMemberChanging("LangName");
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the Lang instance.
        /// </summary>
        /// <returns>An object instance representing the key for this Lang instance.</returns>
        public override object GetIdentity() {
            return this._lcid;
        }
        
        /// <summary>
        /// Returns the string representation for this Lang instance.
        /// </summary>
        /// <returns>The string representation for this Lang instance.</returns>
        public override string ToString() {
            return this.LangName;
        }
    }
}
