namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'MileageDomainContext' DomainContext.
    /// </summary>
    public sealed class MileageDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageDomainContext"/> class.
        /// </summary>
        public MileageDomainContext() : 
                this(new WebDomainClient<IMileageDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-Mileage-MileageDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageDomainContext"/> class.
        /// </summary>
        public MileageDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMileageDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageDomainContext"/> class.
        /// </summary>
        public MileageDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Company"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<Company> Companies {
            get {
                // The set exists only because the entity container below registers Company; asking
                // the container for a type it never registered throws instead of returning an
                // empty set.
                return this.EntityContainer.GetEntitySet<Company>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DriveLocation"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<DriveLocation> DriveLocations {
            get {
                // Entities loaded through GetDriveLocationsQuery land in this set, and later loads
                // of the same keys merge into the instances already held here rather than adding
                // duplicates.
                return this.EntityContainer.GetEntitySet<DriveLocation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Job"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                // Job is registered read-only, so this set can show loaded jobs but cannot queue
                // adds, edits or removals for submit.
                return this.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobListForMileage"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<JobListForMileage> JobListForMileages {
            get {
                // The list built by GetJobListForMileageEntryFuncQuery is cached here per key, so
                // loading it again for a different user adds rows to the same set unless the
                // caller clears it first.
                return this.EntityContainer.GetEntitySet<JobListForMileage>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobMileageList"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<JobMileageList> JobMileageLists {
            get {
                // This is the only set registered with Edit, so changes to loaded JobMileageList
                // rows are the only entity updates this context can send through SubmitChanges.
                return this.EntityContainer.GetEntitySet<JobMileageList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MileageRate"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<MileageRate> MileageRates {
            get {
                // Rates are read-only on the client; a changed rate can only reach this set by
                // loading it again from the server.
                return this.EntityContainer.GetEntitySet<MileageRate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SalesTaxCode"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes {
            get {
                // Tax codes are read-only here, like companies, jobs and rates.
                return this.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobDriveReg"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<JobDriveReg> JobDriveRegs {
            get {
                return this.EntityContainer.GetEntitySet<JobDriveReg>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobDriveRegApproved"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<JobDriveRegApproved> JobDriveRegApproveds {
            get {
                return this.EntityContainer.GetEntitySet<JobDriveRegApproved>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobDriveRegistation"/> entities that can be queried using the 'MileageDomainContext' DomainContext.
        /// </summary>
        public EntitySet<JobDriveRegistation> JobDriveRegistations {
            get {
                return this.EntityContainer.GetEntitySet<JobDriveRegistation>();
            }
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="JobDriveRegApproved"/> entities.
        /// </summary>
        public EntityQuery<JobDriveRegApproved> GetJobDriveRegApprovedsQuery(int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetJobDriveRegApprovedsQuery", parameters);
            return this.CreateQuery<JobDriveRegApproved>("GetJobDriveRegApproveds", parameters, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="JobDriveRegistation"/> entities.
        /// </summary>
        public EntityQuery<JobDriveRegistation> GetJobDriveRegistationsQuery(int driveRegApprovedID, int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("driveRegApprovedID", driveRegApprovedID);
            parameters.Add("empId", empId);
            this.ValidateMethod("GetJobDriveRegistationsQuery", parameters);
            return this.CreateQuery<JobDriveRegistation>("GetJobDriveRegistations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="JobDriveRegistation"/> entities.
        /// </summary>
        public EntityQuery<JobDriveRegistation> JobDriveRegDuplicateQuery(System.Nullable<int> driveRegId, int driveRegApprovedID, int empId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("driveRegId", driveRegId);
            parameters.Add("driveRegApprovedID", driveRegApprovedID);
            parameters.Add("empId", empId);
            this.ValidateMethod("JobDriveRegDuplicateQuery", parameters);
            return this.CreateQuery<JobDriveRegistation>("JobDriveRegDuplicate", parameters, true, false);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'DriveRegApproveUser' method of the DomainService.
        /// </summary>
        public InvokeOperation DriveRegApproveUser(System.Nullable<int> empId, System.Nullable<bool> isUpdated, System.Nullable<int> jobDriveRegId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("isUpdated", isUpdated);
            parameters.Add("jobDriveRegId", jobDriveRegId);
            this.ValidateMethod("DriveRegApproveUser", parameters);
            return this.InvokeOperation("DriveRegApproveUser", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="Company"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<Company> GetCompaniesQuery() {
            // ValidateMethod runs before any request is built, so a parameter that breaks the
            // operation's validation rules throws on the calling thread and nothing is sent.
            this.ValidateMethod("GetCompaniesQuery", null);
            // The third argument (false) marks the query as free of side effects, which matches
            // the WebGet attribute on BeginGetCompanies and lets it go out as an HTTP GET. The
            // fourth (true) lets the caller add Where, OrderBy, Skip or Take, and these are sent
            // to the server with the query.
            return this.CreateQuery<Company>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="DriveLocation"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<DriveLocation> GetDriveLocationsQuery() {
            this.ValidateMethod("GetDriveLocationsQuery", null);
            // This is composable like GetCompanies, so callers may filter or page drive locations
            // on the server.
            return this.CreateQuery<DriveLocation>("GetDriveLocations", null, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="Job"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<Job> GetJobQuery(int jobId) {
            // The dictionary keys must match the server operation's parameter names exactly; a
            // renamed key would no longer bind to the server parameter.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobQuery", parameters);
            // This is the only query here with isComposable set to false, so a Where, OrderBy or
            // Take added by the caller is not applied on the server, and the query is meant to be
            // loaded as it stands.
            return this.CreateQuery<Job>("GetJob", parameters, false, false);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="JobListForMileage"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<JobListForMileage> GetJobListForMileageEntryFuncQuery(int userId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            this.ValidateMethod("GetJobListForMileageEntryFuncQuery", parameters);
            // userId travels in the GET query string because the operation is a WebGet query, so
            // it is visible in the request URL and in server logs.
            return this.CreateQuery<JobListForMileage>("GetJobListForMileageEntryFunc", parameters, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="JobMileageList"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<JobMileageList> GetMileageQuery(int userId, int approvalStatus) {
            // approvalStatus is a plain int here. The meaning of each value is decided by the
            // server operation and is not checked on the client.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("approvalStatus", approvalStatus);
            this.ValidateMethod("GetMileageQuery", parameters);
            // The results load into JobMileageLists, which is the only set that allows edits, so
            // rows from this query are the ones that can be changed and submitted.
            return this.CreateQuery<JobMileageList>("GetMileage", parameters, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="MileageRate"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<MileageRate> GetMileageRatesQuery() {
            this.ValidateMethod("GetMileageRatesQuery", null);
            // Rates are loaded in full unless the caller composes a filter onto the query.
            return this.CreateQuery<MileageRate>("GetMileageRates", null, false, true);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery{TEntity}"/> that can be used to query <see cref="SalesTaxCode"/> entities that
        /// can later be loaded with the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/> method.
        /// </summary>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodesQuery() {
            this.ValidateMethod("GetSalesTaxCodesQuery", null);
            // This query takes no parameters, so ValidateMethod only confirms that the operation
            // name is known.
            return this.CreateQuery<SalesTaxCode>("GetSalesTaxCodes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the AllowVouchRegJob operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="postDate">The value for the postDate parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> AllowVouchRegJob(System.Nullable<int> jobId, System.Nullable<System.DateTime> postDate, Action<InvokeOperation<bool>> callback, object userState) {
            // Both arguments are nullable, and null is added to the dictionary as it is; the call
            // is still made, and the server decides what a missing job or date means.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("postDate", postDate);
            this.ValidateMethod("AllowVouchRegJob", parameters);
            // Every invoke operation in this context passes hasSideEffects as true, so it goes as
            // a POST and is never served from an HTTP cache, even when it only reads data.
            return this.InvokeOperation<bool>("AllowVouchRegJob", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AllowVouchRegJob operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="postDate">The value for the postDate parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> AllowVouchRegJob(System.Nullable<int> jobId, System.Nullable<System.DateTime> postDate) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("postDate", postDate);
            this.ValidateMethod("AllowVouchRegJob", parameters);
            // This overload has no callback, so the result must be read from the returned
            // operation once IsComplete is true, or through its Completed event. Reading Value
            // earlier gives the default, false.
            return ((InvokeOperation<bool>)(this.InvokeOperation("AllowVouchRegJob", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is serialized into the request body, so its whole length goes over
            // the wire each time; a null array is passed through as null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result arrives as a new byte array in the callback and is not written back into
            // data.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast is needed because the non-generic InvokeOperation returns the base type;
            // the runtime object is InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns the decoded text
            // instead of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Without a callback, the caller has to poll IsComplete or subscribe to Completed
            // before reading Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is sent to the server as data only; whether a missing setting comes
            // back as an error or as a value is decided on the server, and an error shows up in
            // the operation's Error property, not as an exception at this call.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The lookup is keyed by nameOrNumber as a string, so a setting number has to be
            // formatted as text by the caller.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // compId picks which company's copy of the setting is read; the other arguments behave
            // as in GetBasicSetting.
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The same rules as the callback overload apply, but completion must be observed
            // through the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getCorrectFormatOfLocation operation.
        /// </summary>
        /// <param name="loc">The value for the loc parameter of the operation.</param>
        /// <param name="ressId">The value for the ressId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> getCorrectFormatOfLocation(string loc, System.Nullable<int> ressId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("loc", loc);
            parameters.Add("ressId", ressId);
            // ressId is nullable and is sent as null when missing; the name keeps its lower-case
            // start because the operation string must match the server exactly.
            this.ValidateMethod("getCorrectFormatOfLocation", parameters);
            return this.InvokeOperation<string>("getCorrectFormatOfLocation", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getCorrectFormatOfLocation operation.
        /// </summary>
        /// <param name="loc">The value for the loc parameter of the operation.</param>
        /// <param name="ressId">The value for the ressId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> getCorrectFormatOfLocation(string loc, System.Nullable<int> ressId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("loc", loc);
            parameters.Add("ressId", ressId);
            this.ValidateMethod("getCorrectFormatOfLocation", parameters);
            // The operation name is case-sensitive here and in the contract, so
            // "getCorrectFormatOfLocation" must stay lower-case at the start.
            return ((InvokeOperation<string>)(this.InvokeOperation("getCorrectFormatOfLocation", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getCustomerFromJobId operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> getCustomerFromJobId(System.Nullable<int> jobId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getCustomerFromJobId", parameters);
            // The return type is int? and not int, so a null Value on completion is a valid answer
            // and must be handled separately from a failed call, which sets Error.
            return this.InvokeOperation<System.Nullable<int>>("getCustomerFromJobId", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getCustomerFromJobId operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> getCustomerFromJobId(System.Nullable<int> jobId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getCustomerFromJobId", parameters);
            // The typeof argument must match the result type, int?, or the cast on this line fails
            // at run time.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("getCustomerFromJobId", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetDefaultSalesTax operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetDefaultSalesTax(int jobMileageId, System.Nullable<int> mileageRateId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("mileageRateId", mileageRateId);
            // mileageRateId may be null, while jobMileageId may not; the result is an int?, so "no
            // default" comes back as null.
            this.ValidateMethod("GetDefaultSalesTax", parameters);
            return this.InvokeOperation<System.Nullable<int>>("GetDefaultSalesTax", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDefaultSalesTax operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> GetDefaultSalesTax(int jobMileageId, System.Nullable<int> mileageRateId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("mileageRateId", mileageRateId);
            this.ValidateMethod("GetDefaultSalesTax", parameters);
            // The same null rules as the callback overload apply to the polled result.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("GetDefaultSalesTax", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getDurAndDis operation.
        /// </summary>
        /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
        /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
        /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
        /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string[]> getDurAndDis(string startLoc, string endLoc, int startLocationId, int endLocationId, Action<InvokeOperation<string[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startLoc", startLoc);
            parameters.Add("endLoc", endLoc);
            parameters.Add("startLocationId", startLocationId);
            parameters.Add("endLocationId", endLocationId);
            // The locations go as text and also as ids; both pairs are sent every time, and the
            // server decides which one it uses.
            this.ValidateMethod("getDurAndDis", parameters);
            // The result is a string array whose layout is set by the server. Callers have to
            // index it the way that operation fills it and should check its length before reading.
            return this.InvokeOperation<string[]>("getDurAndDis", typeof(string[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getDurAndDis operation.
        /// </summary>
        /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
        /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
        /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
        /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string[]> getDurAndDis(string startLoc, string endLoc, int startLocationId, int endLocationId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startLoc", startLoc);
            parameters.Add("endLoc", endLoc);
            parameters.Add("startLocationId", startLocationId);
            parameters.Add("endLocationId", endLocationId);
            this.ValidateMethod("getDurAndDis", parameters);
            // Polling callers must check Error before reading Value, which stays null after a
            // failure.
            return ((InvokeOperation<string[]>)(this.InvokeOperation("getDurAndDis", typeof(string[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getDurAndDis2 operation.
        /// </summary>
        /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
        /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
        /// <param name="ressIdComp">The value for the ressIdComp parameter of the operation.</param>
        /// <param name="ressIdCust">The value for the ressIdCust parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string[]> getDurAndDis2(string startLoc, string endLoc, System.Nullable<int> ressIdComp, System.Nullable<int> ressIdCust, Action<InvokeOperation<string[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startLoc", startLoc);
            parameters.Add("endLoc", endLoc);
            parameters.Add("ressIdComp", ressIdComp);
            parameters.Add("ressIdCust", ressIdCust);
            // Unlike getDurAndDis, this takes two nullable ids in place of location ids, so it can
            // be called for free-text locations that have no stored id.
            this.ValidateMethod("getDurAndDis2", parameters);
            return this.InvokeOperation<string[]>("getDurAndDis2", typeof(string[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getDurAndDis2 operation.
        /// </summary>
        /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
        /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
        /// <param name="ressIdComp">The value for the ressIdComp parameter of the operation.</param>
        /// <param name="ressIdCust">The value for the ressIdCust parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string[]> getDurAndDis2(string startLoc, string endLoc, System.Nullable<int> ressIdComp, System.Nullable<int> ressIdCust) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("startLoc", startLoc);
            parameters.Add("endLoc", endLoc);
            parameters.Add("ressIdComp", ressIdComp);
            parameters.Add("ressIdCust", ressIdCust);
            this.ValidateMethod("getDurAndDis2", parameters);
            // The same result format rules as the callback overload apply.
            return ((InvokeOperation<string[]>)(this.InvokeOperation("getDurAndDis2", typeof(string[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getLocationFromId operation.
        /// </summary>
        /// <param name="locId">The value for the locId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> getLocationFromId(int locId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("locId", locId);
            // locId is a plain int, so the call cannot express "no location"; the caller has to
            // avoid invoking it when there is no id.
            this.ValidateMethod("getLocationFromId", parameters);
            return this.InvokeOperation<string>("getLocationFromId", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getLocationFromId operation.
        /// </summary>
        /// <param name="locId">The value for the locId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> getLocationFromId(int locId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("locId", locId);
            this.ValidateMethod("getLocationFromId", parameters);
            // The result is a string and may come back null if the server finds nothing; that is
            // not treated as an error.
            return ((InvokeOperation<string>)(this.InvokeOperation("getLocationFromId", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The server picks the language of the message; use GetMessageByIDWithLcid to ask for
            // a specific locale.
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is the same call as the callback overload, with completion observed on the
            // returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            // lcid is a Windows locale id such as 1033, passed as a plain int without checking on
            // the client.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The same lcid rules as the callback overload apply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the getRefIdFromId operation.
        /// </summary>
        /// <param name="locId">The value for the locId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> getRefIdFromId(int locId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("locId", locId);
            this.ValidateMethod("getRefIdFromId", parameters);
            // The result is a non-nullable int, so the server cannot signal "not found" with null;
            // such a case shows up either as an agreed value or as an error.
            return this.InvokeOperation<int>("getRefIdFromId", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the getRefIdFromId operation.
        /// </summary>
        /// <param name="locId">The value for the locId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> getRefIdFromId(int locId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("locId", locId);
            this.ValidateMethod("getRefIdFromId", parameters);
            // Value reads as 0 until the call completes, so 0 must not be taken as a result before
            // IsComplete is true.
            return ((InvokeOperation<int>)(this.InvokeOperation("getRefIdFromId", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Both ids are ints; unlike the basic and company settings, this looks up a setting by
            // number only and has no throwException switch.
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The same rules as the callback overload apply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsUniqueCompanyMileageDistanceUnit operation.
        /// </summary>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> IsUniqueCompanyMileageDistanceUnit(Action<InvokeOperation<bool>> callback, object userState) {
            // There are no parameters, so null is passed both to ValidateMethod and as the
            // parameter set.
            this.ValidateMethod("IsUniqueCompanyMileageDistanceUnit", null);
            return this.InvokeOperation<bool>("IsUniqueCompanyMileageDistanceUnit", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsUniqueCompanyMileageDistanceUnit operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> IsUniqueCompanyMileageDistanceUnit() {
            this.ValidateMethod("IsUniqueCompanyMileageDistanceUnit", null);
            // The result defaults to false until completion, which cannot be told apart from a
            // real false without checking IsComplete.
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsUniqueCompanyMileageDistanceUnit", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMatExpDuplicate operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobMatExpDuplicate(int jobMileageId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            // This returns an int?, and a null Value after a successful call is a valid result.
            this.ValidateMethod("JobMatExpDuplicate", parameters);
            return this.InvokeOperation<System.Nullable<int>>("JobMatExpDuplicate", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMatExpDuplicate operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobMatExpDuplicate(int jobMileageId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            this.ValidateMethod("JobMatExpDuplicate", parameters);
            // The same nullable result rules as the callback overload apply.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobMatExpDuplicate", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMileageAdd operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageAdd(int jobId, int userId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            this.ValidateMethod("JobMileageAdd", parameters);
            // This creates the entry on the server and returns an int. The new row does not appear
            // in JobMileageLists until GetMileageQuery is loaded again.
            return this.InvokeOperation<int>("JobMileageAdd", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageAdd operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageAdd(int jobId, int userId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            this.ValidateMethod("JobMileageAdd", parameters);
            // Polling callers must wait for IsComplete before reading the int result, which reads
            // 0 until then.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageAdd", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMileageAddFromTaskListSP operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="tripDate">The value for the tripDate parameter of the operation.</param>
        /// <param name="employeePaymentSettlementType">The value for the employeePaymentSettlementType parameter of the operation.</param>
        /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
        /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
        /// <param name="distanceOneWay">The value for the distanceOneWay parameter of the operation.</param>
        /// <param name="oneWay">The value for the oneWay parameter of the operation.</param>
        /// <param name="comment">The value for the comment parameter of the operation.</param>
        /// <param name="duration">The value for the duration parameter of the operation.</param>
        /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobMileageAddFromTaskListSP(System.Nullable<int> jobId, int userId, System.DateTime tripDate, System.Nullable<int> employeePaymentSettlementType, System.Nullable<int> startLocationId, System.Nullable<int> endLocationId, decimal distanceOneWay, bool oneWay, string comment, long duration, System.Nullable<int> mileageRateId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // There are eleven parameters, each key matching the server's name; reordering the Add
            // calls has no effect, but renaming a key does break it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            parameters.Add("tripDate", tripDate);
            parameters.Add("employeePaymentSettlementType", employeePaymentSettlementType);
            parameters.Add("startLocationId", startLocationId);
            parameters.Add("endLocationId", endLocationId);
            // distanceOneWay is a decimal, so fractional distances such as 12.5 pass through
            // without the rounding a double could bring.
            parameters.Add("distanceOneWay", distanceOneWay);
            parameters.Add("oneWay", oneWay);
            parameters.Add("comment", comment);
            // duration is a long; its unit is decided by the server operation and is not converted
            // here.
            parameters.Add("duration", duration);
            parameters.Add("mileageRateId", mileageRateId);
            this.ValidateMethod("JobMileageAddFromTaskListSP", parameters);
            // The result is an int?; null means the server returned no id, which callers must
            // handle apart from Error.
            return this.InvokeOperation<System.Nullable<int>>("JobMileageAddFromTaskListSP", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageAddFromTaskListSP operation.
        /// </summary>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="tripDate">The value for the tripDate parameter of the operation.</param>
        /// <param name="employeePaymentSettlementType">The value for the employeePaymentSettlementType parameter of the operation.</param>
        /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
        /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
        /// <param name="distanceOneWay">The value for the distanceOneWay parameter of the operation.</param>
        /// <param name="oneWay">The value for the oneWay parameter of the operation.</param>
        /// <param name="comment">The value for the comment parameter of the operation.</param>
        /// <param name="duration">The value for the duration parameter of the operation.</param>
        /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<System.Nullable<int>> JobMileageAddFromTaskListSP(System.Nullable<int> jobId, int userId, System.DateTime tripDate, System.Nullable<int> employeePaymentSettlementType, System.Nullable<int> startLocationId, System.Nullable<int> endLocationId, decimal distanceOneWay, bool oneWay, string comment, long duration, System.Nullable<int> mileageRateId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            parameters.Add("tripDate", tripDate);
            parameters.Add("employeePaymentSettlementType", employeePaymentSettlementType);
            parameters.Add("startLocationId", startLocationId);
            parameters.Add("endLocationId", endLocationId);
            parameters.Add("distanceOneWay", distanceOneWay);
            parameters.Add("oneWay", oneWay);
            parameters.Add("comment", comment);
            parameters.Add("duration", duration);
            parameters.Add("mileageRateId", mileageRateId);
            this.ValidateMethod("JobMileageAddFromTaskListSP", parameters);
            // The same parameter rules as the callback overload apply.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("JobMileageAddFromTaskListSP", typeof(System.Nullable<int>), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMileageApprove operation.
        /// </summary>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="jobMileageIds">The value for the jobMileageIds parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageApprove(int userId, System.Collections.Generic.IEnumerable<int> jobMileageIds, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            // The id sequence is serialized when the request is sent; an empty sequence is still
            // sent, and what the returned int counts is decided by the server.
            parameters.Add("jobMileageIds", jobMileageIds);
            this.ValidateMethod("JobMileageApprove", parameters);
            return this.InvokeOperation<int>("JobMileageApprove", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageApprove operation.
        /// </summary>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="jobMileageIds">The value for the jobMileageIds parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageApprove(int userId, System.Collections.Generic.IEnumerable<int> jobMileageIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("jobMileageIds", jobMileageIds);
            this.ValidateMethod("JobMileageApprove", parameters);
            // Polling callers read the int result only after completion.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageApprove", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMileageChangeJob operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageChangeJob(int jobMileageId, int jobId, int userId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            // This moves an existing entry to another job on the server. Copies already loaded
            // into JobMileageLists keep their old values until they are reloaded.
            this.ValidateMethod("JobMileageChangeJob", parameters);
            return this.InvokeOperation<int>("JobMileageChangeJob", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageChangeJob operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="jobId">The value for the jobId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageChangeJob(int jobMileageId, int jobId, int userId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("jobId", jobId);
            parameters.Add("userId", userId);
            this.ValidateMethod("JobMileageChangeJob", parameters);
            // The same reload rule as the callback overload applies.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageChangeJob", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobMileageDelete operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageDelete(int jobMileageId, int userId, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("userId", userId);
            // Deletion goes through this invoke, not through the entity set, because
            // JobMileageList is registered with Edit only and cannot queue removals.
            this.ValidateMethod("JobMileageDelete", parameters);
            return this.InvokeOperation<int>("JobMileageDelete", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobMileageDelete operation.
        /// </summary>
        /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<int> JobMileageDelete(int jobMileageId, int userId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("jobMileageId", jobMileageId);
            parameters.Add("userId", userId);
            this.ValidateMethod("JobMileageDelete", parameters);
            // Rows deleted here stay in JobMileageLists on the client until they are detached or
            // the set is reloaded.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobMileageDelete", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MultiMileageDelete operation.
        /// </summary>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="deleteList">The value for the deleteList parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation MultiMileageDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList, Action<InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("deleteList", deleteList);
            // The server returns nothing, so the non-generic InvokeOperation is used and success
            // shows only as a completed operation without Error.
            this.ValidateMethod("MultiMileageDelete", parameters);
            return this.InvokeOperation("MultiMileageDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultiMileageDelete operation.
        /// </summary>
        /// <param name="userId">The value for the userId parameter of the operation.</param>
        /// <param name="deleteList">The value for the deleteList parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation MultiMileageDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("deleteList", deleteList);
            this.ValidateMethod("MultiMileageDelete", parameters);
            // No cast is needed because typeof(void) produces a plain InvokeOperation.
            return this.InvokeOperation("MultiMileageDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the MultipleComps operation.
        /// </summary>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> MultipleComps(Action<InvokeOperation<bool>> callback, object userState) {
            // There are no parameters; the bool result comes from server-side state only.
            this.ValidateMethod("MultipleComps", null);
            return this.InvokeOperation<bool>("MultipleComps", typeof(bool), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultipleComps operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> MultipleComps() {
            this.ValidateMethod("MultipleComps", null);
            // The result reads false until completion.
            return ((InvokeOperation<bool>)(this.InvokeOperation("MultipleComps", typeof(bool), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the VerifyUniqueLocation operation.
        /// </summary>
        /// <param name="driveLocation">The value for the driveLocation parameter of the operation.</param>
        /// <param name="callback">
        /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
        /// is provided, callers can poll the returned <see cref="InvokeOperation{T}"/> for completion status.
        /// The <see cref="InvokeOperation.IsComplete"/> property can be checked, and <see cref="Action{T}"/> callbacks can
        /// be registered for using the <see cref="InvokeOperation{T}.Completed"/> event.
        /// </param>
        /// <param name="userState">An optional user-defined object to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> VerifyUniqueLocation(DriveLocation driveLocation, Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("driveLocation", driveLocation);
            // The whole DriveLocation entity is serialized as the argument, so any unsaved edits
            // on it are what the server checks, not the stored row.
            this.ValidateMethod("VerifyUniqueLocation", parameters);
            return this.InvokeOperation<bool>("VerifyUniqueLocation", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the VerifyUniqueLocation operation.
        /// </summary>
        /// <param name="driveLocation">The value for the driveLocation parameter of the operation.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> object representing the asynchronous operation.</returns>
        public InvokeOperation<bool> VerifyUniqueLocation(DriveLocation driveLocation) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("driveLocation", driveLocation);
            this.ValidateMethod("VerifyUniqueLocation", parameters);
            // The same rules as the callback overload apply.
            return ((InvokeOperation<bool>)(this.InvokeOperation("VerifyUniqueLocation", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The container is created by the base DomainContext, which is why the entity sets
            // above are reached through EntityContainer and not through fields.
            return new MileageDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Container for the set of all <see cref="DomainContext"/> entity sets associated with the 'MileageDomainContext' DomainContext.
        /// </summary>
        internal sealed class MileageDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MileageDomainContextEntityContainer"/> class.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is an auto-generated code path.")]
            public MileageDomainContextEntityContainer() {
                // None makes the set read-only; calling Add, Remove or editing an entity in it
                // throws on the client.
                this.CreateEntitySet<Company>(EntitySetOperations.None);
                // Add lets new drive locations be queued and submitted, but existing ones cannot
                // be edited or removed through this context.
                this.CreateEntitySet<DriveLocation>(EntitySetOperations.Add);
                this.CreateEntitySet<Job>(EntitySetOperations.None);
                this.CreateEntitySet<JobListForMileage>(EntitySetOperations.None);
                // Edit allows updates to loaded entries only; new entries come from JobMileageAdd
                // and deletions go through JobMileageDelete or MultiMileageDelete.
                this.CreateEntitySet<JobMileageList>(EntitySetOperations.Edit);
                this.CreateEntitySet<MileageRate>(EntitySetOperations.None);
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
                this.CreateEntitySet<JobDriveReg>(EntitySetOperations.Add);
                this.CreateEntitySet<JobDriveRegApproved>(EntitySetOperations.None);
                this.CreateEntitySet<JobDriveRegistation>(EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// The 'IMileageDomainServiceContract' interface.
        /// </summary>
        [ServiceContractAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is an auto-generated code path.")]
        public interface IMileageDomainServiceContract {
            
            /// <summary>
            /// Invokes the AllowVouchRegJob operation asynchronously.
            /// </summary>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="postDate">The value for the postDate parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/AllowVouchRegJob", ReplyAction="http://tempuri.org/MileageDomainService/AllowVouchRegJobResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/AllowVouchRegJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAllowVouchRegJob(System.Nullable<int> jobId, System.Nullable<System.DateTime> postDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the AllowVouchRegJob operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the AllowVouchRegJob operation.</returns>
            bool EndAllowVouchRegJob(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
            /// </summary>
            /// <param name="data">The value for the data parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the ConvertTextBytesToUTF8 operation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
            /// </summary>
            /// <param name="data">The value for the data parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the ConvertTextBytesToUTF8String operation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetBasicSetting operation asynchronously.
            /// </summary>
            /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
            /// <param name="throwException">The value for the throwException parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MileageDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetBasicSetting operation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetCompanies operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetCompanies", ReplyAction="http://tempuri.org/MileageDomainService/GetCompaniesResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetCompanies operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetCompanies operation.</returns>
            QueryResult<Company> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetCompanySetting operation asynchronously.
            /// </summary>
            /// <param name="compId">The value for the compId parameter of the operation.</param>
            /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
            /// <param name="throwException">The value for the throwException parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MileageDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetCompanySetting operation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getCorrectFormatOfLocation operation asynchronously.
            /// </summary>
            /// <param name="loc">The value for the loc parameter of the operation.</param>
            /// <param name="ressId">The value for the ressId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getCorrectFormatOfLocation", ReplyAction="http://tempuri.org/MileageDomainService/getCorrectFormatOfLocationResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getCorrectFormatOfLocationDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetCorrectFormatOfLocation(string loc, System.Nullable<int> ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getCorrectFormatOfLocation operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getCorrectFormatOfLocation operation.</returns>
            string EndgetCorrectFormatOfLocation(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getCustomerFromJobId operation asynchronously.
            /// </summary>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getCustomerFromJobId", ReplyAction="http://tempuri.org/MileageDomainService/getCustomerFromJobIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getCustomerFromJobIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetCustomerFromJobId(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getCustomerFromJobId operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getCustomerFromJobId operation.</returns>
            System.Nullable<int> EndgetCustomerFromJobId(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetDefaultSalesTax operation asynchronously.
            /// </summary>
            /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
            /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetDefaultSalesTax", ReplyAction="http://tempuri.org/MileageDomainService/GetDefaultSalesTaxResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetDefaultSalesTaxDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultSalesTax(int jobMileageId, System.Nullable<int> mileageRateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetDefaultSalesTax operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetDefaultSalesTax operation.</returns>
            System.Nullable<int> EndGetDefaultSalesTax(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetDriveLocations operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetDriveLocations", ReplyAction="http://tempuri.org/MileageDomainService/GetDriveLocationsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetDriveLocationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute]
            System.IAsyncResult BeginGetDriveLocations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetDriveLocations operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetDriveLocations operation.</returns>
            QueryResult<DriveLocation> EndGetDriveLocations(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getDurAndDis operation asynchronously.
            /// </summary>
            /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
            /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
            /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
            /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getDurAndDis", ReplyAction="http://tempuri.org/MileageDomainService/getDurAndDisResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getDurAndDisDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetDurAndDis(string startLoc, string endLoc, int startLocationId, int endLocationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getDurAndDis operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getDurAndDis operation.</returns>
            string[] EndgetDurAndDis(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getDurAndDis2 operation asynchronously.
            /// </summary>
            /// <param name="startLoc">The value for the startLoc parameter of the operation.</param>
            /// <param name="endLoc">The value for the endLoc parameter of the operation.</param>
            /// <param name="ressIdComp">The value for the ressIdComp parameter of the operation.</param>
            /// <param name="ressIdCust">The value for the ressIdCust parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getDurAndDis2", ReplyAction="http://tempuri.org/MileageDomainService/getDurAndDis2Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getDurAndDis2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetDurAndDis2(string startLoc, string endLoc, System.Nullable<int> ressIdComp, System.Nullable<int> ressIdCust, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getDurAndDis2 operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getDurAndDis2 operation.</returns>
            string[] EndgetDurAndDis2(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetJob operation asynchronously.
            /// </summary>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetJob", ReplyAction="http://tempuri.org/MileageDomainService/GetJobResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetJob operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<Job> EndGetJob(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetJobListForMileageEntryFunc operation asynchronously.
            /// </summary>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetJobListForMileageEntryFunc", ReplyAction="http://tempuri.org/MileageDomainService/GetJobListForMileageEntryFuncResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetJobListForMileageEntryFuncDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobListForMileageEntryFunc(int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetJobListForMileageEntryFunc operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<JobListForMileage> EndGetJobListForMileageEntryFunc(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getLocationFromId operation asynchronously.
            /// </summary>
            /// <param name="locId">The value for the locId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getLocationFromId", ReplyAction="http://tempuri.org/MileageDomainService/getLocationFromIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getLocationFromIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetLocationFromId(int locId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getLocationFromId operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getLocationFromId operation.</returns>
            string EndgetLocationFromId(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMessageByID operation asynchronously.
            /// </summary>
            /// <param name="messageID">The value for the messageID parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MileageDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetMessageByID operation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMessageByIDWithLcid operation asynchronously.
            /// </summary>
            /// <param name="messageID">The value for the messageID parameter of the operation.</param>
            /// <param name="lcid">The value for the lcid parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MileageDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetMessageByIDWithLcidDomainServiceFault"+
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetMessageByIDWithLcid operation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMileage operation asynchronously.
            /// </summary>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="approvalStatus">The value for the approvalStatus parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetMileage", ReplyAction="http://tempuri.org/MileageDomainService/GetMileageResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetMileageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMileage(int userId, int approvalStatus, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMileage operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the operation.</returns>
            QueryResult<JobMileageList> EndGetMileage(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetMileageRates operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetMileageRates", ReplyAction="http://tempuri.org/MileageDomainService/GetMileageRatesResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetMileageRatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMileageRates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetMileageRates operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetMileageRates operation.</returns>
            QueryResult<MileageRate> EndGetMileageRates(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetJobDriveRegApproveds", ReplyAction="http://tempuri.org/MileageDomainService/GetJobDriveRegApprovedsResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetJobDriveRegApprovedsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDriveRegApproveds(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobDriveRegApproved> EndGetJobDriveRegApproveds(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetJobDriveRegistations", ReplyAction="http://tempuri.org/MileageDomainService/GetJobDriveRegistationsResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetJobDriveRegistationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobDriveRegistations(int driveRegApprovedID, int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobDriveRegistation> EndGetJobDriveRegistations(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobDriveRegDuplicate", ReplyAction="http://tempuri.org/MileageDomainService/JobDriveRegDuplicateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobDriveRegDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobDriveRegDuplicate(System.Nullable<int> driveRegId, int driveRegApprovedID, int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<JobDriveRegistation> EndJobDriveRegDuplicate(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/DriveRegApproveUser", ReplyAction="http://tempuri.org/MileageDomainService/DriveRegApproveUserResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/DriveRegApproveUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDriveRegApproveUser(System.Nullable<int> empId, System.Nullable<bool> isUpdated, System.Nullable<int> jobDriveRegId, System.AsyncCallback callback, object asyncState);
            
            void EndDriveRegApproveUser(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the getRefIdFromId operation asynchronously.
            /// </summary>
            /// <param name="locId">The value for the locId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/getRefIdFromId", ReplyAction="http://tempuri.org/MileageDomainService/getRefIdFromIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/getRefIdFromIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetRefIdFromId(int locId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the getRefIdFromId operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the getRefIdFromId operation.</returns>
            int EndgetRefIdFromId(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetResourceSetting operation asynchronously.
            /// </summary>
            /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
            /// <param name="settingId">The value for the settingId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MileageDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetResourceSetting operation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the GetSalesTaxCodes operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/GetSalesTaxCodes", ReplyAction="http://tempuri.org/MileageDomainService/GetSalesTaxCodesResponse")]
            [WebGetAttribute]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/GetSalesTaxCodesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSalesTaxCodes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the GetSalesTaxCodes operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the GetSalesTaxCodes operation.</returns>
            QueryResult<SalesTaxCode> EndGetSalesTaxCodes(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the IsUniqueCompanyMileageDistanceUnit operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/IsUniqueCompanyMileageDistanceUnit", ReplyAction="http://tempuri.org/MileageDomainService/IsUniqueCompanyMileageDistanceUnitRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/IsUniqueCompanyMileageDistanceUnitDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIsUniqueCompanyMileageDistanceUnit(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the IsUniqueCompanyMileageDistanceUnit operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the IsUniqueCompanyMileageDistanceUnit operation.</returns>
            bool EndIsUniqueCompanyMileageDistanceUnit(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMatExpDuplicate operation asynchronously.
            /// </summary>
            /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMatExpDuplicate", ReplyAction="http://tempuri.org/MileageDomainService/JobMatExpDuplicateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMatExpDuplicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMatExpDuplicate(int jobMileageId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMatExpDuplicate operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMatExpDuplicate operation.</returns>
            System.Nullable<int> EndJobMatExpDuplicate(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMileageAdd operation asynchronously.
            /// </summary>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMileageAdd", ReplyAction="http://tempuri.org/MileageDomainService/JobMileageAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMileageAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageAdd(int jobId, int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMileageAdd operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMileageAdd operation.</returns>
            int EndJobMileageAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMileageAddFromTaskListSP operation asynchronously.
            /// </summary>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="tripDate">The value for the tripDate parameter of the operation.</param>
            /// <param name="employeePaymentSettlementType">The value for the employeePaymentSettlementType parameter of the operation.</param>
            /// <param name="startLocationId">The value for the startLocationId parameter of the operation.</param>
            /// <param name="endLocationId">The value for the endLocationId parameter of the operation.</param>
            /// <param name="distanceOneWay">The value for the distanceOneWay parameter of the operation.</param>
            /// <param name="oneWay">The value for the oneWay parameter of the operation.</param>
            /// <param name="comment">The value for the comment parameter of the operation.</param>
            /// <param name="duration">The value for the duration parameter of the operation.</param>
            /// <param name="mileageRateId">The value for the mileageRateId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMileageAddFromTaskListSP", ReplyAction="http://tempuri.org/MileageDomainService/JobMileageAddFromTaskListSPResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMileageAddFromTaskListSPDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageAddFromTaskListSP(System.Nullable<int> jobId, int userId, System.DateTime tripDate, System.Nullable<int> employeePaymentSettlementType, System.Nullable<int> startLocationId, System.Nullable<int> endLocationId, decimal distanceOneWay, bool oneWay, string comment, long duration, System.Nullable<int> mileageRateId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMileageAddFromTaskListSP operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMileageAddFromTaskListSP operation.</returns>
            System.Nullable<int> EndJobMileageAddFromTaskListSP(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMileageApprove operation asynchronously.
            /// </summary>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="jobMileageIds">The value for the jobMileageIds parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMileageApprove", ReplyAction="http://tempuri.org/MileageDomainService/JobMileageApproveResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMileageApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageApprove(int userId, System.Collections.Generic.IEnumerable<int> jobMileageIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMileageApprove operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMileageApprove operation.</returns>
            int EndJobMileageApprove(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMileageChangeJob operation asynchronously.
            /// </summary>
            /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
            /// <param name="jobId">The value for the jobId parameter of the operation.</param>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMileageChangeJob", ReplyAction="http://tempuri.org/MileageDomainService/JobMileageChangeJobResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMileageChangeJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageChangeJob(int jobMileageId, int jobId, int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMileageChangeJob operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMileageChangeJob operation.</returns>
            int EndJobMileageChangeJob(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the JobMileageDelete operation asynchronously.
            /// </summary>
            /// <param name="jobMileageId">The value for the jobMileageId parameter of the operation.</param>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/JobMileageDelete", ReplyAction="http://tempuri.org/MileageDomainService/JobMileageDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/JobMileageDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobMileageDelete(int jobMileageId, int userId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the JobMileageDelete operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the JobMileageDelete operation.</returns>
            int EndJobMileageDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the MultiMileageDelete operation asynchronously.
            /// </summary>
            /// <param name="userId">The value for the userId parameter of the operation.</param>
            /// <param name="deleteList">The value for the deleteList parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/MultiMileageDelete", ReplyAction="http://tempuri.org/MileageDomainService/MultiMileageDeleteResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/MultiMileageDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiMileageDelete(int userId, System.Collections.Generic.IEnumerable<int> deleteList, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the MultiMileageDelete operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            void EndMultiMileageDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the MultipleComps operation asynchronously.
            /// </summary>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/MultipleComps", ReplyAction="http://tempuri.org/MileageDomainService/MultipleCompsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/MultipleCompsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultipleComps(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the MultipleComps operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the MultipleComps operation.</returns>
            bool EndMultipleComps(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the VerifyUniqueLocation operation asynchronously.
            /// </summary>
            /// <param name="driveLocation">The value for the driveLocation parameter of the operation.</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/VerifyUniqueLocation", ReplyAction="http://tempuri.org/MileageDomainService/VerifyUniqueLocationResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/VerifyUniqueLocationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginVerifyUniqueLocation(DriveLocation driveLocation, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the VerifyUniqueLocation operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The return value of the VerifyUniqueLocation operation.</returns>
            bool EndVerifyUniqueLocation(System.IAsyncResult result);
            
            /// <summary>
            /// Invokes the SubmitChanges operation asynchronously.
            /// </summary>
            /// <param name="changeSet">List of operations to submit</param>
            /// <param name="callback">
            /// An optional <see cref="Action{T}"/> which will be invoked when the operation completes. If no callback
            /// is provided, callers can poll the returned <see cref="IAsyncResult"/> for completion status.
            /// </param>
            /// <param name="asyncState">An optional user-defined object to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> object representing the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MileageDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MileageDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/MileageDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from an asynchronous invocation of the operation.</param>
            /// <returns>The results of the persist operation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
