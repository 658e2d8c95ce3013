namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'JobPriceActivityDomainContext' domain context.
    /// </summary>
    public sealed class JobPriceActivityDomainContext : DomainContext {
        
            /// <summary>
            /// Initializes a new instance of the <see cref="JobPriceActivityDomainContext"/> class.
            /// </summary>
            public JobPriceActivityDomainContext() : 
                    this(new WebDomainClient<IJobPriceActivityDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-JobPriceActivityDomainService.svc", System.UriKind.Relative))) {
            }
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobPriceActivityDomainContext"/> class with the specified service URI.
            /// </summary>
            /// <param name="serviceUri">URI of the DomainService</param>
            public JobPriceActivityDomainContext(System.Uri serviceUri) : 
                    this(new WebDomainClient<IJobPriceActivityDomainServiceContract>(serviceUri)) {
            }
            
            /// <summary>
            /// Initializes a new instance of the <see cref="JobPriceActivityDomainContext"/> class with the specified <see cref="DomainClient"/>.
            /// </summary>
            /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/></param>
            public JobPriceActivityDomainContext(DomainClient domainClient) : 
                    base(domainClient) {
            }
            
            /// <summary>
            /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="JobPriceActDtlResult"/> entities that can be queried using
            /// the current <see cref="DomainContext"/>.
            /// </summary>
            public EntitySet<JobPriceActDtlResult> JobPriceActDtlResults {
                get {
                    // Returns the same set on every call. Entities loaded by any query of this
                    // type accumulate here until they are detached or the container is cleared.
                    return this.EntityContainer.GetEntitySet<JobPriceActDtlResult>();
                }
            }
            
            /// <summary>
            /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Act"/> entities that can be queried using
            /// the current <see cref="DomainContext"/>.
            /// </summary>
            public EntitySet<Act> Acts {
                get {
                    // Acts loaded by GetActivities, GetActivitiesByAllowMatReg and GetAID all
                    // share this one set, so results from different queries mix.
                    return this.EntityContainer.GetEntitySet<Act>();
                }
            }
            
            /// <summary>
            /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="CustJobPrice"/> entities that can be queried using
            /// the current <see cref="DomainContext"/>.
            /// </summary>
            public EntitySet<CustJobPrice> CustJobPrices {
                get {
                    return this.EntityContainer.GetEntitySet<CustJobPrice>();
                }
            }
            
            /// <summary>
            /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="JobPriceActivity"/> entities that can be queried using
            /// the current <see cref="DomainContext"/>.
            /// </summary>
            public EntitySet<JobPriceActivity> JobPriceActivities {
                get {
                    // The only editable set on this context. Changes made here are sent by
                    // SubmitChanges.
                    return this.EntityContainer.GetEntitySet<JobPriceActivity>();
                }
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="JobPriceActDtlResult"/> entities using the query named 'GetActDtlbyJobID'.
            /// </summary>
            public EntityQuery<JobPriceActDtlResult> GetActDtlbyJobIDQuery(Nullable<int> jobID, Nullable<int> resID, Nullable<System.DateTime> regDate) {
                // Null values are kept in the dictionary and sent as null, so the server receives
                // "no filter" or "no value" for that parameter, not a missing parameter.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("jobID", jobID);
                parameters.Add("resID", resID);
                parameters.Add("regDate", regDate);
                // ValidateMethod checks the parameter values against any validation attributes on
                // the operation and throws before any request is sent. The dictionary keys must
                // match the server's parameter names exactly, or the server can't bind them.
                this.ValidateMethod("GetActDtlbyJobIDQuery", parameters);
                // The third argument (hasSideEffects) is false, which matches the WebGet attribute
                // on the contract, so the query is sent as an HTTP GET. The last argument allows
                // callers to add LINQ clauses that run on the server.
                return base.CreateQuery<JobPriceActDtlResult>("GetActDtlbyJobID", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="Act"/> entities using the query named 'GetActivities'.
            /// </summary>
            public EntityQuery<Act> GetActivitiesQuery(int optionalLCID, bool isAconto) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("optionalLCID", optionalLCID);
                parameters.Add("isAconto", isAconto);
                this.ValidateMethod("GetActivitiesQuery", parameters);
                return base.CreateQuery<Act>("GetActivities", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="Act"/> entities using the query named 'GetActivitiesByAllowMatReg'.
            /// </summary>
            public EntityQuery<Act> GetActivitiesByAllowMatRegQuery(bool allowMatReg) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("allowMatReg", allowMatReg);
                this.ValidateMethod("GetActivitiesByAllowMatRegQuery", parameters);
                return base.CreateQuery<Act>("GetActivitiesByAllowMatReg", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="Act"/> entities using the query named 'GetAID'.
            /// </summary>
            public EntityQuery<Act> GetAIDQuery(int priceId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                this.ValidateMethod("GetAIDQuery", parameters);
                return base.CreateQuery<Act>("GetAID", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="CustJobPrice"/> entities using the query named 'GetCustById'.
            /// </summary>
            public EntityQuery<CustJobPrice> GetCustByIdQuery(int custId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("custId", custId);
                this.ValidateMethod("GetCustByIdQuery", parameters);
                return base.CreateQuery<CustJobPrice>("GetCustById", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="JobPriceActivity"/> entities using the query named 'GetJobPriceActivities'.
            /// </summary>
            public EntityQuery<JobPriceActivity> GetJobPriceActivitiesQuery(int priceId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                this.ValidateMethod("GetJobPriceActivitiesQuery", parameters);
                return base.CreateQuery<JobPriceActivity>("GetJobPriceActivities", parameters, false, true);
            }
            
            /// <summary>
            /// Creates a new <see cref="EntityQuery{TEntity}"/> that retrieves <see cref="JobPriceActivity"/> entities using the query named 'GetJobPriceActivity'.
            /// </summary>
            public EntityQuery<JobPriceActivity> GetJobPriceActivityQuery(int recId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("recId", recId);
                this.ValidateMethod("GetJobPriceActivityQuery", parameters);
                // This query is built with isComposable set to false, unlike the others here. A
                // caller can't add Where, OrderBy, Skip or Take to it; the server alone decides
                // the result for the given recId.
                return base.CreateQuery<JobPriceActivity>("GetJobPriceActivity", parameters, false, false);
            }
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("data", data);
                this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
                // hasSideEffects is true, so this is sent as a POST. The callback and userState
                // are handed back when the call completes, and a null callback is allowed.
                return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("data", data);
                this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
                // This overload has no callback. The caller has to watch Completed or HasError on
                // the returned operation. The cast is needed because the non-generic
                // InvokeOperation returns the base type.
                return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("data", data);
                this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
                return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data value for the 'data' parameter.</param>
            public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("data", data);
                this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
                return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
                // throwException is only forwarded. Whether a missing setting raises a fault or
                // returns an empty value is up to the server.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("nameOrNumber", nameOrNumber);
                parameters.Add("throwException", throwException);
                this.ValidateMethod("GetBasicSetting", parameters);
                return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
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
            /// <param name="compId">The compId value for the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("compId", compId);
                parameters.Add("nameOrNumber", nameOrNumber);
                parameters.Add("throwException", throwException);
                this.ValidateMethod("GetCompanySetting", parameters);
                return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The compId value for the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The nameOrNumber value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The throwException value for the 'throwException' parameter.</param>
            public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("compId", compId);
                parameters.Add("nameOrNumber", nameOrNumber);
                parameters.Add("throwException", throwException);
                this.ValidateMethod("GetCompanySetting", parameters);
                return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("messageID", messageID);
                this.ValidateMethod("GetMessageByID", parameters);
                return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            public InvokeOperation<string> GetMessageByID(int messageID) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("messageID", messageID);
                this.ValidateMethod("GetMessageByID", parameters);
                return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            /// <param name="lcid">The lcid value for the 'lcid' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
                // lcid selects the locale of the message text on the server side.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("messageID", messageID);
                parameters.Add("lcid", lcid);
                this.ValidateMethod("GetMessageByIDWithLcid", parameters);
                return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The messageID value for the 'messageID' parameter.</param>
            /// <param name="lcid">The lcid value for the 'lcid' parameter.</param>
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
            /// <param name="resourceId">The resourceId value for the 'resourceId' parameter.</param>
            /// <param name="settingId">The settingId value for the 'settingId' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("resourceId", resourceId);
                parameters.Add("settingId", settingId);
                this.ValidateMethod("GetResourceSetting", parameters);
                return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The resourceId value for the 'resourceId' parameter.</param>
            /// <param name="settingId">The settingId value for the 'settingId' parameter.</param>
            public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("resourceId", resourceId);
                parameters.Add("settingId", settingId);
                this.ValidateMethod("GetResourceSetting", parameters);
                return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the InsertMaterialPrice operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="method">The method value for the 'method' parameter.</param>
            /// <param name="phaseNum">The phaseNum value for the 'phaseNum' parameter.</param>
            /// <param name="addOnAid">The addOnAid value for the 'addOnAid' parameter.</param>
            /// <param name="matPercent">The matPercent value for the 'matPercent' parameter.</param>
            /// <param name="roundFactor">The roundFactor value for the 'roundFactor' parameter.</param>
            /// <param name="deleteExisting">The deleteExisting value for the 'deleteExisting' parameter.</param>
            /// <param name="matValReset">The matValReset value for the 'matValReset' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation InsertMaterialPrice(Nullable<int> priceId, Nullable<int> method, Nullable<int> phaseNum, Nullable<int> addOnAid, Nullable<decimal> matPercent, Nullable<int> roundFactor, Nullable<bool> deleteExisting, Nullable<bool> matValReset, Action<InvokeOperation> callback, object userState) {
                // Every parameter is nullable, and a null is passed through to the server as null.
                // What null means for each parameter is up to the server operation.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("method", method);
                parameters.Add("phaseNum", phaseNum);
                parameters.Add("addOnAid", addOnAid);
                parameters.Add("matPercent", matPercent);
                parameters.Add("roundFactor", roundFactor);
                parameters.Add("deleteExisting", deleteExisting);
                parameters.Add("matValReset", matValReset);
                this.ValidateMethod("InsertMaterialPrice", parameters);
                // typeof(void) makes this a call with no result. Success or failure is only
                // visible through the returned operation's HasError and Error.
                return this.InvokeOperation("InsertMaterialPrice", typeof(void), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the InsertMaterialPrice operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="method">The method value for the 'method' parameter.</param>
            /// <param name="phaseNum">The phaseNum value for the 'phaseNum' parameter.</param>
            /// <param name="addOnAid">The addOnAid value for the 'addOnAid' parameter.</param>
            /// <param name="matPercent">The matPercent value for the 'matPercent' parameter.</param>
            /// <param name="roundFactor">The roundFactor value for the 'roundFactor' parameter.</param>
            /// <param name="deleteExisting">The deleteExisting value for the 'deleteExisting' parameter.</param>
            /// <param name="matValReset">The matValReset value for the 'matValReset' parameter.</param>
            public InvokeOperation InsertMaterialPrice(Nullable<int> priceId, Nullable<int> method, Nullable<int> phaseNum, Nullable<int> addOnAid, Nullable<decimal> matPercent, Nullable<int> roundFactor, Nullable<bool> deleteExisting, Nullable<bool> matValReset) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("method", method);
                parameters.Add("phaseNum", phaseNum);
                parameters.Add("addOnAid", addOnAid);
                parameters.Add("matPercent", matPercent);
                parameters.Add("roundFactor", roundFactor);
                parameters.Add("deleteExisting", deleteExisting);
                parameters.Add("matValReset", matValReset);
                this.ValidateMethod("InsertMaterialPrice", parameters);
                return this.InvokeOperation("InsertMaterialPrice", typeof(void), parameters, true, null, null);
            }
            
            /// <summary>
            /// Invokes the InsertPriceAdjustmentContingency operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="val">The val value for the 'val' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation InsertPriceAdjustmentContingency(Nullable<int> priceId, Nullable<decimal> val, Action<InvokeOperation> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("val", val);
                this.ValidateMethod("InsertPriceAdjustmentContingency", parameters);
                return this.InvokeOperation("InsertPriceAdjustmentContingency", typeof(void), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the InsertPriceAdjustmentContingency operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="val">The val value for the 'val' parameter.</param>
            public InvokeOperation InsertPriceAdjustmentContingency(Nullable<int> priceId, Nullable<decimal> val) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("val", val);
                this.ValidateMethod("InsertPriceAdjustmentContingency", parameters);
                return this.InvokeOperation("InsertPriceAdjustmentContingency", typeof(void), parameters, true, null, null);
            }
            
            /// <summary>
            /// Invokes the InsertPriceAdjustments operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="aid">The aid value for the 'aid' parameter.</param>
            /// <param name="method">The method value for the 'method' parameter.</param>
            /// <param name="val">The val value for the 'val' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<int> InsertPriceAdjustments(Nullable<int> priceId, Nullable<int> aid, Nullable<int> method, Nullable<decimal> val, Action<InvokeOperation<int>> callback, object userState) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("aid", aid);
                parameters.Add("method", method);
                parameters.Add("val", val);
                this.ValidateMethod("InsertPriceAdjustments", parameters);
                // The server returns an int, which comes back in the Value of the returned
                // operation. Value is only meaningful once the operation has completed without an
                // error.
                return this.InvokeOperation<int>("InsertPriceAdjustments", typeof(int), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the InsertPriceAdjustments operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="aid">The aid value for the 'aid' parameter.</param>
            /// <param name="method">The method value for the 'method' parameter.</param>
            /// <param name="val">The val value for the 'val' parameter.</param>
            public InvokeOperation<int> InsertPriceAdjustments(Nullable<int> priceId, Nullable<int> aid, Nullable<int> method, Nullable<decimal> val) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("aid", aid);
                parameters.Add("method", method);
                parameters.Add("val", val);
                this.ValidateMethod("InsertPriceAdjustments", parameters);
                return ((InvokeOperation<int>)(this.InvokeOperation("InsertPriceAdjustments", typeof(int), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the JobPriceActivityLineMoveUpDown operation.
            /// </summary>
            /// <param name="recId">The recId value for the 'recId' parameter.</param>
            /// <param name="moveUp">The moveUp value for the 'moveUp' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation JobPriceActivityLineMoveUpDown(int recId, Nullable<bool> moveUp, Action<InvokeOperation> callback, object userState) {
                // recId is required, but moveUp is nullable and can be sent as null.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("recId", recId);
                parameters.Add("moveUp", moveUp);
                this.ValidateMethod("JobPriceActivityLineMoveUpDown", parameters);
                return this.InvokeOperation("JobPriceActivityLineMoveUpDown", typeof(void), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the JobPriceActivityLineMoveUpDown operation.
            /// </summary>
            /// <param name="recId">The recId value for the 'recId' parameter.</param>
            /// <param name="moveUp">The moveUp value for the 'moveUp' parameter.</param>
            public InvokeOperation JobPriceActivityLineMoveUpDown(int recId, Nullable<bool> moveUp) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("recId", recId);
                parameters.Add("moveUp", moveUp);
                this.ValidateMethod("JobPriceActivityLineMoveUpDown", parameters);
                return this.InvokeOperation("JobPriceActivityLineMoveUpDown", typeof(void), parameters, true, null, null);
            }
            
            /// <summary>
            /// Invokes the JobPriceDeleteLines operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<int> JobPriceDeleteLines(int priceId, Action<InvokeOperation<int>> callback, object userState) {
                // priceId is a plain int here, so unlike JobPriceUpdatePrices this call can't send
                // a null id. The int the server returns is read from Value after completion.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                this.ValidateMethod("JobPriceDeleteLines", parameters);
                return this.InvokeOperation<int>("JobPriceDeleteLines", typeof(int), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the JobPriceDeleteLines operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            public InvokeOperation<int> JobPriceDeleteLines(int priceId) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                this.ValidateMethod("JobPriceDeleteLines", parameters);
                return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceDeleteLines", typeof(int), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the JobPriceUpdatePrices operation.
            /// </summary>
            /// <param name="priceID">The priceID value for the 'priceID' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation<int> JobPriceUpdatePrices(Nullable<int> priceID, Action<InvokeOperation<int>> callback, object userState) {
                // priceID is nullable here, unlike JobPriceDeleteLines, so a null id can be sent.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceID", priceID);
                this.ValidateMethod("JobPriceUpdatePrices", parameters);
                return this.InvokeOperation<int>("JobPriceUpdatePrices", typeof(int), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the JobPriceUpdatePrices operation.
            /// </summary>
            /// <param name="priceID">The priceID value for the 'priceID' parameter.</param>
            public InvokeOperation<int> JobPriceUpdatePrices(Nullable<int> priceID) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceID", priceID);
                this.ValidateMethod("JobPriceUpdatePrices", parameters);
                return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceUpdatePrices", typeof(int), parameters, true, null, null)));
            }
            
            /// <summary>
            /// Invokes the RoundPriceUpwards operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="rnd">The rnd value for the 'rnd' parameter.</param>
            /// <param name="clearExtraSale">The clearExtraSale value for the 'clearExtraSale' parameter.</param>
            /// <param name="roundUpOrDown">The roundUpOrDown value for the 'roundUpOrDown' parameter.</param>
            /// <param name="callback">The action to invoke when invocation is complete.  May be null.</param>
            /// <param name="userState">The state object to pass to the callback when invocation is complete.</param>
            public InvokeOperation RoundPriceUpwards(Nullable<int> priceId, Nullable<int> rnd, Nullable<int> clearExtraSale, Nullable<bool> roundUpOrDown, Action<InvokeOperation> callback, object userState) {
                // Despite the name, roundUpOrDown is passed through as given. The server decides
                // the rounding direction from it.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("rnd", rnd);
                parameters.Add("clearExtraSale", clearExtraSale);
                parameters.Add("roundUpOrDown", roundUpOrDown);
                this.ValidateMethod("RoundPriceUpwards", parameters);
                return this.InvokeOperation("RoundPriceUpwards", typeof(void), parameters, true, callback, userState);
            }
            
            /// <summary>
            /// Invokes the RoundPriceUpwards operation.
            /// </summary>
            /// <param name="priceId">The priceId value for the 'priceId' parameter.</param>
            /// <param name="rnd">The rnd value for the 'rnd' parameter.</param>
            /// <param name="clearExtraSale">The clearExtraSale value for the 'clearExtraSale' parameter.</param>
            /// <param name="roundUpOrDown">The roundUpOrDown value for the 'roundUpOrDown' parameter.</param>
            public InvokeOperation RoundPriceUpwards(Nullable<int> priceId, Nullable<int> rnd, Nullable<int> clearExtraSale, Nullable<bool> roundUpOrDown) {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("priceId", priceId);
                parameters.Add("rnd", rnd);
                parameters.Add("clearExtraSale", clearExtraSale);
                parameters.Add("roundUpOrDown", roundUpOrDown);
                this.ValidateMethod("RoundPriceUpwards", parameters);
                return this.InvokeOperation("RoundPriceUpwards", typeof(void), parameters, true, null, null);
            }
            
            /// <summary>
            /// The base DomainContext calls this to build its container once. Every EntitySet
            /// property below reads from the instance returned here.
            /// </summary>
            protected override EntityContainer CreateEntityContainer() {
                return new JobPriceActivityDomainContextEntityContainer();
            }
            
            /// <summary>
            /// Contains the client service contract for the domain service 'WorkBook.Server.Services.JobBook.JobPrice.JobPriceActivityDomainService'.
            /// </summary>
            [ServiceContract()]
            public interface IJobPriceActivityDomainServiceContract {
                
                /// <summary>
                /// The Action and ReplyAction strings must match the server's contract exactly. A
                /// mismatch makes the call fail at run time, not at compile time.
                /// </summary>
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8Response")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
                
                /// <summary>
                /// The End method's return type must match the server's result type: a byte array
                /// here.
                /// </summary>
                byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8String", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8St" +
                    "ringResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/ConvertTextBytesToUTF8Str" +
                        "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
                
                string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
                
                /// <summary>
                /// WebGet lets the query go over HTTP GET, so the parameters travel in the URL. A
                /// side-effect-free query needs this to match the false hasSideEffects flag in
                /// CreateQuery.
                /// </summary>
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetActDtlbyJobID", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetActDtlbyJobIDResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetActDtlbyJobIDDomainSe" +
                        "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetActDtlbyJobID(Nullable<int> jobID, Nullable<int> resID, Nullable<System.DateTime> regDate, System.AsyncCallback callback, object asyncState);
                
                QueryResult<WorkBook.Server.Services.JobBook.JobPrice.JobPriceActDtlResult> EndGetActDtlbyJobID(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetActivities", ReplyAction="h" +
                    "ttp://tempuri.org/JobPriceActivityDomainService/GetActivitiesResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetActivitiesDomainServi" +
                        "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetActivities(int optionalLCID, bool isAconto, System.AsyncCallback callback, object asyncState);
                
                QueryResult<Act> EndGetActivities(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetActivitiesByAllowMatReg", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetActivitiesByAllowMatR" +
                    "egResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetActivitiesByAllowMatRe" +
                        "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetActivitiesByAllowMatReg(bool allowMatReg, System.AsyncCallback callback, object asyncState);
                
                QueryResult<Act> EndGetActivitiesByAllowMatReg(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetAID", ReplyAction="http://tem" +
                    "puri.org/JobPriceActivityDomainService/GetAIDResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetAIDDomainServiceFault" +
                        "", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetAID(int priceId, System.AsyncCallback callback, object asyncState);
                
                QueryResult<Act> EndGetAID(System.IAsyncResult result);
                
                /// <summary>
                /// This contract entry has no WebGet attribute, and the invoke methods pass
                /// hasSideEffects as true, so the call is sent as a POST even though it only reads
                /// a setting.
                /// </summary>
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetBasicSetting", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetBasicSettingResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetBasicSettingDomainServi" +
                        "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
                
                string EndGetBasicSetting(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetCompanySetting", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetCompanySettingResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetCompanySettingDomainSer" +
                        "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
                
                string EndGetCompanySetting(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetCustById", ReplyAction="http" +
                    "://tempuri.org/JobPriceActivityDomainService/GetCustByIdResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetCustByIdDomainService" +
                        "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetCustById(int custId, System.AsyncCallback callback, object asyncState);
                
                QueryResult<CustJobPrice> EndGetCustById(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivities", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivitiesResponse" +
                    "")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivitiesDomai" +
                        "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetJobPriceActivities(int priceId, System.AsyncCallback callback, object asyncState);
                
                QueryResult<JobPriceActivity> EndGetJobPriceActivities(System.IAsyncResult result);
                
                [WebGet()]
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivity", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivityResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetJobPriceActivityDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetJobPriceActivity(int recId, System.AsyncCallback callback, object asyncState);
                
                QueryResult<JobPriceActivity> EndGetJobPriceActivity(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetMessageByID", ReplyAction="h" +
                    "ttp://tempuri.org/JobPriceActivityDomainService/GetMessageByIDResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetMessageByIDDomainServi" +
                        "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
                
                string EndGetMessageByID(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetMessageByIDWithLcid", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetMessageByIDWithLcidRespons" +
                    "e")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetMessageByIDWithLcidDom" +
                        "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
                
                string EndGetMessageByIDWithLcid(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/GetResourceSetting", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/GetResourceSettingResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/GetResourceSettingDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
                
                string EndGetResourceSetting(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/InsertMaterialPrice", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/InsertMaterialPriceResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/InsertMaterialPriceDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginInsertMaterialPrice(Nullable<int> priceId, Nullable<int> method, Nullable<int> phaseNum, Nullable<int> addOnAid, Nullable<decimal> matPercent, Nullable<int> roundFactor, Nullable<bool> deleteExisting, Nullable<bool> matValReset, System.AsyncCallback callback, object asyncState);
                
                void EndInsertMaterialPrice(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdjustmentContinge" +
                    "ncy", ReplyAction="http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdju" +
                    "stmentContingencyResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdjustmentCon" +
                        "tingencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginInsertPriceAdjustmentContingency(Nullable<int> priceId, Nullable<decimal> val, System.AsyncCallback callback, object asyncState);
                
                void EndInsertPriceAdjustmentContingency(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdjustments", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdjustmentsResp" +
                    "onse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/InsertPriceAdjustmentsDom" +
                        "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginInsertPriceAdjustments(Nullable<int> priceId, Nullable<int> aid, Nullable<int> method, Nullable<decimal> val, System.AsyncCallback callback, object asyncState);
                
                int EndInsertPriceAdjustments(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceActivityLineMoveUpDown" +
                    "", ReplyAction="http://tempuri.org/JobPriceActivityDomainService/JobPriceActivityLi" +
                    "neMoveUpDownResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceActivityLineMoveUp" +
                        "DownDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginJobPriceActivityLineMoveUpDown(int recId, Nullable<bool> moveUp, System.AsyncCallback callback, object asyncState);
                
                void EndJobPriceActivityLineMoveUpDown(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceDeleteLines", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/JobPriceDeleteLinesResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceDeleteLinesDomain" +
                        "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginJobPriceDeleteLines(int priceId, System.AsyncCallback callback, object asyncState);
                
                int EndJobPriceDeleteLines(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceUpdatePrices", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/JobPriceUpdatePricesResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/JobPriceUpdatePricesDomai" +
                        "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginJobPriceUpdatePrices(Nullable<int> priceID, System.AsyncCallback callback, object asyncState);
                
                int EndJobPriceUpdatePrices(System.IAsyncResult result);
                
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/RoundPriceUpwards", ReplyAction="" +
                    "http://tempuri.org/JobPriceActivityDomainService/RoundPriceUpwardsResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/RoundPriceUpwardsDomainSe" +
                        "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginRoundPriceUpwards(Nullable<int> priceId, Nullable<int> rnd, Nullable<int> clearExtraSale, Nullable<bool> roundUpOrDown, System.AsyncCallback callback, object asyncState);
                
                void EndRoundPriceUpwards(System.IAsyncResult result);
                
                /// <summary>
                /// The server endpoint that SubmitChanges on this context uses. Only
                /// JobPriceActivity changes can reach it, because no other set allows edits.
                /// </summary>
                [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobPriceActivityDomainService/SubmitChanges", ReplyAction="ht" +
                    "tp://tempuri.org/JobPriceActivityDomainService/SubmitChangesResponse")]
                [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobPriceActivityDomainService/SubmitChangesDomainServic" +
                        "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
                System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
                
                System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            }
            
            /// <summary>
            /// Holds one entity set per type this context can track. Each set's operations flag
            /// decides what the change tracker accepts for that type.
            /// </summary>
            internal sealed class JobPriceActivityDomainContextEntityContainer : EntityContainer {
                
                public JobPriceActivityDomainContextEntityContainer() {
                    // Each CreateEntitySet call registers one entity type. A query can only load
                    // types that have a set here, so a new server entity type needs a line added.
                    this.CreateEntitySet<Act>(EntitySetOperations.None);
                    this.CreateEntitySet<CustJobPrice>(EntitySetOperations.None);
                    this.CreateEntitySet<WorkBook.Server.Services.JobBook.JobPrice.JobPriceActDtlResult>(EntitySetOperations.None);
                    // Only this set is created with EntitySetOperations.All, so JobPriceActivity
                    // is the one entity type whose add, edit and delete can go through
                    // SubmitChanges. The other sets use None and are read-only on the client:
                    // changing or removing one of their entities throws instead of queuing a
                    // change.
                    this.CreateEntitySet<JobPriceActivity>(EntitySetOperations.All);
                    // JobPricePhase and Ress have sets here but no public property on the context.
                    // Their entities arrive only as entities included with query results, so
                    // removing these lines would break loading of those results.
                    this.CreateEntitySet<WorkBook.Server.Services.JobBook.JobPrice.JobPricePhase>(EntitySetOperations.None);
                    this.CreateEntitySet<WorkBook.Server.Services.JobBook.JobPrice.Ress>(EntitySetOperations.None);
                }
            }
    }
}
