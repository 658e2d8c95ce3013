namespace WorkBook.Server.Services.PipelineManagement {
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using WorkBook.Server.BusinessLogic;
    
    
    /// <summary>
    /// The <see cref="PipelineManagementDomainContext"/> exposes the following service methods:
    /// - AddJobToPipeline(Int32 pipelineId, Int32 jobId)
    /// - CancelJob(Int32 pipelineId)
    /// - ConvertTextBytesToUTF8(Byte[] data)
    /// - ConvertTextBytesToUTF8String(Byte[] data)
    /// - CreateNewContact(Ress currentRess)
    /// - DoesEmailExist(String email, Int32 ressId)
    /// - DupPipelineForDetail(Nullable`1 pipelineId)
    /// - GetBasicSetting(String nameOrNumber, Boolean throwException)
    /// - GetCityName(Nullable`1 countryId, String countryCd, String postCd)
    /// - GetCompanySetting(Int32 compId, String nameOrNumber, Boolean throwException)
    /// - GetContactsByInterestCodeId(Nullable`1 resourceId, InterestGroupTemp interest)
    /// - GetMessageByID(Int32 messageID)
    /// - GetMessageByIDWithLcid(Int32 messageID, Int32 lcid)
    /// - GetNewbizzCustomerListForACB()
    /// - GetOnePipeline(Int32 pipeLineId)
    /// - GetOperatingCompanies()
    /// - GetParentRessInfo(Int32 ressId)
    /// - GetPartnerEditList(String searchWord)
    /// - GetPipeLineDetail(Int32 pipeLineId)
    /// - GetPipeLineForDetailById(Int32 pipeLineId)
    /// - GetPipeLineShareByPipeLineId(Int32 pipeLineId)
    /// - GetPipeline()
    /// - GetPipelineByPipelineId(Int32 pipelineId)
    /// - GetPipelineIndexByResourceId(Int32 resouceId)
    /// - GetPipelineLeadSourceResourceList()
    /// - GetPipelineOverview()
    /// - GetPipelineOverviewByPipeLineId(Nullable`1 pipeLineId)
    /// - GetPipelineOverviewByResourceId(Int32 resourceId)
    /// - GetPipelinePaymentSchedule(Int32 pipelineId)
    /// - GetPipelineResourceList()
    /// - GetPipelineShare()
    /// - GetPipelineShareResourceList(Int32 pipeLineId)
    /// - getReferenceDataObject()
    /// - GetResActivities(Int32 ressActId)
    /// - GetResActivityPipeline()
    /// - GetRessForACB()
    /// - SalesLead(Int32 res)
    /// </summary>
    public sealed partial class PipelineManagementDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {
        
        /// <summary>
        /// Invokes the AddJobToPipeline operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddJobToPipeline(int pipelineId, int jobId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Operation parameters travel by name, so each key must match the server parameter
            // name exactly; renaming only the C# argument is harmless, but changing a key string
            // breaks the call at run time, not at compile time.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            parameters.Add("jobId", jobId);
            // ValidateMethod runs the client-side validation declared for this operation on the
            // named parameters before anything is sent, so an invalid argument throws here and no
            // request goes out.
            this.ValidateMethod("AddJobToPipeline", parameters);
            // The fourth argument marks the operation as having side effects. That keeps this call
            // from being treated as a cacheable read, which matters because it changes a pipeline
            // on the server.
            return this.InvokeOperation("AddJobToPipeline", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddJobToPipeline operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <param name="jobId">The value for the 'jobId' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddJobToPipeline(int pipelineId, int jobId) {
            // This overload builds the same request as the one above but passes no callback or
            // user state. The caller must watch the returned operation for Completed and HasError,
            // or a server failure goes unnoticed.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            parameters.Add("jobId", jobId);
            this.ValidateMethod("AddJobToPipeline", parameters);
            // With a null callback the call still runs asynchronously, and the returned operation
            // is the only way to learn its outcome.
            return this.InvokeOperation("AddJobToPipeline", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CancelJob operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CancelJob(int pipelineId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // Only the pipeline id is sent, so the server operation must work out which job to
            // cancel from the pipeline alone.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("CancelJob", parameters);
            // Marked as having side effects for the same reason as AddJobToPipeline: the call
            // changes server state and must not be served as a read.
            return this.InvokeOperation("CancelJob", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CancelJob operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CancelJob(int pipelineId) {
            // No-callback form of CancelJob. The request is identical, so the two overloads must
            // be kept in step if the parameter set changes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("CancelJob", parameters);
            return this.InvokeOperation("CancelJob", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // The whole byte array is put into the request, so the request grows with the input. A
            // null array is passed through as null rather than being rejected here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The generic overload types the result as byte[], so the callback reads Value without
            // a cast. The typeof argument must agree with the generic type argument.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same request as the callback overload; both overloads must name the same operation
            // and parameter key.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base operation type, so the result is
            // cast to the byte[] typed form. If the typeof argument and the cast ever disagree,
            // this cast fails at run time.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Sends the raw bytes under the same key as ConvertTextBytesToUTF8; only the declared
            // return type differs, string here instead of byte[].
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The operation is flagged as having side effects even though it returns a converted
            // value. That only affects how the request is sent, not what the server does.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // No-callback twin of the string conversion; the operation name and key must match the
            // overload above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to the string-typed operation depends on typeof(string) matching the
            // declared return type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateNewContact operation.
        /// </summary>
        /// <param name="currentRess">The value for the 'currentRess' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> CreateNewContact(Ress currentRess, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // The entity is sent as a parameter value, not through change tracking. Edits made to
            // it after this call are not part of the request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentRess", currentRess);
            this.ValidateMethod("CreateNewContact", parameters);
            // The result is a nullable int, so a completed call can still carry no value. Callers
            // must check HasValue before using the new contact's id.
            return this.InvokeOperation<System.Nullable<int>>("CreateNewContact", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateNewContact operation.
        /// </summary>
        /// <param name="currentRess">The value for the 'currentRess' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> CreateNewContact(Ress currentRess) {
            // Same request as the callback overload for CreateNewContact.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentRess", currentRess);
            this.ValidateMethod("CreateNewContact", parameters);
            // Cast to the nullable-int typed operation. Its Value is null both before completion
            // and when the server returns no id.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("CreateNewContact", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DoesEmailExist operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DoesEmailExist(string email, int ressId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState) {
            // Both the e-mail text and the resource id are sent. Passing the id lets the server
            // tell the contact being edited apart from other holders of the same address.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DoesEmailExist", parameters);
            // Flagged as having side effects although it only checks for existence. Value is false
            // until the operation completes, so read it only after Completed and when HasError is
            // false.
            return this.InvokeOperation<bool>("DoesEmailExist", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DoesEmailExist operation.
        /// </summary>
        /// <param name="email">The value for the 'email' parameter of the operation.</param>
        /// <param name="ressId">The value for the 'ressId' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> DoesEmailExist(string email, int ressId) {
            // No-callback form; the same key spelling rules apply to "email" and "ressId".
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("email", email);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("DoesEmailExist", parameters);
            // The cast relies on typeof(bool) matching the generic type the caller expects.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("DoesEmailExist", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DupPipelineForDetail operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DupPipelineForDetail(System.Nullable<int> pipelineId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The id is nullable and is sent as null when it has no value. Whether the server
            // accepts a null id is up to the operation; nothing here rejects it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("DupPipelineForDetail", parameters);
            // Declared with a void return, so the duplicate is not handed back. Callers that need
            // the copy must load it again after completion.
            return this.InvokeOperation("DupPipelineForDetail", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DupPipelineForDetail operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation DupPipelineForDetail(System.Nullable<int> pipelineId) {
            // No-callback form of DupPipelineForDetail with the same nullable parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("DupPipelineForDetail", parameters);
            return this.InvokeOperation("DupPipelineForDetail", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The throwException flag is forwarded to the server. A server-side exception reaches
            // the client as the operation's Error, not as a throw at this call site.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The setting comes back as a string whatever its stored type, and callers parse it
            // themselves.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same two keys as the callback overload, added in the same order. Dictionary.Add
            // would throw on a duplicate key, so each name appears once.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast to the string-typed operation, matching typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCityName operation.
        /// </summary>
        /// <param name="countryId">The value for the 'countryId' parameter of the operation.</param>
        /// <param name="countryCd">The value for the 'countryCd' parameter of the operation.</param>
        /// <param name="postCd">The value for the 'postCd' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCityName(System.Nullable<int> countryId, string countryCd, string postCd, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The country can be given by id, by code, or both. A null id and null strings are
            // sent as they are and left for the server to interpret.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCd", countryCd);
            parameters.Add("postCd", postCd);
            this.ValidateMethod("GetCityName", parameters);
            // Flagged as having side effects although it is a lookup. The city name is available
            // only in the callback or after completion.
            return this.InvokeOperation<string>("GetCityName", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCityName operation.
        /// </summary>
        /// <param name="countryId">The value for the 'countryId' parameter of the operation.</param>
        /// <param name="countryCd">The value for the 'countryCd' parameter of the operation.</param>
        /// <param name="postCd">The value for the 'postCd' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCityName(System.Nullable<int> countryId, string countryCd, string postCd) {
            // No-callback form. The three keys must stay spelled exactly as the server parameters
            // are: "countryId", "countryCd" and "postCd".
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("countryId", countryId);
            parameters.Add("countryCd", countryCd);
            parameters.Add("postCd", postCd);
            this.ValidateMethod("GetCityName", parameters);
            // The cast relies on typeof(string) agreeing with the generic string operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCityName", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Like GetBasicSetting, but scoped to one company by compId. The same throwException
            // semantics apply and are carried to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The setting value is returned as a string.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // No-callback form; all three keys must match the server names.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast to the string-typed operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetContactsByInterestCodeId operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="interest">The value for the 'interest' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetContactsByInterestCodeId(System.Nullable<int> resourceId, InterestGroupTemp interest, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // A complex-typed object and a nullable id are both sent as named values. The nullable
            // id travels as null when unset.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("interest", interest);
            this.ValidateMethod("GetContactsByInterestCodeId", parameters);
            // The result is a single nullable int, not a list of contacts, despite what the
            // operation's name suggests. Callers get one value or null.
            return this.InvokeOperation<System.Nullable<int>>("GetContactsByInterestCodeId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetContactsByInterestCodeId operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="interest">The value for the 'interest' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> GetContactsByInterestCodeId(System.Nullable<int> resourceId, InterestGroupTemp interest) {
            // Same request as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("interest", interest);
            this.ValidateMethod("GetContactsByInterestCodeId", parameters);
            // Cast to the nullable-int typed operation; Value stays null until completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetContactsByInterestCodeId", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The message id is sent as is, and the server decides what an unknown id returns.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The text arrives as a string in the callback on the UI thread.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // No-callback form of GetMessageByID.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Cast to the string-typed operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">An optional callback to invoke when the operation is complete.
        /// The callback will be invoked on the UI thread.  If not specified, this method will
        /// return immediately, and the caller can track the progress of the request through the
        /// <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation"/> returned.</param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Same as GetMessageByID plus a culture id, so the server can return localised text.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The string is returned through the typed operation.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <returns>An operation instance that can be used to track the request.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Both keys are added in the same order as the callback overload.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Cast to the string-typed operation.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetNewbizzCustomerListForACB operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetNewbizzCustomerListForACB operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Cust> GetNewbizzCustomerListForACBQuery() {
            // Validation is keyed by the client method name, which ends in "Query", while the
            // request below uses the server operation name without it. The two strings differ on
            // purpose and must not be made equal.
            this.ValidateMethod("GetNewbizzCustomerListForACBQuery", null);
            // The last two arguments are hasSideEffects = false and isComposable = true. The query
            // may be sent as a plain read, and callers may add Where, OrderBy, Skip or Take, which
            // run on the server.
            return this.CreateQuery<Cust>("GetNewbizzCustomerListForACB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetOnePipeline operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetOnePipeline operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Pipeline> GetOnePipelineQuery(int pipeLineId) {
            // The parameter key is "pipeLineId" with a capital L, matching the server;
            // "pipelineId" would not bind.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetOnePipelineQuery", parameters);
            // isComposable is false here, so the query cannot be refined with LINQ operators.
            // Adding Where, OrderBy, Skip or Take to it makes the load fail.
            return this.CreateQuery<Pipeline>("GetOnePipeline", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetOperatingCompanies operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetOperatingCompanies operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Comp> GetOperatingCompaniesQuery() {
            // As with the other queries, validation uses the client name with the "Query" suffix.
            this.ValidateMethod("GetOperatingCompaniesQuery", null);
            // A composable read with no parameters; filtering is left to the caller's LINQ on the
            // returned query.
            return this.CreateQuery<Comp>("GetOperatingCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetParentRessInfo operation.
        /// </summary>
        /// <param name="ressId">The value for the 'ressId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetParentRessInfo operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ParentRessInfo> GetParentRessInfoQuery(int ressId) {
            // The key "ressId" must match the server parameter name exactly.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetParentRessInfoQuery", parameters);
            // A composable read, so callers may narrow the parent information further.
            return this.CreateQuery<ParentRessInfo>("GetParentRessInfo", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPartnerEditList operation.
        /// </summary>
        /// <param name="searchWord">The value for the 'searchWord' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPartnerEditList operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetPartnerEditListQuery(string searchWord) {
            // The search word is sent unchanged; an empty or null word is left for the server to
            // interpret.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("searchWord", searchWord);
            this.ValidateMethod("GetPartnerEditListQuery", parameters);
            // Returns Ress entities, which are tracked in this context's entity sets once loaded.
            // Repeated loads merge into the same instances by key.
            return this.CreateQuery<Ress>("GetPartnerEditList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipeLineDetail operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipeLineDetail operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineDetail> GetPipeLineDetailQuery(int pipeLineId) {
            // The key is "pipeLineId" with a capital L, as in the other detail queries.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetPipeLineDetailQuery", parameters);
            // A composable read of detail rows for one pipeline.
            return this.CreateQuery<PipelineDetail>("GetPipeLineDetail", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipeLineForDetailById operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipeLineForDetailById operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineForDetail> GetPipeLineForDetailByIdQuery(int pipeLineId) {
            // The key and its spelling match GetPipeLineDetail.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetPipeLineForDetailByIdQuery", parameters);
            // Composable, unlike GetOnePipeline, although it also selects by a single id.
            return this.CreateQuery<PipelineForDetail>("GetPipeLineForDetailById", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipeLineShareByPipeLineId operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipeLineShareByPipeLineId operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineShare> GetPipeLineShareByPipeLineIdQuery(int pipeLineId) {
            // The key is "pipeLineId"; the shares for one pipeline come back as PipelineShare
            // entities.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetPipeLineShareByPipeLineIdQuery", parameters);
            // Loads into the same PipelineShare entity set as GetPipelineShare, so results of both
            // queries merge by key.
            return this.CreateQuery<PipelineShare>("GetPipeLineShareByPipeLineId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipeline operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipeline operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Pipeline> GetPipelineQuery() {
            // Loads every pipeline the server returns. Callers should narrow it with composed
            // operators rather than filter on the client.
            this.ValidateMethod("GetPipelineQuery", null);
            // Loaded into the same Pipeline entity set as GetOnePipeline and
            // GetPipelineByPipelineId.
            return this.CreateQuery<Pipeline>("GetPipeline", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineByPipelineId operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineByPipelineId operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Pipeline> GetPipelineByPipelineIdQuery(int pipelineId) {
            // The key here is "pipelineId" with a lower-case l, unlike GetOnePipeline's
            // "pipeLineId". Each must match its own server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetPipelineByPipelineIdQuery", parameters);
            // Not composable, like GetOnePipeline, so no further LINQ operators may be applied.
            return this.CreateQuery<Pipeline>("GetPipelineByPipelineId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineIndexByResourceId operation.
        /// </summary>
        /// <param name="resouceId">The value for the 'resouceId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineIndexByResourceId operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineIndex> GetPipelineIndexByResourceIdQuery(int resouceId) {
            // The key is spelled "resouceId", without the r, to match the server parameter;
            // correcting the spelling here alone stops the value from binding.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resouceId", resouceId);
            this.ValidateMethod("GetPipelineIndexByResourceIdQuery", parameters);
            // A composable read of pipeline index rows for one resource.
            return this.CreateQuery<PipelineIndex>("GetPipelineIndexByResourceId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineLeadSourceResourceList operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineLeadSourceResourceList operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineLeadSourceResourceList> GetPipelineLeadSourceResourceListQuery() {
            // A parameterless, composable list query.
            this.ValidateMethod("GetPipelineLeadSourceResourceListQuery", null);
            // Results go into the PipelineLeadSourceResourceList entity set.
            return this.CreateQuery<PipelineLeadSourceResourceList>("GetPipelineLeadSourceResourceList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineOverview operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineOverview operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineOverview> GetPipelineOverviewQuery() {
            // Loads all overview rows. The by-pipeline variant below shares the same entity set.
            this.ValidateMethod("GetPipelineOverviewQuery", null);
            // Composable, so paging can be added with Skip and Take.
            return this.CreateQuery<PipelineOverview>("GetPipelineOverview", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineOverviewByPipeLineId operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineOverviewByPipeLineId operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineOverview> GetPipelineOverviewByPipeLineIdQuery(int? pipeLineId) {
            // The id is nullable and is sent as null when unset. The server decides whether null
            // means all pipelines or none.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetPipelineOverviewByPipeLineIdQuery", parameters);
            // Results merge into the same PipelineOverview set as GetPipelineOverview.
            return this.CreateQuery<PipelineOverview>("GetPipelineOverviewByPipeLineId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineOverviewByResourceId operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineOverviewByResourceId operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ActivePipelineOverview> GetPipelineOverviewByResourceIdQuery(int resourceId) {
            // Note the type: this query returns ActivePipelineOverview, not PipelineOverview, so
            // its rows land in a separate entity set.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetPipelineOverviewByResourceIdQuery", parameters);
            // A composable read keyed by resource.
            return this.CreateQuery<ActivePipelineOverview>("GetPipelineOverviewByResourceId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelinePaymentSchedule operation.
        /// </summary>
        /// <param name="pipelineId">The value for the 'pipelineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelinePaymentSchedule operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelinePaymentScheduleView> GetPipelinePaymentScheduleQuery(int pipelineId) {
            // The key is "pipelineId" with a lower-case l.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipelineId", pipelineId);
            this.ValidateMethod("GetPipelinePaymentScheduleQuery", parameters);
            // Returns schedule view rows for one pipeline; composable.
            return this.CreateQuery<PipelinePaymentScheduleView>("GetPipelinePaymentSchedule", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineResourceList operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineResourceList operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<GetPipelineResourceListResult> GetPipelineResourceListQuery() {
            // A parameterless, composable list query.
            this.ValidateMethod("GetPipelineResourceListQuery", null);
            // The result type carries the operation's name, and rows land in their own entity set.
            return this.CreateQuery<GetPipelineResourceListResult>("GetPipelineResourceList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineShare operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineShare operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineShare> GetPipelineShareQuery() {
            // Loads all shares into the PipelineShare set that the by-pipeline query also fills.
            this.ValidateMethod("GetPipelineShareQuery", null);
            // Composable, so callers can filter by pipeline on the server instead of loading every
            // share.
            return this.CreateQuery<PipelineShare>("GetPipelineShare", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetPipelineShareResourceList operation.
        /// </summary>
        /// <param name="pipeLineId">The value for the 'pipeLineId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetPipelineShareResourceList operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<PipelineShareResourceList> GetPipelineShareResourceListQuery(int pipeLineId) {
            // The key is "pipeLineId" with a capital L.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("pipeLineId", pipeLineId);
            this.ValidateMethod("GetPipelineShareResourceListQuery", parameters);
            // A composable read of share resources for one pipeline.
            return this.CreateQuery<PipelineShareResourceList>("GetPipelineShareResourceList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the getReferenceDataObject operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the getReferenceDataObject operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ReferenceDataObject> getReferenceDataObjectQuery() {
            // The operation name starts with a lower-case g, and both strings here must keep that
            // case to match the server.
            this.ValidateMethod("getReferenceDataObjectQuery", null);
            // A composable, parameterless reference-data read.
            return this.CreateQuery<ReferenceDataObject>("getReferenceDataObject", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetResActivities operation.
        /// </summary>
        /// <param name="ressActId">The value for the 'ressActId' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetResActivities operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResActivity> GetResActivitiesQuery(int ressActId) {
            // The key "ressActId" must match the server parameter name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("ressActId", ressActId);
            this.ValidateMethod("GetResActivitiesQuery", parameters);
            // Returns ResActivity entities; composable.
            return this.CreateQuery<ResActivity>("GetResActivities", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetResActivityPipeline operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetResActivityPipeline operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResActivityPipeline> GetResActivityPipelineQuery() {
            // A parameterless, composable read.
            this.ValidateMethod("GetResActivityPipelineQuery", null);
            // Rows go into the ResActivityPipeline entity set.
            return this.CreateQuery<ResActivityPipeline>("GetResActivityPipeline", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the GetRessForACB operation.
        /// </summary>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the GetRessForACB operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Ress> GetRessForACBQuery() {
            // Loads into the Ress entity set, the same one GetPartnerEditList fills, so rows from
            // both queries merge by key.
            this.ValidateMethod("GetRessForACBQuery", null);
            // Composable and parameterless.
            return this.CreateQuery<Ress>("GetRessForACB", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> to invoke the SalesLead operation.
        /// </summary>
        /// <param name="res">The value for the 'res' parameter of the query.</param>
        /// <returns>A <see cref="System.ServiceModel.DomainServices.Client.EntityQuery`1"/> for invoking the SalesLead operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> SalesLeadQuery(int res) {
            // The key is "res"; the server parameter carries the same short name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("res", res);
            // Validation uses "SalesLeadQuery", while the server operation is "SalesLead".
            this.ValidateMethod("SalesLeadQuery", parameters);
            // PickList is fully qualified, which rules out a clash with any other PickList type in
            // scope. The query is composable.
            return this.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("SalesLead", parameters, false, true);
        }
    }
}
