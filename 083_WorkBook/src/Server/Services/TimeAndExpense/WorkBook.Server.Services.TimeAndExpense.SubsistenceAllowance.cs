using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel.Web;
using WorkBook.Server.Services.TimeAndExpense;


namespace WorkBook.Server.Services.TimeAndExpense
{
    /// <summary>
    /// The 'SubsistenceAllowanceDomainContext' class.
    /// </summary>
    public sealed partial class SubsistenceAllowanceDomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        public SubsistenceAllowanceDomainContext() : 
                this(new WebDomainClient<SubsistenceAllowanceDomainContext.ISubsistenceAllowanceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-SubsistenceAllowanceDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        public SubsistenceAllowanceDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<SubsistenceAllowanceDomainContext.ISubsistenceAllowanceDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsistenceAllowanceDomainContext"/> class.
        /// </summary>
        public SubsistenceAllowanceDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // This call runs last, after the base constructor has attached the domain client. A
            // partial implementation can therefore rely on the client and container being ready.
            // If no part of the class supplies a body, the call does nothing.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the set of <see cref="Employee2"/> entities.
        /// </summary>
        public EntitySet<Employee2> Employee2s
        {
            get
            {
                // GetEntitySet throws if the container has no set registered for the type, so
                // every type exposed here must also appear in the container constructor below. The
                // same set instance is returned on every call, and entities loaded by any query of
                // that type collect in it.
                return this.EntityContainer.GetEntitySet<Employee2>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobListForSubsistenceAllowanceEntry"/> entities.
        /// </summary>
        public EntitySet<JobListForSubsistenceAllowanceEntry> JobListForSubsistenceAllowanceEntries
        {
            get
            {
                // This reads from the same container rule as Employee2s, and the set is read-only.
                return this.EntityContainer.GetEntitySet<JobListForSubsistenceAllowanceEntry>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobSubsistenceAllowance"/> entities.
        /// </summary>
        public EntitySet<JobSubsistenceAllowance> JobSubsistenceAllowances
        {
            get
            {
                // This is the one editable set. Changes made to its entities stay local until
                // SubmitChanges runs on the context.
                return this.EntityContainer.GetEntitySet<JobSubsistenceAllowance>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="SubsistenceAllowance"/> entities.
        /// </summary>
        public EntitySet<SubsistenceAllowance> SubsistenceAllowances
        {
            get
            {
                // This reads from the same container rule as Employee2s, and the set is read-only.
                return this.EntityContainer.GetEntitySet<SubsistenceAllowance>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Employee2}"/> that represents an invocation of <see cref="SubsistenceAllowanceDomainService.GetEmp"/>.
        /// </summary>
        public EntityQuery<Employee2> GetEmpQuery()
        {
            // ValidateMethod checks the arguments against the validation attributes declared for
            // this operation and throws a ValidationException before any request leaves the
            // client. A null dictionary means the operation takes no arguments.
            this.ValidateMethod("GetEmpQuery", null);
            // The flag false marks the query as having no side effects, and true marks it as
            // composable. Together they let it go out as an HTTP GET and let callers append Where,
            // OrderBy, Skip or Take clauses that run on the server. The name "GetEmp" must match
            // the server method exactly, or the call fails at run time rather than at compile
            // time.
            return base.CreateQuery<Employee2>("GetEmp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobListForSubsistenceAllowanceEntry}"/> that represents an invocation of <see cref="SubsistenceAllowanceDomainService.GetJobListForSubsistenceAllowanceEntry"/>.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        public EntityQuery<JobListForSubsistenceAllowanceEntry> GetJobListForSubsistenceAllowanceEntryQuery(int userId)
        {
            // Dictionary keys are matched by name to the server method's parameters, so renaming a
            // key silently breaks the call. Add throws on a duplicate key, so each parameter may
            // appear only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // Validation runs on the client before the query is built. An argument that breaks a
            // declared rule throws here, synchronously, and not in the load callback.
            this.ValidateMethod("GetJobListForSubsistenceAllowanceEntryQuery", parameters);
            // This query is a GET and composable like GetEmp. The userId is sent as a query-string
            // value, so it is visible in the request URL.
            return base.CreateQuery<JobListForSubsistenceAllowanceEntry>("GetJobListForSubsistenceAllowanceEntry", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobSubsistenceAllowance}"/> that represents an invocation of <see cref="SubsistenceAllowanceDomainService.GetJobSubsistenceAllowance"/>.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        /// <param name="approvedStatus">The approvedStatus parameter.</param>
        public EntityQuery<JobSubsistenceAllowance> GetJobSubsistenceAllowanceQuery(int userId, Nullable<int> approvedStatus)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // A null approvedStatus is passed through as a null value and is not dropped, so the
            // server always receives both parameters. Only the service defines what a null status
            // selects.
            parameters.Add("approvedStatus", approvedStatus);
            this.ValidateMethod("GetJobSubsistenceAllowanceQuery", parameters);
            // This query is composable and free of side effects. Its results land in the editable
            // JobSubsistenceAllowances set, so entities loaded here are the ones that
            // SubmitChanges can send back.
            return base.CreateQuery<JobSubsistenceAllowance>("GetJobSubsistenceAllowance", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SubsistenceAllowance}"/> that represents an invocation of <see cref="SubsistenceAllowanceDomainService.GetSubsistenceAllowance"/>.
        /// </summary>
        public EntityQuery<SubsistenceAllowance> GetSubsistenceAllowanceQuery()
        {
            // No parameters are passed, so the call has nothing to validate beyond the operation
            // being known.
            this.ValidateMethod("GetSubsistenceAllowanceQuery", null);
            // This query is a GET and composable. It fills the read-only SubsistenceAllowances
            // set, whose entities cannot be edited or submitted.
            return base.CreateQuery<SubsistenceAllowance>("GetSubsistenceAllowance", null, false, true);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array travels inside the request body as one value. The whole payload is
            // serialized with the request, so its size counts toward the service's message limits.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // A null array is not rejected on the client unless the operation declares a rule
            // against it, so null is passed to the server as is.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the invoke as having side effects, so it is sent as a POST. That
            // matches the contract below, which carries no WebGet on this operation. The callback
            // receives the operation once it completes, whether it succeeded or failed, and it
            // must check HasError before reading Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8"/> operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload has no callback, so the caller must watch Completed or IsComplete on
            // the returned operation to learn the outcome. An unhandled error on an operation with
            // no callback is raised by the framework, not swallowed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type, and the cast is valid because
            // the result type passed in is byte[]. The two must agree, or the cast fails at run
            // time.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The input is the same as for ConvertTextBytesToUTF8, but the server returns a string
            // here instead of re-encoded bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This call is sent as a POST for the same reason as ConvertTextBytesToUTF8.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8String"/> operation.
        /// </summary>
        /// <param name="data">The data parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // The data array is passed by reference into the dictionary and is serialized only
            // when the request is sent. Changing the array before that point changes what is sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.DateGetSubsistenceAllowanceDays"/> operation.
        /// </summary>
        /// <param name="startDate">The startDate parameter.</param>
        /// <param name="endDate">The endDate parameter.</param>
        /// <param name="timeStart">The timeStart parameter.</param>
        /// <param name="timeEnd">The timeEnd parameter.</param>
        /// <param name="calculatorUnit">The calculatorUnit parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<Nullable<decimal>> DateGetSubsistenceAllowanceDays(System.DateTime startDate, System.DateTime endDate, Nullable<System.DateTime> timeStart, Nullable<System.DateTime> timeEnd, int calculatorUnit, Action<InvokeOperation<Nullable<decimal>>> callback, object userState)
        {
            // The five keys must keep the server's parameter names. Their order in the dictionary
            // does not matter, because matching is by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // These DateTime values are serialized with their Kind. Local and UTC values for the
            // same wall-clock time reach the server as different instants, which can change the
            // day count it returns.
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            // timeStart and timeEnd may be null. A null is sent as an absent value, and only the
            // service decides how a missing time affects the count.
            parameters.Add("timeStart", timeStart);
            parameters.Add("timeEnd", timeEnd);
            // calculatorUnit is sent as a bare int. No client-side range is enforced beyond any
            // validation attributes declared for the operation.
            parameters.Add("calculatorUnit", calculatorUnit);
            this.ValidateMethod("DateGetSubsistenceAllowanceDays", parameters);
            // The result is decimal? rather than int, so fractional day counts can come back. A
            // null Value is a possible successful result, so callers must handle it apart from
            // HasError.
            return this.InvokeOperation<Nullable<decimal>>("DateGetSubsistenceAllowanceDays", typeof(Nullable<decimal>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.DateGetSubsistenceAllowanceDays"/> operation.
        /// </summary>
        /// <param name="startDate">The startDate parameter.</param>
        /// <param name="endDate">The endDate parameter.</param>
        /// <param name="timeStart">The timeStart parameter.</param>
        /// <param name="timeEnd">The timeEnd parameter.</param>
        /// <param name="calculatorUnit">The calculatorUnit parameter.</param>
        public InvokeOperation<Nullable<decimal>> DateGetSubsistenceAllowanceDays(System.DateTime startDate, System.DateTime endDate, Nullable<System.DateTime> timeStart, Nullable<System.DateTime> timeEnd, int calculatorUnit)
        {
            // Keep this overload's keys identical to the callback overload's. Both validate
            // against the same operation name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("startDate", startDate);
            parameters.Add("endDate", endDate);
            parameters.Add("timeStart", timeStart);
            parameters.Add("timeEnd", timeEnd);
            parameters.Add("calculatorUnit", calculatorUnit);
            this.ValidateMethod("DateGetSubsistenceAllowanceDays", parameters);
            // The result type must stay typeof(Nullable<decimal>) so that the cast to
            // InvokeOperation<decimal?> holds.
            return ((InvokeOperation<Nullable<decimal>>)(this.InvokeOperation("DateGetSubsistenceAllowanceDays", typeof(Nullable<decimal>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is a single string that can carry either form. The client does not tell
            // them apart and sends the text as given.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server. When it is true, a failure comes back as
            // a DomainServiceFault, which shows up in HasError and Error on the operation, not as
            // a null Value.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This invoke is sent as a POST, like all the non-query operations here.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetBasicSetting"/> operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId selects the company scope and is sent along with the same name and flag pair
            // used by GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException has the same effect as in GetBasicSetting.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This invoke is sent as a POST.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetCompanySetting"/> operation.
        /// </summary>
        /// <param name="compId">The compId parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
        /// <param name="throwException">The throwException parameter.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // Only the message id is sent. The language used is left to the server, unlike
            // GetMessageByIDWithLcid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This invoke is sent as a POST.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetMessageByID"/> operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="lcid">The lcid parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is passed as a plain int and is not checked on the client. Any value the
            // service does not recognise is handled on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This invoke is sent as a POST.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetMessageByIDWithLcid"/> operation.
        /// </summary>
        /// <param name="messageID">The messageID parameter.</param>
        /// <param name="lcid">The lcid parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The resourceId parameter.</param>
        /// <param name="settingId">The settingId parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are required ints. Only the server interprets them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // This invoke is sent as a POST.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.GetResourceSetting"/> operation.
        /// </summary>
        /// <param name="resourceId">The resourceId parameter.</param>
        /// <param name="settingId">The settingId parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast relies on the result type being typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceAdd"/> operation.
        /// </summary>
        /// <param name="uID">The uID parameter.</param>
        /// <param name="empId">The empId parameter.</param>
        /// <param name="jobId">The jobId parameter.</param>
        /// <param name="subId">The subId parameter.</param>
        /// <param name="fromDateTime">The fromDateTime parameter.</param>
        /// <param name="toDateTime">The toDateTime parameter.</param>
        /// <param name="units">The units parameter.</param>
        /// <param name="comment">The comment parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<int> JobSubsistenceAllowanceAdd(int uID, int empId, Nullable<int> jobId, int subId, Nullable<System.DateTime> fromDateTime, Nullable<System.DateTime> toDateTime, decimal units, string comment, Action<InvokeOperation<int>> callback, object userState)
        {
            // Eight keys must match the server signature by name. jobId, fromDateTime and
            // toDateTime may be null, and they are sent as null values, not left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uID", uID);
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("subId", subId);
            parameters.Add("fromDateTime", fromDateTime);
            parameters.Add("toDateTime", toDateTime);
            // units is a decimal, so values such as 0.5 keep their exact scale on the wire,
            // without binary rounding.
            parameters.Add("units", units);
            // A null comment is passed through unless a validation rule on the operation rejects
            // it.
            parameters.Add("comment", comment);
            // Validation here can throw before the add is sent, so a caller relying only on the
            // callback will not see that failure.
            this.ValidateMethod("JobSubsistenceAllowanceAdd", parameters);
            // This call adds a record through an invoke operation, not through the editable entity
            // set. Nothing is added to JobSubsistenceAllowances on the client, so the set must be
            // reloaded to show the new row. The int result comes from the server, and its meaning
            // is defined there.
            return this.InvokeOperation<int>("JobSubsistenceAllowanceAdd", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceAdd"/> operation.
        /// </summary>
        /// <param name="uID">The uID parameter.</param>
        /// <param name="empId">The empId parameter.</param>
        /// <param name="jobId">The jobId parameter.</param>
        /// <param name="subId">The subId parameter.</param>
        /// <param name="fromDateTime">The fromDateTime parameter.</param>
        /// <param name="toDateTime">The toDateTime parameter.</param>
        /// <param name="units">The units parameter.</param>
        /// <param name="comment">The comment parameter.</param>
        public InvokeOperation<int> JobSubsistenceAllowanceAdd(int uID, int empId, Nullable<int> jobId, int subId, Nullable<System.DateTime> fromDateTime, Nullable<System.DateTime> toDateTime, decimal units, string comment)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uID", uID);
            parameters.Add("empId", empId);
            parameters.Add("jobId", jobId);
            parameters.Add("subId", subId);
            parameters.Add("fromDateTime", fromDateTime);
            parameters.Add("toDateTime", toDateTime);
            parameters.Add("units", units);
            parameters.Add("comment", comment);
            this.ValidateMethod("JobSubsistenceAllowanceAdd", parameters);
            // The cast relies on the result type being typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("JobSubsistenceAllowanceAdd", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceApprove"/> operation.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        /// <param name="jobSubIds">The jobSubIds parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<int> JobSubsistenceAllowanceApprove(int userId, IEnumerable<int> jobSubIds, Action<InvokeOperation<int>> callback, object userState)
        {
            // jobSubIds is serialized when the request is sent. A lazily evaluated sequence is
            // enumerated at that time, so it should be materialised first if its source may
            // change. An empty sequence is still sent as a request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            // Duplicate ids in the sequence are not removed on the client.
            parameters.Add("jobSubIds", jobSubIds);
            this.ValidateMethod("JobSubsistenceAllowanceApprove", parameters);
            // Approval also bypasses the entity set. Already loaded JobSubsistenceAllowance
            // entities keep their old state until they are queried again. The int result is
            // produced by the server.
            return this.InvokeOperation<int>("JobSubsistenceAllowanceApprove", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceApprove"/> operation.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        /// <param name="jobSubIds">The jobSubIds parameter.</param>
        public InvokeOperation<int> JobSubsistenceAllowanceApprove(int userId, IEnumerable<int> jobSubIds)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobSubIds", jobSubIds);
            this.ValidateMethod("JobSubsistenceAllowanceApprove", parameters);
            // The cast relies on the result type being typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("JobSubsistenceAllowanceApprove", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceDelete"/> operation.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        /// <param name="jobSubId">The jobSubId parameter.</param>
        /// <param name="callback">Callback method to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <paramref name="callback"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/> instance that represents the asynchronous invocation.</returns>
        public InvokeOperation<int> JobSubsistenceAllowanceDelete(int userId, Nullable<int> jobSubId, Action<InvokeOperation<int>> callback, object userState)
        {
            // jobSubId is nullable, and a null is sent as is. Deletion is carried out by this
            // invoke, not by removing an entity from the set, so any loaded copy stays in the set
            // until it is reloaded or removed locally.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobSubId", jobSubId);
            this.ValidateMethod("JobSubsistenceAllowanceDelete", parameters);
            // This invoke is sent as a POST. The int result is produced by the server.
            return this.InvokeOperation<int>("JobSubsistenceAllowanceDelete", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceDelete"/> operation.
        /// </summary>
        /// <param name="userId">The userId parameter.</param>
        /// <param name="jobSubId">The jobSubId parameter.</param>
        public InvokeOperation<int> JobSubsistenceAllowanceDelete(int userId, Nullable<int> jobSubId)
        {
            // Keep this overload's keys identical to the callback overload's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobSubId", jobSubId);
            this.ValidateMethod("JobSubsistenceAllowanceDelete", parameters);
            // The cast relies on the result type being typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("JobSubsistenceAllowanceDelete", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> to contain the entity sets produced by this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this override once, when it first needs the container, and
            // keeps the instance it returns. Every EntitySet property reads from that single
            // instance, so all queries on one context share the same identity cache.
            return new SubsistenceAllowanceDomainContextEntityContainer();
        }

        /// <summary>
        /// The 'SubsistenceAllowanceDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class SubsistenceAllowanceDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The order of these calls does not matter. What matters is that the list of types
            /// matches what the service can return.
            /// </summary>
            public SubsistenceAllowanceDomainContextEntityContainer()
            {
                // Every type the service can send back must be registered here, including the ones
                // that no public set property exposes. A loaded entity whose type has no set in
                // this container cannot be placed in it, so removing a line for a type that never
                // appears as a query result still breaks loading when that type arrives as part of
                // another entity.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                this.CreateEntitySet<Currency2>(EntitySetOperations.None);
                this.CreateEntitySet<Employee2>(EntitySetOperations.None);
                this.CreateEntitySet<JobListe>(EntitySetOperations.None);
                this.CreateEntitySet<JobListForSubsistenceAllowanceEntry>(EntitySetOperations.None);
                // This is the only set registered with Edit, so it is the only one whose entities
                // may be added, changed or removed on the client and sent back through
                // SubmitChanges. Every other set is None, which makes it read-only, and attaching
                // or removing entities in those sets throws. Widen the flag only if the service
                // offers matching insert, update or delete methods, or the submit is rejected.
                this.CreateEntitySet<JobSubsistenceAllowance>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobSubsistenceAllowanceList>(EntitySetOperations.None);
                this.CreateEntitySet<SubsistenceAllowance>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The 'ISubsistenceAllowanceDomainServiceContract' interface.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISubsistenceAllowanceDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8"/> operation.
            /// </summary>
            /// <param name="data">The data parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8Response" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8"/> operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8String"/> operation.
            /// </summary>
            /// <param name="data">The data parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8String"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.ConvertTextBytesToUTF8String"/> operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.DateGetSubsistenceAllowanceDays"/> operation.
            /// </summary>
            /// <param name="startDate">The startDate parameter.</param>
            /// <param name="endDate">The endDate parameter.</param>
            /// <param name="timeStart">The timeStart parameter.</param>
            /// <param name="timeEnd">The timeEnd parameter.</param>
            /// <param name="calculatorUnit">The calculatorUnit parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/DateGetSubsistenceAllowanceDays", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/DateGetSubsistenceAllowanceDaysResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/DateGetSubsistenceAllowanceDaysDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDateGetSubsistenceAllowanceDays(System.DateTime startDate, System.DateTime endDate, Nullable<System.DateTime> timeStart, Nullable<System.DateTime> timeEnd, int calculatorUnit, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.DateGetSubsistenceAllowanceDays"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.DateGetSubsistenceAllowanceDays"/> operation.</returns>
            System.Nullable<decimal> EndDateGetSubsistenceAllowanceDays(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetBasicSetting"/> operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
            /// <param name="throwException">The throwException parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetBasicSetting"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetBasicSetting"/> operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetCompanySetting"/> operation.
            /// </summary>
            /// <param name="compId">The compId parameter.</param>
            /// <param name="nameOrNumber">The nameOrNumber parameter.</param>
            /// <param name="throwException">The throwException parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetCompanySetting"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetCompanySetting"/> operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetEmp"/> operation.
            /// </summary>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [WebGet]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetEmp", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetEmpResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetEmpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetEmp"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetEmp"/> operation.</returns>
            QueryResult<Employee2> EndGetEmp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetJobListForSubsistenceAllowanceEntry"/> operation.
            /// </summary>
            /// <param name="userId">The userId parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [WebGet]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobListForSubsistenceAllowanceEnt" +
                "ry", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobListForSubsistenceAllowanceEn" +
                "tryResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobListForSubsistenceAllowanceEnt" +
                "ryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobListForSubsistenceAllowanceEntry(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetJobListForSubsistenceAllowanceEntry"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetJobListForSubsistenceAllowanceEntry"/> operation.</returns>
            QueryResult<JobListForSubsistenceAllowanceEntry> EndGetJobListForSubsistenceAllowanceEntry(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetJobSubsistenceAllowance"/> operation.
            /// </summary>
            /// <param name="userId">The userId parameter.</param>
            /// <param name="approvedStatus">The approvedStatus parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [WebGet]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceAllowance", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceAllowanceRespons" +
                "e" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetJobSubsistenceAllowanceDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobSubsistenceAllowance(int userId, Nullable<int> approvedStatus, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetJobSubsistenceAllowance"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetJobSubsistenceAllowance"/> operation.</returns>
            QueryResult<JobSubsistenceAllowance> EndGetJobSubsistenceAllowance(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetMessageByID"/> operation.
            /// </summary>
            /// <param name="messageID">The messageID parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetMessageByID"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetMessageByID"/> operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetMessageByIDWithLcid"/> operation.
            /// </summary>
            /// <param name="messageID">The messageID parameter.</param>
            /// <param name="lcid">The lcid parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetMessageByIDWithLcid"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetMessageByIDWithLcid"/> operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetResourceSetting"/> operation.
            /// </summary>
            /// <param name="resourceId">The resourceId parameter.</param>
            /// <param name="settingId">The settingId parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetResourceSetting"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetResourceSetting"/> operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetSubsistenceAllowance"/> operation.
            /// </summary>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [WebGet]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowance", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/GetSubsistenceAllowanceDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSubsistenceAllowance(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.GetSubsistenceAllowance"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.GetSubsistenceAllowance"/> operation.</returns>
            QueryResult<SubsistenceAllowance> EndGetSubsistenceAllowance(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceAdd"/> operation.
            /// </summary>
            /// <param name="uID">The uID parameter.</param>
            /// <param name="empId">The empId parameter.</param>
            /// <param name="jobId">The jobId parameter.</param>
            /// <param name="subId">The subId parameter.</param>
            /// <param name="fromDateTime">The fromDateTime parameter.</param>
            /// <param name="toDateTime">The toDateTime parameter.</param>
            /// <param name="units">The units parameter.</param>
            /// <param name="comment">The comment parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceAdd", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceAddResp" +
                "onse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceAddDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobSubsistenceAllowanceAdd(int uID, int empId, Nullable<int> jobId, int subId, Nullable<System.DateTime> fromDateTime, Nullable<System.DateTime> toDateTime, decimal units, string comment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceAdd"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceAdd"/> operation.</returns>
            int EndJobSubsistenceAllowanceAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceApprove"/> operation.
            /// </summary>
            /// <param name="userId">The userId parameter.</param>
            /// <param name="jobSubIds">The jobSubIds parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceApprove", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceApproveRe" +
                "sponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceApproveDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobSubsistenceAllowanceApprove(int userId, IEnumerable<int> jobSubIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceApprove"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceApprove"/> operation.</returns>
            int EndJobSubsistenceAllowanceApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceDelete"/> operation.
            /// </summary>
            /// <param name="userId">The userId parameter.</param>
            /// <param name="jobSubId">The jobSubId parameter.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceDelete", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceDeleteR" +
                "esponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/JobSubsistenceAllowanceDeleteDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobSubsistenceAllowanceDelete(int userId, Nullable<int> jobSubId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceDelete"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>The data returned from the <see cref="SubsistenceAllowanceDomainService.JobSubsistenceAllowanceDelete"/> operation.</returns>
            int EndJobSubsistenceAllowanceDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the <see cref="DomainService.SubmitChanges"/> operation.
            /// </summary>
            /// <param name="changeSet">The changes to submit.</param>
            /// <param name="callback">The callback that is invoked upon completion of the invocation.</param>
            /// <param name="asyncState">An optional asynchronous state object.</param>
            /// <returns>An <see cref="IAsyncResult"/> that represents the in-process invocation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesResponse" )]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SubsistenceAllowanceDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the <see cref="DomainService.SubmitChanges"/> operation.
            /// </summary>
            /// <param name="result">The result of the corresponding asynchronous invocation.</param>
            /// <returns>A collection of change-sets that were actually persisted to the underlying data source.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
