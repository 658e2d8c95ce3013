namespace WorkBook.Server.Services.Setup.Ticket {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'TicketSetupDomainService' domain service.
    /// </summary>
    public sealed class TicketSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketSetupDomainContext"/> class.
        /// </summary>
        public TicketSetupDomainContext() : 
                this(new WebDomainClient<ITicketSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Ticket-TicketSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketSetupDomainContext"/> class.
        /// </summary>
        public TicketSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITicketSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TicketSetupDomainContext"/> class.
        /// </summary>
        public TicketSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CollectedDataView"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<CollectedDataView> CollectedDataViews {
            // Returns the same container-held set on every call. Entities loaded by any
            // CollectedDataView query collect here, and changes to this set are never allowed.
            get {
                return base.EntityContainer.GetEntitySet<CollectedDataView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Cust"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<Cust> Custs {
            // Cust entities loaded from any query share this one set. Only edits to existing
            // customers can be submitted.
            get {
                return base.EntityContainer.GetEntitySet<Cust>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MailImportRecognition"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<MailImportRecognition> MailImportRecognitions {
            // This set accepts new and edited recognition rules. Removing one through the set
            // fails, so deletion must go through the bulk operation.
            get {
                return base.EntityContainer.GetEntitySet<MailImportRecognition>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ServiceLine"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<ServiceLine> ServiceLines {
            // New and edited service lines collect here. Deletion is only possible through
            // TicketServiceLineRemoveMultiple.
            get {
                return base.EntityContainer.GetEntitySet<ServiceLine>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketCategory"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<TicketCategory> TicketCategories {
            // New and edited categories collect here. Deletion is only possible through
            // TicketCategoryRemoveMultiple.
            get {
                return base.EntityContainer.GetEntitySet<TicketCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketIcon"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<TicketIcon> TicketIcons {
            // A read-only set of icons. Any add, edit or remove raises an error on the client.
            get {
                return base.EntityContainer.GetEntitySet<TicketIcon>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketStatus"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<TicketStatus> TicketStatus {
            // The property shares its name with the entity type. Inside this class, "TicketStatus"
            // alone refers to the property unless it is qualified.
            get {
                return base.EntityContainer.GetEntitySet<TicketStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TicketType"/> entities that can be added, updated or deleted.
        /// </summary>
        public EntitySet<TicketType> TicketTypes {
            // New and edited ticket types collect here. Removal happens only through
            // TicketTypeRemoveMultiple or TicketTypeMerge.
            get {
                return base.EntityContainer.GetEntitySet<TicketType>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{CollectedDataView}"/> instance that can be
        /// used to invoke the 'GetCollectedDataView' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<CollectedDataView> GetCollectedDataViewQuery() {
            // ValidateMethod runs before the query is built. A failed check throws right away
            // instead of producing a request.
            this.ValidateMethod("GetCollectedDataViewQuery", null);
            // The query has no side effects, so it may go out as a GET. It is composable, so
            // callers can add Where, OrderBy, Skip or Take. These are applied on the server before
            // results return.
            return base.CreateQuery<CollectedDataView>("GetCollectedDataView", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{Cust}"/> instance that can be
        /// used to invoke the 'GetCust' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<Cust> GetCustQuery() {
            // Checks the query before any request is made.
            this.ValidateMethod("GetCustQuery", null);
            // Loaded customers merge into the Custs set. Composition is allowed here as well.
            return base.CreateQuery<Cust>("GetCust", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{MailImportRecognition}"/> instance that can be
        /// used to invoke the 'GetMailImportRecognition' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<MailImportRecognition> GetMailImportRecognitionQuery() {
            this.ValidateMethod("GetMailImportRecognitionQuery", null);
            // Results merge into MailImportRecognitions. Rows with a matching key are merged, not
            // duplicated.
            return base.CreateQuery<MailImportRecognition>("GetMailImportRecognition", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{ServiceLine}"/> instance that can be
        /// used to invoke the 'GetServiceLines' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<ServiceLine> GetServiceLinesQuery() {
            this.ValidateMethod("GetServiceLinesQuery", null);
            // The operation name on the server is plural, "GetServiceLines", unlike the other
            // single-entity queries.
            return base.CreateQuery<ServiceLine>("GetServiceLines", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TicketCategory}"/> instance that can be
        /// used to invoke the 'GetTicketCategory' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<TicketCategory> GetTicketCategoryQuery() {
            this.ValidateMethod("GetTicketCategoryQuery", null);
            // Composable GET query. Categories merge into the TicketCategories set.
            return base.CreateQuery<TicketCategory>("GetTicketCategory", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TicketIcon}"/> instance that can be
        /// used to invoke the 'GetTicketIcon' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<TicketIcon> GetTicketIconQuery() {
            this.ValidateMethod("GetTicketIconQuery", null);
            // Loaded icons go into the read-only TicketIcons set.
            return base.CreateQuery<TicketIcon>("GetTicketIcon", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TicketStatus}"/> instance that can be
        /// used to invoke the 'GetTicketStatus' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<TicketStatus> GetTicketStatusQuery() {
            this.ValidateMethod("GetTicketStatusQuery", null);
            // Composable GET query. Statuses merge into the TicketStatus set.
            return base.CreateQuery<TicketStatus>("GetTicketStatus", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TicketType}"/> instance that can be
        /// used to invoke the 'GetTicketType' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<TicketType> GetTicketTypeQuery() {
            this.ValidateMethod("GetTicketTypeQuery", null);
            // Composable GET query. Ticket types merge into the TicketTypes set.
            return base.CreateQuery<TicketType>("GetTicketType", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TicketType}"/> instance that can be
        /// used to invoke the 'GetTicketTypesForMergeACB' query asynchronously.
        /// </summary>
        /// <remarks>
        /// Returned query can be further customized, for example, by changing its sort order,
        /// applying filter expressions or by changing its load behavior (eager loading, explicit load).
        /// </remarks>
        public EntityQuery<TicketType> GetTicketTypesForMergeACBQuery(int TicketTypeId) {
            // The dictionary key must match the server parameter name exactly, including its
            // casing.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TicketTypeId", TicketTypeId);
            // Validates the id against the parameter rules before the query object exists.
            this.ValidateMethod("GetTicketTypesForMergeACBQuery", parameters);
            // The results are TicketType entities and merge into the same TicketTypes set as
            // GetTicketType. A later load can therefore change what that set shows.
            return base.CreateQuery<TicketType>("GetTicketTypesForMergeACB", parameters, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each invoke operation builds a new parameter dictionary. Its keys are the server's
            // parameter names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Checks the arguments before the call. A validation failure throws at once, and no
            // operation is started.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The operation is marked as having side effects, so it is sent as POST. The callback
            // runs when the call completes, whether it succeeds or fails.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. The caller must watch the returned operation's
            // Completed event or its Value. The cast is needed because the non-generic base call
            // is typed as plain InvokeOperation.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is available in Value only after completion. Before that, Value
            // holds its default.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The non-generic call returns the base operation type. The cast restores typed access
            // to Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag goes to the server unchanged. This client does nothing else
            // with it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Sent with side effects, so each call goes to the server as its own request.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload takes no callback. The result must be read from the returned operation
            // after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The order in which keys are added does not matter. Arguments are matched by name.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The company id, the setting name or number and the throwException flag are all sent
            // as given.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The non-generic call is cast to InvokeOperation<string> so Value can be read as a
            // string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text is returned as Value when the callback fires.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This overload takes no callback. The caller must observe the returned operation for
            // the message text.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid goes to the server unchanged. This client neither checks nor converts it.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same operation as GetMessageByID, with the locale id added as an argument.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The non-generic call is cast back to the string-typed operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are sent exactly as given.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting value arrives as a string in Value on completion.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This overload takes no callback. The caller must read the result from the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        
        /// <summary>
        /// Asynchronously invokes the 'MailImportRecognitionRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation MailImportRecognitionRemoveMultiple(IEnumerable<int> RecognitionIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The id sequence is handed over as given. An empty sequence is still sent as a
            // request.
            parameters.Add("RecognitionIds", RecognitionIds);
            this.ValidateMethod("MailImportRecognitionRemoveMultiple", parameters);
            // Deletes on the server directly, bypassing the entity set. Rules already loaded stay
            // in MailImportRecognitions until the set is reloaded or the entities are detached.
            return this.InvokeOperation("MailImportRecognitionRemoveMultiple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'MailImportRecognitionRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation MailImportRecognitionRemoveMultiple(IEnumerable<int> RecognitionIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("RecognitionIds", RecognitionIds);
            this.ValidateMethod("MailImportRecognitionRemoveMultiple", parameters);
            // Same bulk delete without a callback. Failure shows only on the returned operation.
            return this.InvokeOperation("MailImportRecognitionRemoveMultiple", typeof(void), parameters, true, null, null);
        }

        
        /// <summary>
        /// Asynchronously invokes the 'TicketCategoryRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketCategoryRemoveMultiple(IEnumerable<int> TicketCategoryIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The sequence is passed as given. An empty sequence still produces a request.
            parameters.Add("TicketCategoryIds", TicketCategoryIds);
            this.ValidateMethod("TicketCategoryRemoveMultiple", parameters);
            // Runs outside SubmitChanges. Categories already loaded stay in TicketCategories after
            // the server removes them.
            return this.InvokeOperation("TicketCategoryRemoveMultiple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TicketCategoryRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketCategoryRemoveMultiple(IEnumerable<int> TicketCategoryIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TicketCategoryIds", TicketCategoryIds);
            this.ValidateMethod("TicketCategoryRemoveMultiple", parameters);
            // Same bulk delete without a callback. Completion and errors must be read from the
            // returned operation.
            return this.InvokeOperation("TicketCategoryRemoveMultiple", typeof(void), parameters, true, null, null);
        }

        
        /// <summary>
        /// Asynchronously invokes the 'TicketServiceLineRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketServiceLineRemoveMultiple(IEnumerable<int> ServiceLineIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ServiceLineIds", ServiceLineIds);
            this.ValidateMethod("TicketServiceLineRemoveMultiple", parameters);
            // Runs outside SubmitChanges. Service lines already loaded stay in ServiceLines until
            // they are reloaded or detached.
            return this.InvokeOperation("TicketServiceLineRemoveMultiple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TicketServiceLineRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketServiceLineRemoveMultiple(IEnumerable<int> ServiceLineIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ServiceLineIds", ServiceLineIds);
            this.ValidateMethod("TicketServiceLineRemoveMultiple", parameters);
            // Same bulk delete without a callback.
            return this.InvokeOperation("TicketServiceLineRemoveMultiple", typeof(void), parameters, true, null, null);
        }

        
        /// <summary>
        /// Asynchronously invokes the 'TicketStatusRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketStatusRemoveMultiple(IEnumerable<int> TicketStatusIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TicketStatusIds", TicketStatusIds);
            this.ValidateMethod("TicketStatusRemoveMultiple", parameters);
            // Runs outside SubmitChanges. Statuses already loaded stay in the TicketStatus set
            // after the server removes them.
            return this.InvokeOperation("TicketStatusRemoveMultiple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TicketStatusRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketStatusRemoveMultiple(IEnumerable<int> TicketStatusIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TicketStatusIds", TicketStatusIds);
            this.ValidateMethod("TicketStatusRemoveMultiple", parameters);
            // Same bulk delete without a callback.
            return this.InvokeOperation("TicketStatusRemoveMultiple", typeof(void), parameters, true, null, null);
        }

        
        /// <summary>
        /// Asynchronously invokes the 'TicketTypeMerge' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketTypeMerge(int DeleteTicketTypeId, System.Nullable<int> ReplaceTicketTypeId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DeleteTicketTypeId", DeleteTicketTypeId);
            // A nullable id goes into the dictionary as an object. When it is null, null is sent
            // as the value.
            parameters.Add("ReplaceTicketTypeId", ReplaceTicketTypeId);
            this.ValidateMethod("TicketTypeMerge", parameters);
            // Runs outside SubmitChanges. TicketTypes still holds the merged-away type until the
            // set is reloaded or the entity is detached.
            return this.InvokeOperation("TicketTypeMerge", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TicketTypeMerge' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketTypeMerge(int DeleteTicketTypeId, System.Nullable<int> ReplaceTicketTypeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DeleteTicketTypeId", DeleteTicketTypeId);
            parameters.Add("ReplaceTicketTypeId", ReplaceTicketTypeId);
            this.ValidateMethod("TicketTypeMerge", parameters);
            // Same merge without a callback. The outcome must be read from the returned operation.
            return this.InvokeOperation("TicketTypeMerge", typeof(void), parameters, true, null, null);
        }

        
        /// <summary>
        /// Asynchronously invokes the 'TicketTypeRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketTypeRemoveMultiple(IEnumerable<int> TicketTypeIds, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The sequence is passed as given. An empty sequence still sends a request.
            parameters.Add("TicketTypeIds", TicketTypeIds);
            this.ValidateMethod("TicketTypeRemoveMultiple", parameters);
            // Runs outside SubmitChanges. Ticket types already loaded stay in TicketTypes after
            // the server removes them.
            return this.InvokeOperation("TicketTypeRemoveMultiple", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'TicketTypeRemoveMultiple' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the ongoing asynchronous invocation.</returns>
        public InvokeOperation TicketTypeRemoveMultiple(IEnumerable<int> TicketTypeIds) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("TicketTypeIds", TicketTypeIds);
            this.ValidateMethod("TicketTypeRemoveMultiple", parameters);
            // Same bulk delete without a callback.
            return this.InvokeOperation("TicketTypeRemoveMultiple", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The base class calls this once to build the container. Every entity set property reads
        /// from the instance returned here, so a type missing from the container constructor has no
        /// set at all.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new TicketSetupDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The client-side mirror of the server's service contract. Each Action and ReplyAction
        /// string must match the server's exactly, or the call fails when it is dispatched.
        /// Operations come as Begin/End pairs because the calls are asynchronous.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITicketSetupDomainServiceContract {
            
            /// <summary>
            /// Sent as POST because it carries no WebGet attribute. The byte array travels in the
            /// message body.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TicketSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query go out as an HTTP GET, so query options composed on the
            /// client travel in the URL.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetCollectedDataViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetCollectedDataView", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetCollectedDataViewResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCollectedDataView(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<CollectedDataView> EndGetCollectedDataView(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetCustDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetCust", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetCustResponse")]
            System.IAsyncResult BeginGetCust(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Cust> EndGetCust(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetMailImportRecognitionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetMailImportRecognition", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetMailImportRecognitionResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMailImportRecognition(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MailImportRecognition> EndGetMailImportRecognition(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetServiceLines", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetServiceLinesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetServiceLinesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetServiceLines(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ServiceLine> EndGetServiceLines(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetTicketCategoryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetTicketCategory", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetTicketCategoryResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketCategory(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketCategory> EndGetTicketCategory(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetTicketIcon", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetTicketIconResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetTicketIconDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketIcon(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketIcon> EndGetTicketIcon(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetTicketStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetTicketStatus", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetTicketStatusResponse")]
            System.IAsyncResult BeginGetTicketStatus(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketStatus> EndGetTicketStatus(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetTicketTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetTicketType", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetTicketTypeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTicketType(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketType> EndGetTicketType(System.IAsyncResult result);
            
            /// <summary>
            /// The ticket type id is sent as a GET argument together with any composed query
            /// options.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/GetTicketTypesForMergeACBDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/GetTicketTypesForMergeACB", ReplyAction="http://tempuri.org/TicketSetupDomainService/GetTicketTypesForMergeACBResponse")]
            System.IAsyncResult BeginGetTicketTypesForMergeACB(int TicketTypeId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<TicketType> EndGetTicketTypesForMergeACB(System.IAsyncResult result);
            
            /// <summary>
            /// Returns no value. Callers learn about success or failure only through the completed
            /// operation and its Error property.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/MailImportRecognitionRemoveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/MailImportRecognitionRemoveMultiple", ReplyAction="http://tempuri.org/TicketSetupDomainService/MailImportRecognitionRemoveMultipleResponse")]
            System.IAsyncResult BeginMailImportRecognitionRemoveMultiple(System.Collections.Generic.IEnumerable<int> RecognitionIds, System.AsyncCallback callback, object asyncState);
            
            void EndMailImportRecognitionRemoveMultiple(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/TicketCategoryRemoveMultiple", ReplyAction="http://tempuri.org/TicketSetupDomainService/TicketCategoryRemoveMultipleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/TicketCategoryRemoveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketCategoryRemoveMultiple(System.Collections.Generic.IEnumerable<int> TicketCategoryIds, System.AsyncCallback callback, object asyncState);
            
            void EndTicketCategoryRemoveMultiple(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/TicketServiceLineRemoveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/TicketServiceLineRemoveMultiple", ReplyAction="http://tempuri.org/TicketSetupDomainService/TicketServiceLineRemoveMultipleResponse")]
            System.IAsyncResult BeginTicketServiceLineRemoveMultiple(System.Collections.Generic.IEnumerable<int> ServiceLineIds, System.AsyncCallback callback, object asyncState);
            
            void EndTicketServiceLineRemoveMultiple(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/TicketStatusRemoveMultiple", ReplyAction="http://tempuri.org/TicketSetupDomainService/TicketStatusRemoveMultipleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/TicketStatusRemoveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketStatusRemoveMultiple(System.Collections.Generic.IEnumerable<int> TicketStatusIds, System.AsyncCallback callback, object asyncState);
            
            void EndTicketStatusRemoveMultiple(System.IAsyncResult result);
            
            /// <summary>
            /// The second id is nullable, so null can be sent as a valid argument.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/TicketTypeMergeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/TicketTypeMerge", ReplyAction="http://tempuri.org/TicketSetupDomainService/TicketTypeMergeResponse")]
            System.IAsyncResult BeginTicketTypeMerge(int DeleteTicketTypeId, System.Nullable<int> ReplaceTicketTypeId, System.AsyncCallback callback, object asyncState);
            
            void EndTicketTypeMerge(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/TicketTypeRemoveMultiple", ReplyAction="http://tempuri.org/TicketSetupDomainService/TicketTypeRemoveMultipleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/TicketTypeRemoveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTicketTypeRemoveMultiple(System.Collections.Generic.IEnumerable<int> TicketTypeIds, System.AsyncCallback callback, object asyncState);
            
            void EndTicketTypeRemoveMultiple(System.IAsyncResult result);
            
            /// <summary>
            /// The entity container's Add and Edit changes reach the server through this call as
            /// change set entries. The entries returned carry the server's results back into the
            /// client entities.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TicketSetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TicketSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TicketSetupDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one entity set per entity type. The flags chosen here decide which local changes
        /// SubmitChanges may send. A set without a flag rejects that kind of change on the client,
        /// before anything reaches the server.
        /// </summary>
        internal sealed class TicketSetupDomainContextEntityContainer : EntityContainer {
            
            public TicketSetupDomainContextEntityContainer() {
                // CollectedDataView is read-only on the client. Entities can be loaded and read,
                // but adding, editing or removing them in this set fails locally.
                this.CreateEntitySet<CollectedDataView>(EntitySetOperations.None);
                // Customers may only be edited here. Adding or removing a Cust through the set
                // fails, so new customers cannot be created from this context.
                this.CreateEntitySet<Cust>(EntitySetOperations.Edit);
                // Add and Edit are allowed, but Remove is not. Recognition rules are deleted only
                // through MailImportRecognitionRemoveMultiple, never through the entity set and
                // SubmitChanges.
                this.CreateEntitySet<MailImportRecognition>(((EntitySetOperations.Add | EntitySetOperations.Edit)));
                // Add and Edit are allowed without Remove. Service lines are deleted only through
                // TicketServiceLineRemoveMultiple.
                this.CreateEntitySet<ServiceLine>(((EntitySetOperations.Add | EntitySetOperations.Edit)));
                // Add and Edit are allowed without Remove. Categories are deleted only through
                // TicketCategoryRemoveMultiple.
                this.CreateEntitySet<TicketCategory>(((EntitySetOperations.Add | EntitySetOperations.Edit)));
                // Icons are loaded for display only. Every change to this set is rejected on the
                // client.
                this.CreateEntitySet<TicketIcon>(EntitySetOperations.None);
                // Add and Edit are allowed without Remove. Statuses are deleted only through
                // TicketStatusRemoveMultiple.
                this.CreateEntitySet<TicketStatus>(((EntitySetOperations.Add | EntitySetOperations.Edit)));
                // Add and Edit are allowed without Remove. Ticket types leave the set only through
                // TicketTypeRemoveMultiple or TicketTypeMerge.
                this.CreateEntitySet<TicketType>(((EntitySetOperations.Add | EntitySetOperations.Edit)));
            }
        }
    }
}
