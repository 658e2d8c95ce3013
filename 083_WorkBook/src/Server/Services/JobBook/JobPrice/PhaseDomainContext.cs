namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.ServiceModel.Web;
    using WorkBook.Server.Services.JobBook.JobPrice;
    
    
    /// <summary>
    /// The 'PhaseDomainContext' DomainContext wrapping the 'PhaseDomainService' DomainService.
    /// </summary>
    public sealed class PhaseDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PhaseDomainContext"/> class.
        /// </summary>
        public PhaseDomainContext() : 
                this(new WebDomainClient<IPhaseDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-PhaseDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PhaseDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public PhaseDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPhaseDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PhaseDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="PhaseDomainContext"/>.</param>
        public PhaseDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPricePhase"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobPricePhase> JobPricePhases {
            get {
                // This returns the shared set held by the container, not a copy. Every query
                // loaded through this context adds its phases here, so results from different
                // price ids pile up in one collection until they are detached or cleared.
                return this.EntityContainer.GetEntitySet<JobPricePhase>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="JobPricePhaseTable"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<JobPricePhaseTable> JobPricePhaseTables {
            get {
                // Phase tables collect in this one set just as phases do, so loading again merges
                // entities with matching keys rather than adding duplicates.
                return this.EntityContainer.GetEntitySet<JobPricePhaseTable>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query for entities
        /// of type <see cref="JobPricePhase"/> based on a set of criteria.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <returns>A new <see cref="EntityQuery`1"/> that can be loaded containing <see cref="JobPricePhase"/> entities.</returns>
        public EntityQuery<JobPricePhase> GetJobPricePhasesQuery(int priceId) {
            // The dictionary keys must match the server operation's parameter names exactly,
            // because the framework binds by name. Renaming a key without renaming the server
            // parameter breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            // Query validation looks up the method under its client name, which ends in "Query".
            // It checks the arguments against the validation attributes copied from the server and
            // throws before any request is sent if they fail.
            this.ValidateMethod("GetJobPricePhasesQuery", parameters);
            // Passing false for side effects lets the query go out as an HTTP GET, which matches
            // the WebGet attribute on the contract. Passing true for composable lets callers add
            // Where, OrderBy, Skip or Take, and those run on the server.
            return this.CreateQuery<JobPricePhase>("GetJobPricePhases", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that can be used to query for entities
        /// of type <see cref="JobPricePhaseTable"/> based on a set of criteria.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery`1"/> that can be loaded containing <see cref="JobPricePhaseTable"/> entities.</returns>
        public EntityQuery<JobPricePhaseTable> GetJobPricePhaseTablesQuery() {
            // No parameters are passed, so the null dictionary is expected here and only the
            // method itself is checked.
            this.ValidateMethod("GetJobPricePhaseTablesQuery", null);
            // This loads every phase table with no filter. Callers should narrow it with composed
            // query operators if the set may be large.
            return this.CreateQuery<JobPricePhaseTable>("GetJobPricePhaseTables", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ChangePhaseNumber operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="changeType">Invocation parameter.</param>
        /// <param name="phaseRecId">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation ChangePhaseNumber(int priceId, int changeType, Nullable<int> phaseRecId, Action<InvokeOperation> callback, object userState) {
            // A null phaseRecId is still added as a key, so the server always gets all three named
            // parameters and a missing record id arrives as null rather than being left out.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("changeType", changeType);
            parameters.Add("phaseRecId", phaseRecId);
            // Validation runs on the client before the request. Invalid arguments throw here,
            // synchronously, and not in the callback.
            this.ValidateMethod("ChangePhaseNumber", parameters);
            // Passing true for side effects sends this as a POST and keeps it from being cached.
            // The void return type means the completed operation carries no value, so success can
            // only be told from the operation's error state.
            return this.InvokeOperation("ChangePhaseNumber", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ChangePhaseNumber operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="changeType">Invocation parameter.</param>
        /// <param name="phaseRecId">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation ChangePhaseNumber(int priceId, int changeType, Nullable<int> phaseRecId) {
            // This overload has no callback. Callers must watch the returned operation's Completed
            // event or IsComplete to learn the outcome.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("changeType", changeType);
            parameters.Add("phaseRecId", phaseRecId);
            this.ValidateMethod("ChangePhaseNumber", parameters);
            // Passing null for both callback and user state is what makes this the
            // fire-and-observe form of the same server call.
            return this.InvokeOperation("ChangePhaseNumber", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the CheckJobPricePhaseExist operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="phaseNum">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a bool.</returns>
        public InvokeOperation<bool> CheckJobPricePhaseExist(int priceId, int phaseNum, Action<InvokeOperation<bool>> callback, object userState) {
            // The price id and the phase number together are the lookup key sent to the server.
            // Neither is checked on the client beyond the validation attributes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("phaseNum", phaseNum);
            this.ValidateMethod("CheckJobPricePhaseExist", parameters);
            // The result is read from the operation's Value only after it completes. Before that,
            // or on error, Value holds the default, false, which cannot be told apart from "does
            // not exist" without checking HasError.
            return this.InvokeOperation<bool>("CheckJobPricePhaseExist", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CheckJobPricePhaseExist operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="phaseNum">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a bool.</returns>
        public InvokeOperation<bool> CheckJobPricePhaseExist(int priceId, int phaseNum) {
            // This has the same server call and argument names as the overload above, just without
            // a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("phaseNum", phaseNum);
            this.ValidateMethod("CheckJobPricePhaseExist", parameters);
            return this.InvokeOperation<bool>("CheckJobPricePhaseExist", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding an array of bytes.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is sent whole in the request body, so the message size limits of the
            // service binding cap how much can be converted in one call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The converted bytes come back as a new array in Value. A null data array is passed
            // through as null, and what the server does with it is not decided here.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding an array of bytes.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. The result is read from the returned operation after
            // it completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This takes the same input as ConvertTextBytesToUTF8 but asks the server for a
            // decoded string instead of re-encoded bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value is null until the operation completes, and it stays null if the call fails.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This overload has no callback. Results must be read from the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The one nameOrNumber string carries either a setting name or a number, and the
            // server decides how to read it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server. If it causes a server error, the error shows
            // up as a failed operation on the client, not as a thrown exception at this call.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // When the call fails, the failure is only seen through HasError and Error on the
            // returned operation. An unhandled error there is thrown again by the framework after
            // the callback runs.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload has no callback, but it takes the same parameters and has the same
            // error behavior as the one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Invocation parameter.</param>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId limits the lookup to one company. The other two parameters mean the same as
            // in GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // This is sent as a POST with side effects even though it only reads, so the result is
            // never taken from an HTTP cache.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Invocation parameter.</param>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload has no callback. Key names and order match the overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        ///  Get resource setting
        /// </summary>
        /// <param name="resourceId">The 'user id' related to preference.</param>
        /// <param name="settingId">The 'setting id' related to preference.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both ids are plain integers sent as given. Zero or negative values are not rejected
            // on the client unless the validation attributes say so.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The operation name here must match the GetResourceSetting entry on the contract and
            // the server method. The contract's Action URIs are built from that same name.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        ///  Get resource setting
        /// </summary>
        /// <param name="resourceId">The 'user id' related to preference.</param>
        /// <param name="settingId">The 'setting id' related to preference.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // This overload has no callback. It sends the same two named parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The message is looked up only by id. The language used is settled on the server,
            // unlike GetMessageByIDWithLcid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // An unknown id gives whatever the server returns, such as null or a fault. The client
            // does not check for it.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // This overload has no callback. The text is read from Value after completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="lcid">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid names the language of the message wanted. It is sent as a plain integer with no
            // check that it is a valid culture id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is a separate server operation from GetMessageByID, not an overload of it, so
            // both names must exist on the service.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="lcid">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a string.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This overload has no callback. It sends the same two parameters.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobPricePhaseAdd operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a Nullable of T of type int.</returns>
        public InvokeOperation<Nullable<int>> JobPricePhaseAdd(Nullable<int> priceId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // priceId is nullable here, unlike the other phase operations, so a null price id can
            // be sent and is handed to the server as null.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPricePhaseAdd", parameters);
            // The result is a nullable int, so a completed call can hold null. Callers must check
            // for null before using it as an id.
            return this.InvokeOperation<Nullable<int>>("JobPricePhaseAdd", typeof(Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobPricePhaseAdd operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> representing the asynchronous operation yielding a Nullable of T of type int.</returns>
        public InvokeOperation<Nullable<int>> JobPricePhaseAdd(Nullable<int> priceId) {
            // This overload has no callback. Value is read as a nullable int once the operation
            // completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPricePhaseAdd", parameters);
            return this.InvokeOperation<Nullable<int>>("JobPricePhaseAdd", typeof(Nullable<int>), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the JobPricePhaseDeleteNonUsed operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="callback">Callback invoked on operation completion.</param>
        /// <param name="userState">Value to be passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation JobPricePhaseDeleteNonUsed(int priceId, Action<InvokeOperation> callback, object userState) {
            // Unused phases are deleted on the server only. Any of them already loaded stay in
            // JobPricePhases until they are reloaded or detached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPricePhaseDeleteNonUsed", parameters);
            // The void result means the call gives no count of removed phases. Success is known
            // only from the absence of an error.
            return this.InvokeOperation("JobPricePhaseDeleteNonUsed", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the JobPricePhaseDeleteNonUsed operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public InvokeOperation JobPricePhaseDeleteNonUsed(int priceId) {
            // This overload has no callback. Completion and errors are seen through the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            this.ValidateMethod("JobPricePhaseDeleteNonUsed", parameters);
            return this.InvokeOperation("JobPricePhaseDeleteNonUsed", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used by
        /// this <see cref="DomainContext"/>.  This <see cref="EntityContainer"/>
        /// is used to contain all entities accessed through this
        /// <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>The constructed <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The framework calls this once to build the container. It must return a container
            // that declares every entity type this context loads.
            return new PhaseDomainContextEntityContainer();
        }
        
        /// <summary>
        /// PhaseDomainContext entity container.
        /// </summary>
        internal sealed class PhaseDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The sets are created in the constructor because a set cannot be reached through
            /// GetEntitySet unless it was created here first.
            /// </summary>
            public PhaseDomainContextEntityContainer() {
                // EntitySetOperations.All lets loaded phases be added, edited and removed on the
                // client and sent back through SubmitChanges. A narrower setting would make those
                // local changes throw.
                this.CreateEntitySet<JobPricePhase>(EntitySetOperations.All);
                // Phase tables get the same full set of operations as phases. Each entity type
                // needs its own set here, or loading it fails because the container has no set for
                // it.
                this.CreateEntitySet<JobPricePhaseTable>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract exposed by the 'PhaseDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IPhaseDomainServiceContract {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ChangePhaseNumber operation.
            /// </summary>
            /// <param name="priceId">Invocation parameter.</param>
            /// <param name="changeType">Invocation parameter.</param>
            /// <param name="phaseRecId">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/ChangePhaseNumber", ReplyAction="http://tempuri.org/PhaseDomainService/ChangePhaseNumberResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/ChangePhaseNumberDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangePhaseNumber(int priceId, int changeType, Nullable<int> phaseRecId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ChangePhaseNumber operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            void EndChangePhaseNumber(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the CheckJobPricePhaseExist operation.
            /// </summary>
            /// <param name="priceId">Invocation parameter.</param>
            /// <param name="phaseNum">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/CheckJobPricePhaseExist", ReplyAction="http://tempuri.org/PhaseDomainService/CheckJobPricePhaseExistResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/CheckJobPricePhaseExistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCheckJobPricePhaseExist(int priceId, int phaseNum, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the CheckJobPricePhaseExist operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            bool EndCheckJobPricePhaseExist(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">Invocation parameter.</param>
            /// <param name="throwException">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PhaseDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">Invocation parameter.</param>
            /// <param name="nameOrNumber">Invocation parameter.</param>
            /// <param name="throwException">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PhaseDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">Invocation parameter.</param>
            /// <param name="settingId">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/PhaseDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/PhaseDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/PhaseDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPricePhases operation.
            /// </summary>
            /// <param name="priceId">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetJobPricePhases", ReplyAction="http://tempuri.org/PhaseDomainService/GetJobPricePhasesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetJobPricePhasesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPricePhases(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPricePhases operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            QueryResult<JobPricePhase> EndGetJobPricePhases(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetJobPricePhaseTables operation.
            /// </summary>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetJobPricePhaseTables", ReplyAction="http://tempuri.org/PhaseDomainService/GetJobPricePhaseTablesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetJobPricePhaseTablesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobPricePhaseTables(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetJobPricePhaseTables operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            QueryResult<JobPricePhaseTable> EndGetJobPricePhaseTables(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PhaseDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">Invocation parameter.</param>
            /// <param name="lcid">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PhaseDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobPricePhaseAdd operation.
            /// </summary>
            /// <param name="priceId">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/JobPricePhaseAdd", ReplyAction="http://tempuri.org/PhaseDomainService/JobPricePhaseAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/JobPricePhaseAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPricePhaseAdd(Nullable<int> priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobPricePhaseAdd operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            Nullable<int> EndJobPricePhaseAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the JobPricePhaseDeleteNonUsed operation.
            /// </summary>
            /// <param name="priceId">Invocation parameter.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/JobPricePhaseDeleteNonUsed", ReplyAction="http://tempuri.org/PhaseDomainService/JobPricePhaseDeleteNonUsedResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/JobPricePhaseDeleteNonUsedDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPricePhaseDeleteNonUsed(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the JobPricePhaseDeleteNonUsed operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            void EndJobPricePhaseDeleteNonUsed(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">Change set to be submitted.</param>
            /// <param name="callback">Callback invoked on operation completion.</param>
            /// <param name="asyncState">Value to be passed to the callback.</param>
            /// <returns>An <see cref="IAsyncResult"/> that can be used to monitor the asynchronous operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PhaseDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PhaseDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PhaseDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result returned from the corresponding call to Begin.</param>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
