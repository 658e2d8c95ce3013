namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'MonthlyTALRATORAdjustmentDomainContext' class.
    /// </summary>
    public sealed class MonthlyTALRATORAdjustmentDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyTALRATORAdjustmentDomainContext"/> class.
        /// </summary>
        public MonthlyTALRATORAdjustmentDomainContext() : 
                this(new WebDomainClient<IMonthlyTALRATORAdjustmentDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Todo-Approval-MonthlyTALRATORAdjustmentDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyTALRATORAdjustmentDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the <see cref="T:System.ServiceModel.DomainServices.Client.DomainService"/> to connect with.</param>
        public MonthlyTALRATORAdjustmentDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMonthlyTALRATORAdjustmentDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MonthlyTALRATORAdjustmentDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="T:System.ServiceModel.DomainServices.Client.DomainClient"/> used to communicate with the <see cref="T:System.ServiceModel.DomainServices.Client.DomainService"/>.
        /// </param>
        public MonthlyTALRATORAdjustmentDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="JobAdjustmentDetail"/> entities that can be queried.
        /// </summary>
        public EntitySet<JobAdjustmentDetail> JobAdjustmentDetails {
            get {
                // GetEntitySet throws if the container has no set for this type. The set exists
                // because the container constructor creates it, and it is the same instance on
                // every read.
                return base.EntityContainer.GetEntitySet<JobAdjustmentDetail>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="JobTalratorMonthlyAdjustmentFunctionResult"/> entities that can be queried.
        /// </summary>
        public EntitySet<JobTalratorMonthlyAdjustmentFunctionResult> JobTalratorMonthlyAdjustmentFunctionResults {
            get {
                // The same set instance is returned on every read. Loaded list rows accumulate in
                // it until they are removed or the context is discarded.
                return base.EntityContainer.GetEntitySet<JobTalratorMonthlyAdjustmentFunctionResult>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobAdjustmentDetail}"/> query for the 'GetJobAdjustmentDetail' operation.
        /// </summary>
        public EntityQuery<JobAdjustmentDetail> GetJobAdjustmentDetailQuery(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Nullable<int> calcMethod, bool firstLoad, bool allowCreateOnSameDate) {
            // Each dictionary key must equal the server parameter name exactly, including case,
            // because parameters are matched by name and not by position. Dictionary.Add throws
            // ArgumentException on a duplicate key, so each name may appear only once. Null values
            // for the Nullable<int> and Nullable<DateTime> arguments are passed through as nulls
            // and are not dropped.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // jobId is nullable and is sent as null when it has no value.
            parameters.Add("jobId", jobId);
            parameters.Add("adjustmentDate", adjustmentDate);
            parameters.Add("calcMethod", calcMethod);
            // firstLoad is a plain bool that tells the server whether this is the first load. It
            // always carries a value.
            parameters.Add("firstLoad", firstLoad);
            parameters.Add("allowCreateOnSameDate", allowCreateOnSameDate);
            // ValidateMethod runs this method's parameter validation attributes against the
            // dictionary before any request is made. A validation failure throws here,
            // synchronously, rather than arriving later as a failed load.
            this.ValidateMethod("GetJobAdjustmentDetailQuery", parameters);
            // The name given to ValidateMethod ends in "Query", because validation looks up this
            // client method by name. The name given to CreateQuery is the bare server operation
            // name, which is what goes over the wire. Renaming either one alone breaks the call:
            // the first at validation, the second at the server. The third argument (false) marks
            // the query as free of side effects, so it is sent as a GET, matching the WebGet
            // contract. The fourth (true) makes the query composable, so the caller may add Where,
            // OrderBy, Skip or Take before loading. Those operators run on the server.
            return base.CreateQuery<JobAdjustmentDetail>("GetJobAdjustmentDetail", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobTalratorMonthlyAdjustmentFunctionResult}"/> query for the 'GetJobTalratorMonthlyAdjustmentListFunction' operation.
        /// </summary>
        public EntityQuery<JobTalratorMonthlyAdjustmentFunctionResult> GetJobTalratorMonthlyAdjustmentListFunctionQuery(System.Nullable<int> type, bool ShowWithNoExpenditure, System.Nullable<int> CompanyId) {
            // Three parameters in total; the two nullable ones may be sent as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // type is nullable. A null is sent as a null parameter, and what the server does with
            // it is decided there.
            parameters.Add("type", type);
            // The key "ShowWithNoExpenditure" starts with a capital letter, unlike the other keys
            // in this file. It must stay that way to match the server parameter name.
            parameters.Add("ShowWithNoExpenditure", ShowWithNoExpenditure);
            // The key is "CompanyId", capitalised to match the server parameter. Changing its case
            // to suit local style would stop the value from binding on the server.
            parameters.Add("CompanyId", CompanyId);
            this.ValidateMethod("GetJobTalratorMonthlyAdjustmentListFunctionQuery", parameters);
            // As with the detail query, this is a side-effect-free, composable query sent as a
            // GET. Results are merged into JobTalratorMonthlyAdjustmentFunctionResults by entity key.
            // Loading it twice updates the rows already in the set instead of adding duplicates,
            // subject to the LoadBehavior the caller picks.
            return base.CreateQuery<JobTalratorMonthlyAdjustmentFunctionResult>("GetJobTalratorMonthlyAdjustmentListFunction", parameters, false, true);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary holds a single entry keyed "data", matching the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is sent as it is and the converted bytes come back in the callback. A
            // null or empty array is passed through unchanged to the server.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same key as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte[] returned from the server is a new array, separate from the one that was
            // passed in.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The single key "data" matches the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns the text as a string
            // rather than as bytes.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Same key as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The typeof(string) argument and the cast target must stay the same type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is passed as a single string. The server interprets it as either a name
            // or a number.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is sent to the server as a parameter. Whatever it selects, a server
            // exception reaches the client only as the operation's Error, never as an exception
            // thrown from this call.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // If the caller does not inspect Error, a failure in this overload surfaces as an
            // unhandled exception when the operation completes.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId comes first, ahead of the shared setting parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is a plain int and cannot be null. A company must always be given, unlike
            // GetBasicSetting, which takes no company.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The argument order of compId, nameOrNumber and throwException matches the server
            // operation. Names are what bind the values, but keeping the order makes the overloads
            // easy to compare.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Single key, "messageID".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The reply is the message text for messageID. Because the operation is invoked
            // asynchronously, the text is only readable after completion.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Same key as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Both keys, "messageID" and "lcid", must match the server parameter names exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is a plain int naming the locale the message text is requested in. Unlike
            // GetMessageByID, it cannot be omitted.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // The keys "resourceId" and "settingId" must keep their exact spelling and case.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both required ints. The value comes back as a string,
            // and any parsing is left to the caller.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentApprove' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> JobTalratorMonthlyAdjustmentApprove(System.Nullable<int> jobId, string comment, System.Nullable<int> adjustmentNumber, System.Nullable<System.DateTime> adjustmentDate, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // The adjustment is identified by jobId, adjustmentNumber and adjustmentDate, all
            // nullable. Any of them may be sent as null, and the server decides whether that is
            // acceptable. comment may be null or empty.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "jobId", in camel case.
            parameters.Add("jobId", jobId);
            parameters.Add("comment", comment);
            parameters.Add("adjustmentNumber", adjustmentNumber);
            parameters.Add("adjustmentDate", adjustmentDate);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentApprove", parameters);
            // The result type is Nullable<int>. The server can return null as well as a number, so
            // callers must check HasValue before using the result. The typeof argument must agree
            // with the generic argument so the reply is deserialised to the right type.
            return base.InvokeOperation<System.Nullable<int>>("JobTalratorMonthlyAdjustmentApprove", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentApprove' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobTalratorMonthlyAdjustmentApprove(System.Nullable<int> jobId, string comment, System.Nullable<int> adjustmentNumber, System.Nullable<System.DateTime> adjustmentDate) {
            // The same four keys as the callback overload, so both versions bind identically on
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("comment", comment);
            parameters.Add("adjustmentNumber", adjustmentNumber);
            parameters.Add("adjustmentDate", adjustmentDate);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentApprove", parameters);
            // The cast relies on the base creating the operation from the returnType argument.
            // That argument and the generic type in the cast must name the same type, here
            // Nullable<int>, or the cast throws InvalidCastException.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobTalratorMonthlyAdjustmentApprove", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentMultiUpdate' operation.
        /// </summary>
        public InvokeOperation<string> JobTalratorMonthlyAdjustmentMultiUpdate(System.Nullable<System.DateTime> date, System.Nullable<int> calcMethod, string Jobid, System.Nullable<bool> approve, Action<InvokeOperation<string>> callback, object userState) {
            // The keys "date" and "calcMethod" bind to the multi-update operation's own parameter
            // names.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("date", date);
            parameters.Add("calcMethod", calcMethod);
            // The key "Jobid" has a lower-case "id", unlike "jobId" elsewhere, and must match the
            // server parameter exactly. The value is a single string rather than an int, so the
            // caller packs every job for the multi-update into one string. The format of that
            // string is fixed by the server operation.
            parameters.Add("Jobid", Jobid);
            // approve is nullable. null, false and true are three distinct values sent to the
            // server, and a missing value is not treated as false on this side.
            parameters.Add("approve", approve);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentMultiUpdate", parameters);
            // Passing true for hasSideEffects sends the call as a POST, which suits an operation
            // that changes data. The returned string comes from the server and is only available
            // in the callback, or once the operation has completed. Until then, Value is the
            // default for string.
            return base.InvokeOperation<string>("JobTalratorMonthlyAdjustmentMultiUpdate", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentMultiUpdate' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<string> JobTalratorMonthlyAdjustmentMultiUpdate(System.Nullable<System.DateTime> date, System.Nullable<int> calcMethod, string Jobid, System.Nullable<bool> approve) {
            // Mirrors the callback overload, including the odd casing of "Jobid".
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("date", date);
            parameters.Add("calcMethod", calcMethod);
            parameters.Add("Jobid", Jobid);
            parameters.Add("approve", approve);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentMultiUpdate", parameters);
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event, or poll IsComplete, before reading Value or Error. An error that
            // nobody inspects is raised as an unhandled exception by the framework.
            return ((InvokeOperation<string>)(this.InvokeOperation("JobTalratorMonthlyAdjustmentMultiUpdate", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentSetDetail' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> JobTalratorMonthlyAdjustmentSetDetail(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Nullable<int> calcValueMethod, bool allowCreateOnSameDate, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // The keys must match the JobTalratorMonthlyAdjustmentSetDetail parameter names exactly.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "jobId", in camel case, unlike "Jobid" in the multi-update.
            parameters.Add("jobId", jobId);
            parameters.Add("adjustmentDate", adjustmentDate);
            // The key here is "calcValueMethod", while the detail query and the multi-update use
            // "calcMethod". Each key has to match its own server operation, so they must not be
            // made uniform.
            parameters.Add("calcValueMethod", calcValueMethod);
            // allowCreateOnSameDate is a plain bool, so it always carries a value. Its meaning
            // mirrors the flag of the same name sent with GetJobAdjustmentDetailQuery, and the two
            // should be kept consistent between the load and the set calls.
            parameters.Add("allowCreateOnSameDate", allowCreateOnSameDate);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentSetDetail", parameters);
            // The result is Nullable<int>, so a null reply has to be handled by the caller. The
            // call is marked as having side effects, so it is sent as a POST.
            return base.InvokeOperation<System.Nullable<int>>("JobTalratorMonthlyAdjustmentSetDetail", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'JobTalratorMonthlyAdjustmentSetDetail' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobTalratorMonthlyAdjustmentSetDetail(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Nullable<int> calcValueMethod, bool allowCreateOnSameDate) {
            // Mirrors the callback overload key for key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("adjustmentDate", adjustmentDate);
            parameters.Add("calcValueMethod", calcValueMethod);
            parameters.Add("allowCreateOnSameDate", allowCreateOnSameDate);
            this.ValidateMethod("JobTalratorMonthlyAdjustmentSetDetail", parameters);
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobTalratorMonthlyAdjustmentSetDetail", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'NotificationFollowupItems' operation.
        /// </summary>
        public InvokeOperation<int> NotificationFollowupItems(Action<InvokeOperation<int>> callback, object userState) {
            // There are no parameters, so ValidateMethod receives null. The name must still match
            // this client method for its validation lookup to succeed.
            this.ValidateMethod("NotificationFollowupItems", null);
            // The server returns a plain int, which is not nullable. Until the operation
            // completes, Value reads as 0, and 0 cannot be told apart from a real count of zero
            // without checking IsComplete.
            return base.InvokeOperation<int>("NotificationFollowupItems", typeof(int), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'NotificationFollowupItems' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation<int> NotificationFollowupItems() {
            // Validation runs with null parameters, the same as in the callback overload.
            this.ValidateMethod("NotificationFollowupItems", null);
            // This overload casts the non-generic result to InvokeOperation<int>. The typeof(int)
            // argument is what makes the cast valid.
            return ((InvokeOperation<int>)(this.InvokeOperation("NotificationFollowupItems", typeof(int), null, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'UnsubscribeNotification' operation.
        /// </summary>
        public InvokeOperation UnsubscribeNotification(Action<InvokeOperation> callback, object userState) {
            // ValidateMethod must see the client method name "UnsubscribeNotification" for its
            // lookup to succeed.
            this.ValidateMethod("UnsubscribeNotification", null);
            // The operation has no parameters, so null is passed for the dictionary and
            // typeof(void) for the return type. The non-generic InvokeOperation carries no Value,
            // and completion or Error is the only outcome to check.
            return base.InvokeOperation("UnsubscribeNotification", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'UnsubscribeNotification' operation.
        /// </summary>
        /// <returns>An <see cref="T:System.ServiceModel.DomainServices.Client.InvokeOperation{T}"/> instance that can be used to check the status of the operation.</returns>
        public InvokeOperation UnsubscribeNotification() {
            // Validation is repeated here so that both overloads fail in the same way on bad
            // input.
            this.ValidateMethod("UnsubscribeNotification", null);
            // Without a callback, success or failure is only visible through the returned
            // operation's Completed event and its Error property.
            return base.InvokeOperation("UnsubscribeNotification", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for the domain context.
        /// </summary>
        /// <returns> New instance of the entity container.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base constructor calls this factory once to build the container. Every entity
            // set of the context lives in the instance returned here, so the set rights depend
            // entirely on MonthlyTALRATORAdjustmentDomainContextEntityContainer.
            return new MonthlyTALRATORAdjustmentDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'MonthlyTALRATORAdjustmentDomainContextEntityContainer' class.
        /// </summary>
        internal sealed class MonthlyTALRATORAdjustmentDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MonthlyTALRATORAdjustmentDomainContextEntityContainer"/> class.
            /// </summary>
            public MonthlyTALRATORAdjustmentDomainContextEntityContainer() {
                // Edit alone means JobAdjustmentDetail rows arrive only through
                // GetJobAdjustmentDetailQuery and can be changed in place. Add and Remove on this
                // set fail on the client.
                this.CreateEntitySet<JobAdjustmentDetail>(EntitySetOperations.Edit);
                // The flags are combined with a bitwise OR. Edit | Remove lets list rows be
                // changed or dropped from the set and submitted, while Add stays forbidden.
                this.CreateEntitySet<JobTalratorMonthlyAdjustmentFunctionResult>((EntitySetOperations.Edit | EntitySetOperations.Remove));
            }
        }
        
        /// <summary>
        /// The 'IMonthlyTALRATORAdjustmentDomainServiceContract' interface.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IMonthlyTALRATORAdjustmentDomainServiceContract {
            
            /// <summary>
            /// The 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToU" +
                "TF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToUTF8Do" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginConvertTextBytesToUTF8'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToUTF8StringR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/ConvertTextBytesToUTF8String" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginConvertTextBytesToUTF8String'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetBasicSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetBasicSetting'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' parameter.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The 'throwException' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetCompanySettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetCompanySetting'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetJobAdjustmentDetail' operation.
            /// </summary>
            /// <param name="jobId">The 'jobId' parameter.</param>
            /// <param name="adjustmentDate">The 'adjustmentDate' parameter.</param>
            /// <param name="calcMethod">The 'calcMethod' parameter.</param>
            /// <param name="firstLoad">The 'firstLoad' parameter.</param>
            /// <param name="allowCreateOnSameDate">The 'allowCreateOnSameDate' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobAdjustmentDetail", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobAdjustmentDetailRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobAdjustmentDetailDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdjustmentDetail(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Nullable<int> calcMethod, bool firstLoad, bool allowCreateOnSameDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobAdjustmentDetail' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetJobAdjustmentDetail'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentDetail> EndGetJobAdjustmentDetail(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetJobTalratorMonthlyAdjustmentListFunction' operation.
            /// </summary>
            /// <param name="type">The 'type' parameter.</param>
            /// <param name="ShowWithNoExpenditure">The 'ShowWithNoExpenditure' parameter.</param>
            /// <param name="CompanyId">The 'CompanyId' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobTalratorMonthlyAdju" +
                "stmentListFunction", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobTalratorMonthlyAdjustmentLis" +
                "tFunctionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetJobTalratorMonthlyAdjust" +
                "mentListFunctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTalratorMonthlyAdjustmentListFunction(System.Nullable<int> type, bool ShowWithNoExpenditure, System.Nullable<int> CompanyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetJobTalratorMonthlyAdjustmentListFunction' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetJobTalratorMonthlyAdjustmentListFunction'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<JobTalratorMonthlyAdjustmentFunctionResult> EndGetJobTalratorMonthlyAdjustmentListFunction(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByIDDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetMessageByID'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' parameter.</param>
            /// <param name="lcid">The 'lcid' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetMessageByIDWithLcid'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// The 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' parameter.</param>
            /// <param name="settingId">The 'settingId' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetResourceSetti" +
                "ng", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/GetResourceSettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginGetResourceSetting'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The 'JobTalratorMonthlyAdjustmentApprove' operation.
            /// </summary>
            /// <param name="jobId">The 'jobId' parameter.</param>
            /// <param name="comment">The 'comment' parameter.</param>
            /// <param name="adjustmentNumber">The 'adjustmentNumber' parameter.</param>
            /// <param name="adjustmentDate">The 'adjustmentDate' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAd" +
                "justmentApprove", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjustmentApproveRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjust" +
                "mentApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTalratorMonthlyAdjustmentApprove(System.Nullable<int> jobId, string comment, System.Nullable<int> adjustmentNumber, System.Nullable<System.DateTime> adjustmentDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'JobTalratorMonthlyAdjustmentApprove' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginJobTalratorMonthlyAdjustmentApprove'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            System.Nullable<int> EndJobTalratorMonthlyAdjustmentApprove(System.IAsyncResult result);
            
            /// <summary>
            /// The 'JobTalratorMonthlyAdjustmentMultiUpdate' operation.
            /// </summary>
            /// <param name="date">The 'date' parameter.</param>
            /// <param name="calcMethod">The 'calcMethod' parameter.</param>
            /// <param name="Jobid">The 'Jobid' parameter.</param>
            /// <param name="approve">The 'approve' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAd" +
                "justmentMultiUpdate", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjustmentMult" +
                "iUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjust" +
                "mentMultiUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTalratorMonthlyAdjustmentMultiUpdate(System.Nullable<System.DateTime> date, System.Nullable<int> calcMethod, string Jobid, System.Nullable<bool> approve, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'JobTalratorMonthlyAdjustmentMultiUpdate' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginJobTalratorMonthlyAdjustmentMultiUpdate'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            string EndJobTalratorMonthlyAdjustmentMultiUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// The 'JobTalratorMonthlyAdjustmentSetDetail' operation.
            /// </summary>
            /// <param name="jobId">The 'jobId' parameter.</param>
            /// <param name="adjustmentDate">The 'adjustmentDate' parameter.</param>
            /// <param name="calcValueMethod">The 'calcValueMethod' parameter.</param>
            /// <param name="allowCreateOnSameDate">The 'allowCreateOnSameDate' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAd" +
                "justmentSetDetail", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjustmentSetDet" +
                "ailResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/JobTalratorMonthlyAdjust" +
                "mentSetDetailDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTalratorMonthlyAdjustmentSetDetail(System.Nullable<int> jobId, System.Nullable<System.DateTime> adjustmentDate, System.Nullable<int> calcValueMethod, bool allowCreateOnSameDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'JobTalratorMonthlyAdjustmentSetDetail' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginJobTalratorMonthlyAdjustmentSetDetail'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            System.Nullable<int> EndJobTalratorMonthlyAdjustmentSetDetail(System.IAsyncResult result);
            
            /// <summary>
            /// The 'NotificationFollowupItems' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/NotificationF" +
                "ollowupItems", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/NotificationFollowupItemsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/NotificationFollowup" +
                "ItemsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNotificationFollowupItems(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'NotificationFollowupItems' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginNotificationFollowupItems'.</param>
            /// <returns>The return value from any out or ref parameters.</returns>
            int EndNotificationFollowupItems(System.IAsyncResult result);
            
            /// <summary>
            /// The 'UnsubscribeNotification' operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.InvokeOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/Unsubscribe" +
                "Notification", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/UnsubscribeNotificationResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/UnsubscribeNotificatio" +
                "nDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUnsubscribeNotification(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'UnsubscribeNotification' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginUnsubscribeNotification'.</param>
            void EndUnsubscribeNotification(System.IAsyncResult result);
            
            /// <summary>
            /// The 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The 'changeSet' parameter.</param>
            /// <param name="callback">The callback to invoke when the asynchronous call is complete.</param>
            /// <param name="asyncState">A 'Tuple' of 'System.ServiceModel.DomainServices.Client.SubmitOperation', 'Action`1' and 'object'.</param>
            /// <returns>An <see cref="T:System.IAsyncResult"/> that represents the pending asynchronous operation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/SubmitChanges" +
                "", ReplyAction="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MonthlyTALRATORAdjustmentDomainService/SubmitChangesDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The 'System.IAsyncResult' returned from 'BeginSubmitChanges'.</param>
            /// <returns>A collection of 'System.ServiceModel.DomainServices.Client.ChangeSetEntry' objects returned from the server.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
