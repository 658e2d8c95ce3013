namespace WorkBook.Server.Services.Setup.DimensionSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'DimensionSetupDomainService' DomainService.
    /// </summary>
    public sealed class DimensionSetupDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionSetupDomainContext"/> class.
        /// </summary>
        public DimensionSetupDomainContext() : 
                this(new WebDomainClient<IDimensionSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-DimensionSettings-DimensionSetupDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionSetupDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The <see cref="Uri"/> to the WCF service.</param>
        public DimensionSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDimensionSetupDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DimensionSetupDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this
        /// <see cref="DomainContext"/>.</param>
        public DimensionSetupDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        #region Properties
        
        /// <summary>
        /// Gets the set of <see cref="ConsultingCenter"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<ConsultingCenter> ConsultingCenters {
            get {
                // Returns the entity set registered in the container. It is the same instance on
                // every call, and it holds every ConsultingCenter loaded through this context.
                return this.EntityContainer.GetEntitySet<ConsultingCenter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailComp"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<DimensionDetailComp> DimensionDetailComps {
            get {
                // This set allows all edits. Changes made here are sent on SubmitChanges.
                return this.EntityContainer.GetEntitySet<DimensionDetailComp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetail"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<DimensionDetail> DimensionDetails {
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionSetupView"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<DimensionSetupView> DimensionSetupViews {
            get {
                return this.EntityContainer.GetEntitySet<DimensionSetupView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionStructure"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<DimensionStructure> DimensionStructures {
            get {
                // Read-only set, registered with EntitySetOperations.None. Adding or removing
                // entities here throws on the client.
                return this.EntityContainer.GetEntitySet<DimensionStructure>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PracticeArea"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<PracticeArea> PracticeAreas {
            get {
                return this.EntityContainer.GetEntitySet<PracticeArea>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ProfitCenter"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<ProfitCenter> ProfitCenters {
            get {
                return this.EntityContainer.GetEntitySet<ProfitCenter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Technology"/> entities that can be
        /// queried using the associated DomainContext.
        /// </summary>
        public EntitySet<Technology> Technologies {
            get {
                return this.EntityContainer.GetEntitySet<Technology>();
            }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ConsultingCenter}"/> instance to query <see cref="ConsultingCenter"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{ConsultingCenter}"/> representing the query.
        /// </returns>
        public EntityQuery<ConsultingCenter> GetConsultingCenterQuery() {
            // ValidateMethod checks the arguments against any validation attributes on this
            // method's parameters and throws before any request is sent. The name passed must be
            // this method's own name, or the lookup fails.
            this.ValidateMethod("GetConsultingCenterQuery", null);
            // The arguments after the operation name are the query parameters (none here),
            // hasSideEffects = false and isComposable = true. Because this is a side-effect-free
            // query, the contract sends it as a WebGet (HTTP GET), and the caller may add Where,
            // OrderBy, Skip or Take before Load so the server applies them. Setting hasSideEffects
            // to true would switch the request to POST.
            return this.CreateQuery<ConsultingCenter>("GetConsultingCenter", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionDetailComp}"/> instance to query <see cref="DimensionDetailComp"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{DimensionDetailComp}"/> representing the query.
        /// </returns>
        public EntityQuery<DimensionDetailComp> GetDimensionDetailCompsQuery() {
            this.ValidateMethod("GetDimensionDetailCompsQuery", null);
            return this.CreateQuery<DimensionDetailComp>("GetDimensionDetailComps", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionDetail}"/> instance to query <see cref="DimensionDetail"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{DimensionDetail}"/> representing the query.
        /// </returns>
        public EntityQuery<DimensionDetail> GetDimensionDetailsQuery() {
            this.ValidateMethod("GetDimensionDetailsQuery", null);
            // Query with no parameters and no side effects. It can be composed before Load.
            return this.CreateQuery<DimensionDetail>("GetDimensionDetails", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionSetupView}"/> instance to query <see cref="DimensionSetupView"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{DimensionSetupView}"/> representing the query.
        /// </returns>
        public EntityQuery<DimensionSetupView> GetDimensionSetupViewsQuery() {
            this.ValidateMethod("GetDimensionSetupViewsQuery", null);
            return this.CreateQuery<DimensionSetupView>("GetDimensionSetupViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionStructure}"/> instance to query <see cref="DimensionStructure"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{DimensionStructure}"/> representing the query.
        /// </returns>
        public EntityQuery<DimensionStructure> GetDimensionStructureByDimNumQuery() {
            this.ValidateMethod("GetDimensionStructureByDimNumQuery", null);
            // Takes no argument. Any narrowing must be added to the returned query by composition
            // before Load.
            return this.CreateQuery<DimensionStructure>("GetDimensionStructureByDimNum", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PracticeArea}"/> instance to query <see cref="PracticeArea"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{PracticeArea}"/> representing the query.
        /// </returns>
        public EntityQuery<PracticeArea> GetPracticeAreaQuery() {
            this.ValidateMethod("GetPracticeAreaQuery", null);
            return this.CreateQuery<PracticeArea>("GetPracticeArea", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ProfitCenter}"/> instance to query <see cref="ProfitCenter"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{ProfitCenter}"/> representing the query.
        /// </returns>
        public EntityQuery<ProfitCenter> GetProfitCenterQuery() {
            this.ValidateMethod("GetProfitCenterQuery", null);
            return this.CreateQuery<ProfitCenter>("GetProfitCenter", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Technology}"/> instance to query <see cref="Technology"/> entities.
        /// </summary>
        /// <returns>
        /// The instance of <see cref="EntityQuery{Technology}"/> representing the query.
        /// </returns>
        public EntityQuery<Technology> GetTechnologyQuery() {
            this.ValidateMethod("GetTechnologyQuery", null);
            return this.CreateQuery<Technology>("GetTechnology", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Dictionary keys must match the server operation's parameter names exactly. A renamed
            // key is not bound to the intended parameter on the server, even though the client
            // compiles.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so this call goes out as a POST, and each call reaches the
            // server again instead of being served from an HTTP cache. The byte array is
            // serialized whole into the request body, so the request grows with the input. The
            // result becomes readable on the returned operation only after it completes; the
            // callback runs on completion.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base InvokeOperation overload returns the non-generic type. The cast is valid
            // because a typeof(byte[]) return type produces an InvokeOperation<byte[]>. The return
            // type passed here and the type named in the cast must change together.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same body as ConvertTextBytesToUTF8, but the server's reply is read as a string, not
            // as bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast relies on typeof(string) producing InvokeOperation<string>, so keep both in
            // step.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DimensionAdd operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <param name="dimName">The dim name.</param>
        /// <param name="sourceType">The source type.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionAdd(Nullable<int> dimNum, string dimName, Nullable<int> sourceType, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // dimNum and sourceType are nullable, so null is a valid value that is sent to the
            // server as null. An added null entry still counts as a parameter for ValidateMethod.
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimName", dimName);
            parameters.Add("sourceType", sourceType);
            this.ValidateMethod("DimensionAdd", parameters);
            // The operation returns nothing (typeof(void)). Success or failure can be seen only
            // through HasError and Error on the returned operation, or in the callback. It runs as
            // a side-effecting POST, so the callback overload is the way to react once the add has
            // finished.
            return this.InvokeOperation("DimensionAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionAdd operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <param name="dimName">The dim name.</param>
        /// <param name="sourceType">The source type.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionAdd(Nullable<int> dimNum, string dimName, Nullable<int> sourceType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimName", dimName);
            parameters.Add("sourceType", sourceType);
            this.ValidateMethod("DimensionAdd", parameters);
            // Without a callback, the caller must watch the returned operation's Completed event
            // or its properties to learn the outcome. A server fault is recorded on the operation
            // rather than thrown here.
            return this.InvokeOperation("DimensionAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DimensionDelete operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionDelete(int dimNum, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("DimensionDelete", parameters);
            // Deletion is done by the server operation, not through the DeleteEntity and
            // SubmitChanges path. Entities already loaded into this context's sets are not removed
            // by this call, so reload them to keep the client in step.
            return this.InvokeOperation("DimensionDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionDelete operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionDelete(int dimNum) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("DimensionDelete", parameters);
            return this.InvokeOperation("DimensionDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DimensionDetailAdd operation.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="dimensionNumber">The dimension number.</param>
        /// <param name="dimensionDetailName">Name of the dimension detail.</param>
        /// <param name="dimensionDetailId">The dimension detail id.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionDetailAdd(int userId, int dimensionNumber, string dimensionDetailName, Nullable<int> dimensionDetailId, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // userId and dimensionNumber are non-nullable ints, so 0 is sent as 0 and is never
            // treated as missing. dimensionDetailId is nullable and may be sent as null.
            parameters.Add("userId", userId);
            parameters.Add("dimensionNumber", dimensionNumber);
            parameters.Add("dimensionDetailName", dimensionDetailName);
            parameters.Add("dimensionDetailId", dimensionDetailId);
            this.ValidateMethod("DimensionDetailAdd", parameters);
            // Like DimensionAdd, the result is void, and loaded DimensionDetail entities are not
            // refreshed by this call.
            return this.InvokeOperation("DimensionDetailAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionDetailAdd operation.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="dimensionNumber">The dimension number.</param>
        /// <param name="dimensionDetailName">Name of the dimension detail.</param>
        /// <param name="dimensionDetailId">The dimension detail id.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionDetailAdd(int userId, int dimensionNumber, string dimensionDetailName, Nullable<int> dimensionDetailId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("dimensionNumber", dimensionNumber);
            parameters.Add("dimensionDetailName", dimensionDetailName);
            parameters.Add("dimensionDetailId", dimensionDetailId);
            this.ValidateMethod("DimensionDetailAdd", parameters);
            return this.InvokeOperation("DimensionDetailAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DimensionJobDefaultUpdate operation.
        /// </summary>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionJobDefaultUpdate(Action<InvokeOperation> callback, object userState) {
            // This operation takes no parameters, so both ValidateMethod and InvokeOperation
            // receive null in place of a parameter dictionary.
            this.ValidateMethod("DimensionJobDefaultUpdate", null);
            return this.InvokeOperation("DimensionJobDefaultUpdate", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionJobDefaultUpdate operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation DimensionJobDefaultUpdate() {
            this.ValidateMethod("DimensionJobDefaultUpdate", null);
            return this.InvokeOperation("DimensionJobDefaultUpdate", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DimensionUpdate operation.
        /// </summary>
        /// <param name="dimensionSetup">The dimension setup.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<int> DimensionUpdate(DimensionSetupView dimensionSetup, Action<InvokeOperation<int>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The DimensionSetupView entity is passed as an argument and serialized into the
            // request. This is separate from the change-tracking path, so its state in the
            // DimensionSetupViews set is not altered by this call.
            parameters.Add("dimensionSetup", dimensionSetup);
            this.ValidateMethod("DimensionUpdate", parameters);
            // The server returns an int that only becomes readable through Value once the
            // operation has completed. Reading it earlier gives the default.
            return this.InvokeOperation<int>("DimensionUpdate", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionUpdate operation.
        /// </summary>
        /// <param name="dimensionSetup">The dimension setup.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<int> DimensionUpdate(DimensionSetupView dimensionSetup) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimensionSetup", dimensionSetup);
            this.ValidateMethod("DimensionUpdate", parameters);
            // The cast holds because typeof(int) produces an InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("DimensionUpdate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server unchanged. The client applies no
            // logic to it here; any resulting server fault appears as the operation's Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string result is available through Value after completion. What comes back for
            // an unknown nameOrNumber is decided by the server.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId is a non-nullable int, so a caller without a company must still supply a
            // number.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetDimensionSetupViewByDimNum operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<DimensionSetupView> GetDimensionSetupViewByDimNum(int dimNum, Action<InvokeOperation<DimensionSetupView>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetDimensionSetupViewByDimNum", parameters);
            // The DimensionSetupView returned by an invoke operation is a detached result. It is
            // not attached to the DimensionSetupViews set the way entities loaded through
            // GetDimensionSetupViewsQuery are.
            return this.InvokeOperation<DimensionSetupView>("GetDimensionSetupViewByDimNum", typeof(DimensionSetupView), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetDimensionSetupViewByDimNum operation.
        /// </summary>
        /// <param name="dimNum">The dim num.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<DimensionSetupView> GetDimensionSetupViewByDimNum(int dimNum) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            this.ValidateMethod("GetDimensionSetupViewByDimNum", parameters);
            // The cast matches the typeof(DimensionSetupView) return type passed to the base call.
            return ((InvokeOperation<DimensionSetupView>)(this.InvokeOperation("GetDimensionSetupViewByDimNum", typeof(DimensionSetupView), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int with no range check on the client. Any validation
            // happens in ValidateMethod's attributes or on the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are plain ints and are sent in this order under these exact key names.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the IsDimensionNameConflict operation.
        /// </summary>
        /// <param name="dimName">Name of the dim.</param>
        /// <param name="callback">The operation completion callback.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the
        /// <see cref="InvokeOperation"/> delegate.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<bool> IsDimensionNameConflict(string dimName, Action<InvokeOperation<bool>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimName", dimName);
            this.ValidateMethod("IsDimensionNameConflict", parameters);
            // The answer comes back as a bool once the operation completes. Value stays false
            // until then, so a pending call cannot be told apart from "no conflict". Check
            // IsComplete first.
            return this.InvokeOperation<bool>("IsDimensionNameConflict", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the IsDimensionNameConflict operation.
        /// </summary>
        /// <param name="dimName">Name of the dim.</param>
        /// <returns>An <see cref="InvokeOperation"/>, which may be used to determine when the
        /// asynchronous invoke operation has completed, check the results, or determine
        /// an error.</returns>
        public InvokeOperation<bool> IsDimensionNameConflict(string dimName) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimName", dimName);
            this.ValidateMethod("IsDimensionNameConflict", parameters);
            // The cast relies on typeof(bool) producing InvokeOperation<bool>.
            return ((InvokeOperation<bool>)(this.InvokeOperation("IsDimensionNameConflict", typeof(bool), parameters, true, null, null)));
        }
        #endregion
        /// <summary>
        /// DomainContext calls this to build its container. The container decides which entity sets
        /// exist and which edits each one allows, so every property getter in this class depends on
        /// the registrations in DimensionSetupDomainContextEntityContainer.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new DimensionSetupDomainContextEntityContainer();
        }
        
        #region End Implementation
        
        /// <summary>
        /// This interface defines the service contract for the <see cref="DimensionSetupDomainContext"/> DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IDimensionSetupDomainServiceContract {
            
            /// <summary>
            /// Begins the &apos;GetConsultingCenter&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetConsultingCenterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetConsultingCenter", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetConsultingCenterResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetConsultingCenter(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetConsultingCenter&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetConsultingCenter.</param>
            /// <returns>The entities returned from the &apos;GetConsultingCenter&apos; operation.</returns>
            QueryResult<ConsultingCenter> EndGetConsultingCenter(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetDimensionDetails&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetails", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetailsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetDimensionDetails(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetDimensionDetails&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetDimensionDetails.</param>
            /// <returns>The entities returned from the &apos;GetDimensionDetails&apos; operation.</returns>
            QueryResult<DimensionDetail> EndGetDimensionDetails(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetDimensionSetupViews&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViews", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViewsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetDimensionSetupViews(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetDimensionSetupViews&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetDimensionSetupViews.</param>
            /// <returns>The entities returned from the &apos;GetDimensionSetupViews&apos; operation.</returns>
            QueryResult<DimensionSetupView> EndGetDimensionSetupViews(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetDimensionStructureByDimNum&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionStructureByDimNumDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionStructureByDimNum", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetDimensionStructureByDimNumResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetDimensionStructureByDimNum(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetDimensionStructureByDimNum&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetDimensionStructureByDimNum.</param>
            /// <returns>The entities returned from the &apos;GetDimensionStructureByDimNum&apos; operation.</returns>
            QueryResult<DimensionStructure> EndGetDimensionStructureByDimNum(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetPracticeArea&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetPracticeAreaDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetPracticeArea", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetPracticeAreaResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetPracticeArea(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetPracticeArea&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetPracticeArea.</param>
            /// <returns>The entities returned from the &apos;GetPracticeArea&apos; operation.</returns>
            QueryResult<PracticeArea> EndGetPracticeArea(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetProfitCenter&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetProfitCenterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetProfitCenter", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetProfitCenterResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetProfitCenter(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetProfitCenter&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetProfitCenter.</param>
            /// <returns>The entities returned from the &apos;GetProfitCenter&apos; operation.</returns>
            QueryResult<ProfitCenter> EndGetProfitCenter(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetTechnology&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetTechnologyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetTechnology", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetTechnologyResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetTechnology(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetTechnology&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetTechnology.</param>
            /// <returns>The entities returned from the &apos;GetTechnology&apos; operation.</returns>
            QueryResult<Technology> EndGetTechnology(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetDimensionDetailComps&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetailCompsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetailComps", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetDimensionDetailCompsResponse")]
            [System.ServiceModel.Web.WebGet()]
            IAsyncResult BeginGetDimensionDetailComps(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetDimensionDetailComps&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetDimensionDetailComps.</param>
            /// <returns>The entities returned from the &apos;GetDimensionDetailComps&apos; operation.</returns>
            QueryResult<DimensionDetailComp> EndGetDimensionDetailComps(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;IsDimensionNameConflict&apos; operation.
            /// </summary>
            /// <param name="dimName">The dimName value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/IsDimensionNameConflictDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/IsDimensionNameConflict", ReplyAction="http://tempuri.org/DimensionSetupDomainService/IsDimensionNameConflictResponse")]
            IAsyncResult BeginIsDimensionNameConflict(string dimName, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;IsDimensionNameConflict&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginIsDimensionNameConflict.</param>
            /// <returns>The return value of the &apos;IsDimensionNameConflict&apos; operation.</returns>
            bool EndIsDimensionNameConflict(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;ConvertTextBytesToUTF8&apos; operation.
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8DomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;ConvertTextBytesToUTF8&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginConvertTextBytesToUTF8.</param>
            /// <returns>The return value of the &apos;ConvertTextBytesToUTF8&apos; operation.</returns>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;ConvertTextBytesToUTF8String&apos; operation.
            /// </summary>
            /// <param name="data">The data value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DimensionSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;ConvertTextBytesToUTF8String&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginConvertTextBytesToUTF8String.</param>
            /// <returns>The return value of the &apos;ConvertTextBytesToUTF8String&apos; operation.</returns>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;DimensionAdd&apos; operation.
            /// </summary>
            /// <param name="dimNum">The dimNum value.</param>
            /// <param name="dimName">The dimName value.</param>
            /// <param name="sourceType">The sourceType value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/DimensionAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/DimensionAdd", ReplyAction="http://tempuri.org/DimensionSetupDomainService/DimensionAddResponse")]
            IAsyncResult BeginDimensionAdd(Nullable<int> dimNum, string dimName, Nullable<int> sourceType, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;DimensionAdd&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginDimensionAdd.</param>
            void EndDimensionAdd(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;DimensionDelete&apos; operation.
            /// </summary>
            /// <param name="dimNum">The dimNum value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/DimensionDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/DimensionDelete", ReplyAction="http://tempuri.org/DimensionSetupDomainService/DimensionDeleteResponse")]
            IAsyncResult BeginDimensionDelete(int dimNum, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;DimensionDelete&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginDimensionDelete.</param>
            void EndDimensionDelete(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;DimensionDetailAdd&apos; operation.
            /// </summary>
            /// <param name="userId">The userId value.</param>
            /// <param name="dimensionNumber">The dimensionNumber value.</param>
            /// <param name="dimensionDetailName">The dimensionDetailName value.</param>
            /// <param name="dimensionDetailId">The dimensionDetailId value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/DimensionDetailAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/DimensionDetailAdd", ReplyAction="http://tempuri.org/DimensionSetupDomainService/DimensionDetailAddResponse")]
            IAsyncResult BeginDimensionDetailAdd(int userId, int dimensionNumber, string dimensionDetailName, Nullable<int> dimensionDetailId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;DimensionDetailAdd&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginDimensionDetailAdd.</param>
            void EndDimensionDetailAdd(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;DimensionJobDefaultUpdate&apos; operation.
            /// </summary>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/DimensionJobDefaultUpdateDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/DimensionJobDefaultUpdate", ReplyAction="http://tempuri.org/DimensionSetupDomainService/DimensionJobDefaultUpdateResponse")]
            IAsyncResult BeginDimensionJobDefaultUpdate(AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;DimensionJobDefaultUpdate&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginDimensionJobDefaultUpdate.</param>
            void EndDimensionJobDefaultUpdate(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;DimensionUpdate&apos; operation.
            /// </summary>
            /// <param name="dimensionSetup">The dimensionSetup value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/DimensionUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/DimensionUpdate", ReplyAction="http://tempuri.org/DimensionSetupDomainService/DimensionUpdateResponse")]
            IAsyncResult BeginDimensionUpdate(DimensionSetupView dimensionSetup, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;DimensionUpdate&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginDimensionUpdate.</param>
            /// <returns>The return value of the &apos;DimensionUpdate&apos; operation.</returns>
            int EndDimensionUpdate(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetBasicSetting&apos; operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetBasicSetting&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetBasicSetting.</param>
            /// <returns>The return value of the &apos;GetBasicSetting&apos; operation.</returns>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetCompanySetting&apos; operation.
            /// </summary>
            /// <param name="compId">The compId value.</param>
            /// <param name="nameOrNumber">The nameOrNumber value.</param>
            /// <param name="throwException">The throwException value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetCompanySetting&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetCompanySetting.</param>
            /// <returns>The return value of the &apos;GetCompanySetting&apos; operation.</returns>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetDimensionSetupViewByDimNum&apos; operation.
            /// </summary>
            /// <param name="dimNum">The dimNum value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViewByDimNumDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViewByDimNum", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetDimensionSetupViewByDimNumResponse")]
            IAsyncResult BeginGetDimensionSetupViewByDimNum(int dimNum, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetDimensionSetupViewByDimNum&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetDimensionSetupViewByDimNum.</param>
            /// <returns>The return value of the &apos;GetDimensionSetupViewByDimNum&apos; operation.</returns>
            DimensionSetupView EndGetDimensionSetupViewByDimNum(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetMessageByID&apos; operation.
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetMessageByID&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetMessageByID.</param>
            /// <returns>The return value of the &apos;GetMessageByID&apos; operation.</returns>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetMessageByIDWithLcid&apos; operation.
            /// </summary>
            /// <param name="messageID">The messageID value.</param>
            /// <param name="lcid">The lcid value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetMessageByIDWithLcid&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetMessageByIDWithLcid.</param>
            /// <returns>The return value of the &apos;GetMessageByIDWithLcid&apos; operation.</returns>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;GetResourceSetting&apos; operation.
            /// </summary>
            /// <param name="resourceId">The resourceId value.</param>
            /// <param name="settingId">The settingId value.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DimensionSetupDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;GetResourceSetting&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by BeginGetResourceSetting.</param>
            /// <returns>The return value of the &apos;GetResourceSetting&apos; operation.</returns>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Begins the &apos;SubmitChanges&apos; operation.
            /// </summary>
            /// <param name="changeSet">The change set.</param>
            /// <param name="callback">The AsyncCallback delegate.</param>
            /// <param name="asyncState">The state object.</param>
            /// <returns>An IAsyncResult instance that represents the status of the operation.</returns>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DimensionSetupDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DimensionSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DimensionSetupDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the &apos;SubmitChanges&apos; operation.
            /// </summary>
            /// <param name="result">The IAsyncResult instance returned by the BeginSubmitChanges method.</param>
            /// <returns>A set of <see cref="ChangeSetEntry"/> instances that contain the results from the &apos;SubmitChanges&apos; operation.</returns>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Holds the set of entity classes that are part of the <see cref="DimensionSetupDomainContext"/> domain.
        /// </summary>
        internal sealed class DimensionSetupDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set per entity type this context can hold. Each property getter
            /// looks its set up by type, so a type that is not registered here makes its getter
            /// throw. The EntitySetOperations value limits what SubmitChanges may send for that
            /// set.
            /// </summary>
            public DimensionSetupDomainContextEntityContainer() {
                // Comp is registered with no edit operations. Comp entities can be loaded and
                // read, but adding, editing or removing one in this set is refused on the client
                // before any change set is sent. There is no Comps property, so this set is
                // reached only through the container.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // The remaining sets allow insert, update and delete, so changes made to them are
                // gathered into the change set sent through BeginSubmitChanges.
                this.CreateEntitySet<ConsultingCenter>(EntitySetOperations.All);
                this.CreateEntitySet<DimensionDetail>(EntitySetOperations.All);
                this.CreateEntitySet<DimensionDetailComp>(EntitySetOperations.All);
                this.CreateEntitySet<DimensionSetupView>(EntitySetOperations.All);
                // DimensionStructure is read-only, like Comp. Structures come from
                // GetDimensionStructureByDimNumQuery and cannot be submitted back. Widening this
                // to All only helps if the service also exposes insert, update or delete methods
                // for the type.
                this.CreateEntitySet<DimensionStructure>(EntitySetOperations.None);
                this.CreateEntitySet<PracticeArea>(EntitySetOperations.All);
                this.CreateEntitySet<ProfitCenter>(EntitySetOperations.All);
                this.CreateEntitySet<Technology>(EntitySetOperations.All);
            }
        }
    }
}
