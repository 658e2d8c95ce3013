#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// Contract for Domain Service 'PipelineSummaryForecastDomainService'.
    /// </summary>
    /// <remarks>
    /// Operations implemented by this context: 'GetDimensions', 'GetDimensionValues', 'GetPipelineForecastJobDetailData', 'GetPipelineForecastPipelineDetailsTmp', 'GetSummaryForecast', 'ConvertTextBytesToUTF8', 'ConvertTextBytesToUTF8String', 'GetBasicSetting', 'GetCompanySetting', 'GetMessageByID', 'GetMessageByIDWithLcid', 'GetPipelineForecastPipelineDetails', 'GetResourceSetting'.
    /// </remarks>
    public sealed partial class PipelineSummaryForecastDomainContext : DomainContext
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineSummaryForecastDomainContext"/> class.
        /// </summary>
        public PipelineSummaryForecastDomainContext() : 
                this(new WebDomainClient<PipelineSummaryForecastDomainContext.IPipelineSummaryForecastDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-PipelineReporting-PipelineSummaryFore" +
                            "castDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineSummaryForecastDomainContext"/> class
        /// with a custom service URI.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public PipelineSummaryForecastDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PipelineSummaryForecastDomainContext.IPipelineSummaryForecastDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PipelineSummaryForecastDomainContext"/> class
        /// with a specific <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public PipelineSummaryForecastDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // OnCreated runs only in this constructor, after the base class has stored the domain
            // client. The other two constructors chain into this one, so the hook runs exactly
            // once however the context is built.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Dimension> Dimensions
        {
            get
            {
                // GetEntitySet throws if the type was not registered in the container's
                // constructor. The five properties are valid only for the types listed there.
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameListWithKey"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameListWithKey>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineForecastJobDetailData"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineForecastJobDetailData> PipelineForecastJobDetailDatas
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PipelineForecastJobDetailData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="PipelineForecastPipelineDetailsTmp"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<PipelineForecastPipelineDetailsTmp> PipelineForecastPipelineDetailsTmps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PipelineForecastPipelineDetailsTmp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SummaryForecast"/> entities that have been loaded into this
        /// <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<SummaryForecast> SummaryForecasts
        {
            get
            {
                // The set returned is the same for the life of the context, and entities
                // accumulate in it across loads. Whether earlier results are kept or replaced
                // depends on the LoadBehavior the caller passes to Load.
                return this.EntityContainer.GetEntitySet<SummaryForecast>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Dimension}"/> that can be used to query
        /// for <see cref="Dimension"/> entities that have been exposed as query methods by the
        /// associated service.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Dimension}"/> instance.</returns>
        public EntityQuery<Dimension> GetDimensionsQuery()
        {
            // ValidateMethod takes the client method name, while CreateQuery takes the service
            // operation name without the "Query" suffix. Both must be kept in step if either side
            // is renamed.
            this.ValidateMethod("GetDimensionsQuery", null);
            // The last two arguments mark the query as free of side effects and composable.
            // Because it has no side effects, it goes over HTTP GET, which matches the WebGet
            // attribute on BeginGetDimensions. Because it is composable, callers may add Where,
            // OrderBy, Skip or Take before calling Load, and those run on the server. The string
            // must equal the service's query method name exactly, not the client method name.
            return this.CreateQuery<Dimension>("GetDimensions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionDetailNameListWithKey}"/> that can be used to query
        /// for <see cref="DimensionDetailNameListWithKey"/> entities that have been exposed as query methods by the
        /// associated service.
        /// </summary>
        /// <param name="dimNum">The value for the 'dimNum' parameter of the query.</param>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{DimensionDetailNameListWithKey}"/> instance.</returns>
        public EntityQuery<DimensionDetailNameListWithKey> GetDimensionValuesQuery(Nullable<int> dimNum, Nullable<int> compId)
        {
            // The dictionary keys must match the service method's parameter names exactly, because
            // that is how values are bound on the server. A key that is misspelled or missing
            // leaves the server parameter unbound.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null dimNum or compId is still added as a key, so the service receives an explicit
            // null rather than a missing parameter. How null is treated is up to the service.
            parameters.Add("dimNum", dimNum);
            parameters.Add("compId", compId);
            // Validation runs on the client before any request is built. A failure throws here,
            // synchronously, rather than surfacing later on the load operation.
            this.ValidateMethod("GetDimensionValuesQuery", parameters);
            return this.CreateQuery<DimensionDetailNameListWithKey>("GetDimensionValues", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineForecastJobDetailData}"/> that can be used to query
        /// for <see cref="PipelineForecastJobDetailData"/> entities that have been exposed as query methods by the
        /// associated service.
        /// </summary>
        /// <param name="uid">The value for the 'uid' parameter of the query.</param>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <param name="startPoint">The value for the 'startPoint' parameter of the query.</param>
        /// <param name="dimNum">The value for the 'dimNum' parameter of the query.</param>
        /// <param name="dimDtlId">The value for the 'dimDtlId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{PipelineForecastJobDetailData}"/> instance.</returns>
        public EntityQuery<PipelineForecastJobDetailData> GetPipelineForecastJobDetailDataQuery(Nullable<int> uid, Nullable<int> compId, Nullable<System.DateTime> startPoint, Nullable<int> dimNum, Nullable<int> dimDtlId)
        {
            // All five filters are nullable and are always sent, null or not. Their order in the
            // dictionary does not matter, because binding is by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("uid", uid);
            parameters.Add("compId", compId);
            // startPoint is a DateTime?, so its Kind travels with it through serialization. Local
            // and UTC values of the same clock time can reach the server as different instants.
            parameters.Add("startPoint", startPoint);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlId", dimDtlId);
            this.ValidateMethod("GetPipelineForecastJobDetailDataQuery", parameters);
            return this.CreateQuery<PipelineForecastJobDetailData>("GetPipelineForecastJobDetailData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{PipelineForecastPipelineDetailsTmp}"/> that can be used to query
        /// for <see cref="PipelineForecastPipelineDetailsTmp"/> entities that have been exposed as query methods by the
        /// associated service.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{PipelineForecastPipelineDetailsTmp}"/> instance.</returns>
        public EntityQuery<PipelineForecastPipelineDetailsTmp> GetPipelineForecastPipelineDetailsTmpQuery()
        {
            // This query takes no parameters, so what it returns is decided entirely on the
            // server. Loading it is a GET with no filter beyond any LINQ the caller composes onto
            // it.
            this.ValidateMethod("GetPipelineForecastPipelineDetailsTmpQuery", null);
            return this.CreateQuery<PipelineForecastPipelineDetailsTmp>("GetPipelineForecastPipelineDetailsTmp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{SummaryForecast}"/> that can be used to query
        /// for <see cref="SummaryForecast"/> entities that have been exposed as query methods by the
        /// associated service.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the query.</param>
        /// <returns>A new <see cref="EntityQuery{SummaryForecast}"/> instance.</returns>
        public EntityQuery<SummaryForecast> GetSummaryForecastQuery(Nullable<int> compId)
        {
            // GetSummaryForecast takes only compId. A null compId is passed through unchanged, as
            // with the other queries.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetSummaryForecastQuery", parameters);
            return this.CreateQuery<SummaryForecast>("GetSummaryForecast", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // ConvertTextBytesToUTF8 is an invoke operation, not a query, so nothing it returns is
            // merged into an entity set. The byte array comes back only through
            // InvokeOperation<byte[]>.Value once the operation completes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so the call goes over HTTP POST. Large byte arrays therefore
            // travel in the request body instead of a URL. The callback is raised on completion
            // and on error alike, so it must check HasError before reading Value.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback. The caller must attach to the Completed event of
            // the returned operation, or poll IsComplete. The cast is needed because the
            // non-generic InvokeOperation returns the base type, even though the runtime type is
            // InvokeOperation<byte[]>.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same request as ConvertTextBytesToUTF8, except the service returns a string instead
            // of bytes, so Value is null until the operation completes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Without a callback, errors are left on the returned operation. If nothing marks the
            // error as handled, the framework rethrows it.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // nameOrNumber is sent as a string, even when it holds a number, so one parameter
            // covers both kinds of lookup.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is sent to the service as a plain flag; its effect is decided only by
            // the service. If the service does throw, the fault comes back as an error on this
            // operation, not as an exception from this method call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId here is a non-nullable int, unlike the nullable compId on the queries. The
            // caller cannot send null for it.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value of the 'throwException' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text arrives asynchronously in Value. Code that shows the message must
            // wait for completion rather than read Value right after this call returns.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is sent as a plain int. This overload differs from GetMessageByID only by that
            // extra parameter.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter.</param>
        /// <param name="lcid">The value of the 'lcid' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetPipelineForecastPipelineDetails operation.
        /// </summary>
        /// <param name="userId">The value of the 'userId' parameter.</param>
        /// <param name="companyId">The value of the 'companyId' parameter.</param>
        /// <param name="startPoint">The value of the 'startPoint' parameter.</param>
        /// <param name="dimNum">The value of the 'dimNum' parameter.</param>
        /// <param name="dimDtlId">The value of the 'dimDtlId' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation GetPipelineForecastPipelineDetails(Nullable<int> userId, Nullable<int> companyId, Nullable<System.DateTime> startPoint, Nullable<int> dimNum, Nullable<int> dimDtlId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The parameter names here are userId and companyId, while the job detail query uses
            // uid and compId. Each key must match its own service method, so the names cannot be
            // unified on the client alone.
            parameters.Add("userId", userId);
            parameters.Add("companyId", companyId);
            parameters.Add("startPoint", startPoint);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlId", dimDtlId);
            this.ValidateMethod("GetPipelineForecastPipelineDetails", parameters);
            // The return type is void, so the completed operation carries no value. The callback
            // can learn only whether the call succeeded, from HasError and Error. hasSideEffects
            // is true, so this is a POST, unlike the query of similar name above, which is a GET.
            return this.InvokeOperation("GetPipelineForecastPipelineDetails", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetPipelineForecastPipelineDetails operation.
        /// </summary>
        /// <param name="userId">The value of the 'userId' parameter.</param>
        /// <param name="companyId">The value of the 'companyId' parameter.</param>
        /// <param name="startPoint">The value of the 'startPoint' parameter.</param>
        /// <param name="dimNum">The value of the 'dimNum' parameter.</param>
        /// <param name="dimDtlId">The value of the 'dimDtlId' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation GetPipelineForecastPipelineDetails(Nullable<int> userId, Nullable<int> companyId, Nullable<System.DateTime> startPoint, Nullable<int> dimNum, Nullable<int> dimDtlId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userId", userId);
            parameters.Add("companyId", companyId);
            parameters.Add("startPoint", startPoint);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlId", dimDtlId);
            this.ValidateMethod("GetPipelineForecastPipelineDetails", parameters);
            // With no callback, completion must be observed through the returned operation's
            // Completed event, or any work that depends on this call finishing may run too early.
            return this.InvokeOperation("GetPipelineForecastPipelineDetails", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <param name="callback">The async completion or state change callback.</param>
        /// <param name="userState">The optional user state.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both required ints, with no name-or-number form as in
            // the basic and company settings.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
        /// <param name="settingId">The value of the 'settingId' parameter.</param>
        /// <returns>An operation representing the service invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast recovers the typed operation from the non-generic InvokeOperation, which
            // returns the base type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="PipelineSummaryForecastDomainContextEntityContainer"/> class.
        /// </summary>
        /// <returns>A new <see cref="DomainContext.EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to build its container. Returning a new instance
            // each time keeps contexts from sharing entity sets, so entities loaded through one
            // context are not seen by another.
            return new PipelineSummaryForecastDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for Domain Service 'PipelineSummaryForecastDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPipelineSummaryForecastDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8Re" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8Dom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8" +
                "String", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8" +
                "StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/ConvertTextBytesToUTF8Str" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetBasicSetting" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetBasicSettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter.</param>
            /// <param name="throwException">The value of the 'throwException' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetCompanySetting" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetCompanySettingR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetCompanySettingDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetDimensions' operation.
            /// </summary>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensions" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensionsRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensionsDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensions(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetDimensions' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The query result returned by the service.</returns>
            QueryResult<Dimension> EndGetDimensions(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetDimensionValues' operation.
            /// </summary>
            /// <param name="dimNum">The value of the 'dimNum' parameter.</param>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensionValues" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensionValues" +
                "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetDimensionValues" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDimensionValues(Nullable<int> dimNum, Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetDimensionValues' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The query result returned by the service.</returns>
            QueryResult<DimensionDetailNameListWithKey> EndGetDimensionValues(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByID" +
                "", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByIDRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByIDDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter.</param>
            /// <param name="lcid">The value of the 'lcid' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByIDWith" +
                "Lcid", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByIDWith" +
                "LcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetMessageByIDWithL" +
                "cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPipelineForecastJobDetailData' operation.
            /// </summary>
            /// <param name="uid">The value of the 'uid' parameter.</param>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="startPoint">The value of the 'startPoint' parameter.</param>
            /// <param name="dimNum">The value of the 'dimNum' parameter.</param>
            /// <param name="dimDtlId">The value of the 'dimDtlId' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastJo" +
                "bDetailData", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastJo" +
                "bDetailDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastJo" +
                "bDetailDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPipelineForecastJobDetailData(Nullable<int> uid, Nullable<int> compId, Nullable<System.DateTime> startPoint, Nullable<int> dimNum, Nullable<int> dimDtlId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPipelineForecastJobDetailData' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The query result returned by the service.</returns>
            QueryResult<PipelineForecastJobDetailData> EndGetPipelineForecastJobDetailData(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPipelineForecastPipelineDetails' operation.
            /// </summary>
            /// <param name="userId">The value of the 'userId' parameter.</param>
            /// <param name="companyId">The value of the 'companyId' parameter.</param>
            /// <param name="startPoint">The value of the 'startPoint' parameter.</param>
            /// <param name="dimNum">The value of the 'dimNum' parameter.</param>
            /// <param name="dimDtlId">The value of the 'dimDtlId' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetails", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetailsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPipelineForecastPipelineDetails(Nullable<int> userId, Nullable<int> companyId, Nullable<System.DateTime> startPoint, Nullable<int> dimNum, Nullable<int> dimDtlId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPipelineForecastPipelineDetails' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            void EndGetPipelineForecastPipelineDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetPipelineForecastPipelineDetailsTmp' operation.
            /// </summary>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetailsTmp", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetailsTmpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetPipelineForecastPi" +
                "pelineDetailsTmpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetPipelineForecastPipelineDetailsTmp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetPipelineForecastPipelineDetailsTmp' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The query result returned by the service.</returns>
            QueryResult<PipelineForecastPipelineDetailsTmp> EndGetPipelineForecastPipelineDetailsTmp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter.</param>
            /// <param name="settingId">The value of the 'settingId' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetResourceSettin" +
                "g", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetResourceSettin" +
                "gResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetResourceSettin" +
                "gDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The value returned by the service.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetSummaryForecast' operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter.</param>
            /// <param name="callback">The async completion or state change callback.</param>
            /// <param name="asyncState">The optional user state.</param>
            /// <returns>An <see cref="System.IAsyncResult"/> representing the service invocation.</returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetSummaryForecas" +
                "t", ReplyAction="http://tempuri.org/PipelineSummaryForecastDomainService/GetSummaryForecas" +
                "tResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PipelineSummaryForecastDomainService/GetSummaryForecas" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSummaryForecast(Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetSummaryForecast' operation.
            /// </summary>
            /// <param name="result">The inner <see cref="System.IAsyncResult"/> returned by the service.</param>
            /// <returns>The query result returned by the service.</returns>
            QueryResult<SummaryForecast> EndGetSummaryForecast(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Synchronizes DomainContext changes with an operation invocation.
        /// </summary>
        internal sealed class PipelineSummaryForecastDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Every entity set is registered with EntitySetOperations.None, so all five sets are
            /// read-only on the client. Adding, removing or editing an entity in them throws, and
            /// SubmitChanges never has anything to send for them. To allow edits, change the flag
            /// here and expose matching insert, update or delete methods on the service.
            /// </summary>
            public PipelineSummaryForecastDomainContextEntityContainer()
            {
                // Each entity type a query of this context returns needs a set registered here.
                // Otherwise loading that type fails because the container has no set to merge the
                // results into. The properties above only look sets up, so they depend on this
                // list.
                this.CreateEntitySet<Dimension>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameListWithKey>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PipelineForecastJobDetailData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<PipelineForecastPipelineDetailsTmp>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<SummaryForecast>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}

#pragma warning restore 1591
