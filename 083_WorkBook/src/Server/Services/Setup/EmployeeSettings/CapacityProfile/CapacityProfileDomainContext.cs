namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <remarks>
    /// This class provides an in-memory representation of the entities and associations exposed by the <see cref="CapacityProfileDomainService"/>.
    /// </remarks>
    public sealed partial class CapacityProfileDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CapacityProfileDomainContext"/> class.
        /// </summary>
        public CapacityProfileDomainContext() : 
                this(new WebDomainClient<ICapacityProfileDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-EmployeeSettings-CapacityProfile-CapacityProfileDomai" +
                            "nService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CapacityProfileDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public CapacityProfileDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ICapacityProfileDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CapacityProfileDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the context.</param>
        public CapacityProfileDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="Capacity"/> entities on this context.
        /// </summary>
        public EntitySet<Capacity> Capacities {
            get {
                // GetEntitySet returns the same set instance on every call for the lifetime of
                // this context. It holds every Capacity loaded through this context, not just the
                // last query's results.
                return this.EntityContainer.GetEntitySet<Capacity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CapProfile"/> entities on this context.
        /// </summary>
        public EntitySet<CapProfile> CapProfiles {
            get {
                return this.EntityContainer.GetEntitySet<CapProfile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CapProfileExceptionResourceList"/> entities on this context.
        /// </summary>
        public EntitySet<CapProfileExceptionResourceList> CapProfileExceptionResourceLists {
            get {
                return this.EntityContainer.GetEntitySet<CapProfileExceptionResourceList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CapProfileException"/> entities on this context.
        /// </summary>
        public EntitySet<CapProfileException> CapProfileExceptions {
            get {
                return this.EntityContainer.GetEntitySet<CapProfileException>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpCalcFlexList_TFResult"/> entities on this context.
        /// </summary>
        public EntitySet<EmpCalcFlexList_TFResult> EmpCalcFlexList_TFResults {
            get {
                return this.EntityContainer.GetEntitySet<EmpCalcFlexList_TFResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="FlexTimeSurcharge"/> entities on this context.
        /// </summary>
        public EntitySet<FlexTimeSurcharge> FlexTimeSurcharges {
            get {
                return this.EntityContainer.GetEntitySet<FlexTimeSurcharge>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MaxBooking"/> entities on this context.
        /// </summary>
        public EntitySet<MaxBooking> MaxBookings {
            get {
                return this.EntityContainer.GetEntitySet<MaxBooking>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities on this context.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                // Resses collects the results of both GetOtherRessQuery and GetRessByRessIdQuery.
                // Entities with the same identity are merged into one instance, not duplicated.
                return this.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResCapProfile"/> entities on this context.
        /// </summary>
        public EntitySet<ResCapProfile> ResCapProfiles {
            get {
                return this.EntityContainer.GetEntitySet<ResCapProfile>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResCapProfileExceptionHeader"/> entities on this context.
        /// </summary>
        public EntitySet<ResCapProfileExceptionHeader> ResCapProfileExceptionHeaders {
            get {
                return this.EntityContainer.GetEntitySet<ResCapProfileExceptionHeader>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResCapProfileStandard"/> entities on this context.
        /// </summary>
        public EntitySet<ResCapProfileStandard> ResCapProfileStandards {
            get {
                return this.EntityContainer.GetEntitySet<ResCapProfileStandard>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="StartDate"/> entities on this context.
        /// </summary>
        public EntitySet<StartDate> StartDates {
            get {
                return this.EntityContainer.GetEntitySet<StartDate>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ViewType"/> entities on this context.
        /// </summary>
        public EntitySet<ViewType> ViewTypes {
            get {
                return this.EntityContainer.GetEntitySet<ViewType>();
            }
        }
        
        /// <summary>
        /// Invokes the GetCapacities operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{Capacity}" /> instance that can be used to load <see cref="Capacity" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<Capacity> GetCapacitiesQuery(int empID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the server parameter name exactly, including case. A
            // renamed key is no longer bound to the parameter.
            parameters.Add("empID", empID);
            // ValidateMethod checks the parameter values against the validation rules of the
            // operation before any request is sent. A failure throws here, synchronously, and
            // never reaches a callback.
            this.ValidateMethod("GetCapacitiesQuery", parameters);
            // The two flags are hasSideEffects = false and isComposable = true. The request can
            // therefore go as a GET, and the caller may add LINQ clauses that run on the server.
            // Entities that come back are merged into the Capacities set.
            return base.CreateQuery<Capacity>("GetCapacities", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetCapProfileByRessID operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{CapProfile}" /> instance that can be used to load <see cref="CapProfile" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<CapProfile> GetCapProfileByRessIDQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetCapProfileByRessIDQuery", parameters);
            return base.CreateQuery<CapProfile>("GetCapProfileByRessID", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetCapProfileExceptionResourceList operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{CapProfileExceptionResourceList}" /> instance that can be used to load <see cref="CapProfileExceptionResourceList" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<CapProfileExceptionResourceList> GetCapProfileExceptionResourceListQuery(int capProfileExceptionId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            this.ValidateMethod("GetCapProfileExceptionResourceListQuery", parameters);
            return base.CreateQuery<CapProfileExceptionResourceList>("GetCapProfileExceptionResourceList", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetCapProfileExceptions operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{CapProfileException}" /> instance that can be used to load <see cref="CapProfileException" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<CapProfileException> GetCapProfileExceptionsQuery(int capProfileExceptionId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            this.ValidateMethod("GetCapProfileExceptionsQuery", parameters);
            return base.CreateQuery<CapProfileException>("GetCapProfileExceptions", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetEmpCalcFlexList_TF operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{EmpCalcFlexList_TFResult}" /> instance that can be used to load <see cref="EmpCalcFlexList_TFResult" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<EmpCalcFlexList_TFResult> GetEmpCalcFlexList_TFQuery(int ressID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressID", ressID);
            this.ValidateMethod("GetEmpCalcFlexList_TFQuery", parameters);
            // Results land in EmpCalcFlexList_TFResults, which is registered with None and is
            // therefore read-only on the client.
            return base.CreateQuery<EmpCalcFlexList_TFResult>("GetEmpCalcFlexList_TF", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetFlexTimeSurcharge operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{FlexTimeSurcharge}" /> instance that can be used to load <see cref="FlexTimeSurcharge" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<FlexTimeSurcharge> GetFlexTimeSurchargeQuery(Nullable<int> empid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // empid is nullable, so a null is sent as-is. Whatever the server does with a missing
            // employee id applies to it.
            parameters.Add("empid", empid);
            this.ValidateMethod("GetFlexTimeSurchargeQuery", parameters);
            return base.CreateQuery<FlexTimeSurcharge>("GetFlexTimeSurcharge", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetMaxBookings operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{MaxBooking}" /> instance that can be used to load <see cref="MaxBooking" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<MaxBooking> GetMaxBookingsQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetMaxBookingsQuery", parameters);
            return base.CreateQuery<MaxBooking>("GetMaxBookings", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetOtherRess operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{Ress}" /> instance that can be used to load <see cref="Ress" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<Ress> GetOtherRessQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetOtherRessQuery", parameters);
            return base.CreateQuery<Ress>("GetOtherRess", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetResCapProfileByRessID operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ResCapProfile}" /> instance that can be used to load <see cref="ResCapProfile" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<ResCapProfile> GetResCapProfileByRessIDQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetResCapProfileByRessIDQuery", parameters);
            return base.CreateQuery<ResCapProfile>("GetResCapProfileByRessID", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetResCapProfileExceptionHeaders operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ResCapProfileExceptionHeader}" /> instance that can be used to load <see cref="ResCapProfileExceptionHeader" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<ResCapProfileExceptionHeader> GetResCapProfileExceptionHeadersQuery() {
            // This operation takes no parameters, so null is passed instead of an empty
            // dictionary.
            this.ValidateMethod("GetResCapProfileExceptionHeadersQuery", null);
            return base.CreateQuery<ResCapProfileExceptionHeader>("GetResCapProfileExceptionHeaders", null, false, true);
        }

        /// <summary>
        /// Invokes the GetResCapProfileStandardContact operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ResCapProfileStandard}" /> instance that can be used to load <see cref="ResCapProfileStandard" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<ResCapProfileStandard> GetResCapProfileStandardContactQuery() {
            this.ValidateMethod("GetResCapProfileStandardContactQuery", null);
            // This query alone passes false for isComposable. Client-side Where, OrderBy, Skip or
            // Take on it fails, so callers must load the result exactly as the server returns it.
            return base.CreateQuery<ResCapProfileStandard>("GetResCapProfileStandardContact", null, false, false);
        }

        /// <summary>
        /// Invokes the GetRessByRessId operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{Ress}" /> instance that can be used to load <see cref="Ress" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<Ress> GetRessByRessIdQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessByRessIdQuery", parameters);
            return base.CreateQuery<Ress>("GetRessByRessId", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetStartDates operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{StartDate}" /> instance that can be used to load <see cref="StartDate" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<StartDate> GetStartDatesQuery(int ressId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetStartDatesQuery", parameters);
            return base.CreateQuery<StartDate>("GetStartDates", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetViewType operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ViewType}" /> instance that can be used to load <see cref="ViewType" /> entities using the LoadAsync method or the Load method asynchronously.</returns>
        public EntityQuery<ViewType> GetViewTypeQuery() {
            this.ValidateMethod("GetViewTypeQuery", null);
            // The ViewTypes set is read-only; entities loaded through this query cannot be changed
            // or submitted.
            return base.CreateQuery<ViewType>("GetViewType", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation here passes hasSideEffects = true, even those that only read
            // data. They are sent as POST and not served from an HTTP cache.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{Byte[]}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback calls the non-generic InvokeOperation and casts the
            // result. The cast holds only because the return type given, byte[], matches the
            // generic argument. Changing one without the other throws InvalidCastException.
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> depends on typeof(System.String) being passed as
            // the return type.
            return ((InvokeOperation<System.String>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ExecuteFlexAdjustUpdate operation.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        /// <param name="empID">The emp identifier.</param>
        /// <param name="flexDate">The flex date.</param>
        /// <param name="newFlexAdjust">The new flex adjust.</param>
        /// <param name="flexComment">The flex comment.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ExecuteFlexAdjustUpdate(int userID, int empID, System.DateTime flexDate, Nullable<decimal> newFlexAdjust, string flexComment, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("empID", empID);
            parameters.Add("flexDate", flexDate);
            // newFlexAdjust may be null, and the null is passed to the server unchanged.
            parameters.Add("newFlexAdjust", newFlexAdjust);
            parameters.Add("flexComment", flexComment);
            this.ValidateMethod("ExecuteFlexAdjustUpdate", parameters);
            // typeof(void) marks an operation with no return value. The returned InvokeOperation
            // only reports completion and errors.
            return this.InvokeOperation("ExecuteFlexAdjustUpdate", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ExecuteFlexAdjustUpdate operation.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        /// <param name="empID">The emp identifier.</param>
        /// <param name="flexDate">The flex date.</param>
        /// <param name="newFlexAdjust">The new flex adjust.</param>
        /// <param name="flexComment">The flex comment.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ExecuteFlexAdjustUpdate(int userID, int empID, System.DateTime flexDate, Nullable<decimal> newFlexAdjust, string flexComment) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("empID", empID);
            parameters.Add("flexDate", flexDate);
            parameters.Add("newFlexAdjust", newFlexAdjust);
            parameters.Add("flexComment", flexComment);
            this.ValidateMethod("ExecuteFlexAdjustUpdate", parameters);
            return this.InvokeOperation("ExecuteFlexAdjustUpdate", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the FlexTimeSurchargeDub operation.
        /// </summary>
        /// <param name="compId">The company identifier.</param>
        /// <param name="date">The date.</param>
        /// <param name="UpdateCurrent">The update current.</param>
        /// <param name="FlexTimeId">The flex time identifier.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation FlexTimeSurchargeDub(int compId, System.DateTime date, bool UpdateCurrent, int FlexTimeId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("date", date);
            // Parameter keys here keep the server's casing, UpdateCurrent and FlexTimeId.
            // Lower-casing them would break the binding to the server parameters.
            parameters.Add("UpdateCurrent", UpdateCurrent);
            parameters.Add("FlexTimeId", FlexTimeId);
            this.ValidateMethod("FlexTimeSurchargeDub", parameters);
            return this.InvokeOperation("FlexTimeSurchargeDub", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FlexTimeSurchargeDub operation.
        /// </summary>
        /// <param name="compId">The company identifier.</param>
        /// <param name="date">The date.</param>
        /// <param name="UpdateCurrent">The update current.</param>
        /// <param name="FlexTimeId">The flex time identifier.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation FlexTimeSurchargeDub(int compId, System.DateTime date, bool UpdateCurrent, int FlexTimeId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("date", date);
            parameters.Add("UpdateCurrent", UpdateCurrent);
            parameters.Add("FlexTimeId", FlexTimeId);
            this.ValidateMethod("FlexTimeSurchargeDub", parameters);
            return this.InvokeOperation("FlexTimeSurchargeDub", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server as an ordinary value. The client does nothing
            // different based on it; any failure still arrives through the InvokeOperation error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetBasicSetting", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The company identifier.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The company identifier.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetCompanySetting", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByID", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message identifier.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <param name="settingId">The setting identifier.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(System.String), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource identifier.</param>
        /// <param name="settingId">The setting identifier.</param>
        /// <returns>An <see cref="InvokeOperation{String}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<System.String>)(this.InvokeOperation("GetResourceSetting", typeof(System.String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RecalculateCapacity operation.
        /// </summary>
        /// <param name="startCal">The start cal.</param>
        /// <param name="endCal">The end cal.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation RecalculateCapacity(Nullable<System.DateTime> startCal, Nullable<System.DateTime> endCal, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both dates are nullable and are sent as given, including null.
            parameters.Add("startCal", startCal);
            parameters.Add("endCal", endCal);
            this.ValidateMethod("RecalculateCapacity", parameters);
            return this.InvokeOperation("RecalculateCapacity", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RecalculateCapacity operation.
        /// </summary>
        /// <param name="startCal">The start cal.</param>
        /// <param name="endCal">The end cal.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation RecalculateCapacity(Nullable<System.DateTime> startCal, Nullable<System.DateTime> endCal) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("startCal", startCal);
            parameters.Add("endCal", endCal);
            this.ValidateMethod("RecalculateCapacity", parameters);
            return this.InvokeOperation("RecalculateCapacity", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResCapacityProfileHandling operation.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        /// <param name="action">The action.</param>
        /// <param name="empID">The emp identifier.</param>
        /// <param name="validFrom">The valid from.</param>
        /// <param name="newValidFrom">The new valid from.</param>
        /// <param name="selectedResource">The selected resource.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<int> ResCapacityProfileHandling(int userID, int action, int empID, Nullable<System.DateTime> validFrom, Nullable<System.DateTime> newValidFrom, Nullable<int> selectedResource, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            // action is a plain int. The values it accepts are defined only by the server
            // operation.
            parameters.Add("action", action);
            parameters.Add("empID", empID);
            parameters.Add("validFrom", validFrom);
            parameters.Add("newValidFrom", newValidFrom);
            // selectedResource may be null.
            parameters.Add("selectedResource", selectedResource);
            this.ValidateMethod("ResCapacityProfileHandling", parameters);
            // The int result is read from the completed InvokeOperation's Value. It is only valid
            // once the operation has finished without error.
            return this.InvokeOperation<int>("ResCapacityProfileHandling", typeof(System.Int32), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapacityProfileHandling operation.
        /// </summary>
        /// <param name="userID">The user identifier.</param>
        /// <param name="action">The action.</param>
        /// <param name="empID">The emp identifier.</param>
        /// <param name="validFrom">The valid from.</param>
        /// <param name="newValidFrom">The new valid from.</param>
        /// <param name="selectedResource">The selected resource.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<int> ResCapacityProfileHandling(int userID, int action, int empID, Nullable<System.DateTime> validFrom, Nullable<System.DateTime> newValidFrom, Nullable<int> selectedResource) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("action", action);
            parameters.Add("empID", empID);
            parameters.Add("validFrom", validFrom);
            parameters.Add("newValidFrom", newValidFrom);
            parameters.Add("selectedResource", selectedResource);
            this.ValidateMethod("ResCapacityProfileHandling", parameters);
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("ResCapacityProfileHandling", typeof(System.Int32), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionAdd operation.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="validFrom">The valid from.</param>
        /// <param name="validTo">The valid to.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<int> ResCapProfileExceptionAdd(string title, System.DateTime validFrom, System.DateTime validTo, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("title", title);
            parameters.Add("validFrom", validFrom);
            parameters.Add("validTo", validTo);
            this.ValidateMethod("ResCapProfileExceptionAdd", parameters);
            // The returned int is produced by the server. This context does not add the new
            // exception to the CapProfileExceptions set, so the set must be reloaded to show it.
            return this.InvokeOperation<int>("ResCapProfileExceptionAdd", typeof(System.Int32), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionAdd operation.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="validFrom">The valid from.</param>
        /// <param name="validTo">The valid to.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}" /> instance that can be used to monitor the progress of the operation and get the operation results.</returns>
        public InvokeOperation<int> ResCapProfileExceptionAdd(string title, System.DateTime validFrom, System.DateTime validTo) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("title", title);
            parameters.Add("validFrom", validFrom);
            parameters.Add("validTo", validTo);
            this.ValidateMethod("ResCapProfileExceptionAdd", parameters);
            return ((InvokeOperation<System.Int32>)(this.InvokeOperation("ResCapProfileExceptionAdd", typeof(System.Int32), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionRemove operation.
        /// </summary>
        /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ResCapProfileExceptionRemove(int capProfileExceptionId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            this.ValidateMethod("ResCapProfileExceptionRemove", parameters);
            // Removal runs as a server operation, not through the change set. Any
            // CapProfileException already loaded stays in the set until it is reloaded or
            // detached.
            return this.InvokeOperation("ResCapProfileExceptionRemove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionRemove operation.
        /// </summary>
        /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ResCapProfileExceptionRemove(int capProfileExceptionId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            this.ValidateMethod("ResCapProfileExceptionRemove", parameters);
            return this.InvokeOperation("ResCapProfileExceptionRemove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionRename operation.
        /// </summary>
        /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
        /// <param name="newTitle">The new title.</param>
        /// <param name="callback">The callback to invoke when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object to pass to <paramref name="callback"/>.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ResCapProfileExceptionRename(int capProfileExceptionId, string newTitle, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("ResCapProfileExceptionRename", parameters);
            // Renaming happens on the server only. A loaded entity keeps its old title until it is
            // reloaded.
            return this.InvokeOperation("ResCapProfileExceptionRename", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ResCapProfileExceptionRename operation.
        /// </summary>
        /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
        /// <param name="newTitle">The new title.</param>
        /// <returns>An <see cref="InvokeOperation" /> instance that can be used to monitor the progress of the operation.</returns>
        public InvokeOperation ResCapProfileExceptionRename(int capProfileExceptionId, string newTitle) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("capProfileExceptionId", capProfileExceptionId);
            parameters.Add("newTitle", newTitle);
            this.ValidateMethod("ResCapProfileExceptionRename", parameters);
            return this.InvokeOperation("ResCapProfileExceptionRename", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the entity container.
        /// </summary>
        /// <returns>A new <see cref="CapacityProfileDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once, to build the container behind
            // EntityContainer. It must return the nested container so that all entity sets are
            // registered.
            return new CapacityProfileDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of this context.
        /// </summary>
        internal sealed class CapacityProfileDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type the context can load must be registered here. GetEntitySet in the
            /// properties above throws for a type left out, and loading a query of that type fails
            /// the same way.
            /// </summary>
            public CapacityProfileDomainContextEntityContainer() {
                // The EntitySetOperations flag decides which client changes the set accepts. With
                // None, adding, removing or editing a Capacity throws on the client before
                // anything reaches the server.
                this.CreateEntitySet<Capacity>(EntitySetOperations.None);
                // With Edit only, a CapProfile can be changed and submitted, but adding or
                // removing one throws.
                this.CreateEntitySet<CapProfile>(EntitySetOperations.Edit);
                this.CreateEntitySet<CapProfileException>(EntitySetOperations.Edit);
                this.CreateEntitySet<CapProfileExceptionResourceList>(EntitySetOperations.Edit);
                this.CreateEntitySet<EmpCalcFlexList_TFResult>(EntitySetOperations.None);
                // FlexTimeSurcharge is the only set opened for All. It is the one set where the
                // client can add, edit and remove entities and send them in a single
                // SubmitChanges.
                this.CreateEntitySet<FlexTimeSurcharge>(EntitySetOperations.All);
                this.CreateEntitySet<MaxBooking>(EntitySetOperations.None);
                // A ResCapProfile can be added or edited, but not removed. Other profile changes
                // go through ResCapacityProfileHandling instead of a delete in the change set.
                this.CreateEntitySet<ResCapProfile>((EntitySetOperations.Add | EntitySetOperations.Edit));
                this.CreateEntitySet<ResCapProfileExceptionHeader>(EntitySetOperations.None);
                this.CreateEntitySet<ResCapProfileStandard>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<StartDate>(EntitySetOperations.None);
                this.CreateEntitySet<ViewType>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// The service contract for <see cref="CapacityProfileDomainService"/>.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICapacityProfileDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The Array instance returned by the asynchronous invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8StringDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ExecuteFlexAdjustUpdate operation.
            /// </summary>
            /// <param name="userID">The user identifier.</param>
            /// <param name="empID">The emp identifier.</param>
            /// <param name="flexDate">The flex date.</param>
            /// <param name="newFlexAdjust">The new flex adjust.</param>
            /// <param name="flexComment">The flex comment.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ExecuteFlexAdjustUpdateDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ExecuteFlexAdjustUpdate", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ExecuteFlexAdjustUpdateResponse")]
            System.IAsyncResult BeginExecuteFlexAdjustUpdate(int userID, int empID, System.DateTime flexDate, Nullable<decimal> newFlexAdjust, string flexComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ExecuteFlexAdjustUpdate operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndExecuteFlexAdjustUpdate(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_FlexTimeSurchargeDub operation.
            /// </summary>
            /// <param name="compId">The company identifier.</param>
            /// <param name="date">The date.</param>
            /// <param name="UpdateCurrent">The update current.</param>
            /// <param name="FlexTimeId">The flex time identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/FlexTimeSurchargeDubDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/FlexTimeSurchargeDub", ReplyAction="http://tempuri.org/CapacityProfileDomainService/FlexTimeSurchargeDubResponse")]
            System.IAsyncResult BeginFlexTimeSurchargeDub(int compId, System.DateTime date, bool UpdateCurrent, int FlexTimeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_FlexTimeSurchargeDub operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndFlexTimeSurchargeDub(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">The throw exception.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetCapacities operation.
            /// </summary>
            /// <param name="empID">The emp identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetCapacitiesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetCapacities", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetCapacitiesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCapacities(int empID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetCapacities operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;Capacity&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Capacity> EndGetCapacities(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetCapProfileByRessID operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileByRessIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileByRessID", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetCapProfileByRessIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCapProfileByRessID(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetCapProfileByRessID operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;CapProfile&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CapProfile> EndGetCapProfileByRessID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetCapProfileExceptionResourceList operation.
            /// </summary>
            /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptionResourceListD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptionResourceList", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptionResourceL" +
                "istResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCapProfileExceptionResourceList(int capProfileExceptionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetCapProfileExceptionResourceList operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;CapProfileExceptionResourceList&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CapProfileExceptionResourceList> EndGetCapProfileExceptionResourceList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetCapProfileExceptions operation.
            /// </summary>
            /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptionsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptions", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetCapProfileExceptionsRespons" +
                "e")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCapProfileExceptions(int capProfileExceptionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetCapProfileExceptions operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;CapProfileException&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CapProfileException> EndGetCapProfileExceptions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The company identifier.</param>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">The throw exception.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetEmpCalcFlexList_TF operation.
            /// </summary>
            /// <param name="ressID">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetEmpCalcFlexList_TFDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetEmpCalcFlexList_TF", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetEmpCalcFlexList_TFResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpCalcFlexList_TF(int ressID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetEmpCalcFlexList_TF operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;EmpCalcFlexList_TFResult&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpCalcFlexList_TFResult> EndGetEmpCalcFlexList_TF(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetFlexTimeSurcharge operation.
            /// </summary>
            /// <param name="empid">The empid.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetFlexTimeSurchargeDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetFlexTimeSurcharge", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetFlexTimeSurchargeResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFlexTimeSurcharge(System.Nullable<int> empid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetFlexTimeSurcharge operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;FlexTimeSurcharge&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<FlexTimeSurcharge> EndGetFlexTimeSurcharge(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetMaxBookings operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetMaxBookingsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetMaxBookings", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetMaxBookingsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMaxBookings(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetMaxBookings operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;MaxBooking&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MaxBooking> EndGetMaxBookings(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The message identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The message identifier.</param>
            /// <param name="lcid">The lcid.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetOtherRess operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetOtherRess", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetOtherRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetOtherRessDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetOtherRess(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetOtherRess operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;Ress&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetOtherRess(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetResCapProfileByRessID operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileByRessIDDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileByRessID", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileByRessIDResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResCapProfileByRessID(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetResCapProfileByRessID operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;ResCapProfile&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ResCapProfile> EndGetResCapProfileByRessID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetResCapProfileExceptionHeaders operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileExceptionHeaders", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileExceptionHeader" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileExceptionHeade" +
                "rsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResCapProfileExceptionHeaders(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetResCapProfileExceptionHeaders operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;ResCapProfileExceptionHeader&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ResCapProfileExceptionHeader> EndGetResCapProfileExceptionHeaders(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetResCapProfileStandardContact operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileStandardContact", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileStandardContact" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetResCapProfileStandardContac" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResCapProfileStandardContact(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetResCapProfileStandardContact operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;ResCapProfileStandard&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ResCapProfileStandard> EndGetResCapProfileStandardContact(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The resource identifier.</param>
            /// <param name="settingId">The setting identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The String instance returned by the asynchronous invocation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetRessByRessId operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetRessByRessIdDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetRessByRessId", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetRessByRessIdResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessByRessId(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetRessByRessId operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;Ress&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessByRessId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetStartDates operation.
            /// </summary>
            /// <param name="ressId">The ress identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetStartDates", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetStartDatesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetStartDatesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStartDates(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetStartDates operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;StartDate&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<StartDate> EndGetStartDates(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_GetViewType operation.
            /// </summary>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/GetViewType", ReplyAction="http://tempuri.org/CapacityProfileDomainService/GetViewTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/GetViewTypeDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetViewType(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_GetViewType operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.ServiceModel.DomainServices.Client.QueryResult&lt;ViewType&gt; instance returned by the asynchronous invocation.</returns>
            System.ServiceModel.DomainServices.Client.QueryResult<ViewType> EndGetViewType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_RecalculateCapacity operation.
            /// </summary>
            /// <param name="startCal">The start cal.</param>
            /// <param name="endCal">The end cal.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/RecalculateCapacityDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/RecalculateCapacity", ReplyAction="http://tempuri.org/CapacityProfileDomainService/RecalculateCapacityResponse")]
            System.IAsyncResult BeginRecalculateCapacity(System.Nullable<System.DateTime> startCal, System.Nullable<System.DateTime> endCal, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_RecalculateCapacity operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndRecalculateCapacity(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ResCapacityProfileHandling operation.
            /// </summary>
            /// <param name="userID">The user identifier.</param>
            /// <param name="action">The action.</param>
            /// <param name="empID">The emp identifier.</param>
            /// <param name="validFrom">The valid from.</param>
            /// <param name="newValidFrom">The new valid from.</param>
            /// <param name="selectedResource">The selected resource.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ResCapacityProfileHandlingDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ResCapacityProfileHandling", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ResCapacityProfileHandlingRespo" +
                "nse")]
            System.IAsyncResult BeginResCapacityProfileHandling(int userID, int action, int empID, System.Nullable<System.DateTime> validFrom, System.Nullable<System.DateTime> newValidFrom, System.Nullable<int> selectedResource, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ResCapacityProfileHandling operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The Int32 instance returned by the asynchronous invocation.</returns>
            int EndResCapacityProfileHandling(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ResCapProfileExceptionAdd operation.
            /// </summary>
            /// <param name="title">The title.</param>
            /// <param name="validFrom">The valid from.</param>
            /// <param name="validTo">The valid to.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionAdd", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionAddRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionAddDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCapProfileExceptionAdd(string title, System.DateTime validFrom, System.DateTime validTo, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ResCapProfileExceptionAdd operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The Int32 instance returned by the asynchronous invocation.</returns>
            int EndResCapProfileExceptionAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ResCapProfileExceptionRemove operation.
            /// </summary>
            /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRemoveDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRemove", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRemoveRe" +
                "sponse")]
            System.IAsyncResult BeginResCapProfileExceptionRemove(int capProfileExceptionId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ResCapProfileExceptionRemove operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndResCapProfileExceptionRemove(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_ResCapProfileExceptionRename operation.
            /// </summary>
            /// <param name="capProfileExceptionId">The cap profile exception identifier.</param>
            /// <param name="newTitle">The new title.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRename", ReplyAction="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRenameR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/ResCapProfileExceptionRenameD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginResCapProfileExceptionRename(int capProfileExceptionId, string newTitle, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_ResCapProfileExceptionRename operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            void EndResCapProfileExceptionRename(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the On_SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The change set.</param>
            /// <param name="callback">The callback to invoke when the invoke operation completes.</param>
            /// <param name="asyncState">The state to be passed to the callback object.</param>
            /// <returns>An <see cref="T:System.IAsyncResult" /> instance that can be used to monitor the progress of the asynchronous operation or receive notification when it completes.</returns>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CapacityProfileDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CapacityProfileDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CapacityProfileDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the On_SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from the asynchronous invocation.</param>
            /// <returns>The System.Collections.Generic.IEnumerable&lt;ChangeSetEntry&gt; instance returned by the asynchronous invocation.</returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
