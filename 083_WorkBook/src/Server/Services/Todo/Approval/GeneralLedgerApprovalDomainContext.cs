namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'GeneralLedgerApprovalDomainService' DomainContext.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
    public sealed class GeneralLedgerApprovalDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerApprovalDomainContext"/> class.
        /// </summary>
        public GeneralLedgerApprovalDomainContext() : 
                this(new WebDomainClient<IGeneralLedgerApprovalDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-GeneralLedgerApprovalDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerApprovalDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">
        /// The service URI.
        /// </param>
        public GeneralLedgerApprovalDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IGeneralLedgerApprovalDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerApprovalDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/>.
        /// </param>
        public GeneralLedgerApprovalDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FinJournalEntryView"/> entities.
        /// </summary>
        public EntitySet<FinJournalEntryView> FinJournalEntryViews {
            get {
                // GetEntitySet throws if the container declares no set for the type. This works
                // only because the nested container creates the FinJournalEntryView set.
                return this.EntityContainer.GetEntitySet<FinJournalEntryView>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntitySet"/> of <see cref="FinJournalForApproval"/> entities.
        /// </summary>
        public EntitySet<FinJournalForApproval> FinJournalForApprovals {
            get {
                // This returns the same set instance on every access, so entities loaded by
                // repeated queries for journals awaiting approval accumulate here until they are
                // detached or cleared.
                return this.EntityContainer.GetEntitySet<FinJournalForApproval>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> of <see cref="FinJournalEntryView"/> entities
        /// using the 'GetFinJournalEntryView' query.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public EntityQuery<FinJournalEntryView> GetFinJournalEntryViewQuery(int CompId, int JournNo) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("CompId", CompId);
            parameters.Add("JournNo", JournNo);
            // The keys "CompId" and "JournNo" keep the capitalization of the server query
            // parameters. ValidateMethod and the request both match parameters by these names.
            this.ValidateMethod("GetFinJournalEntryViewQuery", parameters);
            // The third argument marks the query as not composable on the server and the fourth as
            // having side effects, so the query is sent as a POST rather than a GET. Filters or
            // sorts composed on the client are therefore not pushed to the service for this query.
            return this.CreateQuery<FinJournalEntryView>("GetFinJournalEntryView", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> of <see cref="FinJournalForApproval"/> entities
        /// using the 'GetFinJournalForApporval' query.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public EntityQuery<FinJournalForApproval> GetFinJournalForApporvalQuery(int uId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("uId", uId);
            // ValidateMethod checks the parameter names and values against the operation's
            // metadata before the request is built. The dictionary keys must therefore match the
            // server parameter names exactly, including case, as with "uId" here.
            this.ValidateMethod("GetFinJournalForApporvalQuery", parameters);
            // The server query name keeps the spelling 'GetFinJournalForApporval' and must match
            // the domain service method exactly. Correcting the spelling here alone would make the
            // call resolve to no operation. The query is not composable and is flagged as having
            // side effects, so it goes out as a POST.
            return this.CreateQuery<FinJournalForApproval>("GetFinJournalForApporval", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument marks the operation as having side effects, so it is sent as a
            // POST even though it only converts data. The callback and userState are passed on
            // unchanged; the callback runs when the operation completes, whether it succeeds or
            // fails.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload takes no callback. The caller must watch the returned operation's
            // Completed event or its HasError and Value to get the result. The cast is needed
            // because the non-generic InvokeOperation returns the base type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This works like ConvertTextBytesToUTF8 but returns the converted text as a string
            // rather than bytes. It is likewise sent as a side-effecting POST.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value for the 'data' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'FinJournalApprove' operation.
        /// </summary>
        /// <param name="items">
        /// The value for the 'items' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<int> FinJournalApprove(System.Collections.Generic.List<Item> items, System.Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("FinJournalApprove", parameters);
            // The whole list of Item values is serialized as one parameter, so every journal in
            // one call is sent in a single request. The int result comes back only from the
            // server, and what it counts is not defined on the client side.
            return this.InvokeOperation<int>("FinJournalApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'FinJournalApprove' operation.
        /// </summary>
        /// <param name="items">
        /// The value for the 'items' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<int> FinJournalApprove(System.Collections.Generic.List<Item> items) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            this.ValidateMethod("FinJournalApprove", parameters);
            // The result is read from the returned operation once it completes. An empty list is
            // still sent; this proxy does not check for it.
            return ((InvokeOperation<int>)(this.InvokeOperation("FinJournalApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'FinJournalReject' operation.
        /// </summary>
        /// <param name="items">
        /// The value for the 'items' parameter of the operation.
        /// </param>
        /// <param name="rejectComment">
        /// The value for the 'rejectComment' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<int> FinJournalReject(System.Collections.Generic.List<Item> items, string rejectComment, System.Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("FinJournalReject", parameters);
            // Both the items and the reject comment are sent in one request. A null comment is
            // passed through as it is, and any check on it happens on the server.
            return this.InvokeOperation<int>("FinJournalReject", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'FinJournalReject' operation.
        /// </summary>
        /// <param name="items">
        /// The value for the 'items' parameter of the operation.
        /// </param>
        /// <param name="rejectComment">
        /// The value for the 'rejectComment' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<int> FinJournalReject(System.Collections.Generic.List<Item> items, string rejectComment) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("items", items);
            parameters.Add("rejectComment", rejectComment);
            this.ValidateMethod("FinJournalReject", parameters);
            // This is the overload without a callback. The caller observes the returned operation
            // for the int result or an error.
            return ((InvokeOperation<int>)(this.InvokeOperation("FinJournalReject", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The throwException flag is only forwarded. Whether a missing setting raises a
            // DomainServiceFault or yields some other value is decided by the server.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is checked by ValidateMethod together with nameOrNumber and throwException.
            // All three must keep these exact names to match the server operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value for the 'compId' parameter of the operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value for the 'nameOrNumber' parameter of the operation.
        /// </param>
        /// <param name="throwException">
        /// The value for the 'throwException' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This returns the message text for messageID as a string. Without the lcid overload,
            // the server picks the language.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'lcid' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The same as GetMessageByID, but the lcid asks for the message in a specific culture.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value for the 'messageID' parameter of the operation.
        /// </param>
        /// <param name="lcid">
        /// The value for the 'lcid' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'settingId' parameter of the operation.
        /// </param>
        /// <param name="callback">
        /// An optional <see cref="Action"/> to invoke upon operation completion.
        /// </param>
        /// <param name="userState">
        /// An optional user-supplied state object to pass to <paramref name="callback"/>.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are passed as ints. The setting value always comes back as a string, so
            // callers parse it themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value for the 'resourceId' parameter of the operation.
        /// </param>
        /// <param name="settingId">
        /// The value for the 'settingId' parameter of the operation.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{TValue}"/> for the invoked operation.
        /// </returns>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityContainer"/>.
        /// </returns>
        protected override EntityContainer CreateEntityContainer() {
            // The DomainContext calls this once to build its entity container. Returning the
            // nested container ties FinJournalEntryViews and FinJournalForApprovals to the sets it
            // declares.
            return new GeneralLedgerApprovalDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains the service operation contract as well as the <see cref="ChannelFactory"/>
        /// to invoke operations on that contract.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IGeneralLedgerApprovalDomainServiceContract {
            
            /// <summary>
            /// Begins the 'ConvertTextBytesToUTF8' service operation.
            /// </summary>
            /// <param name="data">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8Domai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'ConvertTextBytesToUTF8' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginConvertTextBytesToUTF8"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins the 'ConvertTextBytesToUTF8String' service operation.
            /// </summary>
            /// <param name="data">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8St" +
                "ring", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/ConvertTextBytesToUTF8St" +
                "ringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'ConvertTextBytesToUTF8String' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginConvertTextBytesToUTF8String"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'FinJournalApprove' service operation.
            /// </summary>
            /// <param name="items">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalApprove", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalApproveResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalApproveD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalApprove(System.Collections.Generic.List<Item> items, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'FinJournalApprove' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginFinJournalApprove"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            int EndFinJournalApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'FinJournalReject' service operation.
            /// </summary>
            /// <param name="items">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="rejectComment">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalReject", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalRejectResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/FinJournalRejectDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinJournalReject(System.Collections.Generic.List<Item> items, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'FinJournalReject' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginFinJournalReject"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            int EndFinJournalReject(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetBasicSetting' service operation.
            /// </summary>
            /// <param name="nameOrNumber">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="throwException">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetBasicSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetBasicSetting' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetBasicSetting"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetCompanySetting' service operation.
            /// </summary>
            /// <param name="compId">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="nameOrNumber">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="throwException">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetCompanySettingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetCompanySetting' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetCompanySetting"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins the 'GetFinJournalEntryView' query operation.
            /// </summary>
            /// <param name="CompId">
            /// The value to be passed to the query method.
            /// </param>
            /// <param name="JournNo">
            /// The value to be passed to the query method.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalEntryView" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalEntryViewResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalEntryV" +
                "iewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinJournalEntryView(int CompId, int JournNo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetFinJournalEntryView' query operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetFinJournalEntryView"/>.
            /// </param>
            /// <returns>
            /// The result returned from the query.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            QueryResult<FinJournalEntryView> EndGetFinJournalEntryView(System.IAsyncResult result);

            /// <summary>
            /// Begins the 'GetFinJournalForApporval' query operation.
            /// </summary>
            /// <param name="uId">
            /// The value to be passed to the query method.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalForApporval" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalForApporvalResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetFinJournalForAppo" +
                "rvalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinJournalForApporval(int uId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetFinJournalForApporval' query operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetFinJournalForApporval"/>.
            /// </param>
            /// <returns>
            /// The result returned from the query.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            QueryResult<FinJournalForApproval> EndGetFinJournalForApporval(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetMessageByID' service operation.
            /// </summary>
            /// <param name="messageID">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByIDDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetMessageByID' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetMessageByID"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetMessageByIDWithLcid' service operation.
            /// </summary>
            /// <param name="messageID">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="lcid">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetMessageByIDWith" +
                "LcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetMessageByIDWithLcid' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetMessageByIDWithLcid"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the 'GetResourceSetting' service operation.
            /// </summary>
            /// <param name="resourceId">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="settingId">
            /// The value to be passed to the service operation.
            /// </param>
            /// <param name="callback">
            /// An optional <see cref="AsyncCallback"/> to invoke when the service operation has completed.
            /// </param>
            /// <param name="asyncState">
            /// An optional user-supplied state object to pass to <paramref name="callback"/>.
            /// </param>
            /// <returns>
            /// An <see cref="IAsyncResult"/> that represents the asynchronous invocation.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/GeneralLedgerApprovalDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/GeneralLedgerApprovalDomainService/GetResourceSettingD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the 'GetResourceSetting' service operation.
            /// </summary>
            /// <param name="result">
            /// The <see cref="IAsyncResult"/> returned from <see cref="BeginGetResourceSetting"/>.
            /// </param>
            /// <returns>
            /// The operation's return value.
            /// </returns>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
            string EndGetResourceSetting(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the <see cref="EntityContainer"/> for the <see cref="GeneralLedgerApprovalDomainContext"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.ServiceModel.DomainServices.Tools", "3.0.0")]
        internal sealed class GeneralLedgerApprovalDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="GeneralLedgerApprovalDomainContextEntityContainer"/> class.
            /// </summary>
            public GeneralLedgerApprovalDomainContextEntityContainer() {
                // Both entity sets are created with EntitySetOperations.None, so the client can
                // only load and hold these entities; adding, editing or removing one and calling
                // SubmitChanges is rejected. Approving and rejecting journals therefore goes
                // through the FinJournalApprove and FinJournalReject invoke operations, never
                // through entity change tracking.
                this.CreateEntitySet<FinJournalEntryView>(EntitySetOperations.None);
                // Only these two entity types are registered in this container. An entity set
                // property or query for any other type would fail at GetEntitySet, so a new query
                // type needs its set created here as well.
                this.CreateEntitySet<FinJournalForApproval>(EntitySetOperations.None);
            }
        }
    }
}
