/*
 * Acts as a client-side proxy for a remote scheduling domain service. It offers read queries for
 * tasks, resources, capacity records and colour rows, plus invoke operations that run named server
 * actions on task and resource ids. The query builders return composable EntityQuery objects, and
 * no data arrives until the caller passes one to Load. Loaded entities then land in the typed
 * entity sets held by the nested container. Each invoke method packs its arguments into a
 * dictionary keyed by parameter name, validates it, and hands it to the base class, which drives
 * the matching Begin/End pair on the nested contract interface. Local edits to the editable sets
 * travel back through SubmitChanges on the same contract.
 */
namespace WorkBook.Server.Services.SchedulingBook.TaskSchedule
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'TaskScheduleDomainContext' class.
    /// </summary>
    /// <remarks>
    /// Contains all the query methods available from the DomainService,
    /// 'WorkBook.Server.Services.SchedulingBook.TaskSchedule.TaskScheduleDomainService'.
    /// </remarks>
    public sealed class TaskScheduleDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the 'TaskScheduleDomainContext' class.
        /// </summary>
        public TaskScheduleDomainContext() : 
                this(new WebDomainClient<ITaskScheduleDomainServiceContract>(new Uri("WorkBook-Server-Services-SchedulingBook-TaskSchedule-TaskScheduleDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'TaskScheduleDomainContext' class
        /// with the specified service Uri.
        /// </summary>
        /// <param name="serviceUri">
        /// An absolute URI that points to the domain service.
        /// </param>
        public TaskScheduleDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ITaskScheduleDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the 'TaskScheduleDomainContext' class with the
        /// specified 'DomainClient'.
        /// </summary>
        /// <param name="domainClient">
        /// The 'DomainClient' instance.
        /// </param>
        public TaskScheduleDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="NewCapUsed"/> entities retreived. No new entity will be
        /// created.
        /// </summary>
        public EntitySet<NewCapUsed> NewCapUseds
        {
            // Every entity set accessor reads from the container that CreateEntityContainer
            // builds. This set exists only because the container constructor registers NewCapUsed.
            // It stays empty until a Load of GetNewCapUsedQuery completes, and it then holds
            // whatever that and any later loads returned.
            get
            {
                // The set was registered with EntitySetOperations.None. Callers can read and
                // enumerate these entities, but adding, changing or removing them through this set
                // is not supported by the framework.
                return this.EntityContainer.GetEntitySet<NewCapUsed>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ResCapProfile"/> entities retreived. No new entity will be
        /// created.
        /// </summary>
        public EntitySet<ResCapProfile> ResCapProfiles
        {
            // Same pattern as the accessor above: ResCapProfile entities appear here only after a
            // Load of GetResCapProfileQuery. The container keeps one set per type, so a reference
            // kept from an earlier call also shows the results of later loads.
            get
            {
                // Read-only set (registered with None), so its contents come only from loads.
                return this.EntityContainer.GetEntitySet<ResCapProfile>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ScheduleWeekListFilterTreeGetResourceListResult"/>
        /// entities retreived. No new entity will be created.
        /// </summary>
        public EntitySet<ScheduleWeekListFilterTreeGetResourceListResult> ScheduleWeekListFilterTreeGetResourceListResults
        {
            // Results of the week-list query accumulate here across loads with different scope
            // arguments. Entities whose identity is already present are merged rather than
            // duplicated. A caller that wants one scope's rows only must therefore filter the set
            // or clear it before loading again.
            get
            {
                return this.EntityContainer.GetEntitySet<ScheduleWeekListFilterTreeGetResourceListResult>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="DevXpressScheduleActiveResourceTask"/> entities retreived. No
        /// new entity will be created.
        /// </summary>
        public EntitySet<DevXpressScheduleActiveResourceTask> DevXpressScheduleActiveResourceTasks
        {
            // DevXpressScheduleActiveResourceTask is the only set registered with both Edit and
            // Remove. Entities here may be changed or removed locally, and those changes stay
            // pending in the container until SubmitChanges sends them through BeginSubmitChanges.
            get
            {
                // The query that fills this set is GetTaskQuery, not a method named after the
                // entity type. Searching by the entity name will not find the loader.
                return this.EntityContainer.GetEntitySet<DevXpressScheduleActiveResourceTask>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="SysTaskColor"/> entities retreived. No new entity will be
        /// created.
        /// </summary>
        public EntitySet<SysTaskColor> SysTaskColors
        {
            // SysTaskColor entities come from GetTaskColorsQuery and are read-only here.
            get
            {
                // Registered with None: rows can be enumerated and bound, but not edited locally.
                return this.EntityContainer.GetEntitySet<SysTaskColor>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TaskResource"/> entities retreived. No new entity will be
        /// created.
        /// </summary>
        public EntitySet<TaskResource> TaskResources
        {
            // TaskResource is registered with Edit only. Loaded rows can be modified and
            // submitted, but new TaskResource entities cannot be added to this set and existing
            // ones cannot be removed through it.
            get
            {
                // Rows arrive through GetTaskResourceQuery, one taskId/resId pair per query
                // object.
                return this.EntityContainer.GetEntitySet<TaskResource>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="TaskTable"/> entities retreived. No new entity will be
        /// created.
        /// </summary>
        public EntitySet<TaskTable> TaskTables
        {
            // TaskTable also allows Edit only. Rows loaded with one taskId stay in the set next to
            // rows loaded earlier with other taskId values.
            get
            {
                // Pending edits to these entities are sent by SubmitChanges together with any
                // changes in the other editable sets.
                return this.EntityContainer.GetEntitySet<TaskTable>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;NewCapUsed&gt;"/> to query
        /// <see cref="NewCapUsed"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;NewCapUsed&gt;"/>.
        /// </returns>
        public EntityQuery<NewCapUsed> GetNewCapUsedQuery()
        {
            // ValidateMethod checks the supplied arguments against validation rules declared for
            // the named method. If a rule fails it throws a ValidationException before any query
            // is built. With no parameters, null is passed and there is nothing to check. The
            // string must equal this method's own name for the lookup to match.
            this.ValidateMethod("GetNewCapUsedQuery", null);
            // CreateQuery only builds a query description and sends nothing. The first string
            // names the server operation and must match the Begin/End suffix on the contract.
            // false marks the query as free of side effects, so it goes as a GET, matching the
            // WebGet attribute on the contract. true makes it composable, so callers may add
            // Where, OrderBy, Skip or Take before calling Load.
            return base.CreateQuery<NewCapUsed>("GetNewCapUsed", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;ResCapProfile&gt;"/> to query
        /// <see cref="ResCapProfile"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;ResCapProfile&gt;"/>.
        /// </returns>
        public EntityQuery<ResCapProfile> GetResCapProfileQuery()
        {
            // Same validation step as the other parameterless queries. Renaming this method
            // without changing the string breaks the name lookup.
            this.ValidateMethod("GetResCapProfileQuery", null);
            // Builds a composable, side-effect-free query for the server's GetResCapProfile
            // operation. As with every query here, entities reach ResCapProfiles only after Load
            // completes.
            return base.CreateQuery<ResCapProfile>("GetResCapProfile", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see
        /// cref="EntityQuery&lt;ScheduleWeekListFilterTreeGetResourceListResult&gt;"/> to query
        /// <see cref="ScheduleWeekListFilterTreeGetResourceListResult"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;ScheduleWeekListFilterTreeGetResourceListResult&gt;"/>.
        /// </returns>
        public EntityQuery<ScheduleWeekListFilterTreeGetResourceListResult> GetScheduleWeekListFilterTreeGetResourceListResultQuery(Nullable<int> scope, Nullable<int> scopeRefId, Nullable<bool> showContacts, string multiScope)
        {
            // The keys of this dictionary become the query's named arguments, so each key must
            // match the server operation's parameter name exactly. Dictionary.Add throws
            // ArgumentException if the same key is added twice, so each argument gets one Add.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Null is an accepted value for scope, scopeRefId, showContacts and multiScope. The
            // null travels in the dictionary unchanged, and what it means is decided on the
            // server.
            parameters.Add("scope", scope);
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            parameters.Add("multiScope", multiScope);
            // Validation runs on the filled dictionary, so a failing argument throws here and no
            // query object is returned.
            this.ValidateMethod("GetScheduleWeekListFilterTreeGetResourceListResultQuery", parameters);
            // The query has arguments and is sent as a GET, so the argument values travel with the
            // GET request. Any operators the caller composes onto the returned query are sent in
            // that same request. Results fill ScheduleWeekListFilterTreeGetResourceListResults.
            return base.CreateQuery<ScheduleWeekListFilterTreeGetResourceListResult>("GetScheduleWeekListFilterTreeGetResourceListResult", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;DevXpressScheduleActiveResourceTask&gt;"/> to
        /// query <see cref="DevXpressScheduleActiveResourceTask"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;DevXpressScheduleActiveResourceTask&gt;"/>.
        /// </returns>
        public EntityQuery<DevXpressScheduleActiveResourceTask> GetTaskQuery()
        {
            // Three names are involved: the method name GetTaskQuery, the validation string, and
            // the server operation name GetTask. The validation string must match the method name.
            // The operation name must match BeginGetTask and EndGetTask on the contract.
            this.ValidateMethod("GetTaskQuery", null);
            // Loading this query fills DevXpressScheduleActiveResourceTasks, the only set that
            // allows both edits and removals. These entities are therefore the ones most likely to
            // carry pending changes when the context submits.
            return base.CreateQuery<DevXpressScheduleActiveResourceTask>("GetTask", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;SysTaskColor&gt;"/> to query
        /// <see cref="SysTaskColor"/> entities.
        /// </summary>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;SysTaskColor&gt;"/>.
        /// </returns>
        public EntityQuery<SysTaskColor> GetTaskColorsQuery()
        {
            // Like every query method here, it validates under its own name, while the operation
            // string drops the Query suffix.
            this.ValidateMethod("GetTaskColorsQuery", null);
            // The query takes no arguments, so each Load asks for the same operation, and repeated
            // loads merge into SysTaskColors instead of adding duplicates.
            return base.CreateQuery<SysTaskColor>("GetTaskColors", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;TaskResource&gt;"/> to query
        /// <see cref="TaskResource"/> entities.
        /// </summary>
        /// <param name="taskId">
        /// The value for the 'taskId' parameter of the query.
        /// </param>
        /// <param name="resId">
        /// The value for the 'resId' parameter of the query.
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;TaskResource&gt;"/>.
        /// </returns>
        public EntityQuery<TaskResource> GetTaskResourceQuery(int taskId, int resId)
        {
            // Both ids are non-nullable ints, so unlike the week-list query the caller cannot
            // leave either unset. A value of zero is still sent as a real argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            // Key names taskId and resId must match the server parameters, because arguments are
            // matched by name, not by position.
            parameters.Add("resId", resId);
            // Validation failure throws here, before the query exists.
            this.ValidateMethod("GetTaskResourceQuery", parameters);
            // Builds the GetTaskResource query. Loaded rows go into TaskResources, which allows
            // Edit, so they can be changed and later submitted.
            return base.CreateQuery<TaskResource>("GetTaskResource", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery&lt;TaskTable&gt;"/> to query
        /// <see cref="TaskTable"/> entities.
        /// </summary>
        /// <param name="taskId">
        /// The value for the 'taskId' parameter of the query.
        /// </param>
        /// <returns>
        /// A new <see cref="EntityQuery&lt;TaskTable&gt;"/>.
        /// </returns>
        public EntityQuery<TaskTable> GetTaskTableQuery(int taskId)
        {
            // A one-entry dictionary: the single key must still match the server's parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskId", taskId);
            // Same validate-then-create order as the other parameterised queries. Swapping the
            // order would let an invalid taskId produce a query object.
            this.ValidateMethod("GetTaskTableQuery", parameters);
            // Results merge into TaskTables, which is editable but does not allow removals.
            return base.CreateQuery<TaskTable>("GetTaskTable", parameters, false, true);
        }

        /// <summary>
        /// This is the callback overload of an invoke operation. The byte array goes to the named
        /// server operation, and the result appears in the operation's Value once it completes. The
        /// callback runs on completion whether the call succeeded or failed, so it should check
        /// HasError before reading Value. An error that is not marked as handled is rethrown by the
        /// framework. userState comes back unchanged on the returned operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The whole array is placed in the dictionary, so all of its contents are serialised
            // into the request. A null array is passed on as null.
            paramDict.Add("data", data);
            // Validates under the operation's own name. Invoke methods carry no Query suffix, so
            // the validated name and the operation name are the same string.
            this.ValidateMethod("ConvertTextBytesToUTF8", paramDict);
            // The generic overload returns a typed InvokeOperation directly. hasSideEffects true
            // means the call is sent as a POST rather than a GET. byte[] is passed as the expected
            // return type so the reply is read into Value with that type.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload. The caller must subscribe to the returned operation's Completed
        /// event or check IsComplete, because Value is not filled when this method returns.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(System.Byte[] data)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", paramDict);
            // Calls the non-generic InvokeOperation with a null callback and casts the result to
            // the typed operation. The cast relies on the base class building an operation typed
            // by the byte[] return type passed beside it.
            return (InvokeOperation<byte[]>)this.InvokeOperation("ConvertTextBytesToUTF8", typeof(System.Byte[]), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Same argument as ConvertTextBytesToUTF8, but the server's reply is read into Value as a
        /// string instead of a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramDict);
            // hasSideEffects true sends this as a POST, the same as every invoke operation here.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free twin of the overload above, for callers that wait on Completed instead.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", paramDict);
            // The cast to InvokeOperation<string> depends on the typeof(string) return type passed
            // in the same call. The two must agree, or the cast fails at run time.
            return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// nameOrNumber and throwException are forwarded unchanged, and whatever throwException
        /// controls happens on the server. A server-side failure reaches this client as the
        /// operation's Error, not as an exception from this method.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            // Throws before sending if a parameter fails validation. In that case no operation
            // object is returned and the callback never runs.
            this.ValidateMethod("GetBasicSetting", paramDict);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. It shares the operation name and argument keys with the
        /// callback version, so both overloads reach the same server method.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", paramDict);
            return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Same argument set as GetBasicSetting with compId added first. Arguments are looked up by
        /// key, not by the order they were added, so the order in the dictionary does not change
        /// the request.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("compId", compId);
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            // Validates the three-entry dictionary under the GetCompanySetting name.
            this.ValidateMethod("GetCompanySetting", paramDict);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free overload. Value is only meaningful once IsComplete is true and HasError is
        /// false.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("compId", compId);
            paramDict.Add("nameOrNumber", nameOrNumber);
            paramDict.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", paramDict);
            return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Unlike GetNewCapUsedQuery, this fetches NewCapUsed items through an invoke operation.
        /// The list arrives as the operation's Value instead of being loaded into NewCapUseds, and
        /// LINQ operators cannot be composed onto it before the call.
        /// </summary>
        public InvokeOperation<List<NewCapUsed>> GetDataNewCapUsed(string guid, Nullable<System.DateTime> start, Nullable<System.DateTime> end, IEnumerable<int> resourceIds, Nullable<int> colorMethod, int taskTypeFilter, Action<InvokeOperation<List<NewCapUsed>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            // The guid string is sent as given. The same parameter name appears on
            // ScheduleCapacityAlter.
            paramDict.Add("guid", guid);
            // start and end are nullable and forwarded without adjustment. The code does not check
            // that start precedes end.
            paramDict.Add("start", start);
            paramDict.Add("end", end);
            // resourceIds is stored as the sequence object the caller passed and is not copied
            // into a list here.
            paramDict.Add("resourceIds", resourceIds);
            paramDict.Add("colorMethod", colorMethod);
            // taskTypeFilter is a plain int, so it always has a value, while colorMethod may be
            // null.
            paramDict.Add("taskTypeFilter", taskTypeFilter);
            this.ValidateMethod("GetDataNewCapUsed", paramDict);
            // The reply type passed here, List<NewCapUsed>, must match EndGetDataNewCapUsed on the
            // contract.
            return this.InvokeOperation<List<NewCapUsed>>("GetDataNewCapUsed", typeof(List<NewCapUsed>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. Callers read the List&lt;NewCapUsed&gt; from Value after
        /// completion.
        /// </summary>
        public InvokeOperation<List<NewCapUsed>> GetDataNewCapUsed(string guid, Nullable<System.DateTime> start, Nullable<System.DateTime> end, IEnumerable<int> resourceIds, Nullable<int> colorMethod, int taskTypeFilter)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("guid", guid);
            paramDict.Add("start", start);
            paramDict.Add("end", end);
            paramDict.Add("resourceIds", resourceIds);
            paramDict.Add("colorMethod", colorMethod);
            paramDict.Add("taskTypeFilter", taskTypeFilter);
            this.ValidateMethod("GetDataNewCapUsed", paramDict);
            return (InvokeOperation<List<NewCapUsed>>)this.InvokeOperation("GetDataNewCapUsed", typeof(List<NewCapUsed>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Sends a single messageID and expects a string back in Value.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramDict);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", paramDict);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Same as GetMessageByID with an lcid argument added. Both are non-nullable ints, so the
        /// caller always supplies them.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            paramDict.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramDict);
            // Goes to the server's GetMessageByIDWithLcid, a separate operation from
            // GetMessageByID, with its own Begin/End pair.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("messageID", messageID);
            paramDict.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", paramDict);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// resourceId and settingId are both required ints, and the result is a string.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resourceId", resourceId);
            paramDict.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramDict);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback for the same server operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resourceId", resourceId);
            paramDict.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", paramDict);
            return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// PlanRecalc returns no value. typeof(void) is passed as the return type and the
        /// non-generic InvokeOperation comes back, so callers learn only success or failure,
        /// through HasError and Error on completion.
        /// </summary>
        public InvokeOperation PlanRecalc(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resId", resId);
            paramDict.Add("taskId", taskId);
            // hrsUsed is decimal, so a fractional value such as 1.5 is sent exactly. dayDate is a
            // non-nullable DateTime and always carries a value.
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("dayDate", dayDate);
            this.ValidateMethod("PlanRecalc", paramDict);
            // Runs the callback on completion with the untyped operation. userState comes back on
            // that operation.
            return this.InvokeOperation("PlanRecalc", typeof(void), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. No cast is needed because the operation is untyped.
        /// </summary>
        public InvokeOperation PlanRecalc(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resId", resId);
            paramDict.Add("taskId", taskId);
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("dayDate", dayDate);
            this.ValidateMethod("PlanRecalc", paramDict);
            return this.InvokeOperation("PlanRecalc", typeof(void), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// All five arguments are nullable, so any of them may be passed as null. The reply is a
        /// nullable int, so Value can be null even when the call succeeds.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanTaskResAdd(Nullable<int> taskId, Nullable<int> resId, Nullable<int> aid, Nullable<int> hrs, Nullable<bool> done, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskId", taskId);
            paramDict.Add("resId", resId);
            paramDict.Add("aid", aid);
            paramDict.Add("hrs", hrs);
            paramDict.Add("done", done);
            this.ValidateMethod("PlanTaskResAdd", paramDict);
            // typeof(System.Nullable<int>) must match the generic argument and the Nullable<int>
            // return of EndPlanTaskResAdd.
            return this.InvokeOperation<System.Nullable<int>>("PlanTaskResAdd", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. It has the same argument keys and reaches the same server
        /// operation as the one above.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanTaskResAdd(Nullable<int> taskId, Nullable<int> resId, Nullable<int> aid, Nullable<int> hrs, Nullable<bool> done)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskId", taskId);
            paramDict.Add("resId", resId);
            paramDict.Add("aid", aid);
            paramDict.Add("hrs", hrs);
            paramDict.Add("done", done);
            this.ValidateMethod("PlanTaskResAdd", paramDict);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("PlanTaskResAdd", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Both ids are nullable and forwarded as given. The nullable int reply is read from Value.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> PlanTaskResMove(Nullable<int> taskResId, Nullable<int> move2ResId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("move2ResId", move2ResId);
            this.ValidateMethod("PlanTaskResMove", paramDict);
            // Validated and invoked under the PlanTaskResMove name, which pairs with
            // BeginPlanTaskResMove on the contract.
            return this.InvokeOperation<System.Nullable<int>>("PlanTaskResMove", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<System.Nullable<int>> PlanTaskResMove(Nullable<int> taskResId, Nullable<int> move2ResId)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("move2ResId", move2ResId);
            this.ValidateMethod("PlanTaskResMove", paramDict);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("PlanTaskResMove", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Takes the same four arguments, in the same types, as PlanRecalc, but returns a nullable
        /// int in Value instead of no value.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> ResourceOverBooking(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resId", resId);
            paramDict.Add("taskId", taskId);
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("dayDate", dayDate);
            this.ValidateMethod("ResourceOverBooking", paramDict);
            // Sent as a POST like the other invoke operations here. The callback receives the
            // typed operation.
            return this.InvokeOperation<System.Nullable<int>>("ResourceOverBooking", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<System.Nullable<int>> ResourceOverBooking(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("resId", resId);
            paramDict.Add("taskId", taskId);
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("dayDate", dayDate);
            this.ValidateMethod("ResourceOverBooking", paramDict);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("ResourceOverBooking", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Of the seven arguments, copy is the only non-nullable one. The ReturnInfo result is read
        /// from Value after completion.
        /// </summary>
        public InvokeOperation<ReturnInfo> ScheduleCapacityAlter(Nullable<int> capUsedId, Nullable<System.DateTime> startTime, Nullable<decimal> hrsUsed, Nullable<int> newEmpId, bool copy, Nullable<int> colorId, string guid, Action<InvokeOperation<ReturnInfo>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("capUsedId", capUsedId);
            paramDict.Add("startTime", startTime);
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("newEmpId", newEmpId);
            // copy always has a value, so false is sent explicitly when the caller passes false.
            paramDict.Add("copy", copy);
            paramDict.Add("colorId", colorId);
            paramDict.Add("guid", guid);
            this.ValidateMethod("ScheduleCapacityAlter", paramDict);
            // The declared return type ReturnInfo must match EndScheduleCapacityAlter for the
            // reply to be read into Value.
            return this.InvokeOperation<ReturnInfo>("ScheduleCapacityAlter", typeof(ReturnInfo), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<ReturnInfo> ScheduleCapacityAlter(Nullable<int> capUsedId, Nullable<System.DateTime> startTime, Nullable<decimal> hrsUsed, Nullable<int> newEmpId, bool copy, Nullable<int> colorId, string guid)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("capUsedId", capUsedId);
            paramDict.Add("startTime", startTime);
            paramDict.Add("hrsUsed", hrsUsed);
            paramDict.Add("newEmpId", newEmpId);
            paramDict.Add("copy", copy);
            paramDict.Add("colorId", colorId);
            paramDict.Add("guid", guid);
            this.ValidateMethod("ScheduleCapacityAlter", paramDict);
            return (InvokeOperation<ReturnInfo>)this.InvokeOperation("ScheduleCapacityAlter", typeof(ReturnInfo), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Returns a plain int rather than a nullable one. What the number means is decided by the
        /// server.
        /// </summary>
        public InvokeOperation<int> SetTaskToDone(Nullable<int> taskResId, Nullable<bool> done, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("done", done);
            this.ValidateMethod("SetTaskToDone", paramDict);
            return this.InvokeOperation<int>("SetTaskToDone", typeof(int), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// The cast relies on the typeof(int) return type passed in the same call.
        /// </summary>
        public InvokeOperation<int> SetTaskToDone(Nullable<int> taskResId, Nullable<bool> done)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("done", done);
            this.ValidateMethod("SetTaskToDone", paramDict);
            return (InvokeOperation<int>)this.InvokeOperation("SetTaskToDone", typeof(int), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// Both arguments are nullable and are forwarded as given. The reply is a nullable int.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> TaskResResourceRemoveOrReplace(Nullable<int> taskID, Nullable<int> removeResourceId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskID", taskID);
            paramDict.Add("removeResourceId", removeResourceId);
            this.ValidateMethod("TaskResResourceRemoveOrReplace", paramDict);
            return this.InvokeOperation<System.Nullable<int>>("TaskResResourceRemoveOrReplace", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        public InvokeOperation<System.Nullable<int>> TaskResResourceRemoveOrReplace(Nullable<int> taskID, Nullable<int> removeResourceId)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskID", taskID);
            paramDict.Add("removeResourceId", removeResourceId);
            this.ValidateMethod("TaskResResourceRemoveOrReplace", paramDict);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("TaskResResourceRemoveOrReplace", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// taskStartDate and taskEndDate are nullable and sent unchanged alongside the two ids. No
        /// date ordering is checked on the client.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> UpdateTaskWithResMove(Nullable<int> taskResId, Nullable<int> move2ResId, Nullable<System.DateTime> taskStartDate, Nullable<System.DateTime> taskEndDate, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("move2ResId", move2ResId);
            paramDict.Add("taskStartDate", taskStartDate);
            paramDict.Add("taskEndDate", taskEndDate);
            this.ValidateMethod("UpdateTaskWithResMove", paramDict);
            return this.InvokeOperation<System.Nullable<int>>("UpdateTaskWithResMove", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback. It uses the same four keys as the overload above.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> UpdateTaskWithResMove(Nullable<int> taskResId, Nullable<int> move2ResId, Nullable<System.DateTime> taskStartDate, Nullable<System.DateTime> taskEndDate)
        {
            Dictionary<string, object> paramDict = new Dictionary<string, object>();
            paramDict.Add("taskResId", taskResId);
            paramDict.Add("move2ResId", move2ResId);
            paramDict.Add("taskStartDate", taskStartDate);
            paramDict.Add("taskEndDate", taskEndDate);
            this.ValidateMethod("UpdateTaskWithResMove", paramDict);
            return (InvokeOperation<System.Nullable<int>>)this.InvokeOperation("UpdateTaskWithResMove", typeof(System.Nullable<int>), paramDict, /*hasSideEffects=*/true, /*callback=*/null, /*asyncState=*/null);
        }

        /// <summary>
        /// The base class calls this the first time EntityContainer is read and then keeps that one
        /// instance. Every entity set accessor above finds its set in the container returned here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new TaskScheduleDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the client proxy's contract for the operations defined by the
        /// 'WorkBook.Server.Services.SchedulingBook.TaskSchedule.TaskScheduleDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITaskScheduleDomainServiceContract
        {
            /// <summary>
            /// The FaultContract attribute names DomainServiceFault as the fault the server may
            /// return for this operation. The split string literals are joined into one constant at
            /// compile time. The Action and ReplyAction strings must match the server's, or the
            /// call cannot be routed.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The base class calls Begin to start the call and later calls End with the same
            /// IAsyncResult. End either yields the byte[] reply or raises the fault.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8StringDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TaskScheduleDomainService/ConvertTextBytesToUTF8StringRespons" +
                    "e")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// String reply, matching the typeof(string) passed by ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetBasicSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End half of GetBasicSetting. A fault declared above surfaces here and ends up as the
            /// client operation's Error.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetDataNewCapUsedDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetDataNewCapUsed", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetDataNewCapUsedResponse")]
            System.IAsyncResult BeginGetDataNewCapUsed(string guid, Nullable<System.DateTime> start, Nullable<System.DateTime> end, IEnumerable<int> resourceIds, Nullable<int> colorMethod, int taskTypeFilter, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the plain List&lt;NewCapUsed&gt; that becomes the invoke operation's Value.
            /// </summary>
            List<NewCapUsed> EndGetDataNewCapUsed(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetMessageByIDDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetMessageByIDWithLcidDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Query operations carry WebGet on their Begin method so they are sent as GET
            /// requests, which pairs with the false hasSideEffects argument in CreateQuery.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetNewCapUsedDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetNewCapUsed", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetNewCapUsedResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNewCapUsed(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return QueryResult&lt;T&gt;, not a bare list. The base class
            /// unpacks it and loads the entities into the matching entity set.
            /// </summary>
            QueryResult<NewCapUsed> EndGetNewCapUsed(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetResCapProfileDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetResCapProfile", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetResCapProfileResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResCapProfile(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResCapProfile> EndGetResCapProfile(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetResourceSettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// The parameterised query keeps its four parameter names here. Those names must match
            /// the dictionary keys built in
            /// GetScheduleWeekListFilterTreeGetResourceListResultQuery.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetScheduleWeekListFilterTr" +
                    "eeGetResourceListResultDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetScheduleWeekListFilterTreeGetReso" +
                    "urceListResult", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetScheduleWeekListFilterTreeGetResourceLis" +
                    "tResultResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetScheduleWeekListFilterTreeGetResourceListResult(Nullable<int> scope, Nullable<int> scopeRefId, Nullable<bool> showContacts, string multiScope, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ScheduleWeekListFilterTreeGetResourceListResult> EndGetScheduleWeekListFilterTreeGetResourceListResult(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetTaskDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetTask", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetTaskResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTask(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End half of the GetTask query, whose entities fill
            /// DevXpressScheduleActiveResourceTasks.
            /// </summary>
            QueryResult<DevXpressScheduleActiveResourceTask> EndGetTask(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetTaskColorsDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetTaskColors", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetTaskColorsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskColors(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysTaskColor> EndGetTaskColors(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetTaskResourceDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetTaskResource", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetTaskResourceResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskResource(int taskId, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Two-argument query. Its parameter names taskId and resId match the keys added in
            /// GetTaskResourceQuery.
            /// </summary>
            QueryResult<TaskResource> EndGetTaskResource(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/GetTaskTableDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/GetTaskTable", ReplyAction="http://tempuri.org/TaskScheduleDomainService/GetTaskTableResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskTable(int taskId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TaskTable> EndGetTaskTable(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/PlanRecalcDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/PlanRecalc", ReplyAction="http://tempuri.org/TaskScheduleDomainService/PlanRecalcResponse")]
            System.IAsyncResult BeginPlanRecalc(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, matching the typeof(void) passed by PlanRecalc on the client side.
            /// </summary>
            void EndPlanRecalc(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/PlanTaskResAddDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/PlanTaskResAdd", ReplyAction="http://tempuri.org/TaskScheduleDomainService/PlanTaskResAddResponse")]
            System.IAsyncResult BeginPlanTaskResAdd(Nullable<int> taskId, Nullable<int> resId, Nullable<int> aid, Nullable<int> hrs, Nullable<bool> done, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Nullable&lt;int&gt; reply, so a null result from the server is passed through as a
            /// null Value.
            /// </summary>
            Nullable<int> EndPlanTaskResAdd(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/PlanTaskResMoveDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/PlanTaskResMove", ReplyAction="http://tempuri.org/TaskScheduleDomainService/PlanTaskResMoveResponse")]
            System.IAsyncResult BeginPlanTaskResMove(Nullable<int> taskResId, Nullable<int> move2ResId, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndPlanTaskResMove(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/ResourceOverBookingDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/ResourceOverBooking", ReplyAction="http://tempuri.org/TaskScheduleDomainService/ResourceOverBookingResponse")]
            System.IAsyncResult BeginResourceOverBooking(int resId, int taskId, decimal hrsUsed, System.DateTime dayDate, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndResourceOverBooking(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/ScheduleCapacityAlterDo" +
                    "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/ScheduleCapacityAlter", ReplyAction="http://tempuri.org/TaskScheduleDomainService/ScheduleCapacityAlterResponse")]
            System.IAsyncResult BeginScheduleCapacityAlter(Nullable<int> capUsedId, Nullable<System.DateTime> startTime, Nullable<decimal> hrsUsed, Nullable<int> newEmpId, bool copy, Nullable<int> colorId, string guid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the ReturnInfo instance that ScheduleCapacityAlter exposes as Value.
            /// </summary>
            ReturnInfo EndScheduleCapacityAlter(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/SetTaskToDoneDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/SetTaskToDone", ReplyAction="http://tempuri.org/TaskScheduleDomainService/SetTaskToDoneResponse")]
            System.IAsyncResult BeginSetTaskToDone(Nullable<int> taskResId, Nullable<bool> done, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A non-nullable int, in contrast to the nullable replies of the neighbouring
            /// operations.
            /// </summary>
            int EndSetTaskToDone(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/TaskResResourceRemoveOrR" +
                    "eplaceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/TaskResResourceRemoveOrReplace", ReplyAction="http://tempuri.org/TaskScheduleDomainService/TaskResResourceRemoveOrReplaceRespons" +
                    "e")]
            System.IAsyncResult BeginTaskResResourceRemoveOrReplace(Nullable<int> taskID, Nullable<int> removeResourceId, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndTaskResResourceRemoveOrReplace(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/UpdateTaskWithResMoveD" +
                    "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/UpdateTaskWithResMove", ReplyAction="http://tempuri.org/TaskScheduleDomainService/UpdateTaskWithResMoveResponse")]
            System.IAsyncResult BeginUpdateTaskWithResMove(Nullable<int> taskResId, Nullable<int> move2ResId, Nullable<System.DateTime> taskStartDate, Nullable<System.DateTime> taskEndDate, System.AsyncCallback callback, object asyncState);
            
            Nullable<int> EndUpdateTaskWithResMove(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges has no method on the context above. It is reached through the base
            /// class's submit mechanism, which sends the pending edits and removals from the
            /// editable sets as ChangeSetEntry items.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/TaskScheduleDomainService/SubmitChangesDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TaskScheduleDomainService/SubmitChanges", ReplyAction="http://tempuri.org/TaskScheduleDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the processed change set entries, which the base class uses to update the
            /// local entities and report per-entity errors.
            /// </summary>
            IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Implements the client sub-class of the DomainContext.EntityContainer for easy access to
        /// each entity set.
        /// </summary>
        internal sealed class TaskScheduleDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers every entity type this context can hold, each with the set of local
            /// operations its set allows. A type not registered here cannot be stored in this
            /// context.
            /// </summary>
            public TaskScheduleDomainContextEntityContainer()
            {
                // DevXpressScheduleActiveResource is registered with None: its entities can be
                // held and read in this container, but not added, edited or removed.
                this.CreateEntitySet<DevXpressScheduleActiveResource>(EntitySetOperations.None);
                // Edit combined with Remove, without Add: existing tasks can be changed or removed
                // and submitted, but no new task entity can be added to this set.
                this.CreateEntitySet<DevXpressScheduleActiveResourceTask>(EntitySetOperations.Edit | EntitySetOperations.Remove);
                // NewCapUsed is read-only here, matching the NewCapUseds accessor.
                this.CreateEntitySet<NewCapUsed>(EntitySetOperations.None);
                this.CreateEntitySet<ResCapProfile>(EntitySetOperations.None);
                this.CreateEntitySet<ScheduleWeekListFilterTreeGetResourceListResult>(EntitySetOperations.None);
                this.CreateEntitySet<SysTaskColor>(EntitySetOperations.None);
                // TaskResource allows Edit only, so loaded assignments can be changed but not
                // removed through the set.
                this.CreateEntitySet<TaskResource>(EntitySetOperations.Edit);
                // TaskTable allows Edit only. Changing a flag here changes what SubmitChanges can
                // send for this type.
                this.CreateEntitySet<TaskTable>(EntitySetOperations.Edit);
            }
        }
    }
}
