namespace WorkBook.Server.Services.Documents {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The 'MailSearchDomainContext' DomainContext.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel.DomainServices.Tools", "4.3.42.0")]
    public sealed partial class MailSearchDomainContext : DomainContext {
        #region Extensibility Method Definitions
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="MailSearchDomainContext"/> class.
        /// </summary>
        public MailSearchDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMailSearchDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Documents-MailSearchDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSearchDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the <see cref="DomainService"/> exposing the operations used by this <see cref="DomainContext"/>.</param>
        public MailSearchDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMailSearchDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MailSearchDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/>.</param>
        public MailSearchDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref='MailImport'/> entities that have been loaded into this <see cref="MailSearchDomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<MailImport> MailImports {
            get {
                return base.EntityContainer.GetEntitySet<MailImport>();
            }
        }
        
        /// <summary>
        /// Use 'this.Search' method to create an <see cref="EntityQuery{T}"/> representing this query operation.
        /// Creates a new query representation of the 'Search' operation.
        /// </summary>
        /// <param name="resource">Message parameter.</param>
        /// <param name="job">Message parameter.</param>
        /// <param name="pipeline">Message parameter.</param>
        /// <param name="subject">Message parameter.</param>
        /// <param name="to">Message parameter.</param>
        /// <param name="from">Message parameter.</param>
        /// <param name="periodFrom">Message parameter.</param>
        /// <param name="periodTo">Message parameter.</param>
        /// <returns>An EntityQuery that can be loaded with the results of this query operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<MailImport> SearchQuery(string resource, string job, string pipeline, string subject, string to, string from, System.Nullable<System.DateTime> periodFrom, System.Nullable<System.DateTime> periodTo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resource", resource);
            parameters.Add("job", job);
            parameters.Add("pipeline", pipeline);
            parameters.Add("subject", subject);
            parameters.Add("to", to);
            parameters.Add("from", from);
            parameters.Add("periodFrom", periodFrom);
            parameters.Add("periodTo", periodTo);
            this.ValidateMethod("SearchQuery", parameters);
            return base.CreateQuery<MailImport>("Search", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.Byte[]&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.Byte[]&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Message parameter.</param>
        /// <param name="throwException">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Message parameter.</param>
        /// <param name="throwException">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Message parameter.</param>
        /// <param name="nameOrNumber">Message parameter.</param>
        /// <param name="throwException">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Message parameter.</param>
        /// <param name="nameOrNumber">Message parameter.</param>
        /// <param name="throwException">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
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
        /// <param name="messageID">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message parameter.</param>
        /// <param name="lcid">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message parameter.</param>
        /// <param name="lcid">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">Message parameter.</param>
        /// <param name="settingId">Message parameter.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">User state.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">Message parameter.</param>
        /// <param name="settingId">Message parameter.</param>
        /// <returns>An <see cref="InvokeOperation&lt;System.String&gt;"/> instance that can be used to monitor the progress of the operation and get the result of the operation when it is completed.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> for maintaining cache of Entities.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new MailSearchDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Cache contains all common client/server artifacts.
        /// </summary>
        internal sealed class MailSearchDomainContextEntityContainer : EntityContainer {
            
            public MailSearchDomainContextEntityContainer() {
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<MailImport>(EntitySetOperations.None);
                this.CreateEntitySet<MailImportAttachment>(EntitySetOperations.None);
                this.CreateEntitySet<MailImportReceiver>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<RichTextStorage>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract for the service that provides operations for the current context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMailSearchDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MailSearchDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MailSearchDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MailSearchDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MailSearchDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/Search", ReplyAction="http://tempuri.org/MailSearchDomainService/SearchResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/SearchDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSearch(string resource, string job, string pipeline, string subject, string to, string from, System.Nullable<System.DateTime> periodFrom, System.Nullable<System.DateTime> periodTo, System.AsyncCallback callback, object asyncState);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MailSearchDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            System.ServiceModel.DomainServices.Client.QueryResult<MailImport> EndSearch(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MailSearchDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
        }
    }
}
