#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Status {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The domain context corresponding to the 'DimensionsDomainService' domain service.
    /// </summary>
    public sealed class DimensionsDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class.
        /// </summary>
        public DimensionsDomainContext() : 
                this(new WebDomainClient<IDimensionsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-Status-DimensionsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public DimensionsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDimensionsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionsDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">Client to use to contact the service.</param>
        public DimensionsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the Countries entity set.
        /// </summary>
        public EntitySet<Country> Countries {
            get {
                // Each access returns the same set from this context's container, not a new
                // collection. Entities stay in it across loads until they are detached or the
                // container is cleared.
                return base.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the CustGrps entity set.
        /// </summary>
        public EntitySet<CustGrp> CustGrps {
            get {
                return base.EntityContainer.GetEntitySet<CustGrp>();
            }
        }
        
        /// <summary>
        /// Gets the CustSegments entity set.
        /// </summary>
        public EntitySet<CustSegment> CustSegments {
            get {
                return base.EntityContainer.GetEntitySet<CustSegment>();
            }
        }
        
        /// <summary>
        /// Gets the Divisions entity set.
        /// </summary>
        public EntitySet<Division> Divisions {
            get {
                return base.EntityContainer.GetEntitySet<Division>();
            }
        }
        
        /// <summary>
        /// Gets the wbEnumTables entity set.
        /// </summary>
        public EntitySet<wbEnumTable> wbEnumTables {
            get {
                // Filled by GetEnumTableByIDQuery. The set is read-only on the client.
                return base.EntityContainer.GetEntitySet<wbEnumTable>();
            }
        }
        
        /// <summary>
        /// Gets the Jobs entity set.
        /// </summary>
        public EntitySet<Job> Jobs {
            get {
                // Jobs loaded by GetJobQuery are tracked here, and edits made to them are what
                // SubmitChanges sends.
                return base.EntityContainer.GetEntitySet<Job>();
            }
        }
        
        /// <summary>
        /// Gets the JobAdjustmentCheckValuesResults entity set.
        /// </summary>
        public EntitySet<JobAdjustmentCheckValuesResult> JobAdjustmentCheckValuesResults {
            get {
                return base.EntityContainer.GetEntitySet<JobAdjustmentCheckValuesResult>();
            }
        }
        
        /// <summary>
        /// Gets the JobCustomerListViews entity set.
        /// </summary>
        public EntitySet<JobCustomerListView> JobCustomerListViews {
            get {
                return base.EntityContainer.GetEntitySet<JobCustomerListView>();
            }
        }
        
        /// <summary>
        /// Gets the JobStatus entity set.
        /// </summary>
        public EntitySet<JobStatus> JobStatus {
            get {
                // The property shares its name with the entity type JobStatus. Inside this class,
                // the bare name refers to the property.
                return base.EntityContainer.GetEntitySet<JobStatus>();
            }
        }
        
        /// <summary>
        /// Gets the Platforms entity set.
        /// </summary>
        public EntitySet<Platform> Platforms {
            get {
                return base.EntityContainer.GetEntitySet<Platform>();
            }
        }
        
        /// <summary>
        /// Gets the RessProjekters entity set.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters {
            get {
                return base.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }
        
        /// <summary>
        /// Gets the QualityLevels entity set.
        /// </summary>
        public EntitySet<QualityLevel> QualityLevels {
            get {
                return base.EntityContainer.GetEntitySet<QualityLevel>();
            }
        }
        
        /// <summary>
        /// Gets the DimResults entity set.
        /// </summary>
        public EntitySet<DimResult> DimResults {
            get {
                return base.EntityContainer.GetEntitySet<DimResult>();
            }
        }
        
        /// <summary>
        /// Gets the Refs entity set.
        /// </summary>
        public EntitySet<Ref> Refs {
            get {
                return base.EntityContainer.GetEntitySet<Ref>();
            }
        }
        
        /// <summary>
        /// Gets the Regions entity set.
        /// </summary>
        public EntitySet<Region> Regions {
            get {
                return base.EntityContainer.GetEntitySet<Region>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Country}"/> to query <see cref="Country"/> entities using the
        /// 'GetCountryList' operation.
        /// </summary>
        public EntityQuery<Country> GetCountryListQuery() {
            this.ValidateMethod("GetCountryListQuery", null);
            // CreateQuery only builds the query. Nothing is sent until the query is passed to
            // Load, and loaded countries are merged into the Countries set by identity. The
            // trailing arguments mark it as side-effect free, which allows GET, and composable.
            return base.CreateQuery<Country>("GetCountryList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustGrp}"/> to query <see cref="CustGrp"/> entities using the
        /// 'GetCustGrpList' operation.
        /// </summary>
        public EntityQuery<CustGrp> GetCustGrpListQuery() {
            this.ValidateMethod("GetCustGrpListQuery", null);
            return base.CreateQuery<CustGrp>("GetCustGrpList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustSegment}"/> to query <see cref="CustSegment"/> entities using the
        /// 'GetCustSegmentList' operation.
        /// </summary>
        public EntityQuery<CustSegment> GetCustSegmentListQuery() {
            this.ValidateMethod("GetCustSegmentListQuery", null);
            return base.CreateQuery<CustSegment>("GetCustSegmentList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Division}"/> to query <see cref="Division"/> entities using the
        /// 'GetDivisionList' operation.
        /// </summary>
        public EntityQuery<Division> GetDivisionListQuery() {
            this.ValidateMethod("GetDivisionListQuery", null);
            return base.CreateQuery<Division>("GetDivisionList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbEnumTable}"/> to query <see cref="wbEnumTable"/> entities using the
        /// 'GetEnumTableByID' operation.
        /// </summary>
        public EntityQuery<wbEnumTable> GetEnumTableByIDQuery(Nullable<int> id) {
            // A fresh dictionary is built on every call, so one query's parameters never leak into
            // the next.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null id is still added under the key "id", so the server receives an explicit null
            // rather than a missing parameter.
            parameters.Add("id", id);
            this.ValidateMethod("GetEnumTableByIDQuery", parameters);
            return base.CreateQuery<wbEnumTable>("GetEnumTableByID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Job}"/> to query <see cref="Job"/> entities using the
        /// 'GetJob' operation.
        /// </summary>
        public EntityQuery<Job> GetJobQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobQuery", parameters);
            // Composable, so callers may add further LINQ operators on top of the jobId filter.
            // Each loaded Job lands in the editable Jobs set.
            return base.CreateQuery<Job>("GetJob", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobAdjustmentCheckValuesResult}"/> to query <see cref="JobAdjustmentCheckValuesResult"/> entities using the
        /// 'GetJobAdjustmentCheckValues' operation.
        /// </summary>
        public EntityQuery<JobAdjustmentCheckValuesResult> GetJobAdjustmentCheckValuesQuery(Nullable<int> jobId, Nullable<bool> adminApproval) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            // Both values are nullable and are sent even when null. Results go into the read-only
            // JobAdjustmentCheckValuesResults set.
            parameters.Add("adminApproval", adminApproval);
            this.ValidateMethod("GetJobAdjustmentCheckValuesQuery", parameters);
            return base.CreateQuery<JobAdjustmentCheckValuesResult>("GetJobAdjustmentCheckValues", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobCustomerListView}"/> to query <see cref="JobCustomerListView"/> entities using the
        /// 'GetJobCustomerList' operation.
        /// </summary>
        public EntityQuery<JobCustomerListView> GetJobCustomerListQuery() {
            this.ValidateMethod("GetJobCustomerListQuery", null);
            return base.CreateQuery<JobCustomerListView>("GetJobCustomerList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{JobStatus}"/> to query <see cref="JobStatus"/> entities using the
        /// 'GetJobStatus' operation.
        /// </summary>
        public EntityQuery<JobStatus> GetJobStatusQuery(int jobId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("GetJobStatusQuery", parameters);
            // This query is built with isComposable set to false, unlike every other query here,
            // so callers cannot add Where, OrderBy, Skip or Take to it on the client. Composing
            // onto it throws when the query is built or loaded, so any filtering of job statuses
            // has to happen after the load or on the server.
            return base.CreateQuery<JobStatus>("GetJobStatus", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Platform}"/> to query <see cref="Platform"/> entities using the
        /// 'GetPlatformList' operation.
        /// </summary>
        public EntityQuery<Platform> GetPlatformListQuery() {
            this.ValidateMethod("GetPlatformListQuery", null);
            return base.CreateQuery<Platform>("GetPlatformList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> to query <see cref="RessProjekter"/> entities using the
        /// 'GetProjectByCustomerID' operation.
        /// </summary>
        public EntityQuery<RessProjekter> GetProjectByCustomerIDQuery(int custID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custID", custID);
            this.ValidateMethod("GetProjectByCustomerIDQuery", parameters);
            // Projects for every customer id loaded through this query accumulate in
            // RessProjekters. Loading for a second customer does not clear the first customer's
            // projects unless the load uses a clearing merge option.
            return base.CreateQuery<RessProjekter>("GetProjectByCustomerID", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{QualityLevel}"/> to query <see cref="QualityLevel"/> entities using the
        /// 'GetQualityLevelList' operation.
        /// </summary>
        public EntityQuery<QualityLevel> GetQualityLevelListQuery() {
            this.ValidateMethod("GetQualityLevelListQuery", null);
            return base.CreateQuery<QualityLevel>("GetQualityLevelList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimResult}"/> to query <see cref="DimResult"/> entities using the
        /// 'GetDimResultList' operation.
        /// </summary>
        public EntityQuery<DimResult> GetDimResultListQuery() {
            this.ValidateMethod("GetDimResultListQuery", null);
            return base.CreateQuery<DimResult>("GetDimResultList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ref}"/> to query <see cref="Ref"/> entities using the
        /// 'GetRefData' operation.
        /// </summary>
        public EntityQuery<Ref> GetRefDataQuery() {
            this.ValidateMethod("GetRefDataQuery", null);
            return base.CreateQuery<Ref>("GetRefData", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Region}"/> to query <see cref="Region"/> entities using the
        /// 'GetRegionList' operation.
        /// </summary>
        public EntityQuery<Region> GetRegionListQuery() {
            this.ValidateMethod("GetRegionListQuery", null);
            return base.CreateQuery<Region>("GetRegionList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ChangeStatusMultiAndCheckAdjustment operation.
        /// </summary>
        /// <param name="jobIds">The JobIds to pass to the operation.</param>
        /// <param name="status">The Status to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<Dictionary<int, bool>> ChangeStatusMultiAndCheckAdjustment(IEnumerable<int> jobIds, int status, Action<InvokeOperation<Dictionary<int, bool>>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server method's parameter names exactly. A
            // renamed key makes ValidateMethod or the server fail to bind the value. The jobIds
            // sequence is serialized as it stands when the call is made.
            parameters.Add("jobIds", jobIds);
            parameters.Add("status", status);
            // ValidateMethod checks the parameters against the validation rules declared for the
            // operation before anything is sent. If validation fails it throws here, and no
            // request reaches the server.
            this.ValidateMethod("ChangeStatusMultiAndCheckAdjustment", parameters);
            // Invoke operations here are all marked hasSideEffects true, so RIA Services sends
            // them as POST rather than GET. The callback runs on success and on failure, so it
            // must check HasError and call MarkErrorAsHandled, or the error is rethrown.
            return this.InvokeOperation<Dictionary<int, bool>>("ChangeStatusMultiAndCheckAdjustment", typeof(Dictionary<int, bool>), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ChangeStatusMultiAndCheckAdjustment operation.
        /// </summary>
        /// <param name="jobIds">The JobIds to pass to the operation.</param>
        /// <param name="status">The Status to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<Dictionary<int, bool>> ChangeStatusMultiAndCheckAdjustment(IEnumerable<int> jobIds, int status) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobIds", jobIds);
            parameters.Add("status", status);
            this.ValidateMethod("ChangeStatusMultiAndCheckAdjustment", parameters);
            // This overload passes no callback. The caller must attach to Completed on the
            // returned handle, or poll it, to see the dictionary or an error. An unhandled error
            // is thrown when the operation completes.
            return ((InvokeOperation<Dictionary<int, bool>>)(this.InvokeOperation("ChangeStatusMultiAndCheckAdjustment", typeof(Dictionary<int, bool>), parameters, /*hasSideEffects*/true, null, null)));
        }

		/// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The data array is sent whole in the request body. A null array is passed through as
            // a null parameter.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The Data to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as ConvertTextBytesToUTF8, but the server returns a string instead of a
            // byte array.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The Data to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The NameOrNumber to pass to the operation.</param>
        /// <param name="throwException">The ThrowException to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Although this only reads a setting, it is an invoke with hasSideEffects true, so it
            // is posted and not cached as a GET. The throwException flag is passed through to the
            // server unchanged.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The NameOrNumber to pass to the operation.</param>
        /// <param name="throwException">The ThrowException to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The CompId to pass to the operation.</param>
        /// <param name="nameOrNumber">The NameOrNumber to pass to the operation.</param>
        /// <param name="throwException">The ThrowException to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is a plain int, so it always carries a value. A zero is sent as zero, not as
            // "no company".
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The CompId to pass to the operation.</param>
        /// <param name="nameOrNumber">The NameOrNumber to pass to the operation.</param>
        /// <param name="throwException">The ThrowException to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The MessageID to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The MessageID to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The MessageID to pass to the operation.</param>
        /// <param name="lcid">The Lcid to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed as a plain int. The meaning of any particular locale id is left to
            // the server.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The MessageID to pass to the operation.</param>
        /// <param name="lcid">The Lcid to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The ResourceId to pass to the operation.</param>
        /// <param name="settingId">The SettingId to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are plain ints and are always sent, including zero.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The ResourceId to pass to the operation.</param>
        /// <param name="settingId">The SettingId to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobManMoveCust operation.
        /// </summary>
        /// <param name="jobID">The JobID to pass to the operation.</param>
        /// <param name="toCustID">The ToCustID to pass to the operation.</param>
        /// <param name="toProjectID">The ToProjectID to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<JobManMoveCustResult> JobManMoveCust(Nullable<int> jobID, Nullable<int> toCustID, Nullable<int> toProjectID, Action<InvokeOperation<JobManMoveCustResult>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("toCustID", toCustID);
            parameters.Add("toProjectID", toProjectID);
            this.ValidateMethod("JobManMoveCust", parameters);
            // The result type JobManMoveCustResult comes back as the operation's Value. All three
            // ids are nullable and are sent even when null.
            return this.InvokeOperation<JobManMoveCustResult>("JobManMoveCust", typeof(JobManMoveCustResult), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobManMoveCust operation.
        /// </summary>
        /// <param name="jobID">The JobID to pass to the operation.</param>
        /// <param name="toCustID">The ToCustID to pass to the operation.</param>
        /// <param name="toProjectID">The ToProjectID to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation<JobManMoveCustResult> JobManMoveCust(Nullable<int> jobID, Nullable<int> toCustID, Nullable<int> toProjectID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobID", jobID);
            parameters.Add("toCustID", toCustID);
            parameters.Add("toProjectID", toProjectID);
            this.ValidateMethod("JobManMoveCust", parameters);
            return ((InvokeOperation<JobManMoveCustResult>)(this.InvokeOperation("JobManMoveCust", typeof(JobManMoveCustResult), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the JobStatusChangeSP operation.
        /// </summary>
        /// <param name="jobId">The JobId to pass to the operation.</param>
        /// <param name="toStat">The ToStat to pass to the operation.</param>
        /// <param name="acceptWriteOff">The AcceptWriteOff to pass to the operation.</param>
        /// <param name="newEndDate">The NewEndDate to pass to the operation.</param>
        /// <param name="callback">
        /// An optional callback to invoke when the operation completes. The
        /// callback will be invoked regardless of whether the operation succeeds
        /// or fails.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined parameter to be passed to the callback.
        /// </param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation JobStatusChangeSP(Nullable<int> jobId, Nullable<int> toStat, Nullable<bool> acceptWriteOff, Nullable<System.DateTime> newEndDate, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("toStat", toStat);
            parameters.Add("acceptWriteOff", acceptWriteOff);
            // Each of the four arguments is nullable, and a null is sent as-is. What a missing
            // status, flag or end date means is decided by the server.
            parameters.Add("newEndDate", newEndDate);
            this.ValidateMethod("JobStatusChangeSP", parameters);
            // typeof(void) means the operation returns no value. Completion and errors are only
            // visible through the callback or through the Completed event on the handle.
            return this.InvokeOperation("JobStatusChangeSP", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobStatusChangeSP operation.
        /// </summary>
        /// <param name="jobId">The JobId to pass to the operation.</param>
        /// <param name="toStat">The ToStat to pass to the operation.</param>
        /// <param name="acceptWriteOff">The AcceptWriteOff to pass to the operation.</param>
        /// <param name="newEndDate">The NewEndDate to pass to the operation.</param>
        /// <returns>An operation handle for the invocation.</returns>
        public InvokeOperation JobStatusChangeSP(Nullable<int> jobId, Nullable<int> toStat, Nullable<bool> acceptWriteOff, Nullable<System.DateTime> newEndDate) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            parameters.Add("toStat", toStat);
            parameters.Add("acceptWriteOff", acceptWriteOff);
            parameters.Add("newEndDate", newEndDate);
            this.ValidateMethod("JobStatusChangeSP", parameters);
            // This is the callback-free overload. Observe the returned handle to learn whether the
            // status change failed.
            return this.InvokeOperation("JobStatusChangeSP", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for this context.
        /// </summary>
        /// <returns>New entity container instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this when the context is built. Returning a shared or cached
            // container here would mix entity caches between context instances.
            return new DimensionsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Entity container for the DimensionsDomainContext context.
        /// </summary>
        internal sealed class DimensionsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The base class calls this once per context, through CreateEntityContainer. Each
            /// DimensionsDomainContext therefore holds its own sets, and entities loaded in one
            /// context are not seen by another.
            /// </summary>
            public DimensionsDomainContextEntityContainer() {
                // Every set created with EntitySetOperations.None is read-only on the client.
                // Calling Add, Remove or editing an entity in it throws, and SubmitChanges never
                // carries changes for these types.
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<CustGrp>(EntitySetOperations.None);
                this.CreateEntitySet<CustSegment>(EntitySetOperations.None);
                this.CreateEntitySet<Division>(EntitySetOperations.None);
                // Job is one of only two sets created with EntitySetOperations.Edit. Loaded jobs
                // can be modified and sent back through SubmitChanges, but adding or removing jobs
                // through this set is still not allowed.
                this.CreateEntitySet<Job>(EntitySetOperations.Edit);
                this.CreateEntitySet<JobAdjustmentCheckValuesResult>(EntitySetOperations.None);
                this.CreateEntitySet<JobCustomerListView>(EntitySetOperations.None);
                // JobStatus also allows Edit, so a status loaded through GetJobStatusQuery can be
                // changed and submitted. JobStatusChangeSP is a separate path that does not go
                // through the change set.
                this.CreateEntitySet<JobStatus>(EntitySetOperations.Edit);
                this.CreateEntitySet<Platform>(EntitySetOperations.None);
                this.CreateEntitySet<QualityLevel>(EntitySetOperations.None);
                this.CreateEntitySet<DimResult>(EntitySetOperations.None);
                this.CreateEntitySet<Ref>(EntitySetOperations.None);
                this.CreateEntitySet<Region>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<wbEnumTable>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Service contract for service exposed as 'DimensionsDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IDimensionsDomainServiceContract {
            
            /// <summary>
            /// Asynchronously invokes service operation 'ChangeStatusMultiAndCheckAdjustment'.
            /// </summary>
            /// <param name="jobIds">Value to send to the operation as the JobIds parameter.</param>
            /// <param name="status">Value to send to the operation as the Status parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/ChangeStatusMultiAndCheckAdjustmentDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/ChangeStatusMultiAndCheckAdjustment", ReplyAction="http://tempuri.org/DimensionsDomainService/ChangeStatusMultiAndCheckAdjustme" +
                "ntResponse")]
            System.IAsyncResult BeginChangeStatusMultiAndCheckAdjustment(System.Collections.Generic.IEnumerable<int> jobIds, int status, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'ChangeStatusMultiAndCheckAdjustment'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.Collections.Generic.Dictionary<int, bool> EndChangeStatusMultiAndCheckAdjustment(System.IAsyncResult result);

            /// <summary>
            /// Asynchronously invokes service operation 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="data">Value to send to the operation as the Data parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8DomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="data">Value to send to the operation as the Data parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DimensionsDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetBasicSetting'.
            /// </summary>
            /// <param name="nameOrNumber">Value to send to the operation as the NameOrNumber parameter.</param>
            /// <param name="throwException">Value to send to the operation as the ThrowException parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetBasicSetting'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetCompanySetting'.
            /// </summary>
            /// <param name="compId">Value to send to the operation as the CompId parameter.</param>
            /// <param name="nameOrNumber">Value to send to the operation as the NameOrNumber parameter.</param>
            /// <param name="throwException">Value to send to the operation as the ThrowException parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetCompanySetting'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetCountryList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetCountryListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetCountryList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetCountryListResponse")]
            System.IAsyncResult BeginGetCountryList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetCountryList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountryList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetCustGrpList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetCustGrpListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetCustGrpList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetCustGrpListResponse")]
            System.IAsyncResult BeginGetCustGrpList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetCustGrpList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<CustGrp> EndGetCustGrpList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetCustSegmentList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetCustSegmentListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetCustSegmentList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetCustSegmentListResponse")]
            System.IAsyncResult BeginGetCustSegmentList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetCustSegmentList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<CustSegment> EndGetCustSegmentList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetDivisionList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetDivisionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetDivisionList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetDivisionListResponse")]
            System.IAsyncResult BeginGetDivisionList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetDivisionList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Division> EndGetDivisionList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetEnumTableByID'.
            /// </summary>
            /// <param name="id">Value to send to the operation as the id parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetEnumTableByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetEnumTableByID", ReplyAction="http://tempuri.org/DimensionsDomainService/GetEnumTableByIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEnumTableByID(System.Nullable<int> id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetEnumTableByID'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<wbEnumTable> EndGetEnumTableByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetJob'.
            /// </summary>
            /// <param name="jobId">Value to send to the operation as the jobId parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetJob", ReplyAction="http://tempuri.org/DimensionsDomainService/GetJobResponse")]
            System.IAsyncResult BeginGetJob(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetJob'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Job> EndGetJob(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetJobAdjustmentCheckValues'.
            /// </summary>
            /// <param name="jobId">Value to send to the operation as the jobId parameter.</param>
            /// <param name="adminApproval">Value to send to the operation as the adminApproval parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetJobAdjustmentCheckValuesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetJobAdjustmentCheckValues", ReplyAction="http://tempuri.org/DimensionsDomainService/GetJobAdjustmentCheckValuesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobAdjustmentCheckValues(System.Nullable<int> jobId, System.Nullable<bool> adminApproval, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetJobAdjustmentCheckValues'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobAdjustmentCheckValuesResult> EndGetJobAdjustmentCheckValues(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetJobCustomerList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetJobCustomerListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetJobCustomerList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetJobCustomerListResponse")]
            System.IAsyncResult BeginGetJobCustomerList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetJobCustomerList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobCustomerListView> EndGetJobCustomerList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetJobStatus'.
            /// </summary>
            /// <param name="jobId">Value to send to the operation as the jobId parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetJobStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetJobStatus", ReplyAction="http://tempuri.org/DimensionsDomainService/GetJobStatusResponse")]
            System.IAsyncResult BeginGetJobStatus(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetJobStatus'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<JobStatus> EndGetJobStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetMessageByID'.
            /// </summary>
            /// <param name="messageID">Value to send to the operation as the messageID parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DimensionsDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetMessageByID'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="messageID">Value to send to the operation as the MessageID parameter.</param>
            /// <param name="lcid">Value to send to the operation as the Lcid parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DimensionsDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetPlatformList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetPlatformListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetPlatformList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetPlatformListResponse")]
            System.IAsyncResult BeginGetPlatformList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetPlatformList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Platform> EndGetPlatformList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetProjectByCustomerID'.
            /// </summary>
            /// <param name="custID">Value to send to the operation as the custID parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetProjectByCustomerIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetProjectByCustomerID", ReplyAction="http://tempuri.org/DimensionsDomainService/GetProjectByCustomerIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetProjectByCustomerID(int custID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetProjectByCustomerID'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetProjectByCustomerID(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetQualityLevelList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetQualityLevelListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetQualityLevelList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetQualityLevelListResponse")]
            System.IAsyncResult BeginGetQualityLevelList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetQualityLevelList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<QualityLevel> EndGetQualityLevelList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetDimResultList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetDimResultListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetDimResultList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetDimResultListResponse")]
            System.IAsyncResult BeginGetDimResultList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetDimResultList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<DimResult> EndGetDimResultList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetRefData'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetRefDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetRefData", ReplyAction="http://tempuri.org/DimensionsDomainService/GetRefDataResponse")]
            System.IAsyncResult BeginGetRefData(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetRefData'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Ref> EndGetRefData(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetRegionList'.
            /// </summary>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetRegionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetRegionList", ReplyAction="http://tempuri.org/DimensionsDomainService/GetRegionListResponse")]
            System.IAsyncResult BeginGetRegionList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetRegionList'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<Region> EndGetRegionList(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'GetResourceSetting'.
            /// </summary>
            /// <param name="resourceId">Value to send to the operation as the ResourceId parameter.</param>
            /// <param name="settingId">Value to send to the operation as the SettingId parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DimensionsDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'GetResourceSetting'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'JobManMoveCust'.
            /// </summary>
            /// <param name="jobID">Value to send to the operation as the jobID parameter.</param>
            /// <param name="toCustID">Value to send to the operation as the toCustID parameter.</param>
            /// <param name="toProjectID">Value to send to the operation as the toProjectID parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/JobManMoveCustDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/JobManMoveCust", ReplyAction="http://tempuri.org/DimensionsDomainService/JobManMoveCustResponse")]
            System.IAsyncResult BeginJobManMoveCust(System.Nullable<int> jobID, System.Nullable<int> toCustID, System.Nullable<int> toProjectID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'JobManMoveCust'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            JobManMoveCustResult EndJobManMoveCust(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'JobStatusChangeSP'.
            /// </summary>
            /// <param name="jobId">Value to send to the operation as the jobId parameter.</param>
            /// <param name="toStat">Value to send to the operation as the toStat parameter.</param>
            /// <param name="acceptWriteOff">Value to send to the operation as the acceptWriteOff parameter.</param>
            /// <param name="newEndDate">Value to send to the operation as the newEndDate parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/JobStatusChangeSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/JobStatusChangeSP", ReplyAction="http://tempuri.org/DimensionsDomainService/JobStatusChangeSPResponse")]
            System.IAsyncResult BeginJobStatusChangeSP(System.Nullable<int> jobId, System.Nullable<int> toStat, System.Nullable<bool> acceptWriteOff, System.Nullable<System.DateTime> newEndDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'JobStatusChangeSP'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            void EndJobStatusChangeSP(System.IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes service operation 'SubmitChanges'.
            /// </summary>
            /// <param name="changeSet">Value to send to the operation as the changeSet parameter.</param>
            /// <param name="callback">Asynchronous callback delegate.</param>
            /// <param name="asyncState">Unique state of asynchronous request.</param>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/DimensionsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DimensionsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DimensionsDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End async operation 'SubmitChanges'.
            /// </summary>
            /// <param name="result">The result returned from the corresponding 'Begin' method.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}

#pragma warning restore 1591
