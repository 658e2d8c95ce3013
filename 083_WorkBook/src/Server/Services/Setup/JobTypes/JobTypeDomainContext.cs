namespace WorkBook.Server.Services.Setup.JobTypes {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'JobTypeDomainContext' DomainContext.
    /// </summary>
    public sealed class JobTypeDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypeDomainContext"/> class.
        /// </summary>
        public JobTypeDomainContext() : 
                this(new WebDomainClient<IJobTypeDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-JobTypes-JobTypeDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypeDomainContext"/> class.
        /// </summary>
        public JobTypeDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobTypeDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobTypeDomainContext"/> class.
        /// </summary>
        public JobTypeDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="PicListTemplate"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<PicListTemplate> PicListTemplates {
            get {
                // Returns the same set on every call. Templates from GetPickListTemplatesQuery
                // accumulate here across loads.
                return this.EntityContainer.GetEntitySet<PicListTemplate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SetupChkList"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SetupChkList> SetupChkLists {
            get {
                // Returns the same set on every call. The set is read-only on the client, because
                // it was created with no operations.
                return this.EntityContainer.GetEntitySet<SetupChkList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobtype"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes {
            get {
                // Receives results from both GetSysJobTypeQuery and
                // GetSysJobTypesForMergeACBQuery. Changes made here are sent by SubmitChanges.
                return this.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobTypeDetail"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SysJobTypeDetail> SysJobTypeDetails {
            get {
                // Filled by GetSysJobTypeDetailQuery, and editable on the client.
                return this.EntityContainer.GetEntitySet<SysJobTypeDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysJobTypeDetailValue"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<SysJobTypeDetailValue> SysJobTypeDetailValues {
            get {
                // Filled by GetSysJobTypeDetailValueQuery, and editable on the client.
                return this.EntityContainer.GetEntitySet<SysJobTypeDetailValue>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetPickListTemplates' operation.
        /// </summary>
        public EntityQuery<PicListTemplate> GetPickListTemplatesQuery() {
            // The name given here must be this client method's own name, because validation looks
            // the method up by it. Renaming the method without changing the string breaks the
            // call. With no parameters, null is passed instead of an empty dictionary.
            this.ValidateMethod("GetPickListTemplatesQuery", null);
            // false marks the query as having no side effects, which matches the WebGet attribute
            // on the contract, so it is sent as an HTTP GET. true makes it composable: Where,
            // OrderBy, Skip and Take added by the caller are sent with the request and applied by
            // the service.
            return this.CreateQuery<PicListTemplate>("GetPickListTemplates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSetupChkList' operation.
        /// </summary>
        public EntityQuery<SetupChkList> GetSetupChkListQuery() {
            this.ValidateMethod("GetSetupChkListQuery", null);
            // Same shape as the other parameterless queries: no side effects and composable, so
            // the caller can filter or page on the service side.
            return this.CreateQuery<SetupChkList>("GetSetupChkList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSysJobType' operation.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobTypeQuery() {
            this.ValidateMethod("GetSysJobTypeQuery", null);
            // Returns every SysJobtype the service exposes unless the caller composes a filter
            // onto the query.
            return this.CreateQuery<SysJobtype>("GetSysJobType", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSysJobTypeDetail' operation.
        /// </summary>
        public EntityQuery<SysJobTypeDetail> GetSysJobTypeDetailQuery(int jobTypeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the service operation's parameter name exactly, because values
            // are tied to parameters by name. jobTypeId is sent as given, so zero or a negative id
            // is not stopped here.
            parameters.Add("jobTypeId", jobTypeId);
            // Any validation attributes on this method's parameters are checked here, before a
            // request is built. A failure throws synchronously instead of arriving later as an
            // error on the operation.
            this.ValidateMethod("GetSysJobTypeDetailQuery", parameters);
            // Building the query sends nothing. Results arrive only when it is passed to Load, and
            // they are merged into SysJobTypeDetails. Details loaded for an earlier jobTypeId stay
            // in the set next to the new ones unless the caller clears or filters it.
            return this.CreateQuery<SysJobTypeDetail>("GetSysJobTypeDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSysJobTypeDetailValue' operation.
        /// </summary>
        public EntityQuery<SysJobTypeDetailValue> GetSysJobTypeDetailValueQuery(int detailId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key must match the service operation's parameter name, because values are tied
            // to parameters by name.
            parameters.Add("detailId", detailId);
            this.ValidateMethod("GetSysJobTypeDetailValueQuery", parameters);
            // Loaded values are merged into SysJobTypeDetailValues rather than replacing its
            // contents. After loading for two detailId values, the set holds the values of both.
            return this.CreateQuery<SysJobTypeDetailValue>("GetSysJobTypeDetailValue", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> query for the 'GetSysJobTypesForMergeACB' operation.
        /// </summary>
        public EntityQuery<SysJobtype> GetSysJobTypesForMergeACBQuery(int jobTypeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same key name as GetSysJobTypeDetailQuery, but it is a separate operation, and the
            // value is passed to the service unchanged.
            parameters.Add("jobTypeId", jobTypeId);
            this.ValidateMethod("GetSysJobTypesForMergeACBQuery", parameters);
            // This query returns SysJobtype entities, so its results land in the same SysJobtypes
            // set as GetSysJobTypeQuery. A view bound to that set shows both result lists mixed
            // together.
            return this.CreateQuery<SysJobtype>("GetSysJobTypesForMergeACB", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The whole array is part of the request, so its length sets the size of what is sent.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the call as having side effects, so it is posted rather than sent as a
            // GET. The callback runs when the response arrives, and userState comes back on the
            // operation so the caller can tell concurrent calls apart.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the result is reached only through the returned operation. Wait
            // for Completed, check HasError, then read Value.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same request as ConvertTextBytesToUTF8, but the service returns the text as a string
            // instead of as bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // As with the other overloads that take no callback, Value is meaningful only after
            // Completed fires without an error.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded unchanged. How it affects the result is decided by the
            // service, not by this client.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A fault raised by the service comes back as the operation's Error on completion.
            // Unless the caller marks it as handled, RIA Services then rethrows it.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Both overloads build the same parameters. They differ only in whether a callback and
            // userState are attached.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId, nameOrNumber and throwException are all forwarded unchanged. Each is tied to
            // the service parameter of the same name.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // No callback is attached, so the caller must watch the returned operation for
            // completion.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This overload takes no language. GetMessageByIDWithLcid adds lcid to pick one.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier, for example 1033 for English (United States).
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId and settingId are both int, so passing them in swapped order still
            // compiles. Only the argument order keeps them apart at the call site.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The result is always a string, even for a setting that holds a number. Any parsing
            // is up to the caller.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'SysJobTypeMerge' operation.
        /// </summary>
        public InvokeOperation SysJobTypeMerge(Nullable<int> jobTypeId, Nullable<int> replaceId, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable, and null is passed along as is. What a null id, or two equal
            // ids, means is left to the service.
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("SysJobTypeMerge", parameters);
            // typeof(void) means no value comes back. Success shows only as the operation
            // completing without HasError. The merge changes data on the server without going
            // through the entity sets, so SysJobtypes already loaded stay as they were until they
            // are loaded again.
            return base.InvokeOperation("SysJobTypeMerge", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'SysJobTypeMerge' operation.
        /// </summary>
        public InvokeOperation SysJobTypeMerge(Nullable<int> jobTypeId, Nullable<int> replaceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobTypeId", jobTypeId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("SysJobTypeMerge", parameters);
            // The untyped operation is returned directly here, with no cast, because there is no
            // result value to expose.
            return base.InvokeOperation("SysJobTypeMerge", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build its container. All entity set properties above
            // read from that one container.
            return new JobTypeDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client service contract for the 'JobTypeDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobTypeDomainServiceContract {
            
            /// <summary>
            /// Begins the client invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobTypeDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobTypeDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobTypeDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobTypeDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetPickListTemplates' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetPickListTemplates", ReplyAction="http://tempuri.org/JobTypeDomainService/GetPickListTemplatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetPickListTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPickListTemplates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetPickListTemplates' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<PicListTemplate> EndGetPickListTemplates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobTypeDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetSetupChkList' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetSetupChkList", ReplyAction="http://tempuri.org/JobTypeDomainService/GetSetupChkListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetSetupChkListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSetupChkList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetSetupChkList' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<SetupChkList> EndGetSetupChkList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetSysJobType' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetSysJobType", ReplyAction="http://tempuri.org/JobTypeDomainService/GetSysJobTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetSysJobType' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<SysJobtype> EndGetSysJobType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetSysJobTypeDetail' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetail", ReplyAction="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobTypeDetail(int jobTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetSysJobTypeDetail' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<SysJobTypeDetail> EndGetSysJobTypeDetail(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetSysJobTypeDetailValue' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetailValue", ReplyAction="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetailValueResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypeDetailValueDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSysJobTypeDetailValue(int detailId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetSysJobTypeDetailValue' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<SysJobTypeDetailValue> EndGetSysJobTypeDetailValue(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'GetSysJobTypesForMergeACB' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypesForMergeACB", ReplyAction="http://tempuri.org/JobTypeDomainService/GetSysJobTypesForMergeACBResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/GetSysJobTypesForMergeACBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysJobTypesForMergeACB(int jobTypeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'GetSysJobTypesForMergeACB' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            QueryResult<SysJobtype> EndGetSysJobTypesForMergeACB(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'SysJobTypeMerge' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/SysJobTypeMerge", ReplyAction="http://tempuri.org/JobTypeDomainService/SysJobTypeMergeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/SysJobTypeMergeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSysJobTypeMerge(System.Nullable<int> jobTypeId, System.Nullable<int> replaceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'SysJobTypeMerge' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            void EndSysJobTypeMerge(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the client invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="callback">The method to be called when the invocation is complete.</param>
            /// <param name="asyncState">An optional user-supplied state object used for managing the invocation.</param>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobTypeDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobTypeDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobTypeDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the client invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The result returned from the completion of the operation.</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the client sub-class of the DomainContext.EntityContainer that contains the client EntitySets for this DomainContext.
        /// </summary>
        internal sealed class JobTypeDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobTypeDomainContextEntityContainer"/> class.
            /// </summary>
            public JobTypeDomainContextEntityContainer() {
                // PicListTemplate and SetupChkList get no operations, so on the client they can
                // only be loaded and read. Adding, removing or editing their entities throws. Only
                // the three job type sets below can carry changes through SubmitChanges.
                this.CreateEntitySet<PicListTemplate>(EntitySetOperations.None);
                this.CreateEntitySet<SetupChkList>(EntitySetOperations.None);
                // Add, Edit and Remove let the client change job types, details and values
                // locally. The changes are held in the container until SubmitChanges sends them as
                // one change set. Changing these flags changes what the client is allowed to
                // submit for each type.
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<SysJobTypeDetail>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<SysJobTypeDetailValue>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
    }
}
