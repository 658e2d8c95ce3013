namespace WorkBook.Server.Services.Widget {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'DashboardDomainService' DomainService.
    /// </summary>
    public sealed class DashboardDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardDomainContext"/> class.
        /// </summary>
        public DashboardDomainContext() : 
                this(new WebDomainClient<IDashboardDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Widget-DashboardDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardDomainContext"/> class.
        /// </summary>
        public DashboardDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IDashboardDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardDomainContext"/> class.
        /// </summary>
        public DashboardDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardDetail"/> entities retrieved via invocation of the 'GetDashboardDetails' operation.
        /// </summary>
        public EntitySet<DashboardDetail> DashboardDetails {
            get {
                // Returns the shared set in the context's container. Every query that loads
                // DashboardDetail entities, GetAllDashboardDetails and GetDashboardDetails alike,
                // merges into this one set.
                return base.EntityContainer.GetEntitySet<DashboardDetail>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardParameterData"/> entities retrieved via invocation of the 'GetDashboardParameterDatas' operation.
        /// </summary>
        public EntitySet<DashboardParameterData> DashboardParameterDatas {
            get {
                // The shared client cache of DashboardParameterData. Changes to it are sent by
                // SubmitChanges.
                return base.EntityContainer.GetEntitySet<DashboardParameterData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardParameterListRecordSetResult"/> entities retrieved via invocation of the 'GetDashboardParameterListRecordSet' operation.
        /// </summary>
        public EntitySet<DashboardParameterListRecordSetResult> DashboardParameterListRecordSetResults {
            get {
                // A read-only set, because its container entry uses EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<DashboardParameterListRecordSetResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardParameterTeeeRecordSetResult"/> entities retrieved via invocation of the 'GetDashboardParameterTeeeRecordSet' operation.
        /// </summary>
        public EntitySet<DashboardParameterTeeeRecordSetResult> DashboardParameterTeeeRecordSetResults {
            get {
                // A read-only set, because its container entry uses EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<DashboardParameterTeeeRecordSetResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dashboard"/> entities retrieved via invocation of the 'GetDashboards' operation.
        /// </summary>
        public EntitySet<Dashboard> Dashboards {
            get {
                // Holds the Dashboard entities from both GetDashboards and GetDefaultDashboards.
                // The two queries share this one set, so results from both are mixed unless the
                // caller filters them.
                return base.EntityContainer.GetEntitySet<Dashboard>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardWidgetCategory"/> entities retrieved via invocation of the 'GetDashboardWidgetCategories' operation.
        /// </summary>
        public EntitySet<DashboardWidgetCategory> DashboardWidgetCategories {
            get {
                // The shared cache of widget categories. It can be edited and submitted.
                return base.EntityContainer.GetEntitySet<DashboardWidgetCategory>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardWidgetParameter"/> entities retrieved via invocation of the 'GetDashboardWidgetParameters' operation.
        /// </summary>
        public EntitySet<DashboardWidgetParameter> DashboardWidgetParameters {
            get {
                // The shared cache of widget parameters. It can be edited and submitted.
                return base.EntityContainer.GetEntitySet<DashboardWidgetParameter>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DashboardWidget"/> entities retrieved via invocation of the 'GetDashboardWidgets' operation.
        /// </summary>
        public EntitySet<DashboardWidget> DashboardWidgets {
            get {
                // The shared cache of widgets. It can be edited and submitted.
                return base.EntityContainer.GetEntitySet<DashboardWidget>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardDetail}"/> to retrieve the set of <see cref="DashboardDetail"/> entities
        /// returned by the 'GetAllDashboardDetails' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardDetail}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardDetail> GetAllDashboardDetailsQuery() {
            // A null parameter dictionary means the operation takes no arguments, and
            // ValidateMethod still checks the operation by name.
            this.ValidateMethod("GetAllDashboardDetailsQuery", null);
            // The arguments are the server operation name, no parameters, hasSideEffects false and
            // isComposable true. Because there are no side effects the request can go as an HTTP
            // GET, which matches the WebGet attribute on the contract. Because the query is
            // composable, callers may add Where, OrderBy, Skip or Take before loading, and the
            // server applies them. The name string must match the server operation exactly. A
            // mismatch only shows up at run time.
            return base.CreateQuery<DashboardDetail>("GetAllDashboardDetails", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardDetail}"/> to retrieve the set of <see cref="DashboardDetail"/> entities
        /// returned by the 'GetDashboardDetails' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardDetail}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardDetail> GetDashboardDetailsQuery() {
            this.ValidateMethod("GetDashboardDetailsQuery", null);
            // Fills the same DashboardDetails set as GetAllDashboardDetailsQuery. The two differ
            // only in which server operation chooses the rows.
            return base.CreateQuery<DashboardDetail>("GetDashboardDetails", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardParameterData}"/> to retrieve the set of <see cref="DashboardParameterData"/> entities
        /// returned by the 'GetDashboardParameterDatas' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardParameterData}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardParameterData> GetDashboardParameterDatasQuery() {
            this.ValidateMethod("GetDashboardParameterDatasQuery", null);
            return base.CreateQuery<DashboardParameterData>("GetDashboardParameterDatas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardParameterListRecordSetResult}"/> to retrieve the set of <see cref="DashboardParameterListRecordSetResult"/> entities
        /// returned by the 'GetDashboardParameterListRecordSet' operation.
        /// </summary>
        /// <param name="RefId">The value to pass for the 'RefId' parameter of the 'GetDashboardParameterListRecordSet' operation.</param>
        /// <returns>A new <see cref="EntityQuery{DashboardParameterListRecordSetResult}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardParameterListRecordSetResult> GetDashboardParameterListRecordSetQuery(int RefId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("RefId", RefId);
            // ValidateMethod runs the validation attributes declared for this operation against
            // the dictionary. It runs before the request is built, so invalid input throws here
            // and nothing is sent to the server.
            this.ValidateMethod("GetDashboardParameterListRecordSetQuery", parameters);
            // The "RefId" key must match the server parameter name, including case, because
            // parameters are bound by name. The int travels as a query-string value on the GET
            // request. Entities that load reuse cached instances in
            // DashboardParameterListRecordSetResults by identity rather than duplicating them.
            return base.CreateQuery<DashboardParameterListRecordSetResult>("GetDashboardParameterListRecordSet", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardParameterTeeeRecordSetResult}"/> to retrieve the set of <see cref="DashboardParameterTeeeRecordSetResult"/> entities
        /// returned by the 'GetDashboardParameterTeeeRecordSet' operation.
        /// </summary>
        /// <param name="RefId">The value to pass for the 'RefId' parameter of the 'GetDashboardParameterTeeeRecordSet' operation.</param>
        /// <returns>A new <see cref="EntityQuery{DashboardParameterTeeeRecordSetResult}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardParameterTeeeRecordSetResult> GetDashboardParameterTeeeRecordSetQuery(int RefId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("RefId", RefId);
            this.ValidateMethod("GetDashboardParameterTeeeRecordSetQuery", parameters);
            // Works the same way as the list record set query, but it fills the separate,
            // read-only DashboardParameterTeeeRecordSetResults set. The "RefId" key name must
            // match the server parameter.
            return base.CreateQuery<DashboardParameterTeeeRecordSetResult>("GetDashboardParameterTeeeRecordSet", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Dashboard}"/> to retrieve the set of <see cref="Dashboard"/> entities
        /// returned by the 'GetDashboards' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Dashboard}"/> instance that represents the query to execute.</returns>
        public EntityQuery<Dashboard> GetDashboardsQuery() {
            this.ValidateMethod("GetDashboardsQuery", null);
            return base.CreateQuery<Dashboard>("GetDashboards", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardWidgetCategory}"/> to retrieve the set of <see cref="DashboardWidgetCategory"/> entities
        /// returned by the 'GetDashboardWidgetCategories' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardWidgetCategory}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardWidgetCategory> GetDashboardWidgetCategoriesQuery() {
            this.ValidateMethod("GetDashboardWidgetCategoriesQuery", null);
            return base.CreateQuery<DashboardWidgetCategory>("GetDashboardWidgetCategories", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardWidgetParameter}"/> to retrieve the set of <see cref="DashboardWidgetParameter"/> entities
        /// returned by the 'GetDashboardWidgetParameters' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardWidgetParameter}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardWidgetParameter> GetDashboardWidgetParametersQuery() {
            this.ValidateMethod("GetDashboardWidgetParametersQuery", null);
            return base.CreateQuery<DashboardWidgetParameter>("GetDashboardWidgetParameters", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{DashboardWidget}"/> to retrieve the set of <see cref="DashboardWidget"/> entities
        /// returned by the 'GetDashboardWidgets' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DashboardWidget}"/> instance that represents the query to execute.</returns>
        public EntityQuery<DashboardWidget> GetDashboardWidgetsQuery() {
            this.ValidateMethod("GetDashboardWidgetsQuery", null);
            return base.CreateQuery<DashboardWidget>("GetDashboardWidgets", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Dashboard}"/> to retrieve the set of <see cref="Dashboard"/> entities
        /// returned by the 'GetDefaultDashboards' operation.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Dashboard}"/> instance that represents the query to execute.</returns>
        public EntityQuery<Dashboard> GetDefaultDashboardsQuery() {
            this.ValidateMethod("GetDefaultDashboardsQuery", null);
            // Loads into the same Dashboards set as GetDashboardsQuery.
            return base.CreateQuery<Dashboard>("GetDefaultDashboards", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so the call goes as a POST rather than a GET. The byte array
            // is serialized into the request body, so large inputs make the message larger. The
            // server may reject them once they pass its configured message size limit. The result
            // is in Value only after the operation completes. Reading it earlier returns the
            // default value, null for a byte array.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Without a callback, the non-generic InvokeOperation overload is used and the result
            // is cast back to the typed operation. The caller must watch the Completed event or
            // the IsComplete property before reading Value.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string form of the same conversion. It is also posted with side effects, and the
            // result comes back asynchronously in Value.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The overload without a callback. The cast to InvokeOperation<string> is valid
            // because the return type passed here is typeof(string).
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CreateEmployeeDashboard operation.
        /// </summary>
        /// <param name="dashboardId">The value of the 'dashboardId' parameter to pass to the operation.</param>
        /// <param name="dd">The value of the 'dd' parameter to pass to the operation.</param>
        /// <param name="state">The value of the 'state' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation CreateEmployeeDashboard(int dashboardId, DashboardDetail dd, int state, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dashboardId", dashboardId);
            // The key names "dashboardId", "dd" and "state" must match the server method's
            // parameter names. Dictionary.Add throws on a duplicate key, so each key appears once.
            parameters.Add("dd", dd);
            parameters.Add("state", state);
            this.ValidateMethod("CreateEmployeeDashboard", parameters);
            // typeof(void) means the operation returns no value, so the caller can only check
            // HasError and Error. The DashboardDetail entity is serialized with its current values
            // when the request is built. Later edits to dd on the client are not sent by this
            // call.
            return base.InvokeOperation("CreateEmployeeDashboard", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CreateEmployeeDashboard operation.
        /// </summary>
        /// <param name="dashboardId">The value of the 'dashboardId' parameter to pass to the operation.</param>
        /// <param name="dd">The value of the 'dd' parameter to pass to the operation.</param>
        /// <param name="state">The value of the 'state' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation CreateEmployeeDashboard(int dashboardId, DashboardDetail dd, int state) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dashboardId", dashboardId);
            parameters.Add("dd", dd);
            parameters.Add("state", state);
            this.ValidateMethod("CreateEmployeeDashboard", parameters);
            // The overload without a callback. Failures show up only through HasError or Error on
            // the returned operation, or an unhandled exception if the caller never marks the
            // error as handled.
            return base.InvokeOperation("CreateEmployeeDashboard", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The throwException flag goes to the server unchanged. The client only sees its
            // effect as either an error on the operation or a returned value.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The overload without a callback. The cast relies on typeof(string) being the
            // declared return type.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to pass to the operation.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Sends compId together with nameOrNumber and throwException. All three are bound by
            // name on the server.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value of the 'compId' parameter to pass to the operation.</param>
        /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
        /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The overload without a callback, and the same three named parameters.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Messages are fetched one id per request. Each call is a separate POST, so looping
            // over many ids sends many round trips.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The overload without a callback. Read Value only after completion.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
        /// <param name="lcid">The value of the 'lcid' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The lcid is passed as a plain int. This client does nothing to check or map it.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
        /// <param name="lcid">The value of the 'lcid' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The overload without a callback. Both "messageID" and "lcid" must keep the server's
            // parameter names.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter to pass to the operation.</param>
        /// <param name="settingId">The value of the 'settingId' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both ids are ints sent by name. No client-side range checks exist apart from
            // ValidateMethod.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value of the 'resourceId' parameter to pass to the operation.</param>
        /// <param name="settingId">The value of the 'settingId' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The overload without a callback, returning the typed string operation.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RegisterWidget operation.
        /// </summary>
        /// <param name="widgetClass">The value of the 'widgetClass' parameter to pass to the operation.</param>
        /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
        /// <param name="userState">The user-specified object passed to <paramref name="callback" />.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation RegisterWidget(string widgetClass, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("widgetClass", widgetClass);
            this.ValidateMethod("RegisterWidget", parameters);
            // The operation returns nothing. The widgetClass string is sent as given, and only an
            // error tells the caller the call failed.
            return base.InvokeOperation("RegisterWidget", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RegisterWidget operation.
        /// </summary>
        /// <param name="widgetClass">The value of the 'widgetClass' parameter to pass to the operation.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the state of the invocation.</returns>
        public InvokeOperation RegisterWidget(string widgetClass) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("widgetClass", widgetClass);
            this.ValidateMethod("RegisterWidget", parameters);
            // The overload without a callback for RegisterWidget. It passes null for both the
            // callback and the user state.
            return base.InvokeOperation("RegisterWidget", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for this DomainContext.
        /// This method is ordinarily used by the DomainContext itself.
        /// </summary>
        /// <returns>A new instance of DashboardDomainContextEntityContainer.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this once to build its container. Every entity set
            // property relies on the sets created in this container's constructor.
            return new DashboardDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the 'DashboardDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IDashboardDomainServiceContract {
            
            /// <summary>
            /// Begins invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginConvertTextBytesToUTF8" />.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The value of the 'data' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/ConvertTextBytesToUTF8StringDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginConvertTextBytesToUTF8String" />.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the CreateEmployeeDashboard operation.
            /// </summary>
            /// <param name="dashboardId">The value of the 'dashboardId' parameter to pass to the operation.</param>
            /// <param name="dd">The value of the 'dd' parameter to pass to the operation.</param>
            /// <param name="state">The value of the 'state' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/CreateEmployeeDashboard", ReplyAction="http://tempuri.org/DashboardDomainService/CreateEmployeeDashboardResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/CreateEmployeeDashboardDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCreateEmployeeDashboard(int dashboardId, WorkBook.Server.Services.Widget.DashboardDetail dd, int state, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the CreateEmployeeDashboard operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginCreateEmployeeDashboard" />.</param>
            void EndCreateEmployeeDashboard(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetAllDashboardDetails operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetAllDashboardDetails", ReplyAction="http://tempuri.org/DashboardDomainService/GetAllDashboardDetailsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetAllDashboardDetailsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAllDashboardDetails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetAllDashboardDetails operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetAllDashboardDetails" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardDetail> EndGetAllDashboardDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
            /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DashboardDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetBasicSetting" />.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The value of the 'compId' parameter to pass to the operation.</param>
            /// <param name="nameOrNumber">The value of the 'nameOrNumber' parameter to pass to the operation.</param>
            /// <param name="throwException">The value of the 'throwException' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DashboardDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetCompanySetting" />.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardDetails operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardDetails", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardDetailsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardDetails(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardDetails operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardDetails" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardDetail> EndGetDashboardDetails(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardParameterDatas operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterDatas", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardParameterDatasResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterDatasDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardParameterDatas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardParameterDatas operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardParameterDatas" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardParameterData> EndGetDashboardParameterDatas(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardParameterListRecordSet operation.
            /// </summary>
            /// <param name="RefId">The value of the 'RefId' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterListRecordSet", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardParameterListRecordSetResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterListRecordSet" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardParameterListRecordSet(int RefId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardParameterListRecordSet operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardParameterListRecordSet" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardParameterListRecordSetResult> EndGetDashboardParameterListRecordSet(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardParameterTeeeRecordSet operation.
            /// </summary>
            /// <param name="RefId">The value of the 'RefId' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterTeeeRecordSet", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardParameterTeeeRecordSetResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardParameterTeeeRecordSetD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardParameterTeeeRecordSet(int RefId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardParameterTeeeRecordSet operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardParameterTeeeRecordSet" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardParameterTeeeRecordSetResult> EndGetDashboardParameterTeeeRecordSet(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboards operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboards", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboards(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboards operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboards" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.Dashboard> EndGetDashboards(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardWidgetCategories operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgetCategories", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardWidgetCategoriesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgetCategoriesDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardWidgetCategories(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardWidgetCategories operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardWidgetCategories" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardWidgetCategory> EndGetDashboardWidgetCategories(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardWidgetParameters operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgetParameters", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardWidgetParametersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgetParametersDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardWidgetParameters(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardWidgetParameters operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardWidgetParameters" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardWidgetParameter> EndGetDashboardWidgetParameters(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDashboardWidgets operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgets", ReplyAction="http://tempuri.org/DashboardDomainService/GetDashboardWidgetsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDashboardWidgetsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDashboardWidgets(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDashboardWidgets operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDashboardWidgets" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.DashboardWidget> EndGetDashboardWidgets(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetDefaultDashboards operation.
            /// </summary>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetDefaultDashboards", ReplyAction="http://tempuri.org/DashboardDomainService/GetDefaultDashboardsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetDefaultDashboardsDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetDefaultDashboards(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetDefaultDashboards operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetDefaultDashboards" />.</param>
            QueryResult<WorkBook.Server.Services.Widget.Dashboard> EndGetDefaultDashboards(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DashboardDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetMessageByID" />.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The value of the 'messageID' parameter to pass to the operation.</param>
            /// <param name="lcid">The value of the 'lcid' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DashboardDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetMessageByIDWithLcidDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetMessageByIDWithLcid" />.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The value of the 'resourceId' parameter to pass to the operation.</param>
            /// <param name="settingId">The value of the 'settingId' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DashboardDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/GetResourceSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginGetResourceSetting" />.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins invocation of the RegisterWidget operation.
            /// </summary>
            /// <param name="widgetClass">The value of the 'widgetClass' parameter to pass to the operation.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/RegisterWidget", ReplyAction="http://tempuri.org/DashboardDomainService/RegisterWidgetResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/RegisterWidgetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRegisterWidget(string widgetClass, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends invocation of the RegisterWidget operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginRegisterWidget" />.</param>
            void EndRegisterWidget(System.IAsyncResult result);
            
            /// <summary>
            /// Begins submitting the set of changes that have been made to entities belonging to this DomainContext.
            /// </summary>
            /// <param name="changeSet">The set of changes to submit.</param>
            /// <param name="callback">The callback action to invoke at the completion of the operation.</param>
            /// <param name="asyncState">The user-specified object passed to <paramref name="callback" />.</param>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/DashboardDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DashboardDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/DashboardDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the operation to submit the set of changes that have been made to entities belonging to this DomainContext.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult" /> returned by the call to <see cref="BeginSubmitChanges(IEnumerable{ChangeSetEntry}, AsyncCallback, object)" />.</param>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the strongly typed client entity container for the 'DashboardDomainService' DomainService.
        /// </summary>
        internal sealed class DashboardDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="DashboardDomainContextEntityContainer"/> class.
            /// </summary>
            public DashboardDomainContextEntityContainer() {
                // Each entity type exposed by a property on the context must get a set here.
                // GetEntitySet on a type that was never created throws, so adding a new entity
                // property without a matching CreateEntitySet call breaks it at first access.
                // EntitySetOperations.All lets the client add, edit and remove these entities and
                // send them through SubmitChanges.
                this.CreateEntitySet<Dashboard>(EntitySetOperations.All);
                this.CreateEntitySet<DashboardDetail>(EntitySetOperations.All);
                this.CreateEntitySet<DashboardParameterData>(EntitySetOperations.All);
                // EntitySetOperations.None makes this set read-only on the client. Adding,
                // removing or editing one of these results throws InvalidOperationException, so
                // they can only be filled by GetDashboardParameterListRecordSetQuery.
                this.CreateEntitySet<DashboardParameterListRecordSetResult>(EntitySetOperations.None);
                // Also read-only for the same reason. Rows arrive only through
                // GetDashboardParameterTeeeRecordSetQuery and cannot be changed or submitted.
                this.CreateEntitySet<DashboardParameterTeeeRecordSetResult>(EntitySetOperations.None);
                this.CreateEntitySet<DashboardWidget>(EntitySetOperations.All);
                this.CreateEntitySet<DashboardWidgetCategory>(EntitySetOperations.All);
                this.CreateEntitySet<DashboardWidgetParameter>(EntitySetOperations.All);
            }
        }
    }
}
