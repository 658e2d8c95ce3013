namespace WorkBook.Server.Services.Setup.FinanceReports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'ReportConfigurationAccountSetupDomainService' DomainService.
    /// </summary>
    public sealed class ReportConfigurationAccountSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationAccountSetupDomainContext"/> class.
        /// </summary>
        public ReportConfigurationAccountSetupDomainContext() : 
                this(new WebDomainClient<IReportConfigurationAccountSetupDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-FinanceReports-ReportConfigurationAccountSetupDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationAccountSetupDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public ReportConfigurationAccountSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IReportConfigurationAccountSetupDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportConfigurationAccountSetupDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient" /> instance to be used by the <see cref="ReportConfigurationAccountSetupDomainContext" />.</param>
        public ReportConfigurationAccountSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccGrp"/> entities that can be
        /// queried using the <see cref="DomainContext"/>
        /// and that can be modified and submitted back to the server.
        /// </summary>
        public EntitySet<FinAccGrp> FinAccGrps
        {
            get
            {
                // All entity set getters share the container made by CreateEntityContainer. A set
                // returns the same tracked instances across queries, and reloading an entity with
                // a key already present merges into the existing one according to the load
                // behavior.
                return this.EntityContainer.GetEntitySet<FinAccGrp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccGrpCalcAcc"/> entities that can be
        /// queried using the <see cref="DomainContext"/>
        /// and that can be modified and submitted back to the server.
        /// </summary>
        public EntitySet<FinAccGrpCalcAcc> FinAccGrpCalcAccs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccGrpCalcAcc>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccGrpCalc"/> entities that can be
        /// queried using the <see cref="DomainContext"/>
        /// and that can be modified and submitted back to the server.
        /// </summary>
        public EntitySet<FinAccGrpCalc> FinAccGrpCalcs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccGrpCalc>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccount"/> entities that can be
        /// queried using the <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                // Entities loaded into this set cannot be changed or submitted, because the set
                // was created with no operations allowed.
                return this.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccRep"/> entities that can be
        /// queried using the <see cref="DomainContext"/>
        /// and that can be modified and submitted back to the server.
        /// </summary>
        public EntitySet<FinAccRep> FinAccReps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccRep>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="FinAccRepDtl"/> entities that can be
        /// queried using the <see cref="DomainContext"/>
        /// and that can be modified and submitted back to the server.
        /// </summary>
        public EntitySet<FinAccRepDtl> FinAccRepDtls
        {
            get
            {
                return this.EntityContainer.GetEntitySet<FinAccRepDtl>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccGrp"/> entities.
        /// </summary>
        public EntityQuery<FinAccGrp> GetFinAccGrpQuery()
        {
            this.ValidateMethod("GetFinAccGrpQuery", null);
            // The third argument marks the query as having no side effects. The fourth makes it
            // composable, so callers can add Where, OrderBy, Skip or Take on the client and have
            // them run on the server. The name passed to ValidateMethod carries the "Query" suffix
            // of this client method, while CreateQuery uses the server operation name without it.
            // Swapping the two would break validation or the call.
            return base.CreateQuery<FinAccGrp>("GetFinAccGrp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccGrpCalcAcc"/> entities.
        /// </summary>
        /// <param name="accGrpId">The value for the 'accGrpId' parameter of the query method 'GetFinAccGrpCalcAccForSubGridAccountSum'.</param>
        /// <param name="compId">The value for the 'compId' parameter of the query method 'GetFinAccGrpCalcAccForSubGridAccountSum'.</param>
        public EntityQuery<FinAccGrpCalcAcc> GetFinAccGrpCalcAccForSubGridAccountSumQuery(int accGrpId, int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accGrpId", accGrpId);
            parameters.Add("compId", compId);
            // ValidateMethod runs before the request is built, so an invalid parameter throws on
            // the calling thread and nothing is sent.
            this.ValidateMethod("GetFinAccGrpCalcAccForSubGridAccountSumQuery", parameters);
            // Dictionary keys must match the server method's parameter names exactly, because
            // values are bound by name rather than by position. Renaming a key without changing
            // the server makes the argument go unbound.
            return base.CreateQuery<FinAccGrpCalcAcc>("GetFinAccGrpCalcAccForSubGridAccountSum", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccGrpCalc"/> entities.
        /// </summary>
        /// <param name="accGrpIp">The value for the 'accGrpIp' parameter of the query method 'GetFinAccGrpCalcForGroupDivide'.</param>
        public EntityQuery<FinAccGrpCalc> GetFinAccGrpCalcForGroupDivideQuery(int accGrpIp)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key is "accGrpIp", unlike "accGrpId" in the sibling queries. It must stay as
            // written because it has to match the parameter name of the
            // GetFinAccGrpCalcForGroupDivide operation and of BeginGetFinAccGrpCalcForGroupDivide
            // in the contract below.
            parameters.Add("accGrpIp", accGrpIp);
            this.ValidateMethod("GetFinAccGrpCalcForGroupDivideQuery", parameters);
            return base.CreateQuery<FinAccGrpCalc>("GetFinAccGrpCalcForGroupDivide", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccGrpCalc"/> entities.
        /// </summary>
        /// <param name="accGrpId">The value for the 'accGrpId' parameter of the query method 'GetFinAccGrpCalcForGroupSum'.</param>
        public EntityQuery<FinAccGrpCalc> GetFinAccGrpCalcForGroupSumQuery(int accGrpId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accGrpId", accGrpId);
            this.ValidateMethod("GetFinAccGrpCalcForGroupSumQuery", parameters);
            return base.CreateQuery<FinAccGrpCalc>("GetFinAccGrpCalcForGroupSum", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccount"/> entities.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query method 'GetFinAccounts'.</param>
        public EntityQuery<FinAccount> GetFinAccountsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetFinAccountsQuery", parameters);
            return base.CreateQuery<FinAccount>("GetFinAccounts", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccRep"/> entities.
        /// </summary>
        public EntityQuery<FinAccRep> GetFinAccRepQuery()
        {
            this.ValidateMethod("GetFinAccRepQuery", null);
            return base.CreateQuery<FinAccRep>("GetFinAccRep", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> that
        /// can be used to query for instances of <see cref="FinAccRepDtl"/> entities.
        /// </summary>
        /// <param name="companyId">The value for the 'companyId' parameter of the query method 'GetFinAccRepDtl'.</param>
        /// <param name="accRepId">The value for the 'accRepId' parameter of the query method 'GetFinAccRepDtl'.</param>
        public EntityQuery<FinAccRepDtl> GetFinAccRepDtlQuery(int companyId, int accRepId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("accRepId", accRepId);
            this.ValidateMethod("GetFinAccRepDtlQuery", parameters);
            return base.CreateQuery<FinAccRepDtl>("GetFinAccRepDtl", parameters, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array goes to the server as it is, and the converted bytes come back in the
            // operation's Value once it completes. An empty array is passed on like any other
            // value.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Invoke operations pass true for hasSideEffects, unlike the queries above. Together
            // with the missing WebGet attribute in the contract, this means they are sent as POST
            // requests, and a large byte array is not placed in a URL.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. Callers must watch the returned operation's
            // Completed event or IsComplete to read Value or Error. Value stays unset until the
            // call has finished.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This does the same as ConvertTextBytesToUTF8, but the server returns a string
            // instead of bytes, so the client does no decoding of its own.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the FinAccRepNewSP operation.
        /// </summary>
        /// <param name="accRepTitle">The value for the 'accRepTitle' parameter of the operation.</param>
        /// <param name="copyAccRepId">The value for the 'copyAccRepId' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<int?> FinAccRepNewSP(string accRepTitle, int? copyAccRepId, Action<InvokeOperation<int?>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accRepTitle", accRepTitle);
            // copyAccRepId is nullable, and a null value is sent to the server as a null argument.
            // The result is also nullable, so callers should check for null before using it as an
            // id.
            parameters.Add("copyAccRepId", copyAccRepId);
            this.ValidateMethod("FinAccRepNewSP", parameters);
            // The returned int? arrives only in the completed operation's Value. Reading it before
            // completion gives no result.
            return base.InvokeOperation<int?>("FinAccRepNewSP", typeof(int?), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the FinAccRepNewSP operation.
        /// </summary>
        /// <param name="accRepTitle">The value for the 'accRepTitle' parameter of the operation.</param>
        /// <param name="copyAccRepId">The value for the 'copyAccRepId' parameter of the operation.</param>
        public InvokeOperation<int?> FinAccRepNewSP(string accRepTitle, int? copyAccRepId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accRepTitle", accRepTitle);
            parameters.Add("copyAccRepId", copyAccRepId);
            this.ValidateMethod("FinAccRepNewSP", parameters);
            return ((InvokeOperation<int?>)(this.InvokeOperation("FinAccRepNewSP", typeof(int?), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The throwException flag is only forwarded here. What the server does with a missing
            // setting depends on this value, so callers passing false should expect a possible
            // null or empty string instead of an Error.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // Key order has no effect because parameters are matched by name, but each key may be
            // added only once. Dictionary.Add throws on a duplicate key.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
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
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is sent as a plain int with no range check on the client. Any value passes
            // ValidateMethod unless the server declares validation attributes for it.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        /// <param name="callback">
        /// An optional user-supplied callback to be invoked when the asynchronous call completes.
        /// </param>
        /// <param name="userState">
        /// A user-supplied state value that can be accessed via the <see cref="DomainOperationEntry.UserState"/>
        /// property of the <see cref="InvokeOperation"/>. 
        /// </param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            // Both ids are forwarded unchanged, and the setting text is returned in the completed
            // operation's Value.
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that is used by the DomainContext for
        /// holding <see cref="Entity"/> instances.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the container. Any entity type a query
            // returns must be registered in the nested container, or loading the results fails.
            return new ReportConfigurationAccountSetupDomainContextEntityContainer();
        }
        
        /// <summary>EntityContainer to hold the entities for this DomainContext.</summary>
        internal sealed class ReportConfigurationAccountSetupDomainContextEntityContainer : EntityContainer
        {
            /// <summary>Initializes a new instance of the <see cref="ReportConfigurationAccountSetupDomainContextEntityContainer"/> class.</summary>
            public ReportConfigurationAccountSetupDomainContextEntityContainer()
            {
                // Only the entity types registered here can be loaded or tracked by this context.
                // These flags control which client-side changes the container accepts. Four of the
                // sets allow edit, add and remove, so their changes are sent to the server through
                // SubmitChanges.
                this.CreateEntitySet<FinAccGrp>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<FinAccGrpCalc>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<FinAccGrpCalcAcc>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                // EntitySetOperations.None makes FinAccount read-only on the client. Adding,
                // removing or editing a loaded FinAccount is rejected locally, so accounts can be
                // queried but never submitted. Granting operations here only helps if the server
                // side exposes matching update methods.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccRep>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
                this.CreateEntitySet<FinAccRepDtl>(EntitySetOperations.Edit | EntitySetOperations.Add | EntitySetOperations.Remove);
            }
        }
        
        /// <summary>
        /// Service contract for the ReportConfigurationAccountSetupDomainService service endpoint.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IReportConfigurationAccountSetupDomainServiceContract
        {
            /// <summary>
            /// The Action and ReplyAction strings are the wire identity of each operation. They
            /// must match the server's contract exactly, or calls fail with an action mismatch. The
            /// string concatenations only split long literals and do not change the values.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8Response" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8D" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The Begin/End pair follows the asynchronous pattern that AsyncPattern=true requires.
            /// The End method's return type must match what the server serializes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8St" +
                "ring", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8St" +
                "ringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/ConvertTextBytesToUTF8St" +
                "ringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/FinAccRepNewSP", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/FinAccRepNewSPResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/FinAccRepNewSPDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginFinAccRepNewSP(string accRepTitle, System.Nullable<int> copyAccRepId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndFinAccRepNewSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetBasicSettingRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetBasicSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetCompanySettingR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetCompanySetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrp", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccGrp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccGrp> EndGetFinAccGrp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcAccForS" +
                "ubGridAccountSum", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcAccForS" +
                "ubGridAccountSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcAccF" +
                "orSubGridAccountSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccGrpCalcAccForSubGridAccountSum(int accGrpId, int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccGrpCalcAcc> EndGetFinAccGrpCalcAccForSubGridAccountSum(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcForGr" +
                "oupDivide", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcForGr" +
                "oupDivideResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcFor" +
                "GroupDivideDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccGrpCalcForGroupDivide(int accGrpIp, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccGrpCalc> EndGetFinAccGrpCalcForGroupDivide(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcForGr" +
                "oupSum", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcForGr" +
                "oupSumResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccGrpCalcFor" +
                "GroupSumDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccGrpCalcForGroupSum(int accGrpId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccGrpCalc> EndGetFinAccGrpCalcForGroupSum(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccounts", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccountsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccountsDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccounts(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetFinAccounts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRep", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRepResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRepDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccRep(System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccRep> EndGetFinAccRep(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRepDtl", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRepDtlRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetFinAccRepDtlDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFinAccRepDtl(int companyId, int accRepId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccRepDtl> EndGetFinAccRepDtl(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByIDRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetMessageByIDWithLc" +
                "idDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetResourceSetting" +
                "", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetResourceSettingResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/GetResourceSettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends the pending adds, edits and removals from every editable entity
            /// set in one batch of change set entries. The server returns the entries with any
            /// updated values or errors.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ReportConfigurationAccountSetupDomainService/SubmitChangesRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportConfigurationAccountSetupDomainService/SubmitChangesDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
