namespace WorkBook.Server.Services.Setup.Applications {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// DomainContext corresponding to 'ApplicationDomainService'.
    /// </summary>
    public sealed class ApplicationDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDomainContext"/> class.
        /// </summary>
        public ApplicationDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Applications-ApplicationDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public ApplicationDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<ApplicationDomainContext.IApplicationDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="ApplicationDomainContext"/>.</param>
        public ApplicationDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApplicationLangTable"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<ApplicationLangTable> ApplicationLangTables {
            get {
                return this.EntityContainer.GetEntitySet<ApplicationLangTable>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be retrieved.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LanguagueTextType"/> entities that can be retrieved.
        /// </summary>
        public EntitySet<LanguagueTextType> LanguagueTextTypes {
            get {
                return this.EntityContainer.GetEntitySet<LanguagueTextType>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ApplicationLangTable}"/> that can be executed to retrieve <see cref="ApplicationLangTable"/> using the 'GetCustomTranslation' query.
        /// </summary>
        public EntityQuery<ApplicationLangTable> GetCustomTranslationQuery(Nullable<int> objectType, Nullable<int> fromSource, Nullable<int> toSource, string fromLangText, string toLangText, Nullable<int> status, Nullable<bool> isNull) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("objectType", objectType);
            parameters.Add("fromSource", fromSource);
            parameters.Add("toSource", toSource);
            parameters.Add("fromLangText", fromLangText);
            parameters.Add("toLangText", toLangText);
            parameters.Add("status", status);
            parameters.Add("isNull", isNull);
            this.ValidateMethod("GetCustomTranslationQuery", parameters);
            return ((EntityQuery<ApplicationLangTable>)(this.CreateQuery<ApplicationLangTable>("GetCustomTranslation", parameters, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Lang}"/> that can be executed to retrieve <see cref="Lang"/> using the 'GetLangs' query.
        /// </summary>
        public EntityQuery<Lang> GetLangsQuery() {
            this.ValidateMethod("GetLangsQuery", null);
            return ((EntityQuery<Lang>)(this.CreateQuery<Lang>("GetLangs", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{LanguagueTextType}"/> that can be executed to retrieve <see cref="LanguagueTextType"/> using the 'GetLanguageTextTypes' query.
        /// </summary>
        public EntityQuery<LanguagueTextType> GetLanguageTextTypesQuery() {
            this.ValidateMethod("GetLanguageTextTypesQuery", null);
            return ((EntityQuery<LanguagueTextType>)(this.CreateQuery<LanguagueTextType>("GetLanguageTextTypes", null, false, true)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ApplicationLangTable}"/> that can be executed to retrieve <see cref="ApplicationLangTable"/> using the 'GetLanguageTranslation' query.
        /// </summary>
        public EntityQuery<ApplicationLangTable> GetLanguageTranslationQuery(Nullable<int> objectType, Nullable<int> fromSource, Nullable<int> toSource, string fromLangText, string toLangText, Nullable<int> status, Nullable<bool> isNull) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("objectType", objectType);
            parameters.Add("fromSource", fromSource);
            parameters.Add("toSource", toSource);
            parameters.Add("fromLangText", fromLangText);
            parameters.Add("toLangText", toLangText);
            parameters.Add("status", status);
            parameters.Add("isNull", isNull);
            this.ValidateMethod("GetLanguageTranslationQuery", parameters);
            return ((EntityQuery<ApplicationLangTable>)(this.CreateQuery<ApplicationLangTable>("GetLanguageTranslation", parameters, false, true)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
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
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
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
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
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
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the LanguageLayerLookupFill operation.
        /// </summary>
        public InvokeOperation<int> LanguageLayerLookupFill(Action<InvokeOperation<int>> callback, object userState) {
            this.ValidateMethod("LanguageLayerLookupFill", null);
            return this.InvokeOperation<int>("LanguageLayerLookupFill", typeof(int), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the LanguageLayerLookupFill operation.
        /// </summary>
        public InvokeOperation<int> LanguageLayerLookupFill() {
            this.ValidateMethod("LanguageLayerLookupFill", null);
            return ((InvokeOperation<int>)(this.InvokeOperation("LanguageLayerLookupFill", typeof(int), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the LanguageLayerMaintenance operation.
        /// </summary>
        public InvokeOperation LanguageLayerMaintenance(Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("LanguageLayerMaintenance", null);
            return this.InvokeOperation("LanguageLayerMaintenance", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the LanguageLayerMaintenance operation.
        /// </summary>
        public InvokeOperation LanguageLayerMaintenance() {
            this.ValidateMethod("LanguageLayerMaintenance", null);
            return this.InvokeOperation("LanguageLayerMaintenance", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/> instance.</returns>
        /// <remarks>
        /// This method is called from the <see cref="DomainContext"/> constructor to create the type-specific EntityContainer.
        /// </remarks>
        protected override EntityContainer CreateEntityContainer() {
            return new ApplicationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client view of the service contract for <see cref="ApplicationDomainContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApplicationDomainServiceContract {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ApplicationDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ApplicationDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetCustomTranslation", ReplyAction="http://tempuri.org/ApplicationDomainService/GetCustomTranslationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetCustomTranslationDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomTranslation(System.Nullable<int> objectType, System.Nullable<int> fromSource, System.Nullable<int> toSource, string fromLangText, string toLangText, System.Nullable<int> status, System.Nullable<bool> isNull, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ApplicationLangTable> EndGetCustomTranslation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetLangs", ReplyAction="http://tempuri.org/ApplicationDomainService/GetLangsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetLanguageTextTypes", ReplyAction="http://tempuri.org/ApplicationDomainService/GetLanguageTextTypesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetLanguageTextTypesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLanguageTextTypes(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<LanguagueTextType> EndGetLanguageTextTypes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetLanguageTranslation", ReplyAction="http://tempuri.org/ApplicationDomainService/GetLanguageTranslationResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetLanguageTranslationDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLanguageTranslation(System.Nullable<int> objectType, System.Nullable<int> fromSource, System.Nullable<int> toSource, string fromLangText, string toLangText, System.Nullable<int> status, System.Nullable<bool> isNull, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ApplicationLangTable> EndGetLanguageTranslation(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ApplicationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ApplicationDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ApplicationDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/GetResourceSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/LanguageLayerLookupFill", ReplyAction="http://tempuri.org/ApplicationDomainService/LanguageLayerLookupFillResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/LanguageLayerLookupFillDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLanguageLayerLookupFill(System.AsyncCallback callback, object asyncState);
            
            int EndLanguageLayerLookupFill(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/LanguageLayerMaintenance", ReplyAction="http://tempuri.org/ApplicationDomainService/LanguageLayerMaintenanceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/LanguageLayerMaintenanceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLanguageLayerMaintenance(System.AsyncCallback callback, object asyncState);
            
            void EndLanguageLayerMaintenance(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApplicationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApplicationDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApplicationDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides access to the entity sets exposed by the <see cref="ApplicationDomainContext"/>.
        /// </summary>
        internal sealed class ApplicationDomainContextEntityContainer : EntityContainer {
            
            public ApplicationDomainContextEntityContainer() {
                this.CreateEntitySet<ApplicationLangTable>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                this.CreateEntitySet<Lang>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<LanguagueTextType>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
