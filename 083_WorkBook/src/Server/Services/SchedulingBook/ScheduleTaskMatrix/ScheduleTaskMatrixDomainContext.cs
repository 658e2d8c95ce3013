/*
 * Client-side proxy for a remote domain service that serves schedule task matrix rows, day type
 * colours and a set of lookup and planning operations. Each query or operation method packs its
 * arguments into a dictionary keyed by the server-side parameter names, checks them with
 * ValidateMethod, and hands them to the DomainContext base. The base sends them through the
 * WebDomainClient built from the nested contract interface. Entities returned by loaded queries
 * land in the entity sets of the nested container, and the operations each set allows decide what
 * the client may change and later submit. The query methods only build a query; nothing is fetched
 * until that query is passed to Load.
 */
namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
    /// <summary>
    /// The 'ScheduleTaskMatrixDomainContext' DomainContext.
    /// </summary>
    public sealed partial class ScheduleTaskMatrixDomainContext : global::System.ServiceModel.DomainServices.Client.DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskMatrixDomainContext"/> class.
        /// </summary>
        public ScheduleTaskMatrixDomainContext() : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ScheduleTaskMatrixDomainContext.IScheduleTaskMatrixDomainServiceContract>(new global::System.Uri("WorkBook-Server-Services-SchedulingBook-ScheduleTaskMatrix-ScheduleTaskMatrixD" +
                            "omainService.svc", global::System.UriKind.Relative)))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskMatrixDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public ScheduleTaskMatrixDomainContext(global::System.Uri serviceUri) : 
                this(new global::System.ServiceModel.DomainServices.Client.WebDomainClient<ScheduleTaskMatrixDomainContext.IScheduleTaskMatrixDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleTaskMatrixDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public ScheduleTaskMatrixDomainContext(global::System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        /// <summary>
        /// Gets the set of <see cref="DayTypeColor"/> entities that have been loaded into this <see cref="ScheduleTaskMatrixDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<DayTypeColor> DayTypeColors
        {
            // The set is empty until a query built by GetDayTypeColorQuery has been loaded, and
            // afterwards it holds whatever the context has loaded and not detached or cleared.
            get
            {
                // GetEntitySet only finds types registered in the container constructor, so
                // DayTypeColor must stay registered there for this getter to work; the set it
                // returns is read-only on the client because it is registered with no allowed
                // operations.
                return this.EntityContainer.GetEntitySet<DayTypeColor>();
            }
        }
        /// <summary>
        /// Gets the set of <see cref="ScheduleTaskMatrix"/> entities that have been loaded into this <see cref="ScheduleTaskMatrixDomainContext"/>.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntitySet<ScheduleTaskMatrix> ScheduleTaskMatrixes
        {
            // This set fills from loads of GetScheduleTaskMatrixQuery and is where edits and
            // removals are tracked until they are submitted.
            get
            {
                // The set comes from the same container instance as DayTypeColors, so both share
                // one change-tracking scope and are submitted together by SubmitChanges.
                return this.EntityContainer.GetEntitySet<ScheduleTaskMatrix>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance to query for <see cref="DayTypeColor"/> entities using the GetDayTypeColor query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<DayTypeColor> GetDayTypeColorQuery()
        {
            // ValidateMethod gets null because the query takes no arguments; it still runs any
            // validation declared for the method before a query object is built.
            this.ValidateMethod("GetDayTypeColorQuery", null);
            // The false flag marks the query as free of side effects and the true flag makes it
            // composable, so callers may add filtering, sorting or paging before Load; the
            // side-effect-free flag matches the WebGet attribute on BeginGetDayTypeColor in the
            // contract.
            return base.CreateQuery<DayTypeColor>("GetDayTypeColor", null, false, true);
        }
        /// <summary>
        /// Creates a new <see cref="global::System.ServiceModel.DomainServices.Client.EntityQuery`1"/> instance to query for <see cref="ScheduleTaskMatrix"/> entities using the GetScheduleTaskMatrix query.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.EntityQuery<ScheduleTaskMatrix> GetScheduleTaskMatrixQuery(global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<int> scope, global::System.Nullable<int> scopeRefId, global::System.Nullable<bool> showContacts, global::System.Nullable<int> weeks, global::System.Nullable<bool> inclTaskBehindFromDate, global::System.Nullable<bool> inclTaskWithExpiredDeadline, global::System.Nullable<bool> exclTaskWithoutCapAllocationInPeriod, global::System.Nullable<int> addedTaskId, global::System.Nullable<int> colorMethod, global::System.Nullable<bool> showOnlyBooked)
        {
            // The dictionary keys must match the server method's parameter names exactly, because
            // the values are bound by name; Add throws ArgumentException on a repeated key, so
            // each name may appear only once.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // All eleven arguments are nullable and each is added even when null, so the
            // dictionary always holds eleven entries; for example, a call with only fromDate set
            // still carries ten null values for the server to interpret.
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            // scopeRefId is passed alongside scope unchanged, and nothing here checks that the two
            // agree, so any pairing of values reaches the server as given.
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            // weeks is not range-checked on the client, so zero, negative or null values go
            // through exactly as the caller supplied them.
            parameters.Add("weeks", weeks);
            parameters.Add("inclTaskBehindFromDate", inclTaskBehindFromDate);
            parameters.Add("inclTaskWithExpiredDeadline", inclTaskWithExpiredDeadline);
            parameters.Add("exclTaskWithoutCapAllocationInPeriod", exclTaskWithoutCapAllocationInPeriod);
            parameters.Add("addedTaskId", addedTaskId);
            parameters.Add("colorMethod", colorMethod);
            parameters.Add("showOnlyBooked", showOnlyBooked);
            // Validation runs after the dictionary is filled because ValidateMethod checks the
            // supplied values against the method's declared rules; a failure throws here and no
            // query is created.
            this.ValidateMethod("GetScheduleTaskMatrixQuery", parameters);
            // The flags are the same as for the day type colour query: no side effects and
            // composable. On Load, returned rows are matched to entities already in
            // ScheduleTaskMatrixes by their identity, so a reload does not duplicate rows, and the
            // LoadBehavior chosen at Load decides how existing values are treated.
            return base.CreateQuery<ScheduleTaskMatrix>("GetScheduleTaskMatrix", parameters, false, true);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array is stored in the dictionary as a single value; nothing here checks
            // its length or content, so a null or empty array passes straight through to the
            // server.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before any call is made, so a failure throws on the calling thread
            // and the callback is never registered or invoked.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the operation as having side effects, so it is sent as a posted
            // request rather than a GET. The callback runs once the reply or error arrives, with
            // userState available on the returned operation; if the callback does not mark an
            // error as handled, the failure is thrown.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload takes no callback, so the caller must watch the returned operation's
            // Completed event or IsComplete before reading Value.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base call gets null for callback and state, and its result is cast
            // to the typed operation; the cast relies on the base producing an operation for the
            // byte[] return type named in the same call, so typeof(byte[]) and the generic
            // argument must be kept in step.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Only the operation name and the string return type differ from
            // ConvertTextBytesToUTF8: the same single data entry is sent, and the reply is read as
            // a string instead of a byte array.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The name given to ValidateMethod must equal this method's name, because
            // ValidateMethod uses that name to find the method whose validation rules apply; a
            // mismatch would check the wrong method or fail.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value stays unset until the operation completes, so code in the callback should
            // check HasError before reading it.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // The overload without a callback builds exactly the same one-entry dictionary as the
            // callback overload above.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is the same typed cast as the byte[] overload; typeof(string) must match the
            // generic argument for the cast to succeed.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // The nameOrNumber parameter is a string, so a numeric identifier must be passed in
            // its text form, for example "12" rather than 12.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // A null or empty nameOrNumber is not rejected here; it is added as is.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is a non-nullable bool and is therefore always sent, either true or
            // false; it only travels to the server, and nothing on the client side reacts to it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result is typed string, so any numeric or boolean setting has to be parsed by
            // the caller from Value once the operation completes.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // This overload takes the same two arguments and fills the dictionary in the same
            // order as the callback version.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // With no callback the result can be read only after completion; until then Value does
            // not hold the setting.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Three entries are built here, one more than GetBasicSetting, because the setting is
            // looked up for a given company id.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // compId is a non-nullable int, so a company id must always be given; zero or negative
            // values are not checked and go through as sent.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Example: GetCompanySetting(5, "X", false, cb, null) fills three entries, compId 5,
            // nameOrNumber "X" and throwException false, and cb later receives an operation whose
            // Value is the returned string.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // The synchronous-looking signature still starts an asynchronous call; the method
            // returns before the server has answered.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast to the typed operation works as in the other overloads without a callback,
            // and typeof(string) must stay in step with the generic argument.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Only one entry is built, because, unlike GetMessageByIDWithLcid, no lcid is sent.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            // messageID is a plain int with no client-side range check, so any value, including
            // zero, is passed on.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The returned operation carries the message text in Value once complete; any error
            // surfaces through the callback and is thrown if the callback leaves it unhandled.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            // The dictionary matches the callback overload, so both overloads pass the same
            // validation.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // No callback or user state is passed, so the returned operation is the only way to
            // observe completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Two entries are built, messageID and lcid, both non-nullable ints, so each is always
            // sent with a concrete value.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed as a raw int and is not checked here; whatever number the caller
            // gives reaches the server unchanged.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The reply type is string, the same as GetMessageByID, so both variants can feed the
            // same display code.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // This overload builds the same two entries as the callback version and differs only
            // in not registering a callback.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // typeof(string) and the cast target must agree; the operation name passed here must
            // also match the contract's BeginGetMessageByIDWithLcid.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            // Both ids are non-nullable ints, so the caller must supply concrete values; no range
            // or existence check happens on the client.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Validation is keyed by the method name, so renaming this method without updating the
            // string would break the lookup.
            this.ValidateMethod("GetResourceSetting", parameters);
            // The setting comes back as a string like the basic and company settings, and the
            // caller must convert it if it is numeric.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // The dictionary is identical to the callback overload's, with resourceId added before
            // settingId.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The returned operation must be observed for completion before Value is used.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the PlanTaskResMove operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> PlanTaskResMove(global::System.Nullable<int> taskResId, global::System.Nullable<int> move2ResId, global::System.Action<global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>>> callback, object userState)
        {
            // Unlike the setting lookups, both arguments here are nullable and are added even when
            // null, so a caller can send an empty id without the client stopping it.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("move2ResId", move2ResId);
            // Validation runs on both ids before the request is started; a rule failure throws
            // here and nothing is sent.
            this.ValidateMethod("PlanTaskResMove", parameters);
            // Every invoke in this context is flagged with side effects, and this one too. The
            // reply is an int?, so the completed Value can be null and must be checked before it
            // is used as a number. The call returns only this value and does not refresh
            // ScheduleTaskMatrixes, so a caller who wants the matrix to reflect any change must
            // load the query again.
            return base.InvokeOperation<global::System.Nullable<int>>("PlanTaskResMove", typeof(global::System.Nullable<int>), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the PlanTaskResMove operation.
        /// </summary>
        public global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>> PlanTaskResMove(global::System.Nullable<int> taskResId, global::System.Nullable<int> move2ResId)
        {
            // This overload builds the same two nullable entries as the callback version.
            global::System.Collections.Generic.Dictionary<string, object> parameters = new global::System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            parameters.Add("move2ResId", move2ResId);
            this.ValidateMethod("PlanTaskResMove", parameters);
            // The cast target InvokeOperation of int? must match typeof(int?) passed in the same
            // call; with no callback the caller reads Value only after completion.
            return ((global::System.ServiceModel.DomainServices.Client.InvokeOperation<global::System.Nullable<int>>)(base.InvokeOperation("PlanTaskResMove", typeof(global::System.Nullable<int>), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new instance of the entity container for this context.
        /// </summary>
        protected override global::System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this when it first needs its EntityContainer, and
            // returning the nested container here is what registers both entity types used by the
            // set getters above.
            return new ScheduleTaskMatrixDomainContextEntityContainer();
        }
        /// <summary>
        /// Represents the entity container for this context.
        /// </summary>
        internal sealed class ScheduleTaskMatrixDomainContextEntityContainer : global::System.ServiceModel.DomainServices.Client.EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ScheduleTaskMatrixDomainContextEntityContainer"/> class.
            /// </summary>
            public ScheduleTaskMatrixDomainContextEntityContainer()
            {
                // None makes DayTypeColor entities read-only on the client: they can be loaded and
                // read, but adding, editing or removing one throws.
                this.CreateEntitySet<DayTypeColor>(global::System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Edit and Remove allow loaded ScheduleTaskMatrix entities to be changed and
                // deleted, and the pending changes are sent through the SubmitChanges pair
                // declared in the contract interface. Add is not included, so adding a new entity
                // to this set throws on the client.
                this.CreateEntitySet<ScheduleTaskMatrix>((global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit | global::System.ServiceModel.DomainServices.Client.EntitySetOperations.Remove));
            }
        }
        /// <summary>
        /// Represents the client endpoint for the 'ScheduleTaskMatrixDomainService' DomainService.
        /// </summary>
        [global::System.ServiceModel.ServiceContractAttribute()]
        public interface IScheduleTaskMatrixDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8Response")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8StringRespo" +
                "nse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetBasicSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetCompanySettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetDayTypeColor operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetDayTypeColor", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetDayTypeColorResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetDayTypeColorDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetDayTypeColor(global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetDayTypeColor operation.
            /// </summary>
            global::System.ServiceModel.DomainServices.Client.QueryResult<DayTypeColor> EndGetDayTypeColor(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByIDResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByID(int messageID, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetResourceSettingResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the GetScheduleTaskMatrix operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetScheduleTaskMatrix", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/GetScheduleTaskMatrixResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/GetScheduleTaskMatrixDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [global::System.ServiceModel.Web.WebGetAttribute()]
            global::System.IAsyncResult BeginGetScheduleTaskMatrix(global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<int> scope, global::System.Nullable<int> scopeRefId, global::System.Nullable<bool> showContacts, global::System.Nullable<int> weeks, global::System.Nullable<bool> inclTaskBehindFromDate, global::System.Nullable<bool> inclTaskWithExpiredDeadline, global::System.Nullable<bool> exclTaskWithoutCapAllocationInPeriod, global::System.Nullable<int> addedTaskId, global::System.Nullable<int> colorMethod, global::System.Nullable<bool> showOnlyBooked, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the GetScheduleTaskMatrix operation.
            /// </summary>
            global::System.ServiceModel.DomainServices.Client.QueryResult<ScheduleTaskMatrix> EndGetScheduleTaskMatrix(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the PlanTaskResMove operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/PlanTaskResMove", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/PlanTaskResMoveResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/PlanTaskResMoveDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginPlanTaskResMove(global::System.Nullable<int> taskResId, global::System.Nullable<int> move2ResId, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the PlanTaskResMove operation.
            /// </summary>
            global::System.Nullable<int> EndPlanTaskResMove(global::System.IAsyncResult result);
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            [global::System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ScheduleTaskMatrixDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ScheduleTaskMatrixDomainService/SubmitChangesResponse")]
            [global::System.ServiceModel.FaultContractAttribute(typeof(global::System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ScheduleTaskMatrixDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            global::System.IAsyncResult BeginSubmitChanges(global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, global::System.AsyncCallback callback, object asyncState);
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            global::System.Collections.Generic.IEnumerable<global::System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(global::System.IAsyncResult result);
        }
    }
}
