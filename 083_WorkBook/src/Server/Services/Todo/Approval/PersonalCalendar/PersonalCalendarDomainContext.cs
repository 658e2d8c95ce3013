/*
 * A client-side proxy for the personal calendar domain service. Each query or invoke method turns
 * its arguments into a named operation plus a parameter dictionary and hands it to the
 * DomainClient chosen at construction. That client is a WebDomainClient over a relative .svc
 * address by default, one built from a given Uri, or one passed in directly. Query methods only
 * build EntityQuery objects, which the caller loads, and the returned entities land in the three
 * entity sets of the container that CreateEntityContainer makes. Invoke methods send the call at
 * once and return an InvokeOperation to watch for completion. Every query and invoke method checks
 * its arguments through ValidateMethod first, so an invalid argument throws synchronously, before
 * anything is sent.
 */
namespace WorkBook.Server.Services.Todo.Approval.PersonalCalendar {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'PersonalCalendarDomainService' DomainService.
    /// </summary>
    public sealed class PersonalCalendarDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalCalendarDomainContext"/> class.
        /// </summary>
        public PersonalCalendarDomainContext() : 
                this(new WebDomainClient<PersonalCalendarDomainContext.IPersonalCalendarDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-PersonalCalendar-PersonalCalendarDomain" +
                            "Service.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalCalendarDomainContext"/> class.
        /// </summary>
        public PersonalCalendarDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PersonalCalendarDomainContext.IPersonalCalendarDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PersonalCalendarDomainContext"/> class.
        /// </summary>
        public PersonalCalendarDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CalendarCapUsed"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<CalendarCapUsed> CalendarCapUseds {
            // The property keeps no field of its own. Each read asks the shared container for the
            // set, and that works only because the container's constructor created a set for this
            // type; asking for a type it never registered fails.
            get {
                // Returns the CalendarCapUsed set. It was registered with all operations, so
                // loaded or new entities in it can be added, edited and removed locally and then
                // saved through the base SubmitChanges.
                return base.EntityContainer.GetEntitySet<CalendarCapUsed>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskRe"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TaskRe> TaskRes {
            // Same lookup as above, against the set that both TaskRe queries fill.
            get {
                // The TaskRe set was registered with Edit only, so loaded TaskRe entities may be
                // changed and submitted, but adding new ones to this set or removing existing ones
                // is refused.
                return base.EntityContainer.GetEntitySet<TaskRe>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetTaskTimeEntryDateDataResult"/> entities that can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetTaskTimeEntryDateDataResult> GetTaskTimeEntryDateDataResults {
            // Same lookup, for the type returned by GetTaskTimeentryDateDataQuery.
            get {
                // This set was registered with no operations, so it is read-only. It is filled
                // only by loading that query, and any attempt to add, change or remove its
                // entities is refused.
                return base.EntityContainer.GetEntitySet<GetTaskTimeEntryDateDataResult>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="CalendarCapUsed"/> entities
        /// using the <see cref="PersonalCalendarDomainService.GetCalendarCapUsed"/> query.
        /// </summary>
        public EntityQuery<CalendarCapUsed> GetCalendarCapUsedQuery(int resourceId, System.Nullable<int> colorMethod) {
            // Parameters travel by name. Each key below must equal a parameter name of
            // BeginGetCalendarCapUsed in the contract, so renaming one side alone breaks the call.
            // Dictionary.Add also throws on a repeated key, so each name is added exactly once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resourceId is a plain int, so this key always holds a boxed number. Zero or a
            // negative value is passed on unchanged, because nothing on this side checks its
            // range.
            parameters.Add("resourceId", resourceId);
            // colorMethod may be null. For example, GetCalendarCapUsedQuery(7, null) yields
            // {resourceId: 7, colorMethod: null}, and the null is kept under its key rather than
            // dropped.
            parameters.Add("colorMethod", colorMethod);
            // Validation finds this class's own method by its client name,
            // GetCalendarCapUsedQuery, not by the server name, and checks the values against that
            // method's validation attributes. A failure throws here, before any query object
            // exists.
            base.ValidateMethod("GetCalendarCapUsedQuery", parameters);
            // The operation name is the server name, without the Query suffix. Passing false for
            // side effects lets the query go out as a GET, matching the WebGet mark in the
            // contract. Passing true for composable lets the caller add Where, OrderBy, Skip or
            // Take before loading. Nothing is sent until the query is loaded.
            return base.CreateQuery<CalendarCapUsed>("GetCalendarCapUsed", parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="TaskRe"/> entities
        /// using the <see cref="PersonalCalendarDomainService.GetTaskRes"/> query.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResQuery(System.Nullable<int> taskResId) {
            // A single key that matches the only data parameter of BeginGetTaskRes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // taskResId is nullable. A null is stored as a null value under its key, and what the
            // server makes of a missing id is decided there, not here.
            parameters.Add("taskResId", taskResId);
            // Validation uses the client method name GetTaskResQuery; the server name appears only
            // in the call below.
            base.ValidateMethod("GetTaskResQuery", parameters);
            // This query is not composable, so adding Where, OrderBy or paging to it makes the
            // framework reject it, and any filtering must come through taskResId. Loaded TaskRe
            // entities merge into the Edit-only TaskRes set.
            return base.CreateQuery<TaskRe>("GetTaskRes", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="TaskRe"/> entities
        /// using the <see cref="PersonalCalendarDomainService.GetTaskResByTaskId"/> query.
        /// </summary>
        public EntityQuery<TaskRe> GetTaskResByTaskIdQuery(int taskId, int resId) {
            // Builds the two named arguments for BeginGetTaskResByTaskId. Both are plain ints, so
            // neither can be null on this path, unlike the nullable id of GetTaskResQuery.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // taskId goes under the same key name that the contract's Begin method uses.
            parameters.Add("taskId", taskId);
            // resId is the second key; it is a separate argument from taskId and must not be
            // swapped with it.
            parameters.Add("resId", resId);
            // Validation again uses the client method name, which carries the Query suffix.
            base.ValidateMethod("GetTaskResByTaskIdQuery", parameters);
            // Same shape as GetTaskResQuery: no side effects and not composable. Its results land
            // in the same TaskRes set, so entities loaded through either query share one cache,
            // and an entity already held is merged rather than added twice.
            return base.CreateQuery<TaskRe>("GetTaskResByTaskId", parameters, false, false);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="GetTaskTimeEntryDateDataResult"/> entities
        /// using the <see cref="PersonalCalendarDomainService.GetTaskTimeentryDateData"/> query.
        /// </summary>
        public EntityQuery<GetTaskTimeEntryDateDataResult> GetTaskTimeentryDateDataQuery(System.Nullable<int> resId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date) {
            // Three nullable arguments for BeginGetTaskTimeentryDateData. Any of them may be null,
            // and a null is sent as a null value under its key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // resId comes first, in the same order as the contract's parameters.
            parameters.Add("resId", resId);
            // taskId may be null independently of resId.
            parameters.Add("taskId", taskId);
            // date is a nullable DateTime. Its time part is not trimmed here; whatever value the
            // caller passes is what goes into the dictionary.
            parameters.Add("date", date);
            // The client method name spells "Timeentry" with a lowercase e. ValidateMethod finds
            // the method by this exact string, so the string must follow the method name character
            // for character.
            base.ValidateMethod("GetTaskTimeentryDateDataQuery", parameters);
            // Composable and free of side effects, so the caller may narrow the query before
            // loading. Results go to the read-only GetTaskTimeEntryDateDataResults set. The entity
            // type spells "TimeEntry" while the operation spells "Timeentry", and this operation
            // string must match the contract's Begin and End names.
            return base.CreateQuery<GetTaskTimeEntryDateDataResult>("GetTaskTimeentryDateData", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{byte}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Invoke methods come in pairs: this overload takes a completion callback and user
            // state, and the next one does not. Both build the same dictionary with the same keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is stored as given. Null and empty arrays get no special handling on
            // this side.
            parameters.Add("data", data);
            // For invoke methods, the validation name and the operation name are the same string,
            // because invoke methods carry no Query suffix.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke in this class passes true for side effects, which marks the call as
            // changing server state. The typed overload returns InvokeOperation<byte[]> directly,
            // and the callback runs when the call completes, with the reply or the error held on
            // the operation object.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{byte}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same key as the callback overload, so both overloads reach the same server operation
            // with identical arguments.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs here as well, so skipping the callback does not skip the argument
            // checks.
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base call without callback and state is the untyped InvokeOperation, so its
            // result is cast to InvokeOperation<byte[]>. The cast holds because the base builds an
            // operation typed by the given return type, typeof(byte[]).
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Same request as ConvertTextBytesToUTF8, except that the server's reply is a string
            // rather than a byte array.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // data is stored as the array reference the caller passed; no copy is made here.
            parameters.Add("data", data);
            // Validation runs against this method name, which equals the operation name.
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The returned operation exposes the reply in Value. Callers should read Value only
            // after completion and only when HasError is false.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{string}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Builds the same single-key dictionary as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Same validation as the callback overload, under the same method name.
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast is safe for the same reason as above, with typeof(string) as the return
            // type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateTask operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Nullable}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<System.Nullable<int>> CreateTask(WorkBook.Server.Services.SchedulingBook.JobPlanTask task, System.Nullable<int> colorMethod, int resourceId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // task is a JobPlanTask from the SchedulingBook service namespace. The object travels
            // whole inside the dictionary, so it must be serializable through this contract.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "task" must match the first parameter of BeginCreateTask.
            parameters.Add("task", task);
            // colorMethod is nullable and resourceId is not. For example, CreateTask(t, null, 3)
            // yields {task: t, colorMethod: null, resourceId: 3}.
            parameters.Add("colorMethod", colorMethod);
            parameters.Add("resourceId", resourceId);
            // Validation covers all three arguments before any request goes out.
            base.ValidateMethod("CreateTask", parameters);
            // The reply type is int?, so the Value of a completed call may be null. Callers must
            // check HasValue before using the number.
            return this.InvokeOperation<System.Nullable<int>>("CreateTask", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateTask operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{Nullable}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<System.Nullable<int>> CreateTask(WorkBook.Server.Services.SchedulingBook.JobPlanTask task, System.Nullable<int> colorMethod, int resourceId) {
            // Same three keys as the callback overload, in the same order.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("task", task);
            parameters.Add("colorMethod", colorMethod);
            parameters.Add("resourceId", resourceId);
            // Validation is identical to the callback overload.
            base.ValidateMethod("CreateTask", parameters);
            // The cast to InvokeOperation<int?> depends on typeof(Nullable<int>) being the return
            // type. With typeof(int), the base would build a different operation type and this
            // cast would fail.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("CreateTask", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a single string. Whether it holds a name or a number is left for the
            // server to read.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server as given, and whatever it controls happens
            // there. An error raised by the server reaches the caller as an error on the
            // operation, through the declared DomainServiceFault.
            parameters.Add("throwException", throwException);
            // The string argument is validated along with the flag; a null string is not rejected
            // by anything on this side.
            base.ValidateMethod("GetBasicSetting", parameters);
            // The reply is a single string that Value holds after a successful completion.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Mirrors the callback overload's two keys.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation is shared with the callback overload through the common method name.
            base.ValidateMethod("GetBasicSetting", parameters);
            // Cast to InvokeOperation<string>, which holds because the return type is
            // typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId comes first, followed by the same two arguments as GetBasicSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is handled as in GetBasicSetting: it is passed through, and its
            // effect is on the server side.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // The result is a string, read from Value once the call completes without error.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Same three keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation runs before the call, as in every method here.
            base.ValidateMethod("GetCompanySetting", parameters);
            // Cast holds because the return type is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // One int argument, messageID. Since it is not nullable, some number is always sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // The reply string is available in Value after completion.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Same single key as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // Cast to the typed string operation, as in the other string overloads.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // messageID plus lcid, both plain ints; each gets its own key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // Both ints are validated together under the GetMessageByIDWithLcid method name.
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same reply shape as GetMessageByID: a string in Value after completion.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same two keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Cast holds because the return type is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId are both plain ints, so neither can be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // The reply is one string, read from Value after successful completion.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // Cast to InvokeOperation<string>, matching typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetTagsForTask operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{IEnumerable{string}}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<string>> GetTagsForTask(System.Nullable<int> taskId, int refType, Action<InvokeOperation<System.Collections.Generic.IEnumerable<string>>> callback, object userState) {
            // taskId is nullable and refType is not, so a call with a null taskId still carries a
            // numeric refType.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("refType", refType);
            base.ValidateMethod("GetTagsForTask", parameters);
            // The reply is typed as IEnumerable<string>. Nothing here guarantees that the Value of
            // a completed call is non-null, so callers should check it before enumerating.
            return this.InvokeOperation<System.Collections.Generic.IEnumerable<string>>("GetTagsForTask", typeof(System.Collections.Generic.IEnumerable<string>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetTagsForTask operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{IEnumerable{string}}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<System.Collections.Generic.IEnumerable<string>> GetTagsForTask(System.Nullable<int> taskId, int refType) {
            // Same two keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            parameters.Add("refType", refType);
            base.ValidateMethod("GetTagsForTask", parameters);
            // The cast matches the return type given as typeof(IEnumerable<string>).
            return ((InvokeOperation<System.Collections.Generic.IEnumerable<string>>)(this.InvokeOperation("GetTagsForTask", typeof(System.Collections.Generic.IEnumerable<string>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RequestMoreTime operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation RequestMoreTime(System.Nullable<int> resId, System.Nullable<int> taskId, System.Nullable<decimal> hrsEstRem, Action<InvokeOperation> callback, object userState) {
            // RequestMoreTime has no reply value. Its three nullable arguments each go under their
            // own key, and any of them may be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            // hrsEstRem is decimal?. For example, 2.5m is stored as 2.5, and null is stored as
            // null.
            parameters.Add("hrsEstRem", hrsEstRem);
            base.ValidateMethod("RequestMoreTime", parameters);
            // Passing typeof(void) as the return type yields an untyped InvokeOperation.
            // Completion and any error are the only outcome a caller can observe.
            return this.InvokeOperation("RequestMoreTime", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RequestMoreTime operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation RequestMoreTime(System.Nullable<int> resId, System.Nullable<int> taskId, System.Nullable<decimal> hrsEstRem) {
            // Same three keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resId", resId);
            parameters.Add("taskId", taskId);
            parameters.Add("hrsEstRem", hrsEstRem);
            base.ValidateMethod("RequestMoreTime", parameters);
            // No cast is needed here, because the untyped base call already returns the
            // InvokeOperation type this method declares.
            return this.InvokeOperation("RequestMoreTime", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveTags operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SaveTags(System.Collections.Generic.IEnumerable<string> tags, int refId, int refType, Action<InvokeOperation> callback, object userState) {
            // tags is an IEnumerable<string>, and the dictionary keeps that reference, not a copy.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tags", tags);
            // refId and refType are plain ints and are always sent as numbers.
            parameters.Add("refId", refId);
            parameters.Add("refType", refType);
            base.ValidateMethod("SaveTags", parameters);
            // Returns no value, like RequestMoreTime, and passes typeof(void) as the return type.
            return this.InvokeOperation("SaveTags", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveTags operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation SaveTags(System.Collections.Generic.IEnumerable<string> tags, int refId, int refType) {
            // Same three keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tags", tags);
            parameters.Add("refId", refId);
            parameters.Add("refType", refType);
            base.ValidateMethod("SaveTags", parameters);
            // Untyped result, so no cast is needed, as in RequestMoreTime.
            return this.InvokeOperation("SaveTags", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the TimeRegAddTaskWeek operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{int}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<int> TimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr, Action<InvokeOperation<int>> callback, object userState) {
            // Five arguments. Four are nullable, and regDescr is a string that may also be null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("taskId", taskId);
            // date is a nullable DateTime and is passed unchanged.
            parameters.Add("date", date);
            // regHrs is decimal?. For example, TimeRegAddTaskWeek(1, 2, d, 7.5m, "x") stores 7.5
            // under regHrs and "x" under regDescr.
            parameters.Add("regHrs", regHrs);
            parameters.Add("regDescr", regDescr);
            base.ValidateMethod("TimeRegAddTaskWeek", parameters);
            // The reply is a plain int, so a completed call without error always yields a number
            // in Value.
            return this.InvokeOperation<int>("TimeRegAddTaskWeek", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TimeRegAddTaskWeek operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{int}"/> instance that can be used to manage the invocation.</returns>
        public InvokeOperation<int> TimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr) {
            // Same five keys as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("taskId", taskId);
            parameters.Add("date", date);
            parameters.Add("regHrs", regHrs);
            parameters.Add("regDescr", regDescr);
            base.ValidateMethod("TimeRegAddTaskWeek", parameters);
            // The cast to InvokeOperation<int> holds because the return type is typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("TimeRegAddTaskWeek", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>The new instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base calls this to build its container. Returning the nested container is what
            // registers the three entity sets, and the set properties above depend on that.
            return new PersonalCalendarDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service operation contract for the <see cref="PersonalCalendarDomainContext"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPersonalCalendarDomainServiceContract {
            
            #region ConvertTextBytesToUTF8
            
            /// <summary>
            /// Every operation pairs a fault contract naming DomainServiceFault with an operation
            /// contract that uses the asynchronous pattern. Begin starts the call, and End collects
            /// the result or raises the fault. The Action strings must match those of the service.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End returns the byte array that the service sent back.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            #endregion
            
            #region ConvertTextBytesToUTF8String
            
            /// <summary>
            /// Same Begin/End pattern; only the reply type differs from the previous operation.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/ConvertTextBytesToUTF8StringRespo" +
                "nse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the reply string.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            #endregion
            
            #region CreateTask
            
            /// <summary>
            /// The Begin method carries the whole JobPlanTask with the two other arguments, in the
            /// same order as the client method.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/CreateTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/CreateTask", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/CreateTaskResponse")]
            System.IAsyncResult BeginCreateTask(WorkBook.Server.Services.SchedulingBook.JobPlanTask task, System.Nullable<int> colorMethod, int resourceId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields int?, matching the typed operation that CreateTask returns.
            /// </summary>
            System.Nullable<int> EndCreateTask(System.IAsyncResult result);
            
            #endregion
            
            #region GetBasicSetting
            
            /// <summary>
            /// A plain invoke operation with no WebGet mark, so it is not sent as a GET.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the setting string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            #endregion
            
            #region GetCalendarCapUsed
            
            /// <summary>
            /// This query operation carries WebGet, so it goes out as an HTTP GET with its
            /// arguments in the address. Only the four query operations have this mark.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetCalendarCapUsedDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetCalendarCapUsed", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetCalendarCapUsedResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCalendarCapUsed(int resourceId, System.Nullable<int> colorMethod, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The query's End returns a QueryResult&lt;CalendarCapUsed&gt;, which the framework
            /// unpacks into the entity set, rather than a bare list.
            /// </summary>
            QueryResult<CalendarCapUsed> EndGetCalendarCapUsed(System.IAsyncResult result);
            
            #endregion
            
            #region GetCompanySetting
            
            /// <summary>
            /// Same shape as GetBasicSetting, with compId added in front.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the string reply.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            #endregion
            
            #region GetMessageByID
            
            /// <summary>
            /// A single int argument plus the callback and state that the asynchronous pattern
            /// requires.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the message string.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            #endregion
            
            #region GetMessageByIDWithLcid
            
            /// <summary>
            /// Same as GetMessageByID, with lcid added.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetMessageByIDWithLcidDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the string reply.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            #endregion
            
            #region GetResourceSetting
            
            /// <summary>
            /// Two int arguments, in the same order as the client method.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetResourceSettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the setting string.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            #endregion
            
            #region GetTagsForTask
            
            /// <summary>
            /// taskId is nullable here too, matching the client method.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetTagsForTaskDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetTagsForTask", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetTagsForTaskResponse")]
            System.IAsyncResult BeginGetTagsForTask(System.Nullable<int> taskId, int refType, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields the tag strings as an IEnumerable&lt;string&gt;.
            /// </summary>
            System.Collections.Generic.IEnumerable<string> EndGetTagsForTask(System.IAsyncResult result);
            
            #endregion
            
            #region GetTaskRes
            
            /// <summary>
            /// A WebGet query taking the single nullable taskResId.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskRes", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetTaskResResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskRes(System.Nullable<int> taskResId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End returns the query result wrapper for TaskRe entities.
            /// </summary>
            QueryResult<TaskRe> EndGetTaskRes(System.IAsyncResult result);
            
            #endregion
            
            #region GetTaskResByTaskId
            
            /// <summary>
            /// A WebGet query with two int arguments; its results share the TaskRe set with
            /// GetTaskRes.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskResByTaskIdDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskResByTaskId", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetTaskResByTaskIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskResByTaskId(int taskId, int resId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End returns the TaskRe query result wrapper.
            /// </summary>
            QueryResult<TaskRe> EndGetTaskResByTaskId(System.IAsyncResult result);
            
            #endregion
            
            #region GetTaskTimeentryDateData
            
            /// <summary>
            /// A WebGet query with three nullable arguments, including the date.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskTimeentryDateDataDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/GetTaskTimeentryDateData", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/GetTaskTimeentryDateDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskTimeentryDateData(System.Nullable<int> resId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The result's item type is GetTaskTimeEntryDateDataResult, while the operation name
            /// keeps "Timeentry".
            /// </summary>
            QueryResult<GetTaskTimeEntryDateDataResult> EndGetTaskTimeentryDateData(System.IAsyncResult result);
            
            #endregion
            
            #region RequestMoreTime
            
            /// <summary>
            /// There is no WebGet mark here, so this call is not sent as a GET, unlike the queries.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/RequestMoreTimeDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/RequestMoreTime", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/RequestMoreTimeResponse")]
            System.IAsyncResult BeginRequestMoreTime(System.Nullable<int> resId, System.Nullable<int> taskId, System.Nullable<decimal> hrsEstRem, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End returns nothing, but calling it still raises a fault if the service failed.
            /// </summary>
            void EndRequestMoreTime(System.IAsyncResult result);
            
            #endregion
            
            #region SaveTags
            
            /// <summary>
            /// The Begin method takes the tag sequence and two ints.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/SaveTagsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/SaveTags", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/SaveTagsResponse")]
            System.IAsyncResult BeginSaveTags(System.Collections.Generic.IEnumerable<string> tags, int refId, int refType, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// A void End, like RequestMoreTime's.
            /// </summary>
            void EndSaveTags(System.IAsyncResult result);
            
            #endregion
            
            #region TimeRegAddTaskWeek
            
            /// <summary>
            /// Five arguments, matching TimeRegAddTaskWeek on the client.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/TimeRegAddTaskWeekDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/TimeRegAddTaskWeek", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/TimeRegAddTaskWeekResponse")]
            System.IAsyncResult BeginTimeRegAddTaskWeek(System.Nullable<int> userId, System.Nullable<int> taskId, System.Nullable<System.DateTime> date, System.Nullable<decimal> regHrs, string regDescr, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// End yields a plain int.
            /// </summary>
            int EndTimeRegAddTaskWeek(System.IAsyncResult result);
            
            #endregion
            
            #region SubmitChanges
            
            /// <summary>
            /// SubmitChanges has no wrapper method in this class. The base
            /// DomainContext.SubmitChanges uses it to send the tracked changes of editable sets as
            /// ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PersonalCalendarDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PersonalCalendarDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PersonalCalendarDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End returns the processed entries, from which the base applies server values and
            /// errors back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
        }
        
        /// <summary>
        /// Manages entity sets and change tracking for entities in the domain context.
        /// </summary>
        internal sealed class PersonalCalendarDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set for each type. A type left out here has no set, and
            /// GetEntitySet for it fails.
            /// </summary>
            public PersonalCalendarDomainContextEntityContainer() {
                // All allows add, edit and remove, so new CalendarCapUsed entities can be
                // submitted.
                this.CreateEntitySet<CalendarCapUsed>(EntitySetOperations.All);
                // None makes the set read-only; it is filled only by loading queries.
                this.CreateEntitySet<GetTaskTimeEntryDateDataResult>(EntitySetOperations.None);
                // Edit allows changes to loaded TaskRe entities but no adding or removing.
                this.CreateEntitySet<TaskRe>(EntitySetOperations.Edit);
            }
        }
    }
}
