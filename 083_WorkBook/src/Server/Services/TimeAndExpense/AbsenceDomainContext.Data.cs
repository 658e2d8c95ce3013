namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    public sealed class AbsenceDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceDomainContext"/> class.
        /// </summary>
        public AbsenceDomainContext() :
                this(new WebDomainClient<IAbsenceDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TimeAndExpense-AbsenceDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI to the Web service that exposes the supported DomainOperationEntry objects.</param>       
        public AbsenceDomainContext(System.Uri serviceUri) :
                this(new WebDomainClient<IAbsenceDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceDomainContext"/> class with the specified <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="System.ServiceModel.DomainServices.Client.DomainClient"/> instance to be used by the <see cref="AbsenceDomainContext"/>.</param>
        public AbsenceDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="CompHoliPeriod"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<CompHoliPeriod> CompHoliPeriods
        {
            get
            {
                // GetEntitySet throws if the type was not registered in
                // AbsenceDomainContextEntityContainer. Every entity type exposed by a property
                // here must therefore also be created in that container's constructor.
                return this.EntityContainer.GetEntitySet<CompHoliPeriod>();
            }
        }

        /// <summary>
        /// Gets a new <see cref="EntityQuery{GetAbsenceListFlexOverviewResult}"/> instance that can be used to load <see cref="GetAbsenceListFlexOverviewResult"/> entities using the 'GetAbsenceListFlexOverview' query
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{GetAbsenceListFlexOverviewResult}"/> instance.</returns>
        public EntityQuery<GetAbsenceListFlexOverviewResult> GetAbsenceListFlexOverviewQuery(Nullable<int> empId, Nullable<int> compHoliPeriodId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // These dictionary keys are sent as the service parameter names, so they must match
            // the parameter names in the contract exactly. Both values may be null, and null is
            // sent as-is without being replaced by a default.
            parameters.Add("empId", empId);
            parameters.Add("compHoliPeriodId", compHoliPeriodId);
            // ValidateMethod looks the method up by this exact string,
            // "GetAbsenceListFlexOverviewQuery" with the Query suffix, and checks the values
            // against that method's validation attributes. Renaming the method without changing
            // this string breaks validation. The service operation name passed to CreateQuery has
            // no suffix.
            this.ValidateMethod("GetAbsenceListFlexOverviewQuery", parameters);
            // The false argument marks the query as free of side effects, which lets it go out as
            // a GET. This matches the WebGet attribute on BeginGetAbsenceListFlexOverview in the
            // contract. The true argument makes the query composable, so callers may add Where,
            // OrderBy or paging before loading it.
            return base.CreateQuery<GetAbsenceListFlexOverviewResult>("GetAbsenceListFlexOverview", parameters, false, true);
        }

        /// <summary>
        /// Gets the set of <see cref="GetAbsenceListFlexOverviewResult"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<GetAbsenceListFlexOverviewResult> GetAbsenceListFlexOverviewResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<GetAbsenceListFlexOverviewResult>();
            }
        }

        /// <summary>
        /// Gets a new <see cref="EntityQuery{GetAbsenceListRegistrationsResult}"/> instance that can be used to load <see cref="GetAbsenceListRegistrationsResult"/> entities using the 'GetAbsenceListRegistrations' query
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{GetAbsenceListRegistrationsResult}"/> instance.</returns>
        public EntityQuery<GetAbsenceListRegistrationsResult> GetAbsenceListRegistrationsQuery(Nullable<int> empId, Nullable<int> compHoliPeriodId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("compHoliPeriodId", compHoliPeriodId);
            this.ValidateMethod("GetAbsenceListRegistrationsQuery", parameters);
            return base.CreateQuery<GetAbsenceListRegistrationsResult>("GetAbsenceListRegistrations", parameters, false, true);
        }

        /// <summary>
        /// Gets the set of <see cref="GetAbsenceListRegistrationsResult"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<GetAbsenceListRegistrationsResult> GetAbsenceListRegistrationsResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<GetAbsenceListRegistrationsResult>();
            }
        }

        /// <summary>
        /// Gets a new <see cref="EntityQuery{GetAbsenceListStatusResult}"/> instance that can be used to load <see cref="GetAbsenceListStatusResult"/> entities using the 'GetAbsenceListStatus' query
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{GetAbsenceListStatusResult}"/> instance.</returns>
        public EntityQuery<GetAbsenceListStatusResult> GetAbsenceListStatusQuery(Nullable<int> empId, Nullable<int> compHoliPeriodId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            parameters.Add("compHoliPeriodId", compHoliPeriodId);
            this.ValidateMethod("GetAbsenceListStatusQuery", parameters);
            return base.CreateQuery<GetAbsenceListStatusResult>("GetAbsenceListStatus", parameters, false, true);
        }

        /// <summary>
        /// Gets the set of <see cref="GetAbsenceListStatusResult"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<GetAbsenceListStatusResult> GetAbsenceListStatusResults
        {
            get
            {
                return this.EntityContainer.GetEntitySet<GetAbsenceListStatusResult>();
            }
        }

        /// <summary>
        /// Invokes the 'AbsenceRegistrationsDelete' operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AbsenceRegistrationsDelete(IEnumerable<int> ids, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("AbsenceRegistrationsDelete", parameters);
            // The true argument marks the operation as having side effects, so it is sent as a
            // POST and never as a cacheable GET. typeof(void) tells the framework that no return
            // value is expected. The "AbsenceRegistrationsDelete" name must match the Begin/End
            // pair in IAbsenceDomainServiceContract, or the call fails at run time.
            return this.InvokeOperation("AbsenceRegistrationsDelete", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AbsenceRegistrationsDelete' operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AbsenceRegistrationsDelete(IEnumerable<int> ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("AbsenceRegistrationsDelete", parameters);
            // Unlike the overload with a callback, this one gives no notification except through
            // the returned operation. The caller must watch its Completed event or HasError to
            // learn whether the delete succeeded.
            return this.InvokeOperation("AbsenceRegistrationsDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'AbsenceRequestDelete' operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AbsenceRequestDelete(IEnumerable<int> ids, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("AbsenceRequestDelete", parameters);
            // ids is sent as a collection, so an empty sequence still makes a round trip. What
            // happens to ids that do not exist depends on the server.
            return this.InvokeOperation("AbsenceRequestDelete", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'AbsenceRequestDelete' operation.
        /// </summary>
        /// <param name="ids">The value for the 'ids' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/>.</returns>
        public InvokeOperation AbsenceRequestDelete(IEnumerable<int> ids)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ids", ids);
            this.ValidateMethod("AbsenceRequestDelete", parameters);
            // Deleted requests are not removed from the AbsenceRequests set automatically. The set
            // is read-only, so the client copies stay until the set is reloaded or cleared.
            return this.InvokeOperation("AbsenceRequestDelete", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="Byte"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The callback receives the converted bytes in its Value once the server call
            // completes. Until then, Value on the returned operation is not yet populated.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="Byte"/>.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload gets the untyped InvokeOperation and casts it to the typed one. The
            // cast holds because typeof(byte[]) is passed as the return type, which makes the
            // framework build an InvokeOperation<byte[]>. Changing that type argument alone would
            // make this cast throw.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result arrives asynchronously in InvokeOperation<string>.Value. It is marked as
            // having side effects, so it goes out as a POST like every invoke operation here.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed through to the server unchanged. When it is true, a
            // server-side failure comes back as an error on the returned operation rather than as
            // an exception here.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is a non-nullable int, so every call names a company explicitly.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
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
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is forwarded as an integer culture identifier alongside messageID. Callers must
            // pass a numeric identifier, because a culture name is not accepted.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
        /// <param name="userState">Optional user-defined state object passed to the callback.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both identifiers are plain ints. The returned setting arrives as a string, and
            // callers must parse it themselves.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> of <see cref="String"/>.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Gets the set of <see cref="AbsenceRequest"/> entities that can be retrieved and modified.
        /// </summary>
        public EntitySet<AbsenceRequest> AbsenceRequests
        {
            get
            {
                return this.EntityContainer.GetEntitySet<AbsenceRequest>();
            }
        }

        /// <summary>
        /// Gets a new <see cref="EntityQuery{AbsenceRequest}"/> instance that can be used to load <see cref="AbsenceRequest"/> entities using the 'GetAbsenceRequests' query
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{AbsenceRequest}"/> instance.</returns>
        public EntityQuery<AbsenceRequest> GetAbsenceRequestsQuery(int empId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetAbsenceRequestsQuery", parameters);
            // empId is non-nullable here, unlike in the absence list queries, so this query always
            // filters by a specific employee.
            return base.CreateQuery<AbsenceRequest>("GetAbsenceRequests", parameters, false, true);
        }

        /// <summary>
        /// Gets a new <see cref="EntityQuery{CompHoliPeriod}"/> instance that can be used to load <see cref="CompHoliPeriod"/> entities using the 'GetHoliperiods' query
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CompHoliPeriod}"/> instance.</returns>
        public EntityQuery<CompHoliPeriod> GetHoliperiodsQuery()
        {
            // The null parameters argument is accepted because this query takes no arguments.
            this.ValidateMethod("GetHoliperiodsQuery", null);
            // Like the other queries, this one is sent without side effects and is composable. Its
            // server name is "GetHoliperiods", spelled as it stands.
            return base.CreateQuery<CompHoliPeriod>("GetHoliperiods", null, false, true);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AbsenceDomainContext.AbsenceDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this once to build the entity sets. Every type returned by a
            // query or exposed as a set must be registered in the returned container.
            return new AbsenceDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the <see cref="AbsenceDomainContext"/> client.
        /// </summary>        
        [ServiceContract]
        public interface IAbsenceDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'AbsenceRegistrationsDelete' operation.
            /// </summary>
            /// <param name="ids">The value for the 'ids' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/AbsenceRegistrationsDelete", ReplyAction="http://tempuri.org/AbsenceDomainService/AbsenceRegistrationsDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/AbsenceRegistrationsDeleteDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAbsenceRegistrationsDelete(IEnumerable<int> ids, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AbsenceRegistrationsDelete' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginAbsenceRegistrationsDelete"/> method.</param>
            void EndAbsenceRegistrationsDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'AbsenceRequestDelete' operation.
            /// </summary>
            /// <param name="ids">The value for the 'ids' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestDelete", ReplyAction="http://tempuri.org/AbsenceDomainService/AbsenceRequestDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/AbsenceRequestDeleteDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAbsenceRequestDelete(IEnumerable<int> ids, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AbsenceRequestDelete' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginAbsenceRequestDelete"/> method.</param>
            void EndAbsenceRequestDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginConvertTextBytesToUTF8"/> method.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value for the 'data' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8StringRespon" +
                    "se")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/ConvertTextBytesToUTF8StringDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginConvertTextBytesToUTF8String"/> method.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAbsenceListFlexOverview' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter.</param>
            /// <param name="compHoliPeriodId">The value for the 'compHoliPeriodId' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListFlexOverview", ReplyAction="http://tempuri.org/AbsenceDomainService/GetAbsenceListFlexOverviewResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListFlexOverviewDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAbsenceListFlexOverview(Nullable<int> empId, Nullable<int> compHoliPeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAbsenceListFlexOverview' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetAbsenceListFlexOverview"/> method.</param>
            QueryResult<GetAbsenceListFlexOverviewResult> EndGetAbsenceListFlexOverview(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAbsenceListRegistrations' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter.</param>
            /// <param name="compHoliPeriodId">The value for the 'compHoliPeriodId' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListRegistrations", ReplyAction="http://tempuri.org/AbsenceDomainService/GetAbsenceListRegistrationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListRegistrationsDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAbsenceListRegistrations(Nullable<int> empId, Nullable<int> compHoliPeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAbsenceListRegistrations' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetAbsenceListRegistrations"/> method.</param>
            QueryResult<GetAbsenceListRegistrationsResult> EndGetAbsenceListRegistrations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAbsenceListStatus' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter.</param>
            /// <param name="compHoliPeriodId">The value for the 'compHoliPeriodId' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListStatus", ReplyAction="http://tempuri.org/AbsenceDomainService/GetAbsenceListStatusResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetAbsenceListStatusDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAbsenceListStatus(Nullable<int> empId, Nullable<int> compHoliPeriodId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAbsenceListStatus' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetAbsenceListStatus"/> method.</param>
            QueryResult<GetAbsenceListStatusResult> EndGetAbsenceListStatus(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAbsenceRequests' operation.
            /// </summary>
            /// <param name="empId">The value for the 'empId' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetAbsenceRequests", ReplyAction="http://tempuri.org/AbsenceDomainService/GetAbsenceRequestsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetAbsenceRequestsDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAbsenceRequests(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAbsenceRequests' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetAbsenceRequests"/> method.</param>
            QueryResult<AbsenceRequest> EndGetAbsenceRequests(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value for the 'throwException' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetBasicSetting"/> method.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value for the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value for the 'throwException' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetCompanySetting"/> method.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetHoliperiods' operation.
            /// </summary>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetHoliperiods", ReplyAction="http://tempuri.org/AbsenceDomainService/GetHoliperiodsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetHoliperiodsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHoliperiods(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetHoliperiods' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetHoliperiods"/> method.</param>
            QueryResult<CompHoliPeriod> EndGetHoliperiods(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AbsenceDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetMessageByID"/> method.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value for the 'messageID' parameter.</param>
            /// <param name="lcid">The value for the 'lcid' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetMessageByIDWithLcid"/> method.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
            /// <param name="settingId">The value for the 'settingId' parameter.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AbsenceDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/GetResourceSettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginGetResourceSetting"/> method.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The set of modified entities and the change information.</param>
            /// <param name="callback">The optional user-provided callback to be called when the operation is complete.</param>
            /// <param name="asyncState">Optional user-defined state object passed to the callback.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> object that represents the status of the invocation.</returns>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/AbsenceDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AbsenceDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The <see cref="System.IAsyncResult"/> object returned by the <see cref="BeginSubmitChanges"/> method.</param>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Context class containing all <see cref="EntityContainer"/> instances defined for the domain service.
        /// </summary>
        internal sealed class AbsenceDomainContextEntityContainer : EntityContainer
        {
            
            public AbsenceDomainContextEntityContainer()
            {
                // The other sets use None, which makes them read-only on the client: any attempt
                // to add, remove or edit their entities throws. AbsenceCodeTmp is registered here
                // even though no query or property in this context exposes it, so entities of that
                // type arriving with a result can still be attached.
                this.CreateEntitySet<AbsenceCodeTmp>(EntitySetOperations.None);
                this.CreateEntitySet<CompHoliPeriod>(EntitySetOperations.None);
                this.CreateEntitySet<GetAbsenceListFlexOverviewResult>(EntitySetOperations.None);
                // Only this set is created with Edit, so registration results are the only
                // entities here whose changes can be tracked and sent through SubmitChanges. Edit
                // permits modifying loaded entities but not adding or removing them, so deletions
                // go through AbsenceRegistrationsDelete instead. Widening or narrowing this flag
                // changes what callers may do to the set without any compile-time error.
                this.CreateEntitySet<GetAbsenceListRegistrationsResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetAbsenceListStatusResult>(EntitySetOperations.None);
                // AbsenceRequest must stay registered because GetAbsenceRequestsQuery and the
                // AbsenceRequests property both depend on it.
                this.CreateEntitySet<AbsenceRequest>(EntitySetOperations.None);
            }
        }
    }
}
