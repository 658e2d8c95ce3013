namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to the 'PersonalExpenseDomainService' DomainService.
    /// </summary>
    public sealed class PersonalExpenseDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseDomainContext"/> class.
        /// </summary>
        public PersonalExpenseDomainContext() : 
                this(new WebDomainClient<IPersonalExpenseDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-PersonalExpenseDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The Uri to the target DomainService.</param>
        public PersonalExpenseDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPersonalExpenseDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalExpenseDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public PersonalExpenseDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ExpenseEntryForApprovalList"/> instances that have been loaded into this <see cref="PersonalExpenseDomainContext"/>.
        /// </summary>
        public EntitySet<ExpenseEntryForApprovalList> ExpenseEntryForApprovalLists {
            get {
                // All loaded expense entries share this one set. Loading for a second employee
                // adds to what is already here unless the load uses a merge or clear option, so
                // callers that show one employee at a time must filter or clear the set.
                return base.EntityContainer.GetEntitySet<ExpenseEntryForApprovalList>();
            }
        }

        /// <summary>
        /// Gets an EntityQuery instance that can be used to load <see cref="ExpenseEntryForApprovalList"/> entity instances using the 'GetExpenseEntryForApprovalEmpId' query.
        /// </summary>
        /// <param name="employeeId">The employeeId parameter.</param>
        /// <returns>An EntityQuery that can be loaded to retrieve <see cref="ExpenseEntryForApprovalList"/> entity instances.</returns>
        public EntityQuery<ExpenseEntryForApprovalList> GetExpenseEntryForApprovalEmpIdQuery(int employeeId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("employeeId", employeeId);
            // ValidateMethod looks the method up on this context by name, so it needs the client
            // method name with its Query suffix. CreateQuery below needs the service operation
            // name without the suffix. Renaming either string alone breaks validation or routing.
            this.ValidateMethod("GetExpenseEntryForApprovalEmpIdQuery", parameters);
            // The query is marked as having no side effects and as composable. Callers may add
            // Where, OrderBy, Skip or Take before loading, and the service applies them to the
            // employee's entries. Because there are no side effects, the request may go out as an
            // HTTP GET, matching the WebGet attribute on the contract.
            return ((EntityQuery<ExpenseEntryForApprovalList>)(this.CreateQuery<ExpenseEntryForApprovalList>("GetExpenseEntryForApprovalEmpId", parameters, false, true)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback runs once the operation completes, whether it succeeded or failed. It
            // should check HasError and call MarkErrorAsHandled, or the error is raised as an
            // unhandled exception.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or its Value, and must handle errors there.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is sent whole in the request body, so very large inputs are limited
            // by the service's message size settings. A null array is passed through unchanged.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryApprove operation.
        /// </summary>
        /// <param name="recIds">The recIds parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> ExpenseEntryApprove(System.Collections.Generic.IEnumerable<int> recIds, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            this.ValidateMethod("ExpenseEntryApprove", parameters);
            // Passing true for hasSideEffects keeps this call from being sent as a GET request.
            // The returned int is whatever the service reports; this proxy does not check it
            // against the number of recIds. The recIds sequence is serialized when the request is
            // built, so changes made to it afterwards are not sent.
            return this.InvokeOperation<int>("ExpenseEntryApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryApprove operation.
        /// </summary>
        /// <param name="recIds">The recIds parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> ExpenseEntryApprove(System.Collections.Generic.IEnumerable<int> recIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            this.ValidateMethod("ExpenseEntryApprove", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ExpenseEntryApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryReject operation.
        /// </summary>
        /// <param name="recIds">The recIds parameter.</param>
        /// <param name="rejectComment">The rejectComment parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> ExpenseEntryReject(System.Collections.Generic.IEnumerable<int> recIds, string rejectComment, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("ExpenseEntryReject", parameters);
            // Both the ids and the comment travel in one request, so the same comment applies to
            // every entry in recIds. A null or empty comment is passed through unchanged, and any
            // rule about it is enforced by the service.
            return this.InvokeOperation<int>("ExpenseEntryReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExpenseEntryReject operation.
        /// </summary>
        /// <param name="recIds">The recIds parameter.</param>
        /// <param name="rejectComment">The rejectComment parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<int> ExpenseEntryReject(System.Collections.Generic.IEnumerable<int> recIds, string rejectComment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recIds", recIds);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("ExpenseEntryReject", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("ExpenseEntryReject", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is passed through as given. What the service does with an
            // unknown nameOrNumber in each case is decided on the server side, and this proxy adds
            // no check of its own.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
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
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The company id is sent as-is with no range check. Zero or a negative value reaches
            // the service unchanged.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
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
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="lcid">The lcid parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is forwarded untouched, so an unsupported culture id is left to the service
            // to handle.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="lcid">The lcid parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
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
        /// <param name="resourceId">The resourceId parameter.</param>
        /// <param name="settingId">The settingId parameter.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are plain ints and are sent in the order given. Swapping resourceId and
            // settingId compiles but asks for a different setting.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId parameter.</param>
        /// <param name="settingId">The settingId parameter.</param>
        /// <returns>The new <see cref="InvokeOperation{T}"/> instance.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to contain entities loaded from this <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // This override is the only place the context's set types are declared. The
            // ExpenseEntryForApprovalLists property relies on the container it returns having a
            // set for ExpenseEntryForApprovalList.
            return new PersonalExpenseDomainContextEntityContainer();
        }
        #region Contract
        
        /// <summary>
        /// Defines the client view of the service operation contract required by the 'PersonalExpenseDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPersonalExpenseDomainServiceContract {
            
            /// <summary>
            /// Initial client service operation definition for ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8DomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method must be paired with an End method of the same operation name. WCF
            /// matches the pair by name for the asynchronous pattern, and the End return type fixes
            /// how the reply is deserialized.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for ConvertTextBytesToUTF8String.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for ExpenseEntryApprove.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryApprove", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryApproveDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExpenseEntryApprove(System.Collections.Generic.IEnumerable<int> recIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int reply is deserialized here and becomes the Value of the InvokeOperation
            /// returned by ExpenseEntryApprove.
            /// </summary>
            int EndExpenseEntryApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for ExpenseEntryReject.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryReject", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/ExpenseEntryRejectDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginExpenseEntryReject(System.Collections.Generic.IEnumerable<int> recIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            int EndExpenseEntryReject(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for GetBasicSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for GetCompanySetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for GetExpenseEntryForApprovalEmpId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetExpenseEntryForApprovalEmpId", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetExpenseEntryForApprovalEmpIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetExpenseEntryForApprovalEmpIdDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetExpenseEntryForApprovalEmpId(int employeeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The reply is a QueryResult rather than a bare list. This lets the framework merge
            /// the returned entities into the ExpenseEntryForApprovalLists set, keyed by identity,
            /// instead of handing them to the caller as loose objects.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ExpenseEntryForApprovalList> EndGetExpenseEntryForApprovalEmpId(System.IAsyncResult result);

            /// <summary>
            /// Initial client service operation definition for GetMessageByID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for GetMessageByIDWithLcid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Initial client service operation definition for GetResourceSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalExpenseDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PersonalExpenseDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PersonalExpenseDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Implementation of the <see cref="PersonalExpenseDomainContext"/> entity container.
        /// </summary>
        internal sealed class PersonalExpenseDomainContextEntityContainer : EntityContainer {
            
            public PersonalExpenseDomainContextEntityContainer() {
                // The set is registered with EntitySetOperations.None, so loaded entries are
                // read-only on the client. Adding, editing or removing one in
                // ExpenseEntryForApprovalLists is refused, and SubmitChanges has nothing to send
                // for this type. Approval and rejection go through the ExpenseEntryApprove and
                // ExpenseEntryReject invoke operations instead.
                this.CreateEntitySet<ExpenseEntryForApprovalList>(EntitySetOperations.None);
            }
        }
    }
}
