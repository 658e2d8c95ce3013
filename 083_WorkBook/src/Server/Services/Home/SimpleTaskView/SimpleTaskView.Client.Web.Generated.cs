namespace WorkBook.Server.Services.Home.SimpleTaskView {
    /// <summary>
    /// The 'SimpleTaskViewDomainContext' DomainContext.
    /// </summary>
    public sealed class SimpleTaskViewDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTaskViewDomainContext"/> class.
        /// </summary>
        public SimpleTaskViewDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<global::WorkBook.Server.Services.Home.SimpleTaskView.SimpleTaskViewDomainContext.ISimpleTaskViewDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-Home-SimpleTaskView-SimpleTaskViewDomainService.svc", global::System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTaskViewDomainContext"/> class with the specified service <see cref="Uri"/>.
        /// </summary>
        /// <param name="serviceUri">The absolute address for the <see cref="System.ServiceModel.DomainServices.Client.DomainService"/> this <see cref="DomainContext"/> should communicate with.</param>
        public SimpleTaskViewDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<global::WorkBook.Server.Services.Home.SimpleTaskView.SimpleTaskViewDomainContext.ISimpleTaskViewDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleTaskViewDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainService"/> proxy used to interact with the server.</param>
        public SimpleTaskViewDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskRes"/> entities that can be updated via this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<TaskRes> TaskRes {
            get {
                // GetEntitySet throws if TaskRes was never registered in the container, so this
                // property depends on the matching CreateEntitySet call. It returns the same set
                // instance each time, and that set holds every TaskRes loaded through this
                // context.
                return base.EntityContainer.GetEntitySet<TaskRes>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResProgressEvent"/> entities that can be updated via this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<TaskResProgressEvent> TaskResProgressEvents {
            get {
                // Reads from the shared container, so all queries that return TaskResProgressEvent
                // merge into this one set by key instead of creating copies.
                return base.EntityContainer.GetEntitySet<TaskResProgressEvent>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResProgressStatus"/> entities that can be updated via this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<TaskResProgressStatus> TaskResProgressStatus {
            get {
                // The property and entity type share the name TaskResProgressStatus. Inside this
                // class the simple name refers to the property, so the type is written fully
                // qualified in the container.
                return base.EntityContainer.GetEntitySet<TaskResProgressStatus>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskViewUser"/> entities that can be updated via this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<TaskViewUser> TaskViewUsers {
            get {
                // Both GetUserTaskList and GetWeekViewList fill this one set. Loading one view
                // leaves entities from the other in place unless the caller clears the set or uses
                // a LoadBehavior that replaces them.
                return base.EntityContainer.GetEntitySet<TaskViewUser>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="UserTodoListUserList"/> entities that can be updated via this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<UserTodoListUserList> UserTodoListUserLists {
            get {
                // The set is read-only, so it serves only as a cache of GetUserTodoListUserList
                // results.
                return base.EntityContainer.GetEntitySet<UserTodoListUserList>();
            }
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{TaskRes}"/> that can be used to load <see cref="TaskRes"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TaskRes> GetTaskResQuery(global::System.Nullable<int> userId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must match the server method's parameter names exactly, because the
            // request is built from these names. Renaming a parameter on one side only breaks the
            // call at run time, not at compile time.
            parameters.Add("userId", userId);
            // ValidateMethod checks the values against any validation attributes on the operation
            // and throws before a request is made. A rejected value never reaches the server.
            this.ValidateMethod("GetTaskResQuery", parameters);
            // The false argument marks the query as free of side effects, so it may be sent as an
            // HTTP GET, matching WebGet on the contract. The true argument makes it composable, so
            // callers can add Where, OrderBy, Skip and Take and the server applies them. A null
            // userId is still sent as an explicit null value.
            return base.CreateQuery<TaskRes>("GetTaskRes", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{TaskResProgressEvent}"/> that can be used to load <see cref="TaskResProgressEvent"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TaskResProgressEvent> GetTaskResProgressEventQuery() {
            // There are no parameters, so null is passed in place of an empty dictionary. Every
            // progress event the service returns is loaded, unless the caller narrows the
            // composable query.
            this.ValidateMethod("GetTaskResProgressEventQuery", null);
            return base.CreateQuery<TaskResProgressEvent>("GetTaskResProgressEvent", null, false, true);
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{TaskResProgressStatus}"/> that can be used to load <see cref="TaskResProgressStatus"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TaskResProgressStatus> GetTaskResProgressStatusQuery() {
            // The query takes no parameters. Any filtering has to come from composing the returned
            // EntityQuery.
            this.ValidateMethod("GetTaskResProgressStatusQuery", null);
            return base.CreateQuery<TaskResProgressStatus>("GetTaskResProgressStatus", null, false, true);
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{TaskViewUser}"/> that can be used to load <see cref="TaskViewUser"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TaskViewUser> GetUserTaskListQuery(global::System.Nullable<int> resId, global::System.Nullable<int> scope, global::System.Nullable<bool> hideTickets, global::System.Nullable<bool> hideTasks, global::System.Nullable<bool> hideLowPrio, global::System.Nullable<bool> hideWithoutTimeBookingToday, global::System.Nullable<bool> hideImportedCalenderItems, global::System.Nullable<bool> hideTaskWithReminder, global::System.Nullable<bool> hideTemporalyParkedTasks, global::System.Nullable<bool> hideUntilNewComment, global::System.Nullable<bool> hideAwaitingAnswar2Me, string hideUserProgressStatusIds, bool hideDependencyTasks, global::System.Nullable<global::System.DateTime> showClosedTaskFromForward) {
            // There are fourteen values, and each is sent by name, so their order in the
            // dictionary does not matter. Each name may appear only once, because Dictionary.Add
            // throws on a duplicate key.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("scope", scope);
            parameters.Add("hideTickets", hideTickets);
            parameters.Add("hideTasks", hideTasks);
            parameters.Add("hideLowPrio", hideLowPrio);
            parameters.Add("hideWithoutTimeBookingToday", hideWithoutTimeBookingToday);
            parameters.Add("hideImportedCalenderItems", hideImportedCalenderItems);
            parameters.Add("hideTaskWithReminder", hideTaskWithReminder);
            parameters.Add("hideTemporalyParkedTasks", hideTemporalyParkedTasks);
            parameters.Add("hideUntilNewComment", hideUntilNewComment);
            parameters.Add("hideAwaitingAnswar2Me", hideAwaitingAnswar2Me);
            // hideUserProgressStatusIds is sent as a single string, not a list. Any separator
            // format inside it is decided by the server.
            parameters.Add("hideUserProgressStatusIds", hideUserProgressStatusIds);
            // Here hideDependencyTasks is a non-nullable bool, while GetWeekViewListQuery takes it
            // as bool?. Each type must match its server signature, so the two cannot share one
            // calling helper without a conversion.
            parameters.Add("hideDependencyTasks", hideDependencyTasks);
            // A null showClosedTaskFromForward is sent as an explicit null, not left out.
            parameters.Add("showClosedTaskFromForward", showClosedTaskFromForward);
            this.ValidateMethod("GetUserTaskListQuery", parameters);
            // The query name differs from the method name: it is GetUserTaskList without the Query
            // suffix. That name must match the server query method.
            return base.CreateQuery<TaskViewUser>("GetUserTaskList", parameters, false, true);
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{UserTodoListUserList}"/> that can be used to load <see cref="UserTodoListUserList"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<UserTodoListUserList> GetUserTodoListUserListQuery() {
            // The query takes no parameters, and the result set is read-only on the client.
            this.ValidateMethod("GetUserTodoListUserListQuery", null);
            return base.CreateQuery<UserTodoListUserList>("GetUserTodoListUserList", null, false, true);
        }
        
        /// <summary>
        /// Returns a <see cref="EntityQuery{TaskViewUser}"/> that can be used to load <see cref="TaskViewUser"/> entities from this DomainContext.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<TaskViewUser> GetWeekViewListQuery(global::System.Nullable<int> resId, global::System.Nullable<int> scope, global::System.Nullable<bool> hideTickets, global::System.Nullable<bool> hideTasks, global::System.Nullable<bool> hideLowPrio, global::System.Nullable<bool> hideWithoutTimeBookingToday, global::System.Nullable<bool> hideImportedCalenderItems, global::System.Nullable<bool> hideTaskWithReminder, global::System.Nullable<bool> hideTemporalyParkedTasks, global::System.Nullable<bool> hideUntilNewComment, global::System.Nullable<bool> hideAwaitingAnswar2Me, string hideUserProgressStatusIds, global::System.Nullable<bool> hideDependencyTasks, global::System.Nullable<global::System.DateTime> showClosedTaskFromForward) {
            // The parameter list is the same as GetUserTaskListQuery except for
            // hideDependencyTasks, which is nullable here. Keep the two lists in step with their
            // own server methods, not with each other.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("scope", scope);
            parameters.Add("hideTickets", hideTickets);
            parameters.Add("hideTasks", hideTasks);
            parameters.Add("hideLowPrio", hideLowPrio);
            parameters.Add("hideWithoutTimeBookingToday", hideWithoutTimeBookingToday);
            parameters.Add("hideImportedCalenderItems", hideImportedCalenderItems);
            parameters.Add("hideTaskWithReminder", hideTaskWithReminder);
            parameters.Add("hideTemporalyParkedTasks", hideTemporalyParkedTasks);
            parameters.Add("hideUntilNewComment", hideUntilNewComment);
            parameters.Add("hideAwaitingAnswar2Me", hideAwaitingAnswar2Me);
            parameters.Add("hideUserProgressStatusIds", hideUserProgressStatusIds);
            // A null value is allowed here and is sent as null, unlike the task list query, where
            // a value must always be given.
            parameters.Add("hideDependencyTasks", hideDependencyTasks);
            parameters.Add("showClosedTaskFromForward", showClosedTaskFromForward);
            this.ValidateMethod("GetWeekViewListQuery", parameters);
            // Results go into the same TaskViewUsers set as the task list query. Entities with the
            // same key from both views are merged into one instance.
            return base.CreateQuery<TaskViewUser>("GetWeekViewList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the <see cref="BusinessDeleteAndReplace"/> operation.
        /// </summary>
        /// <param name="deleteId">The value for the deleteId parameter.</param>
        /// <param name="replaceId">The value for the replaceId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation BusinessDeleteAndReplace(global::System.Collections.Generic.IEnumerable<int> deleteId, int replaceId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // deleteId is an enumerable that is sent as a collection. It is read when the request
            // is serialized, so a lazy sequence that changes before then sends the changed values.
            parameters.Add("deleteId", deleteId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("BusinessDeleteAndReplace", parameters);
            // The true argument marks the operation as having side effects, so it is always sent
            // as a POST and never cached. typeof(void) means the completed operation carries no
            // Value.
            return base.InvokeOperation("BusinessDeleteAndReplace", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="BusinessDeleteAndReplace"/> operation.
        /// </summary>
        /// <param name="deleteId">The value for the deleteId parameter.</param>
        /// <param name="replaceId">The value for the replaceId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation BusinessDeleteAndReplace(global::System.Collections.Generic.IEnumerable<int> deleteId, int replaceId) {
            // This overload passes no callback or user state. The caller must watch the returned
            // InvokeOperation, through Completed or its properties, to learn of success or of an
            // error.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("deleteId", deleteId);
            parameters.Add("replaceId", replaceId);
            this.ValidateMethod("BusinessDeleteAndReplace", parameters);
            // The same server operation as the overload above; only the client notification
            // differs. An error that nobody handles on the returned operation is raised as an
            // exception when it completes.
            return base.InvokeOperation("BusinessDeleteAndReplace", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Even this conversion is sent with hasSideEffects set to true, so it goes as a POST.
            // A large data array travels in the request body rather than the URL.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base call returns the non-generic type, but the object it creates for a byte[]
            // return is the generic InvokeOperation<byte[]>, so this cast holds.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives in Value only after completion. Reading Value earlier gives the
            // default, which is null.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The value for the data parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast is sound because the base builds an InvokeOperation<string> when the return
            // type is string.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed on as given. Whether a missing setting returns a value or
            // faults is decided by the server, and a fault appears in the operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // A setting read is still sent as a side-effecting operation. Nothing here caches the
            // result, so each call makes a round trip.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // compId is a non-nullable int, so the caller must supply a company id. Zero is sent
            // as a real value, not as a missing one.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Failures come back as a DomainServiceFault and show up in the operation's Error. If
            // the callback does not mark the error handled, it is thrown.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
        /// <param name="throwException">The value for the throwException parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // messageID is required and cannot be null.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is an int locale identifier sent as it is. The client does not check it against
            // known cultures.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This uses the same return type and handling as GetMessageByID, with the locale added
            // as a second key.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter.</param>
        /// <param name="lcid">The value for the lcid parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetPlanBasedOnTaskId"/> operation.
        /// </summary>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetPlanBasedOnTaskId(int taskId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetPlanBasedOnTaskId", parameters);
            // The return type is a non-nullable int. Before completion, or on error, Value holds
            // the default of 0, so check HasError and IsComplete before using it.
            return base.InvokeOperation<int>("GetPlanBasedOnTaskId", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetPlanBasedOnTaskId"/> operation.
        /// </summary>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<int> GetPlanBasedOnTaskId(int taskId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            this.ValidateMethod("GetPlanBasedOnTaskId", parameters);
            // The cast is sound because the base creates an InvokeOperation<int> for an int return
            // type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(base.InvokeOperation("GetPlanBasedOnTaskId", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are required ints, and settingId is a number rather than a name.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter.</param>
        /// <param name="settingId">The value for the settingId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="ProgressStatusChange"/> operation.
        /// </summary>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <param name="progressStatusId">The value for the progressStatusId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation ProgressStatusChange(global::System.Nullable<int> taskId, global::System.Nullable<int> progressStatusId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable and a null is sent as is. The client does not require a task
            // or a status.
            parameters.Add("taskId", taskId);
            parameters.Add("progressStatusId", progressStatusId);
            this.ValidateMethod("ProgressStatusChange", parameters);
            // This changes server state outside SubmitChanges. Loaded TaskRes or TaskViewUser
            // entities are not refreshed, so reload them to see the new status.
            return base.InvokeOperation("ProgressStatusChange", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="ProgressStatusChange"/> operation.
        /// </summary>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <param name="progressStatusId">The value for the progressStatusId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation ProgressStatusChange(global::System.Nullable<int> taskId, global::System.Nullable<int> progressStatusId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("progressStatusId", progressStatusId);
            this.ValidateMethod("ProgressStatusChange", parameters);
            // This overload has no callback, so only the returned operation reports completion or
            // an error.
            return base.InvokeOperation("ProgressStatusChange", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskFavoriteUpdate"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskFavoriteUpdate(int resId, int taskId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskFavoriteUpdate", parameters);
            // The client does not say whether this sets or toggles the favourite. Entities already
            // loaded stay as they are until the next load.
            return base.InvokeOperation("TaskFavoriteUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskFavoriteUpdate"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskFavoriteUpdate(int resId, int taskId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskFavoriteUpdate", parameters);
            return base.InvokeOperation("TaskFavoriteUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskFavoriteUpdateMulti"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskIds">The value for the taskIds parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskFavoriteUpdateMulti(int resId, global::System.Collections.Generic.IEnumerable<int> taskIds, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            // The taskIds sequence is serialized when the request is sent. An empty sequence is
            // still sent, and its meaning is left to the server.
            parameters.Add("taskIds", taskIds);
            this.ValidateMethod("TaskFavoriteUpdateMulti", parameters);
            // One request covers all the given tasks, not one call per id.
            return base.InvokeOperation("TaskFavoriteUpdateMulti", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskFavoriteUpdateMulti"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskIds">The value for the taskIds parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskFavoriteUpdateMulti(int resId, global::System.Collections.Generic.IEnumerable<int> taskIds) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskIds", taskIds);
            this.ValidateMethod("TaskFavoriteUpdateMulti", parameters);
            return base.InvokeOperation("TaskFavoriteUpdateMulti", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskResAddToTimeEntry"/> operation.
        /// </summary>
        /// <param name="taskResId">The value for the taskResId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> TaskResAddToTimeEntry(global::System.Nullable<int> taskResId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("TaskResAddToTimeEntry", parameters);
            // The result is a nullable int, so a completed call may carry a null Value. Code that
            // reads it must allow for null.
            return base.InvokeOperation<global::System.Nullable<int>>("TaskResAddToTimeEntry", typeof(global::System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskResAddToTimeEntry"/> operation.
        /// </summary>
        /// <param name="taskResId">The value for the taskResId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> TaskResAddToTimeEntry(global::System.Nullable<int> taskResId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("TaskResAddToTimeEntry", parameters);
            // The cast targets InvokeOperation<int?>, which matches the typeof(int?) passed to the
            // base.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>>)(base.InvokeOperation("TaskResAddToTimeEntry", typeof(global::System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskTimerStop"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskTimerStop(int resId, int taskId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskTimerStop", parameters);
            // Stopping the timer happens on the server only. Time fields on loaded entities are
            // not updated until they are loaded again.
            return base.InvokeOperation("TaskTimerStop", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TaskTimerStop"/> operation.
        /// </summary>
        /// <param name="resId">The value for the resId parameter.</param>
        /// <param name="taskId">The value for the taskId parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation TaskTimerStop(int resId, int taskId) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            this.ValidateMethod("TaskTimerStop", parameters);
            return base.InvokeOperation("TaskTimerStop", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateDescr"/> operation.
        /// </summary>
        /// <param name="recId">The value for the recId parameter.</param>
        /// <param name="regDescr">The value for the regDescr parameter.</param>
        /// <param name="isUpdated">The value for the isUpdated parameter.</param>
        /// <param name="internalDescription">The value for the internalDescription parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult> TimeRegUpdateDescr(global::System.Nullable<int> recId, string regDescr, global::System.Nullable<bool> isUpdated, string internalDescription, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("regDescr", regDescr);
            parameters.Add("isUpdated", isUpdated);
            // Both description strings may be null and are sent as null. isUpdated is a nullable
            // flag passed on without change.
            parameters.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegUpdateDescr", parameters);
            // The result is a TimeRegResult object built from the server's reply. It is available
            // in Value only after the call succeeds.
            return base.InvokeOperation<TimeRegResult>("TimeRegUpdateDescr", typeof(TimeRegResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateDescr"/> operation.
        /// </summary>
        /// <param name="recId">The value for the recId parameter.</param>
        /// <param name="regDescr">The value for the regDescr parameter.</param>
        /// <param name="isUpdated">The value for the isUpdated parameter.</param>
        /// <param name="internalDescription">The value for the internalDescription parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult> TimeRegUpdateDescr(global::System.Nullable<int> recId, string regDescr, global::System.Nullable<bool> isUpdated, string internalDescription) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("regDescr", regDescr);
            parameters.Add("isUpdated", isUpdated);
            parameters.Add("internalDescription", internalDescription);
            this.ValidateMethod("TimeRegUpdateDescr", parameters);
            // The cast is sound because the base creates an InvokeOperation<TimeRegResult> for
            // that return type.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult>)(base.InvokeOperation("TimeRegUpdateDescr", typeof(TimeRegResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateHrs"/> operation.
        /// </summary>
        /// <param name="recId">The value for the recId parameter.</param>
        /// <param name="ovrdHrsRem">The value for the ovrdHrsRem parameter.</param>
        /// <param name="traffic">The value for the traffic parameter.</param>
        /// <param name="doRoundHours">The value for the doRoundHours parameter.</param>
        /// <param name="regHrs">The value for the regHrs parameter.</param>
        /// <param name="isUpdated">The value for the isUpdated parameter.</param>
        /// <param name="callback">The callback delegate that will be invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined object that will be passed to the callback delegate when the operation is complete.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult> TimeRegUpdateHrs(global::System.Nullable<int> recId, global::System.Nullable<decimal> ovrdHrsRem, global::System.Nullable<bool> traffic, global::System.Nullable<bool> doRoundHours, global::System.Nullable<decimal> regHrs, global::System.Nullable<bool> isUpdated, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult>> callback, object userState) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            // The hour values are decimal? so that amounts like 1.25 keep their exact value when
            // sent. A null hour value is sent as null, not as zero.
            parameters.Add("ovrdHrsRem", ovrdHrsRem);
            parameters.Add("traffic", traffic);
            // doRoundHours is only passed on. Any rounding of regHrs happens on the server, and
            // the result reports the stored value.
            parameters.Add("doRoundHours", doRoundHours);
            parameters.Add("regHrs", regHrs);
            parameters.Add("isUpdated", isUpdated);
            this.ValidateMethod("TimeRegUpdateHrs", parameters);
            // This writes a time registration outside SubmitChanges. No entity set in this context
            // holds the record, so the returned TimeRegResult is the only client copy.
            return base.InvokeOperation<TimeRegResult>("TimeRegUpdateHrs", typeof(TimeRegResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the <see cref="TimeRegUpdateHrs"/> operation.
        /// </summary>
        /// <param name="recId">The value for the recId parameter.</param>
        /// <param name="ovrdHrsRem">The value for the ovrdHrsRem parameter.</param>
        /// <param name="traffic">The value for the traffic parameter.</param>
        /// <param name="doRoundHours">The value for the doRoundHours parameter.</param>
        /// <param name="regHrs">The value for the regHrs parameter.</param>
        /// <param name="isUpdated">The value for the isUpdated parameter.</param>
        /// <returns>Returns an <see cref="InvokeOperation"/> object that can be used to track the state of the invocation.</returns>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult> TimeRegUpdateHrs(global::System.Nullable<int> recId, global::System.Nullable<decimal> ovrdHrsRem, global::System.Nullable<bool> traffic, global::System.Nullable<bool> doRoundHours, global::System.Nullable<decimal> regHrs, global::System.Nullable<bool> isUpdated) {
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("ovrdHrsRem", ovrdHrsRem);
            parameters.Add("traffic", traffic);
            parameters.Add("doRoundHours", doRoundHours);
            parameters.Add("regHrs", regHrs);
            parameters.Add("isUpdated", isUpdated);
            this.ValidateMethod("TimeRegUpdateHrs", parameters);
            // This matches the callback overload but returns before completion. Read Value only
            // once IsComplete is true and HasError is false.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<TimeRegResult>)(base.InvokeOperation("TimeRegUpdateHrs", typeof(TimeRegResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="EntityContainer"/> representing the <see cref="DomainContext"/>'s data.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once while it is being constructed. Every entity
            // type the context returns must be registered in this container, or loading and
            // EntitySet lookups for that type fail.
            return new SimpleTaskViewDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The <see cref="SimpleTaskViewDomainContextEntityContainer"/> class.
        /// </summary>
        internal sealed class SimpleTaskViewDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SimpleTaskViewDomainContextEntityContainer"/> class.
            /// </summary>
            public SimpleTaskViewDomainContextEntityContainer() : 
                    base() {
                // Sets created with EntitySetOperations.None are read-only. They still have to be
                // registered so that entities from loads and associations have a set to land in.
                // Any change to one of them is rejected on the client before submit.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.CapUsed>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.Cust>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.Job>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.JobPlan>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.RessProjekter>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.Task>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Only TaskRes allows edits and it takes no Add or Remove, so a new or deleted
                // TaskRes in the change set makes SubmitChanges fail on the client before anything
                // is sent.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.TaskRes>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // Progress events are the only set here, besides progress statuses, that allows
                // all three of Add, Edit and Remove, so the client can create and delete these
                // rows and send them through SubmitChanges.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.TaskResProgressEvent>(((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Add) 
                                | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                // Progress statuses take the same full Add, Edit and Remove rights as progress
                // events. The flags must match the insert, update and delete methods the service
                // exposes for this type.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.TaskResProgressStatus>(((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Add) 
                                | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                // TaskViewFilter is registered as read-only, yet this context exposes no query or
                // set property for it. It can only arrive through associations on other loaded
                // entities.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.TaskViewFilter>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // TaskViewUser allows Edit and Remove but not Add. Rows can only reach this set
                // through GetUserTaskList or GetWeekViewList, and adding one on the client throws.
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.TaskViewUser>((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
                base.CreateEntitySet<global::WorkBook.Server.Services.Home.SimpleTaskView.UserTodoListUserList>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The <see cref="ISimpleTaskViewDomainServiceContract"/> interface that defines the service contract incorporating the types exposed as entities and the service operations.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface ISimpleTaskViewDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.BusinessDeleteAndReplace operation.
            /// </summary>
            /// <param name="deleteId">The value for the deleteId parameter.</param>
            /// <param name="replaceId">The value for the replaceId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/BusinessDeleteAndReplace", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/BusinessDeleteAndReplaceResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/BusinessDeleteAndReplaceDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginBusinessDeleteAndReplace(global::System.Collections.Generic.IEnumerable<int> deleteId, int replaceId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.BusinessDeleteAndReplace operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginBusinessDeleteAndReplace"/>.</param>
            void EndBusinessDeleteAndReplace(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value for the data parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginConvertTextBytesToUTF8"/>.</param>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value for the data parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginConvertTextBytesToUTF8String"/>.</param>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
            /// <param name="throwException">The value for the throwException parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetBasicSetting"/>.</param>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value for the compId parameter.</param>
            /// <param name="nameOrNumber">The value for the nameOrNumber parameter.</param>
            /// <param name="throwException">The value for the throwException parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetCompanySetting"/>.</param>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value for the messageID parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetMessageByID"/>.</param>
            string EndGetMessageByID(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value for the messageID parameter.</param>
            /// <param name="lcid">The value for the lcid parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByIDWithLcidResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetMessageByIDWithLcid"/>.</param>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetPlanBasedOnTaskId operation.
            /// </summary>
            /// <param name="taskId">The value for the taskId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetPlanBasedOnTaskId", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetPlanBasedOnTaskIdResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetPlanBasedOnTaskIdDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetPlanBasedOnTaskId(int taskId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetPlanBasedOnTaskId operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetPlanBasedOnTaskId"/>.</param>
            int EndGetPlanBasedOnTaskId(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value for the resourceId parameter.</param>
            /// <param name="settingId">The value for the settingId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetResourceSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetResourceSetting"/>.</param>
            string EndGetResourceSetting(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskRes query.
            /// </summary>
            /// <param name="userId">The value for the userId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskRes", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetTaskRes(global::System.Nullable<int> userId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskRes query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetTaskRes"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<TaskRes> EndGetTaskRes(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskResProgressEvent query.
            /// </summary>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressEvent", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressEventResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressEventDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetTaskResProgressEvent(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskResProgressEvent query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetTaskResProgressEvent"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<TaskResProgressEvent> EndGetTaskResProgressEvent(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskResProgressStatus query.
            /// </summary>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressStatus", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressStatusResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetTaskResProgressStatusDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetTaskResProgressStatus(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetTaskResProgressStatus query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetTaskResProgressStatus"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<TaskResProgressStatus> EndGetTaskResProgressStatus(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetUserTaskList query.
            /// </summary>
            /// <param name="resId">The value for the resId parameter.</param>
            /// <param name="scope">The value for the scope parameter.</param>
            /// <param name="hideTickets">The value for the hideTickets parameter.</param>
            /// <param name="hideTasks">The value for the hideTasks parameter.</param>
            /// <param name="hideLowPrio">The value for the hideLowPrio parameter.</param>
            /// <param name="hideWithoutTimeBookingToday">The value for the hideWithoutTimeBookingToday parameter.</param>
            /// <param name="hideImportedCalenderItems">The value for the hideImportedCalenderItems parameter.</param>
            /// <param name="hideTaskWithReminder">The value for the hideTaskWithReminder parameter.</param>
            /// <param name="hideTemporalyParkedTasks">The value for the hideTemporalyParkedTasks parameter.</param>
            /// <param name="hideUntilNewComment">The value for the hideUntilNewComment parameter.</param>
            /// <param name="hideAwaitingAnswar2Me">The value for the hideAwaitingAnswar2Me parameter.</param>
            /// <param name="hideUserProgressStatusIds">The value for the hideUserProgressStatusIds parameter.</param>
            /// <param name="hideDependencyTasks">The value for the hideDependencyTasks parameter.</param>
            /// <param name="showClosedTaskFromForward">The value for the showClosedTaskFromForward parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetUserTaskList", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetUserTaskListResponse")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetUserTaskListDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetUserTaskList(global::System.Nullable<int> resId, global::System.Nullable<int> scope, global::System.Nullable<bool> hideTickets, global::System.Nullable<bool> hideTasks, global::System.Nullable<bool> hideLowPrio, global::System.Nullable<bool> hideWithoutTimeBookingToday, global::System.Nullable<bool> hideImportedCalenderItems, global::System.Nullable<bool> hideTaskWithReminder, global::System.Nullable<bool> hideTemporalyParkedTasks, global::System.Nullable<bool> hideUntilNewComment, global::System.Nullable<bool> hideAwaitingAnswar2Me, string hideUserProgressStatusIds, bool hideDependencyTasks, global::System.Nullable<global::System.DateTime> showClosedTaskFromForward, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetUserTaskList query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetUserTaskList"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<TaskViewUser> EndGetUserTaskList(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetUserTodoListUserList query.
            /// </summary>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetUserTodoListUserList", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetUserTodoListUserListResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetUserTodoListUserListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetUserTodoListUserList(global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetUserTodoListUserList query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetUserTodoListUserList"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<UserTodoListUserList> EndGetUserTodoListUserList(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.GetWeekViewList query.
            /// </summary>
            /// <param name="resId">The value for the resId parameter.</param>
            /// <param name="scope">The value for the scope parameter.</param>
            /// <param name="hideTickets">The value for the hideTickets parameter.</param>
            /// <param name="hideTasks">The value for the hideTasks parameter.</param>
            /// <param name="hideLowPrio">The value for the hideLowPrio parameter.</param>
            /// <param name="hideWithoutTimeBookingToday">The value for the hideWithoutTimeBookingToday parameter.</param>
            /// <param name="hideImportedCalenderItems">The value for the hideImportedCalenderItems parameter.</param>
            /// <param name="hideTaskWithReminder">The value for the hideTaskWithReminder parameter.</param>
            /// <param name="hideTemporalyParkedTasks">The value for the hideTemporalyParkedTasks parameter.</param>
            /// <param name="hideUntilNewComment">The value for the hideUntilNewComment parameter.</param>
            /// <param name="hideAwaitingAnswar2Me">The value for the hideAwaitingAnswar2Me parameter.</param>
            /// <param name="hideUserProgressStatusIds">The value for the hideUserProgressStatusIds parameter.</param>
            /// <param name="hideDependencyTasks">The value for the hideDependencyTasks parameter.</param>
            /// <param name="showClosedTaskFromForward">The value for the showClosedTaskFromForward parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.Web.WebGetAttribute()]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/GetWeekViewListDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/GetWeekViewList", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/GetWeekViewListResponse")]
            global::System.IAsyncResult BeginGetWeekViewList(global::System.Nullable<int> resId, global::System.Nullable<int> scope, global::System.Nullable<bool> hideTickets, global::System.Nullable<bool> hideTasks, global::System.Nullable<bool> hideLowPrio, global::System.Nullable<bool> hideWithoutTimeBookingToday, global::System.Nullable<bool> hideImportedCalenderItems, global::System.Nullable<bool> hideTaskWithReminder, global::System.Nullable<bool> hideTemporalyParkedTasks, global::System.Nullable<bool> hideUntilNewComment, global::System.Nullable<bool> hideAwaitingAnswar2Me, string hideUserProgressStatusIds, global::System.Nullable<bool> hideDependencyTasks, global::System.Nullable<global::System.DateTime> showClosedTaskFromForward, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.GetWeekViewList query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginGetWeekViewList"/>.</param>
            global::System.ServiceModel.DomainServices.Client.QueryResult<TaskViewUser> EndGetWeekViewList(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.ProgressStatusChange operation.
            /// </summary>
            /// <param name="taskId">The value for the taskId parameter.</param>
            /// <param name="progressStatusId">The value for the progressStatusId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/ProgressStatusChange", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/ProgressStatusChangeResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/ProgressStatusChangeDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginProgressStatusChange(global::System.Nullable<int> taskId, global::System.Nullable<int> progressStatusId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.ProgressStatusChange operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginProgressStatusChange"/>.</param>
            void EndProgressStatusChange(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TaskFavoriteUpdate operation.
            /// </summary>
            /// <param name="resId">The value for the resId parameter.</param>
            /// <param name="taskId">The value for the taskId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdate", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdateResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdateDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTaskFavoriteUpdate(int resId, int taskId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TaskFavoriteUpdate operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTaskFavoriteUpdate"/>.</param>
            void EndTaskFavoriteUpdate(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TaskFavoriteUpdateMulti operation.
            /// </summary>
            /// <param name="resId">The value for the resId parameter.</param>
            /// <param name="taskIds">The value for the taskIds parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdateMulti", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdateMultiResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TaskFavoriteUpdateMultiDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTaskFavoriteUpdateMulti(int resId, global::System.Collections.Generic.IEnumerable<int> taskIds, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TaskFavoriteUpdateMulti operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTaskFavoriteUpdateMulti"/>.</param>
            void EndTaskFavoriteUpdateMulti(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TaskResAddToTimeEntry operation.
            /// </summary>
            /// <param name="taskResId">The value for the taskResId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TaskResAddToTimeEntry", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TaskResAddToTimeEntryResponse" +
                "")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TaskResAddToTimeEntryDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTaskResAddToTimeEntry(global::System.Nullable<int> taskResId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TaskResAddToTimeEntry operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTaskResAddToTimeEntry"/>.</param>
            global::System.Nullable<int> EndTaskResAddToTimeEntry(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TaskTimerStop operation.
            /// </summary>
            /// <param name="resId">The value for the resId parameter.</param>
            /// <param name="taskId">The value for the taskId parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TaskTimerStop", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TaskTimerStopResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TaskTimerStopDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTaskTimerStop(int resId, int taskId, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TaskTimerStop operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTaskTimerStop"/>.</param>
            void EndTaskTimerStop(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TimeRegUpdateDescr operation.
            /// </summary>
            /// <param name="recId">The value for the recId parameter.</param>
            /// <param name="regDescr">The value for the regDescr parameter.</param>
            /// <param name="isUpdated">The value for the isUpdated parameter.</param>
            /// <param name="internalDescription">The value for the internalDescription parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateDescr", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateDescrResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateDescrDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegUpdateDescr(global::System.Nullable<int> recId, string regDescr, global::System.Nullable<bool> isUpdated, string internalDescription, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TimeRegUpdateDescr operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTimeRegUpdateDescr"/>.</param>
            TimeRegResult EndTimeRegUpdateDescr(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.TimeRegUpdateHrs operation.
            /// </summary>
            /// <param name="recId">The value for the recId parameter.</param>
            /// <param name="ovrdHrsRem">The value for the ovrdHrsRem parameter.</param>
            /// <param name="traffic">The value for the traffic parameter.</param>
            /// <param name="doRoundHours">The value for the doRoundHours parameter.</param>
            /// <param name="regHrs">The value for the regHrs parameter.</param>
            /// <param name="isUpdated">The value for the isUpdated parameter.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateHrs", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateHrsResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/TimeRegUpdateHrsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginTimeRegUpdateHrs(global::System.Nullable<int> recId, global::System.Nullable<decimal> ovrdHrsRem, global::System.Nullable<bool> traffic, global::System.Nullable<bool> doRoundHours, global::System.Nullable<decimal> regHrs, global::System.Nullable<bool> isUpdated, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.TimeRegUpdateHrs operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginTimeRegUpdateHrs"/>.</param>
            TimeRegResult EndTimeRegUpdateHrs(global::System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SimpleTaskViewDomainService.SubmitChanges method.
            /// </summary>
            /// <param name="changeSet">The set of modifications to submit.</param>
            /// <param name="callback">An optional asynchronous callback to invoke when the operation completes.</param>
            /// <param name="asyncState">An optional user-defined object to pass to the callback method.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the progress of the asynchronous operation and get the results.</returns>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SimpleTaskViewDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SimpleTaskViewDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SimpleTaskViewDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SimpleTaskViewDomainService.SubmitChanges method.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> object returned by a previous call to <see cref="ISimpleTaskViewDomainServiceContract.BeginSubmitChanges"/>.</param>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
    }
}
