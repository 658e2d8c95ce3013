/*
 * Gives a client typed access to the finance-reports domain service. The set properties expose
 * client-side entity caches. The query factories build read-only, composable queries whose loaded
 * results land in those caches. The invoke methods send named operations with their arguments and
 * return an asynchronous operation object. Every request goes through the DomainClient handed to
 * the base constructor, which speaks the nested service contract. Entity sets are registered once
 * in the nested container built by CreateEntityContainer, and all set properties read that one
 * shared container, so any load, edit or submit works against the same cached entities.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Linq;
using WorkBook.Server.BusinessLogic;


namespace WorkBook.Server.Services.Setup.FinanceReports {
    /// <summary>
    /// The 'FinanceReportsDomainContext' class.
    /// </summary>
    public sealed class FinanceReportsDomainContext : DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceReportsDomainContext"/> class.
        /// </summary>
        public FinanceReportsDomainContext() :
                this(new WebDomainClient<IFinanceReportsDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-FinanceReports-FinanceReportsDomainService.svc", UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceReportsDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public FinanceReportsDomainContext(Uri serviceUri) :
                this(new WebDomainClient<IFinanceReportsDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceReportsDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The domain client.</param>
        public FinanceReportsDomainContext(DomainClient domainClient) :
                base(domainClient) {
        }

        /// <summary>
        /// Gets the 'FinAccount2' entity set.
        /// </summary>
        public EntitySet<FinAccount2> FinAccount2s {
            get {
                // Reads from the shared container, so the set only exists if its type was
                // registered in the container constructor at the bottom. FinAccount2 is registered
                // with Edit alone, so loaded accounts can be changed and submitted, but adding or
                // removing one through this set is refused.
                return this.EntityContainer.GetEntitySet<FinAccount2>();
            }
        }

        /// <summary>
        /// Gets the 'Reps' entity set.
        /// </summary>
        public EntitySet<Rep> Reps {
            get {
                // Reps are registered with add, edit and remove. Entities from loading
                // GetRepsQuery are merged into this same set instance, so repeated loads keep
                // earlier entities unless the set is cleared.
                return this.EntityContainer.GetEntitySet<Rep>();
            }
        }

        /// <summary>
        /// Gets the 'RepSetup1s' entity set.
        /// </summary>
        public EntitySet<RepSetup1> RepSetup1s {
            get {
                // Holds RepSetup1 entities brought in by GetRepSetup1Query. The set allows add,
                // edit and remove, so new instances can be attached here and sent with the next
                // submit.
                return this.EntityContainer.GetEntitySet<RepSetup1>();
            }
        }

        /// <summary>
        /// Gets the 'RepSetupGrps' entity set.
        /// </summary>
        public EntitySet<RepSetupGrp> RepSetupGrps {
            get {
                // Groups loaded through GetRepSetupGrpQuery accumulate here. After loading for
                // repSetupId 5 and then repSetupId 7, the set holds both setups' groups unless it
                // is cleared or filtered on the client.
                return this.EntityContainer.GetEntitySet<RepSetupGrp>();
            }
        }

        /// <summary>
        /// Gets the 'RepSetupDatas' entity set.
        /// </summary>
        public EntitySet<RepSetupData> RepSetupDatas {
            get {
                // RepSetupData is registered with Add and Edit but not Remove, so rows can be
                // created and changed, while removing one from this set is refused.
                return this.EntityContainer.GetEntitySet<RepSetupData>();
            }
        }

        /// <summary>
        /// Gets the 'RepSetupGrpDtls' entity set.
        /// </summary>
        public EntitySet<RepSetupGrpDtl> RepSetupGrpDtls {
            get {
                // Filled by GetRepSetupGrpDtlQuery. As with the group set, details for several
                // GrpId values pile up here across loads.
                return this.EntityContainer.GetEntitySet<RepSetupGrpDtl>();
            }
        }

        /// <summary>
        /// Gets the 'RepSetups' entity set.
        /// </summary>
        public EntitySet<RepSetup> RepSetups {
            get {
                // Holds RepSetup entities from GetRepSetupsQuery, with full add, edit and remove
                // allowed.
                return this.EntityContainer.GetEntitySet<RepSetup>();
            }
        }

        /// <summary>
        /// Gets the 'Reports' entity set.
        /// </summary>
        public EntitySet<Reports> Reports {
            get {
                // The property and the entity type share the name Reports; this returns the set,
                // and its elements are of type Reports. It is filled by ReportListQuery.
                return this.EntityContainer.GetEntitySet<Reports>();
            }
        }

        /// <summary>
        /// Gets the 'PickLists' entity set.
        /// </summary>
        public EntitySet<PickList> PickLists {
            get {
                // PickLists are registered with EntitySetOperations.None. Entities loaded by
                // ReportPicklistQuery can be read, but the set refuses any add, edit or remove.
                return this.EntityContainer.GetEntitySet<PickList>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetFinAccount2'.
        /// </summary>
        public EntityQuery<FinAccount2> GetFinAccount2Query() {

            // Validation still runs with a null parameter map, so rules declared on the method
            // itself are checked even though the query takes no arguments.
            this.ValidateMethod("GetFinAccount2Query", null);
            // false marks the query as free of side effects, matching WebGet on the contract. true
            // makes it composable, so callers can add Where, OrderBy, Skip or Take before loading.
            // Nothing is sent until the query is passed to Load.
            return base.CreateQuery<FinAccount2>("GetFinAccount2", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetReps'.
        /// </summary>
        public EntityQuery<Rep> GetRepsQuery() {

            // Same pattern as the other argument-free queries: validate first, then build the
            // query, so an invalid call throws here instead of producing a query.
            this.ValidateMethod("GetRepsQuery", null);
            // The string must match the server query name, because the base class routes the
            // request by this name and not by the C# method name.
            return base.CreateQuery<Rep>("GetReps", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetRepSetup1'.
        /// </summary>
        public EntityQuery<RepSetup1> GetRepSetup1Query() {

            // Checked by the name of the client method, not by the server query name used on the
            // next line.
            this.ValidateMethod("GetRepSetup1Query", null);
            // Composable, so a caller wanting one RepSetup1 can add a Where clause instead of
            // filtering the whole loaded result.
            return base.CreateQuery<RepSetup1>("GetRepSetup1", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetRepSetupGrp'.
        /// </summary>
        public EntityQuery<RepSetupGrp> GetRepSetupGrpQuery(Int32 repSetupId) {

            // Arguments are carried by name. Each key must equal the server parameter name
            // exactly, and Dictionary.Add throws on a repeated key, so each name appears once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The int is boxed into the map. With repSetupId 12, the server query receives 12
            // under the key repSetupId.
            parameters.Add("repSetupId", repSetupId);
            // Validation runs after the map is filled, because it checks these argument values.
            this.ValidateMethod("GetRepSetupGrpQuery", parameters);
            // The same map is handed to the query, so the values validated above are the ones sent
            // with the request.
            return base.CreateQuery<RepSetupGrp>("GetRepSetupGrp", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetRepSetupDatas': the setup rows of a report setup's spec.
        /// </summary>
        public EntityQuery<RepSetupData> GetRepSetupDatasQuery(Int32 repSetupId, Int32 specNum) {
            // Two arguments narrow the result: the setup id and the spec number within it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Key spelling matches the contract's BeginGetRepSetupDatas parameter names.
            parameters.Add("repSetupId", repSetupId);
            // Both keys are always present. For repSetupId 4 and specNum 2, the request carries
            // both values together, never only one.
            parameters.Add("specNum", specNum);
            // Validation sees the pair as passed in, before any request is built.
            this.ValidateMethod("GetRepSetupDatasQuery", parameters);
            // Composable, so further client-side filtering is applied on top of the server's
            // repSetupId and specNum selection.
            return base.CreateQuery<RepSetupData>("GetRepSetupDatas", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetRepSetupGrpDtl'.
        /// </summary>
        public EntityQuery<RepSetupGrpDtl> GetRepSetupGrpDtlQuery(Int32 GrpId) {

            // The key below is capitalised as GrpId, as in the contract's
            // BeginGetRepSetupGrpDtl(Int32 GrpId). Renaming it to the usual camel case would stop
            // the value reaching the server parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The group id is boxed under its exact parameter name.
            parameters.Add("GrpId", GrpId);
            // Validates the single argument before a query object exists.
            this.ValidateMethod("GetRepSetupGrpDtlQuery", parameters);
            // Returns an unexecuted query; details for the group appear in RepSetupGrpDtls only
            // after a Load call completes.
            return base.CreateQuery<RepSetupGrpDtl>("GetRepSetupGrpDtl", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'GetRepSetups'.
        /// </summary>
        public EntityQuery<RepSetup> GetRepSetupsQuery() {

            // No arguments, so null is passed; validation still covers method-level rules.
            this.ValidateMethod("GetRepSetupsQuery", null);
            // Loads into RepSetups. The query is side-effect free and composable, like its
            // siblings.
            return base.CreateQuery<RepSetup>("GetRepSetups", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'ReportList'.
        /// </summary>
        public EntityQuery<Reports> ReportListQuery() {

            // The client method is ReportListQuery, while the server query it targets is
            // ReportList.
            this.ValidateMethod("ReportListQuery", null);
            // Results are Reports entities and land in the Reports set after loading.
            return base.CreateQuery<Reports>("ReportList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query 'ReportPicklist'.
        /// </summary>
        public EntityQuery<PickList> ReportPicklistQuery() {

            // Argument-free validation, as in the other list queries.
            this.ValidateMethod("ReportPicklistQuery", null);
            // Loads into the read-only PickLists set, so the results can be shown or filtered but
            // not edited there.
            return base.CreateQuery<PickList>("ReportPicklist", null, false, true);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<Byte[]> ConvertTextBytesToUTF8(Byte[] data, Action<InvokeOperation<Byte[]>> callback, object userState) {
            // This overload takes a callback and user state, which the invoke machinery hands back
            // when the operation finishes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array is placed in the map as given.
            parameters.Add("data", data);
            // A validation failure throws here, before the callback is stored or anything is sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true marks the operation as having side effects. typeof(Byte[]) tells the base class
            // how to read the reply. The returned operation is still running; its Value is only
            // meaningful once it has completed.
            return this.InvokeOperation<Byte[]>("ConvertTextBytesToUTF8", typeof(Byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<Byte[]> ConvertTextBytesToUTF8(Byte[] data) {
            // This overload has no callback, so completion must be observed through the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same single-key map as the callback overload, so both overloads send identical
            // requests.
            parameters.Add("data", data);
            // Validated under the same name as the callback overload.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The untyped InvokeOperation is called with null callback and state, and its result
            // is cast to the typed form so callers read Value as Byte[].
            return ((InvokeOperation<Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(Byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(Byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The typed result is a string instead of bytes; otherwise this works like
            // ConvertTextBytesToUTF8.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The raw bytes are sent as they are; the conversion happens on the service side.
            parameters.Add("data", data);
            // Validated before the request is built.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string result is read from the operation's Value after completion, and the
            // callback receives the same operation object.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(Byte[] data) {
            // Callback-free overload of ConvertTextBytesToUTF8String.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same parameter key as the callback overload.
            parameters.Add("data", data);
            // Validation runs before dispatch.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Cast to InvokeOperation<string>, matching typeof(string) passed as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Two arguments travel together: a setting key and a flag passed through to the server
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null nameOrNumber is still added under its key; the dictionary accepts null
            // values.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The boolean is boxed and sent under throwException, exactly as named in
            // BeginGetBasicSetting.
            parameters.Add("throwException", throwException);
            // Checks both values before sending.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Returns at once; the setting text arrives later in Value or through the callback.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Callback-free overload of GetBasicSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Key names are shared with the callback overload, so both reach the same server
            // parameters.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The boolean is passed through unchanged.
            parameters.Add("throwException", throwException);
            // Validated under the GetBasicSetting name.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Typed cast of the untyped invoke, with no callback or user state.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(Int32 compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Like GetBasicSetting, with a company id added ahead of the setting key.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The company id goes first in the map, though the server matches arguments by key
            // rather than by position.
            parameters.Add("compId", compId);
            // The setting key is stored as given, null included.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is forwarded to the server operation unchanged.
            parameters.Add("throwException", throwException);
            // All three values are validated together before dispatch.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The callback receives the completed operation; userState comes back on it for
            // matching replies to requests.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(Int32 compId, string nameOrNumber, bool throwException) {
            // Callback-free overload of GetCompanySetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same three keys as the callback overload.
            parameters.Add("compId", compId);
            // The setting key is stored as given.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is forwarded unchanged.
            parameters.Add("throwException", throwException);
            // Validation runs before any request is built.
            this.ValidateMethod("GetCompanySetting", parameters);
            // Completion must be observed on the returned typed operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(Int32 messageID, Action<InvokeOperation<string>> callback, object userState) {
            // A single numeric id selects the message text on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Boxed under messageID, with the capital ID matching the contract parameter.
            parameters.Add("messageID", messageID);
            // Validated before sending.
            this.ValidateMethod("GetMessageByID", parameters);
            // The string arrives asynchronously; reading Value before completion gives no result.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(Int32 messageID) {
            // Callback-free overload of GetMessageByID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same key spelling as above.
            parameters.Add("messageID", messageID);
            // Validation runs before dispatch.
            this.ValidateMethod("GetMessageByID", parameters);
            // Typed cast of the untyped invoke result.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(Int32 messageID, Int32 lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Like GetMessageByID, plus an lcid argument sent alongside the id.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id goes under messageID.
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int. For messageID 100 and lcid 1033, both values arrive
            // under their own keys.
            parameters.Add("lcid", lcid);
            // Both ints are validated together.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns the pending operation; the callback fires once the reply or fault is
            // processed.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(Int32 messageID, Int32 lcid) {
            // Callback-free overload of GetMessageByIDWithLcid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same keys as the callback overload.
            parameters.Add("messageID", messageID);
            // The lcid is forwarded unchanged.
            parameters.Add("lcid", lcid);
            // Validation runs before dispatch.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The caller watches the returned operation for completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(Int32 resourceId, Int32 settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Two ids select the setting on the server; their keys must match
            // BeginGetResourceSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The resource id goes under resourceId.
            parameters.Add("resourceId", resourceId);
            // The setting id goes under settingId.
            parameters.Add("settingId", settingId);
            // Checks both ids before the request is built.
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result comes through Value or the callback once complete.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(Int32 resourceId, Int32 settingId) {
            // Callback-free overload of GetResourceSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same key names as the callback overload.
            parameters.Add("resourceId", resourceId);
            // Both ids are sent together.
            parameters.Add("settingId", settingId);
            // Validation runs before dispatch.
            this.ValidateMethod("GetResourceSetting", parameters);
            // Typed cast with no callback or user state.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the 'RepSetupDup' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<Int32>> RepSetupDup(Int32 dupRepSetupId, Action<InvokeOperation<System.Nullable<Int32>>> callback, object userState) {
            // The id of the existing report setup is sent under dupRepSetupId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the source id travels; any copied data is produced on the server.
            parameters.Add("dupRepSetupId", dupRepSetupId);
            // Validated before sending.
            this.ValidateMethod("RepSetupDup", parameters);
            // The return type is int?, so a completed operation's Value can be null. Callers must
            // check it before using it as an id, for example before building GetRepSetupGrpQuery
            // from it.
            return this.InvokeOperation<System.Nullable<Int32>>("RepSetupDup", typeof(System.Nullable<Int32>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'RepSetupDup' operation.
        /// </summary>
        public InvokeOperation<System.Nullable<Int32>> RepSetupDup(Int32 dupRepSetupId) {
            // Callback-free overload of RepSetupDup.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same single key as the callback overload.
            parameters.Add("dupRepSetupId", dupRepSetupId);
            // Validation runs before dispatch.
            this.ValidateMethod("RepSetupDup", parameters);
            // Cast to the nullable-int operation type, matching typeof(System.Nullable<Int32>)
            // passed as the return type.
            return ((InvokeOperation<System.Nullable<Int32>>)(this.InvokeOperation("RepSetupDup", typeof(System.Nullable<Int32>), parameters, true, null, null)));
        }

        /// <summary>
        /// Creates the data service entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to build the container that every set property reads from.
            // A new instance registers all nine sets, so changes here must stay in step with the
            // properties above.
            return new FinanceReportsDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for communication with 'WorkBook.Server.Services.Setup.FinanceReports.FinanceReportsDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IFinanceReportsDomainServiceContract {

            /// <summary>
            /// Initiates the asynchronous invocation of 'ConvertTextBytesToUTF8'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(Byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'ConvertTextBytesToUTF8'.
            /// </summary>
            Byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'ConvertTextBytesToUTF8String'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/ConvertTextBytesToUTF8StringDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(Byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'ConvertTextBytesToUTF8String'.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetBasicSetting'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetBasicSetting'.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetCompanySetting'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(Int32 compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetCompanySetting'.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetFinAccount2'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetFinAccount2", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetFinAccount2Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetFinAccount2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFinAccount2(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetFinAccount2'.
            /// </summary>
            QueryResult<FinAccount2> EndGetFinAccount2(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetMessageByID'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(Int32 messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetMessageByID'.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetMessageByIDWithLcid'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(Int32 messageID, Int32 lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetMessageByIDWithLcid'.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetReps'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetReps", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReps(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetReps'.
            /// </summary>
            QueryResult<Rep> EndGetReps(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetRepSetup1'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetup1", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepSetup1Response")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetup1DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetup1(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetRepSetup1'.
            /// </summary>
            QueryResult<RepSetup1> EndGetRepSetup1(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetRepSetupGrp'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrp", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrpResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetupGrp(Int32 repSetupId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetRepSetupGrp'.
            /// </summary>
            QueryResult<RepSetupGrp> EndGetRepSetupGrp(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetRepSetupDatas'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupDatas", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepSetupDatasResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetupDatas(Int32 repSetupId, Int32 specNum, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetRepSetupDatas'.
            /// </summary>
            QueryResult<RepSetupData> EndGetRepSetupDatas(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetRepSetupGrpDtl'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrpDtl", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrpDtlResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupGrpDtlDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetupGrpDtl(Int32 GrpId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetRepSetupGrpDtl'.
            /// </summary>
            QueryResult<RepSetupGrpDtl> EndGetRepSetupGrpDtl(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetRepSetups'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetups", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetRepSetupsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetRepSetupsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepSetups(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetRepSetups'.
            /// </summary>
            QueryResult<RepSetup> EndGetRepSetups(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'GetResourceSetting'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/FinanceReportsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(Int32 resourceId, Int32 settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'GetResourceSetting'.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'ReportList'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/ReportList", ReplyAction="http://tempuri.org/FinanceReportsDomainService/ReportListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/ReportListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginReportList(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'ReportList'.
            /// </summary>
            QueryResult<Reports> EndReportList(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'ReportPicklist'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/ReportPicklist", ReplyAction="http://tempuri.org/FinanceReportsDomainService/ReportPicklistResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/ReportPicklistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginReportPicklist(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'ReportPicklist'.
            /// </summary>
            QueryResult<PickList> EndReportPicklist(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'RepSetupDup'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/RepSetupDup", ReplyAction="http://tempuri.org/FinanceReportsDomainService/RepSetupDupResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/RepSetupDupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRepSetupDup(Int32 dupRepSetupId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'RepSetupDup'.
            /// </summary>
            System.Nullable<int> EndRepSetupDup(System.IAsyncResult result);

            /// <summary>
            /// Initiates the asynchronous invocation of 'SubmitChanges'.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/FinanceReportsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/FinanceReportsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/FinanceReportsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes the asynchronous invocation of 'SubmitChanges'.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Data service entity container.
        /// </summary>
        internal sealed class FinanceReportsDomainContextEntityContainer : EntityContainer {

            /// <summary>
            /// Registers each entity type with the operations its set permits. A type missing here
            /// makes the matching property's GetEntitySet call fail, and an operation flag missing
            /// here makes that change be refused on the client.
            /// </summary>
            public FinanceReportsDomainContextEntityContainer() {
                // None makes pick lists read-only on the client.
                this.CreateEntitySet<PickList>(EntitySetOperations.None);
                // Edit alone: FinAccount2 entities can be modified, but not added or removed.
                this.CreateEntitySet<FinAccount2>(EntitySetOperations.Edit);
                // Full add, edit and remove for Rep.
                this.CreateEntitySet<Rep>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Full add, edit and remove for Reports.
                this.CreateEntitySet<Reports>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // RepSetup entities can be created, changed and deleted.
                this.CreateEntitySet<RepSetup>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // RepSetup1 has the same full set of operations as RepSetup.
                this.CreateEntitySet<RepSetup1>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Full add, edit and remove for report setup groups.
                this.CreateEntitySet<RepSetupGrp>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // Full add, edit and remove for group detail rows.
                this.CreateEntitySet<RepSetupGrpDtl>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                // No Remove flag, so setup data rows can be added and edited but removing one from
                // RepSetupDatas is refused.
                this.CreateEntitySet<RepSetupData>(EntitySetOperations.Add | EntitySetOperations.Edit);
            }
        }
    }
}
