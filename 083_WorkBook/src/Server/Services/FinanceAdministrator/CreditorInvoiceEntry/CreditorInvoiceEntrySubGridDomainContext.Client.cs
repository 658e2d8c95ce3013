namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;


    /// <summary>
    /// The DomainContext corresponding to the 'CreditorInvoiceEntrySubGridDomainService' DomainService.
    /// </summary>
    public sealed class CreditorInvoiceEntrySubGridDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntrySubGridDomainContext"/> class.
        /// </summary>
        public CreditorInvoiceEntrySubGridDomainContext() : 
                this(new WebDomainClient<ICreditorInvoiceEntrySubGridDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-CreditorInvoiceEntry-CreditorInvoiceEntrySubGridDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntrySubGridDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public CreditorInvoiceEntrySubGridDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ICreditorInvoiceEntrySubGridDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CreditorInvoiceEntrySubGridDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public CreditorInvoiceEntrySubGridDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpListBasic"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<EmpListBasic> EmpListBasics {
            get {
                // Returns the set held by the container, so every read gives the same instance and
                // its contents change as loads complete.
                return base.EntityContainer.GetEntitySet<EmpListBasic>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MessageEntitySet"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<MessageEntitySet> MessageEntitySets {
            get {
                return base.EntityContainer.GetEntitySet<MessageEntitySet>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvApproverAllDetailsList"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<VendInvApproverAllDetailsList> VendInvApproverAllDetailsLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvApproverAllDetailsList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvApproverPrimaryList"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<VendInvApproverPrimaryList> VendInvApproverPrimaryLists {
            get {
                return base.EntityContainer.GetEntitySet<VendInvApproverPrimaryList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="LogEntitySet"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<LogEntitySet> LogEntitySets {
            get {
                return base.EntityContainer.GetEntitySet<LogEntitySet>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="VendInvViewPosting"/> entities that have been loaded into this <see cref="CreditorInvoiceEntrySubGridDomainContext"/>.
        /// </summary>
        public EntitySet<VendInvViewPosting> VendInvViewPostings {
            get {
                return base.EntityContainer.GetEntitySet<VendInvViewPosting>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="EmpListBasic"/> entities using the 'GetEmpListBasic'
        /// query.
        /// </summary>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<EmpListBasic> GetEmpListBasicQuery() {
            // ValidateMethod runs the operation's validation rules on the client and throws before
            // any request is sent, so bad input never reaches the server.
            this.ValidateMethod("GetEmpListBasicQuery", null);
            // The query has no side effects and is composable, so callers may add filtering,
            // sorting or paging before loading it and the server applies them.
            return base.CreateQuery<EmpListBasic>("GetEmpListBasic", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="MessageEntitySet"/> entities using the 'GetPreviouslyMessages'
        /// query.
        /// </summary>
        /// <param name="compId">The compId value for the query.</param>
        /// <param name="userId">The userId value for the query.</param>
        /// <param name="Ressid">The Ressid value for the query.</param>
        /// <param name="vouchNo">The vouchNo value for the query.</param>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<MessageEntitySet> GetPreviouslyMessagesQuery(int compId, int userId, int Ressid, string vouchNo) {
            // Dictionary keys must match the server parameter names exactly, including case and
            // spelling, as they stand here ("Ressid").
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("Ressid", Ressid);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetPreviouslyMessagesQuery", parameters);
            // Loaded MessageEntitySet rows go into the read-only MessageEntitySets set; loading
            // again for another voucher merges into what is already there unless the load option
            // says otherwise.
            return base.CreateQuery<MessageEntitySet>("GetPreviouslyMessages", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="VendInvApproverAllDetailsList"/> entities using the 'GetVendInvApproverAllDetailsList'
        /// query.
        /// </summary>
        /// <param name="compId">The compId value for the query.</param>
        /// <param name="vouchNo">The vouchNo value for the query.</param>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<VendInvApproverAllDetailsList> GetVendInvApproverAllDetailsListQuery(int compId, string vouchNo) {
            // compId and vouchNo together pick the voucher; the same pair is used by every
            // per-voucher query in this class.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetVendInvApproverAllDetailsListQuery", parameters);
            return base.CreateQuery<VendInvApproverAllDetailsList>("GetVendInvApproverAllDetailsList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="VendInvApproverPrimaryList"/> entities using the 'GetVendInvApproverPrimaryList'
        /// query.
        /// </summary>
        /// <param name="compId">The compId value for the query.</param>
        /// <param name="vouchNo">The vouchNo value for the query.</param>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<VendInvApproverPrimaryList> GetVendInvApproverPrimaryListQuery(int compId, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetVendInvApproverPrimaryListQuery", parameters);
            return base.CreateQuery<VendInvApproverPrimaryList>("GetVendInvApproverPrimaryList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="LogEntitySet"/> entities using the 'GetVendInvLog'
        /// query.
        /// </summary>
        /// <param name="compId">The compId value for the query.</param>
        /// <param name="vouchNo">The vouchNo value for the query.</param>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<LogEntitySet> GetVendInvLogQuery(int compId, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetVendInvLogQuery", parameters);
            return base.CreateQuery<LogEntitySet>("GetVendInvLog", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to query for <see cref="VendInvViewPosting"/> entities using the 'GetVendInvViewPostings'
        /// query.
        /// </summary>
        /// <param name="compId">The compId value for the query.</param>
        /// <param name="vouchNo">The vouchNo value for the query.</param>
        /// <returns>The newly created <see cref="EntityQuery`1"/> instance.</returns>
        public EntityQuery<VendInvViewPosting> GetVendInvViewPostingsQuery(int compId, string vouchNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("vouchNo", vouchNo);
            this.ValidateMethod("GetVendInvViewPostingsQuery", parameters);
            return base.CreateQuery<VendInvViewPosting>("GetVendInvViewPostings", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the AddApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="resourceId">The resourceId parameter to the invoke operation.</param>
        /// <param name="comment">The comment parameter to the invoke operation.</param>
        /// <param name="increasePriority">The increasePriority parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<int> AddApprover(int compId, int userId, string vouchNo, int resourceId, string comment, bool increasePriority, Action<InvokeOperation<int>> callback, object userState) {
            // AddApprover is invoked with side effects, so it is always sent as a POST and never
            // served from a cache.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("resourceId", resourceId);
            parameters.Add("comment", comment);
            parameters.Add("increasePriority", increasePriority);
            this.ValidateMethod("AddApprover", parameters);
            // The int result reaches the callback through the operation's Value; check HasError
            // before reading it, because Value is not set when the call fails.
            return this.InvokeOperation<int>("AddApprover", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="resourceId">The resourceId parameter to the invoke operation.</param>
        /// <param name="comment">The comment parameter to the invoke operation.</param>
        /// <param name="increasePriority">The increasePriority parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<int> AddApprover(int compId, int userId, string vouchNo, int resourceId, string comment, bool increasePriority) {
            // This overload passes no callback, so the caller must attach a Completed handler to
            // the returned operation or the result and any error go unobserved.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("resourceId", resourceId);
            parameters.Add("comment", comment);
            parameters.Add("increasePriority", increasePriority);
            this.ValidateMethod("AddApprover", parameters);
            // The non-generic InvokeOperation returns the base type; the cast holds because
            // typeof(int) was given as the return type.
            return ((InvokeOperation<int>)(this.InvokeOperation("AddApprover", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">The data parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is serialized into the request, so large inputs grow the
            // message size accordingly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">The data parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">The data parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Unlike ConvertTextBytesToUTF8, this variant returns the decoded text as a string,
            // not the re-encoded bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">The data parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DestroyApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="recourceId">The recourceId parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation DestroyApprover(int compId, int userId, string vouchNo, int recourceId, Action<InvokeOperation> callback, object userState) {
            // The "recourceId" key must keep this spelling because it is matched by name against
            // the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("recourceId", recourceId);
            this.ValidateMethod("DestroyApprover", parameters);
            // typeof(void) makes this a non-generic operation with no Value; success is known only
            // from HasError being false on completion.
            return this.InvokeOperation("DestroyApprover", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DestroyApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="recourceId">The recourceId parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation DestroyApprover(int compId, int userId, string vouchNo, int recourceId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("recourceId", recourceId);
            this.ValidateMethod("DestroyApprover", parameters);
            return this.InvokeOperation("DestroyApprover", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter to the invoke operation.</param>
        /// <param name="throwException">The throwException parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is passed through to the server; whether a missing setting comes back
            // as an error or as a plain result depends on it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Settings reads are also invoked with side effects, so they go as POST like the
            // state-changing calls.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter to the invoke operation.</param>
        /// <param name="throwException">The throwException parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter to the invoke operation.</param>
        /// <param name="throwException">The throwException parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter to the invoke operation.</param>
        /// <param name="throwException">The throwException parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">The messageID parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">The messageID parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">The messageID parameter to the invoke operation.</param>
        /// <param name="lcid">The lcid parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is an integer locale identifier picking the language of the returned message
            // text.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">The messageID parameter to the invoke operation.</param>
        /// <param name="lcid">The lcid parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <param name="resourceId">The resourceId parameter to the invoke operation.</param>
        /// <param name="settingId">The settingId parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <param name="resourceId">The resourceId parameter to the invoke operation.</param>
        /// <param name="settingId">The settingId parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MoveApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="fromResourceId">The fromResourceId parameter to the invoke operation.</param>
        /// <param name="toResourceId">The toResourceId parameter to the invoke operation.</param>
        /// <param name="comment">The comment parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<int> MoveApprover(int compId, int userId, string vouchNo, int fromResourceId, int toResourceId, string comment, Action<InvokeOperation<int>> callback, object userState) {
            // fromResourceId and toResourceId are both sent as given; nothing here checks that
            // they differ.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("fromResourceId", fromResourceId);
            parameters.Add("toResourceId", toResourceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("MoveApprover", parameters);
            return this.InvokeOperation<int>("MoveApprover", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MoveApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="fromResourceId">The fromResourceId parameter to the invoke operation.</param>
        /// <param name="toResourceId">The toResourceId parameter to the invoke operation.</param>
        /// <param name="comment">The comment parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation<int> MoveApprover(int compId, int userId, string vouchNo, int fromResourceId, int toResourceId, string comment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("fromResourceId", fromResourceId);
            parameters.Add("toResourceId", toResourceId);
            parameters.Add("comment", comment);
            this.ValidateMethod("MoveApprover", parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("MoveApprover", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RefreshVendInvApprover operation asynchronously.
        /// </summary>
        /// <param name="compid">The compid parameter to the invoke operation.</param>
        /// <param name="vouchno">The vouchno parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation RefreshVendInvApprover(int compid, string vouchno, Action<InvokeOperation> callback, object userState) {
            // The keys here are lower-case "compid" and "vouchno", unlike the other operations,
            // and must stay so to match the server parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compid", compid);
            parameters.Add("vouchno", vouchno);
            this.ValidateMethod("RefreshVendInvApprover", parameters);
            // After this completes, approver sets already loaded are not updated by themselves;
            // load the approver queries again to see the refreshed rows.
            return this.InvokeOperation("RefreshVendInvApprover", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RefreshVendInvApprover operation asynchronously.
        /// </summary>
        /// <param name="compid">The compid parameter to the invoke operation.</param>
        /// <param name="vouchno">The vouchno parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation RefreshVendInvApprover(int compid, string vouchno) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compid", compid);
            parameters.Add("vouchno", vouchno);
            this.ValidateMethod("RefreshVendInvApprover", parameters);
            return this.InvokeOperation("RefreshVendInvApprover", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SendMessageToApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="recourceId">The recourceId parameter to the invoke operation.</param>
        /// <param name="message">The message parameter to the invoke operation.</param>
        /// <param name="callback">The callback action to execute when the asynchronous operation completes.</param>
        /// <param name="userState">An optional value or object that uniquely identifies this asynchronous request.  The state object is passed through to the callback when it is invoked.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation SendMessageToApprover(int compId, int userId, string vouchNo, int recourceId, string message, Action<InvokeOperation> callback, object userState) {
            // The message text is sent as is; null or empty values are passed through to the
            // server without a client-side check.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("recourceId", recourceId);
            parameters.Add("message", message);
            this.ValidateMethod("SendMessageToApprover", parameters);
            return this.InvokeOperation("SendMessageToApprover", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SendMessageToApprover operation asynchronously.
        /// </summary>
        /// <param name="compId">The compId parameter to the invoke operation.</param>
        /// <param name="userId">The userId parameter to the invoke operation.</param>
        /// <param name="vouchNo">The vouchNo parameter to the invoke operation.</param>
        /// <param name="recourceId">The recourceId parameter to the invoke operation.</param>
        /// <param name="message">The message parameter to the invoke operation.</param>
        /// <returns>The invocation operation for this request.</returns>
        public InvokeOperation SendMessageToApprover(int compId, int userId, string vouchNo, int recourceId, string message) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("userId", userId);
            parameters.Add("vouchNo", vouchNo);
            parameters.Add("recourceId", recourceId);
            parameters.Add("message", message);
            this.ValidateMethod("SendMessageToApprover", parameters);
            return this.InvokeOperation("SendMessageToApprover", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="CreditorInvoiceEntrySubGridDomainContextEntityContainer"/> to use as the EntityContainer
        /// for this DomainContext.
        /// </summary>
        /// <returns>A new <see cref="CreditorInvoiceEntrySubGridDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container; every set property
            // above reads from the container made here.
            return new CreditorInvoiceEntrySubGridDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Service contract for the 'CreditorInvoiceEntrySubGridDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ICreditorInvoiceEntrySubGridDomainServiceContract {
            
            /// <summary>
            /// SubmitChanges carries only the edits made to the two editable approver sets, since
            /// every other set is read-only.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SubmitChangesDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/AddApprover", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/AddApproverResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/AddApproverDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddApprover(int compId, int userId, string vouchNo, int resourceId, string comment, bool increasePriority, System.AsyncCallback callback, object asyncState);
            
            int EndAddApprover(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextBytesToUTF" +
                "8", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextBytesToU" +
                "TF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextBytesTo" +
                "UTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextBytesToUTF" +
                "8String", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextByte" +
                "sToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/ConvertTextBytesTo" +
                "UTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/DestroyApprover", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/DestroyApproverResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/DestroyApproverDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDestroyApprover(int compId, int userId, string vouchNo, int recourceId, System.AsyncCallback callback, object asyncState);
            
            void EndDestroyApprover(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetBasicSettingDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetCompanySettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets these query operations be sent as HTTP GET, which fits the queries being
            /// created with no side effects.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetEmpListBasic", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetEmpListBasicResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetEmpListBasicDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpListBasic(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpListBasic> EndGetEmpListBasic(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessageByIDDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessageByIDWithL" +
                "cid", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessage" +
                "ByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetMessageByIDWith" +
                "LcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetPreviouslyMessag" +
                "es", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetPrevious" +
                "lyMessagesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetPreviouslyMes" +
                "sagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPreviouslyMessages(int compId, int userId, int Ressid, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<MessageEntitySet> EndGetPreviouslyMessages(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetResourceSetti" +
                "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvApproverA" +
                "llDetailsList", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVe" +
                "ndInvApproverAllDetailsListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvAppro" +
                "verAllDetailsListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvApproverAllDetailsList(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<VendInvApproverAllDetailsList> EndGetVendInvApproverAllDetailsList(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvApproverP" +
                "rimaryList", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVend" +
                "InvApproverPrimaryListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvAppro" +
                "verPrimaryListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvApproverPrimaryList(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<VendInvApproverPrimaryList> EndGetVendInvApproverPrimaryList(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvLog", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvLogDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvLog(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<LogEntitySet> EndGetVendInvLog(System.IAsyncResult result);
            
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvViewPost" +
                "ings", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvV" +
                "iewPostingsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/GetVendInvViewP" +
                "ostingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetVendInvViewPostings(int compId, string vouchNo, System.AsyncCallback callback, object asyncState);
            
            QueryResult<VendInvViewPosting> EndGetVendInvViewPostings(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/MoveApprover", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/MoveApproverResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/MoveApproverDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMoveApprover(int compId, int userId, string vouchNo, int fromResourceId, int toResourceId, string comment, System.AsyncCallback callback, object asyncState);
            
            int EndMoveApprover(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/RefreshVendInvAppro" +
                "ver", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/RefreshVendInv" +
                "ApproverResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/RefreshVendInvAp" +
                "proverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRefreshVendInvApprover(int compid, string vouchno, System.AsyncCallback callback, object asyncState);
            
            void EndRefreshVendInvApprover(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SendMessageToAppro" +
                "ver", ReplyAction="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SendMessag" +
                "eToApproverResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CreditorInvoiceEntrySubGridDomainService/SendMessageToAp" +
                "proverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSendMessageToApprover(int compId, int userId, string vouchNo, int recourceId, string message, System.AsyncCallback callback, object asyncState);
            
            void EndSendMessageToApprover(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Internal EntityContainer class for this DomainContext.
        /// </summary>
        internal sealed class CreditorInvoiceEntrySubGridDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type the queries return needs a set here; a load of a type with no set
            /// fails when the results are merged.
            /// </summary>
            public CreditorInvoiceEntrySubGridDomainContextEntityContainer() {
                // Sets created with EntitySetOperations.None are read-only on the client: adding,
                // removing or editing their entities throws, so they can only hold query results.
                this.CreateEntitySet<EmpListBasic>(EntitySetOperations.None);
                this.CreateEntitySet<LogEntitySet>(EntitySetOperations.None);
                this.CreateEntitySet<MessageEntitySet>(EntitySetOperations.None);
                // The approver sets allow Edit only, so loaded rows can be changed and sent
                // through SubmitChanges, but adding or removing rows here throws. New or removed
                // approvers go through AddApprover and DestroyApprover instead.
                this.CreateEntitySet<VendInvApproverAllDetailsList>(EntitySetOperations.Edit);
                this.CreateEntitySet<VendInvApproverPrimaryList>(EntitySetOperations.Edit);
                this.CreateEntitySet<VendInvViewPosting>(EntitySetOperations.None);
            }
        }
        #endregion
    }
}
