/*
 * Acts as a client-side proxy for a remote domain service that reads and changes employee settings
 * such as hour prices, dimensions, teams and login settings. The context owns one entity container
 * with thirteen entity sets. Query methods only build EntityQuery objects: a caller passes them to
 * the inherited Load method, and the returned entities are merged into the matching set, where
 * edits are tracked until the inherited SubmitChanges sends them. Invoke methods call server
 * operations directly and return an operation object, and their results arrive through that object
 * or a callback. Every method validates its arguments first, then names a server operation that
 * must match a Begin/End pair on the nested contract.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// The 'EmployeeSettingsDomainContext' DomainContext.
    /// </summary>
    public sealed class EmployeeSettingsDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeSettingsDomainContext"/> class.
        /// </summary>
        public EmployeeSettingsDomainContext() : 
                this(new WebDomainClient<EmployeeSettingsDomainContext.IEmployeeSettingsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-EmployeeSettings-EmployeeSettingsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeSettingsDomainContext"/> class.
        /// </summary>
        public EmployeeSettingsDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<EmployeeSettingsDomainContext.IEmployeeSettingsDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmployeeSettingsDomainContext"/> class.
        /// </summary>
        public EmployeeSettingsDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetEmpReportingDimensionListResult"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetEmpReportingDimensionListResult> GetEmpReportingDimensionListResults {
            // Holds the rows loaded by GeDtimensionEmployeQuery. The container registers this type
            // with EntitySetOperations.None, so the set is read-only and calling Add or Remove on
            // it throws instead of queuing a change.
            get {
                // GetEntitySet looks the set up by type in the container that
                // CreateEntityContainer builds once per context. It throws if the type was never
                // registered, so each property of this kind needs a matching CreateEntitySet call
                // in the container constructor.
                return this.EntityContainer.GetEntitySet<GetEmpReportingDimensionListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Currency> Currencies {
            // Filled by GetCurrencyQuery. It is read-only because Currency is registered with
            // EntitySetOperations.None, so currencies can be listed and bound but not added,
            // edited or removed through this context.
            get {
                // Repeated reads return the same EntitySet instance, not a fresh collection. A
                // view bound to this property therefore sees currencies appear as later loads
                // merge them in by entity key.
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionDetailNameList"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists {
            // Receives the results of GetDimensionDetailNameListsQuery. Loads made with different
            // id values all land in this one set, and earlier results stay cached, so a caller
            // that wants only one id's rows must clear or filter the set.
            get {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="DimensionEmployeeReportingList"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<DimensionEmployeeReportingList> DimensionEmployeeReportingLists {
            // This is one of four sets registered with EntitySetOperations.All, so entries can be
            // added, edited and removed locally. Those pending changes stay in the set until the
            // inherited SubmitChanges sends them as one change set.
            get {
                return this.EntityContainer.GetEntitySet<DimensionEmployeeReportingList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Dimension"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<Dimension> Dimensions {
            // Filled by GetDimensionsQuery and read-only under EntitySetOperations.None. The set
            // object always exists, but it stays empty until a load finishes, because no query
            // runs on its own.
            get {
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpComp"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EmpComp> EmpComps {
            // EmpComp is registered with EntitySetOperations.Edit. Loaded entities may be modified
            // and the edits submitted, but Add and Remove throw, so new rows of this type cannot
            // be created from this context.
            get {
                return this.EntityContainer.GetEntitySet<EmpComp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmployeeCompanyLoginSetting"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EmployeeCompanyLoginSetting> EmployeeCompanyLoginSettings {
            // Like EmpComps, this set allows edits only. Changes made to a loaded login setting
            // are tracked here and stay pending until SubmitChanges is called.
            get {
                return this.EntityContainer.GetEntitySet<EmployeeCompanyLoginSetting>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpHrsPrice"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<EmpHrsPrice> EmpHrsPrices {
            // Two queries share this set: GetEmpHrsPriceByEmpIdQuery and GetEmpHrsPricesQuery.
            // Rows from both accumulate here, and an entity with a key that is already present is
            // merged into the existing instance rather than added twice.
            get {
                return this.EntityContainer.GetEntitySet<EmpHrsPrice>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="GetDisableEmployeeTakeroverListResult"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<GetDisableEmployeeTakeroverListResult> GetDisableEmployeeTakeroverListResults {
            // Read-only set for the results of GetEmployeeTakeoverListQuery, because the type is
            // registered with EntitySetOperations.None. Entries from loads for different empId
            // values accumulate until the set is cleared.
            get {
                return this.EntityContainer.GetEntitySet<GetDisableEmployeeTakeroverListResult>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceMonthValue"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ResourceMonthValue> ResourceMonthValues {
            // Filled by GetResourceMonthValuesQuery and open to all operations. Rows loaded for
            // different empId and valueType pairs collect here side by side, so filter by those
            // values when only one pair is wanted.
            get {
                return this.EntityContainer.GetEntitySet<ResourceMonthValue>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeam"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<SysTeam> SysTeams {
            // Read-only list filled by GetSysTeamQuery, which sends no filter arguments from this
            // side. What it contains is whatever the service's GetSysTeam query yields, narrowed
            // only by operators a caller composes onto the query.
            get {
                return this.EntityContainer.GetEntitySet<SysTeam>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="SysTeamData"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<SysTeamData> SysTeamDatas {
            // Results of GetSysTeamDatasByEmpIdQuery sit here under EntitySetOperations.None.
            // Entity edits to them cannot be submitted, so any change to this data has to come
            // from a server operation followed by a reload.
            get {
                return this.EntityContainer.GetEntitySet<SysTeamData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TeamAccessData"/> entity instances contained in this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<TeamAccessData> TeamAccessDatas {
            // Unlike SysTeamDatas, this team-related set is registered with
            // EntitySetOperations.All. Access rows loaded by GetTeamAccessDataByEmpIdQuery can be
            // added, changed or removed here and then submitted.
            get {
                return this.EntityContainer.GetEntitySet<TeamAccessData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="GetEmpReportingDimensionListResult"/> entities.
        /// </summary>
        public EntityQuery<GetEmpReportingDimensionListResult> GeDtimensionEmployeQuery(int empId) {
            // ValidateMethod checks the arguments against any validation attributes declared for
            // this method on the context. If a rule fails it throws a ValidationException, so the
            // query is not even built.
            this.ValidateMethod("GeDtimensionEmployeQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // Only builds the query; nothing goes to the server until the caller passes it to
            // Load. False marks the query as free of side effects, and true makes it composable,
            // so Where, OrderBy, Skip or Take added by the caller travel to the server with it.
            // The name GeDtimensionEmploye must match BeginGeDtimensionEmploye on the contract.
            return base.CreateQuery<GetEmpReportingDimensionListResult>("GeDtimensionEmploye", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Currency"/> entities.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyQuery() {
            // A null dictionary marks a query with no arguments, which matches BeginGetCurrency
            // because that method takes only the callback and state.
            this.ValidateMethod("GetCurrencyQuery", null);
            // Because the query is composable, GetCurrencyQuery().Take(10) asks the service for at
            // most ten currencies instead of downloading all of them and trimming on the client.
            // The results load into Currencies.
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DimensionDetailNameList"/> entities.
        /// </summary>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailNameListsQuery(int id) {
            // The id is validated here and then sent under the key "id". That key must equal the
            // parameter name of BeginGetDimensionDetailNameLists, because the argument is matched
            // by name.
            this.ValidateMethod("GetDimensionDetailNameListsQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "id",
                        id}});
            // For id 7 the request carries id=7. The returned DimensionDetailNameList entities
            // then join DimensionDetailNameLists next to any loaded earlier for other ids.
            return base.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameLists", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "id",
                        id}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="DimensionEmployeeReportingList"/> entities.
        /// </summary>
        public EntityQuery<DimensionEmployeeReportingList> GetDimensionEmployeeQuery(int empId) {
            // Same shape as GeDtimensionEmployeQuery, but the results are
            // DimensionEmployeeReportingList entities in an editable set. Rows from this query can
            // therefore be changed and submitted.
            this.ValidateMethod("GetDimensionEmployeeQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // Loading this query for empId 12 and then editing a returned row leaves the edit
            // pending in DimensionEmployeeReportingLists until SubmitChanges. A reload with the
            // default load behavior keeps the pending local values rather than overwriting them.
            return base.CreateQuery<DimensionEmployeeReportingList>("GetDimensionEmployee", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="Dimension"/> entities.
        /// </summary>
        public EntityQuery<Dimension> GetDimensionsQuery() {
            // There are no arguments to validate, and the null dictionary matches
            // BeginGetDimensions, which takes none.
            this.ValidateMethod("GetDimensionsQuery", null);
            // Results go to the read-only Dimensions set. Because the query is composable, any
            // filtering the caller adds is applied by the service, not after download.
            return base.CreateQuery<Dimension>("GetDimensions", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="EmpComp"/> entities.
        /// </summary>
        public EntityQuery<EmpComp> GetEmpCompQuery() {
            // Parameterless query. Its EmpComp results land in a set that allows edits but not
            // inserts or deletes.
            this.ValidateMethod("GetEmpCompQuery", null);
            // The operation name GetEmpComp is what the contract's BeginGetEmpComp and
            // EndGetEmpComp pair is matched against.
            return base.CreateQuery<EmpComp>("GetEmpComp", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="EmployeeCompanyLoginSetting"/> entities.
        /// </summary>
        public EntityQuery<EmployeeCompanyLoginSetting> GetEmpCompanyLoginQuery() {
            // Parameterless, like GetEmpCompQuery. The server name GetEmpCompanyLogin differs from
            // the entity name EmployeeCompanyLoginSetting, so it is the contract's End method, not
            // the naming, that fixes which type is returned.
            this.ValidateMethod("GetEmpCompanyLoginQuery", null);
            // Returned entities go into EmployeeCompanyLoginSettings, where edits are allowed and
            // later submitted.
            return base.CreateQuery<EmployeeCompanyLoginSetting>("GetEmpCompanyLogin", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="EmpHrsPrice"/> entities.
        /// </summary>
        public EntityQuery<EmpHrsPrice> GetEmpHrsPriceByEmpIdQuery(int empId) {
            // Narrows hour prices to one employee on the server. Its results share EmpHrsPrices
            // with GetEmpHrsPricesQuery, so the set can hold more employees' prices than this
            // query returned.
            this.ValidateMethod("GetEmpHrsPriceByEmpIdQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // A caller that wants only this employee's prices can pass the query to Load with a
            // load behavior or clear EmpHrsPrices first. Otherwise rows from earlier loads remain
            // visible.
            return base.CreateQuery<EmpHrsPrice>("GetEmpHrsPriceByEmpId", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="EmpHrsPrice"/> entities.
        /// </summary>
        public EntityQuery<EmpHrsPrice> GetEmpHrsPricesQuery() {
            // Parameterless variant for hour prices that sends no employee filter from the client.
            this.ValidateMethod("GetEmpHrsPricesQuery", null);
            // The same entity type and set as the by-employee query, so both results merge by key
            // into EmpHrsPrices.
            return base.CreateQuery<EmpHrsPrice>("GetEmpHrsPrices", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="GetDisableEmployeeTakeroverListResult"/> entities.
        /// </summary>
        public EntityQuery<GetDisableEmployeeTakeroverListResult> GetEmployeeTakeoverListQuery(int empId) {
            // The C# method is GetEmployeeTakeoverListQuery, while the entity type is
            // GetDisableEmployeeTakeroverListResult. Only the operation name
            // GetEmployeeTakeoverList has to line up with the contract.
            this.ValidateMethod("GetEmployeeTakeoverListQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // The results are read-only and end up in GetDisableEmployeeTakeroverListResults.
            return base.CreateQuery<GetDisableEmployeeTakeroverListResult>("GetEmployeeTakeoverList", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="ResourceMonthValue"/> entities.
        /// </summary>
        public EntityQuery<ResourceMonthValue> GetResourceMonthValuesQuery(int empId, int valueType) {
            // Both arguments are validated together in one dictionary. Its keys must equal the
            // contract's parameter names empId and valueType.
            this.ValidateMethod("GetResourceMonthValuesQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "valueType",
                        valueType}});
            // For empId 42 and valueType 1 the request carries both values. The returned rows
            // enter the fully editable ResourceMonthValues set.
            return base.CreateQuery<ResourceMonthValue>("GetResourceMonthValues", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "valueType",
                        valueType}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SysTeam"/> entities.
        /// </summary>
        public EntityQuery<SysTeam> GetSysTeamQuery() {
            // No arguments to validate. The null dictionary matches BeginGetSysTeam, which takes
            // only the callback and state.
            this.ValidateMethod("GetSysTeamQuery", null);
            // Results load into the read-only SysTeams set.
            return base.CreateQuery<SysTeam>("GetSysTeam", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="SysTeamData"/> entities.
        /// </summary>
        public EntityQuery<SysTeamData> GetSysTeamDatasByEmpIdQuery(Nullable<int> empId) {
            // empId is nullable, so the dictionary may hold null. That null is passed to the
            // service unchanged, and the service decides what it returns for it.
            this.ValidateMethod("GetSysTeamDatasByEmpIdQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // Results land in SysTeamDatas, where they cannot be edited and submitted.
            return base.CreateQuery<SysTeamData>("GetSysTeamDatasByEmpId", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance to query <see cref="TeamAccessData"/> entities.
        /// </summary>
        public EntityQuery<TeamAccessData> GetTeamAccessDataByEmpIdQuery(Nullable<int> empId) {
            // Same nullable empId handling as GetSysTeamDatasByEmpIdQuery. A null is validated and
            // sent as null.
            this.ValidateMethod("GetTeamAccessDataByEmpIdQuery", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // Unlike the SysTeamData query, these results land in an editable set, so access rows
            // can be changed and submitted back.
            return base.CreateQuery<TeamAccessData>("GetTeamAccessDataByEmpId", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, false, true);
        }
        
        /// <summary>
        /// Invokes the AddEmpHrsPrice operation.
        /// </summary>
        public InvokeOperation AddEmpHrsPrice(int userID, int empId, Action<InvokeOperation> callback, object userState) {
            // Callback form: it validates userID and empId, and the callback runs when the
            // server's reply or fault arrives. The callback receives the same InvokeOperation this
            // method returns, with userState available on it.
            this.ValidateMethod("AddEmpHrsPrice", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "userID",
                        userID},
                    {
                        "empId",
                        empId}});
            // typeof(void) means no return value is expected. True marks the call as having side
            // effects. The operation touches no local entity set, so EmpHrsPrices must be reloaded
            // to show any change it makes.
            return this.InvokeOperation("AddEmpHrsPrice", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "userID",
                        userID},
                    {
                        "empId",
                        empId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AddEmpHrsPrice operation.
        /// </summary>
        public InvokeOperation AddEmpHrsPrice(int userID, int empId) {
            // Callback-free form: with a null callback and state, completion and errors can only
            // be observed through the returned operation's Completed event, IsComplete and
            // HasError.
            this.ValidateMethod("AddEmpHrsPrice", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "userID",
                        userID},
                    {
                        "empId",
                        empId}});
            // If the server fails and no one marks the error as handled, the context throws it
            // when the operation completes. Callers of this overload should attach a Completed
            // handler that checks HasError.
            return this.InvokeOperation("AddEmpHrsPrice", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "userID",
                        userID},
                    {
                        "empId",
                        empId}}, true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState) {
            // The byte array goes into the parameter dictionary as-is, and ValidateMethod checks
            // it against any declared rules before the call.
            this.ValidateMethod("ConvertTextBytesToUTF8", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The typed InvokeOperation<byte[]> is used here, so the callback receives an
            // operation whose Value holds the byte array returned by the service.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same validation as the callback overload; only the way completion is observed
            // differs.
            this.ValidateMethod("ConvertTextBytesToUTF8", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The untyped InvokeOperation is called with typeof(byte[]) as the return type, and
            // the result is cast to InvokeOperation<byte[]>, so callers can read Value as a byte
            // array once the call completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "data",
                            data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same byte array input as ConvertTextBytesToUTF8 but asks a separate server
            // operation for a string result.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The callback receives InvokeOperation<string>, and Value carries the text once the
            // call has completed without error.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Validation runs before anything is sent, exactly as in the callback overload.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "data",
                        data}});
            // The untyped call with typeof(string) is cast to InvokeOperation<string>, so the
            // caller reads the string from Value after Completed fires.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "data",
                            data}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DeactivateEmployee operation.
        /// </summary>
        public InvokeOperation DeactivateEmployee(int DeactivatedEmpId, Nullable<int> EmpId, Nullable<System.DateTime> ExpiryDate, Nullable<bool> ReplaceConversations, Action<InvokeOperation> callback, object userState) {
            // DeactivatedEmpId is required, while EmpId, ExpiryDate and ReplaceConversations are
            // nullable. A null in any of the nullable ones is sent as null rather than given a
            // default on the client.
            this.ValidateMethod("DeactivateEmployee", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "DeactivatedEmpId",
                        DeactivatedEmpId},
                    {
                        "EmpId",
                        EmpId},
                    {
                        "ExpiryDate",
                        ExpiryDate},
                    {
                        "ReplaceConversations",
                        ReplaceConversations}});
            // Void and with side effects. The deactivation happens on the server only, so any
            // loaded entities that describe the employee keep their old values until they are
            // reloaded.
            return this.InvokeOperation("DeactivateEmployee", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "DeactivatedEmpId",
                        DeactivatedEmpId},
                    {
                        "EmpId",
                        EmpId},
                    {
                        "ExpiryDate",
                        ExpiryDate},
                    {
                        "ReplaceConversations",
                        ReplaceConversations}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeactivateEmployee operation.
        /// </summary>
        public InvokeOperation DeactivateEmployee(int DeactivatedEmpId, Nullable<int> EmpId, Nullable<System.DateTime> ExpiryDate, Nullable<bool> ReplaceConversations) {
            // Same four arguments and validation as the callback overload. The dictionary keys
            // keep the capitalised names used by the contract.
            this.ValidateMethod("DeactivateEmployee", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "DeactivatedEmpId",
                        DeactivatedEmpId},
                    {
                        "EmpId",
                        EmpId},
                    {
                        "ExpiryDate",
                        ExpiryDate},
                    {
                        "ReplaceConversations",
                        ReplaceConversations}});
            // With no callback, a failure shows up only through the returned operation's HasError
            // and Error. Left unhandled, it is thrown by the context.
            return this.InvokeOperation("DeactivateEmployee", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "DeactivatedEmpId",
                        DeactivatedEmpId},
                    {
                        "EmpId",
                        EmpId},
                    {
                        "ExpiryDate",
                        ExpiryDate},
                    {
                        "ReplaceConversations",
                        ReplaceConversations}}, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DeleteEmpHrsPrice operation.
        /// </summary>
        public InvokeOperation DeleteEmpHrsPrice(int uId, int recId, Action<InvokeOperation> callback, object userState) {
            // uId and recId are plain ints. Their key names must be spelled exactly like the
            // parameters of BeginDeleteEmpHrsPrice, including the lowercase u.
            this.ValidateMethod("DeleteEmpHrsPrice", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "recId",
                        recId}});
            // The deletion runs as a server operation, not through EntitySet.Remove and
            // SubmitChanges. A deleted EmpHrsPrice therefore stays in EmpHrsPrices locally until
            // the set is reloaded or the entity is detached.
            return this.InvokeOperation("DeleteEmpHrsPrice", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "recId",
                        recId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteEmpHrsPrice operation.
        /// </summary>
        public InvokeOperation DeleteEmpHrsPrice(int uId, int recId) {
            // Validates the same two ints as the callback overload before sending.
            this.ValidateMethod("DeleteEmpHrsPrice", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "recId",
                        recId}});
            // Completion must be watched through the returned operation before the deleted row is
            // refreshed on screen.
            return this.InvokeOperation("DeleteEmpHrsPrice", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "recId",
                        recId}}, true, null, null);
        }
        
        /// <summary>
        /// Invokes the DimensionEmployeeAdd operation.
        /// </summary>
        public InvokeOperation<int> DimensionEmployeeAdd(int uId, int empId, Nullable<int> dimNum, Nullable<int> dimDtlId, Nullable<System.DateTime> validFrom, string comment, Action<InvokeOperation<int>> callback, object userState) {
            // Six values are validated together: two required ints, three nullables and a string
            // comment, which may be null.
            this.ValidateMethod("DimensionEmployeeAdd", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "empId",
                        empId},
                    {
                        "dimNum",
                        dimNum},
                    {
                        "dimDtlId",
                        dimDtlId},
                    {
                        "validFrom",
                        validFrom},
                    {
                        "comment",
                        comment}});
            // The int result arrives in the operation's Value once the call completes. What the
            // number means is defined by the server operation.
            return this.InvokeOperation<int>("DimensionEmployeeAdd", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "empId",
                        empId},
                    {
                        "dimNum",
                        dimNum},
                    {
                        "dimDtlId",
                        dimDtlId},
                    {
                        "validFrom",
                        validFrom},
                    {
                        "comment",
                        comment}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DimensionEmployeeAdd operation.
        /// </summary>
        public InvokeOperation<int> DimensionEmployeeAdd(int uId, int empId, Nullable<int> dimNum, Nullable<int> dimDtlId, Nullable<System.DateTime> validFrom, string comment) {
            // Validation is identical to the callback overload, so a rule violation throws here
            // before any request is made.
            this.ValidateMethod("DimensionEmployeeAdd", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "uId",
                        uId},
                    {
                        "empId",
                        empId},
                    {
                        "dimNum",
                        dimNum},
                    {
                        "dimDtlId",
                        dimDtlId},
                    {
                        "validFrom",
                        validFrom},
                    {
                        "comment",
                        comment}});
            // The untyped call with typeof(int) is cast to InvokeOperation<int>. Until completion,
            // Value should not be relied on.
            return ((InvokeOperation<int>)(this.InvokeOperation("DimensionEmployeeAdd", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "uId",
                            uId},
                        {
                            "empId",
                            empId},
                        {
                            "dimNum",
                            dimNum},
                        {
                            "dimDtlId",
                            dimDtlId},
                        {
                            "validFrom",
                            validFrom},
                        {
                            "comment",
                            comment}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the EmployeeReactivate operation.
        /// </summary>
        public InvokeOperation EmployeeReactivate(int empId, Action<InvokeOperation> callback, object userState) {
            this.ValidateMethod("EmployeeReactivate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            return this.InvokeOperation("EmployeeReactivate", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the EmployeeReactivate operation.
        /// </summary>
        public InvokeOperation EmployeeReactivate(int empId) {
            this.ValidateMethod("EmployeeReactivate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            return this.InvokeOperation("EmployeeReactivate", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, true, null, null);
        }
        
        /// <summary>
        /// Invokes the EmployeeReactivate operation.
        /// </summary>
        public InvokeOperation EmployeeReactivate(int empId, Nullable<int> disableEmpId, Nullable<System.DateTime> expiryDate, bool isRplConv, Action<InvokeOperation> callback, object userState) {
            // This four-argument form carries empId, disableEmpId, expiryDate and isRplConv,
            // matching the parameters of BeginEmployeeReactivate. isRplConv is a non-nullable
            // bool, so a value must always be supplied.
            this.ValidateMethod("EmployeeReactivate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "disableEmpId",
                        disableEmpId},
                    {
                        "expiryDate",
                        expiryDate},
                    {
                        "isRplConv",
                        isRplConv}});
            // Void and with side effects. Employee-related sets loaded earlier do not change until
            // they are reloaded.
            return this.InvokeOperation("EmployeeReactivate", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "disableEmpId",
                        disableEmpId},
                    {
                        "expiryDate",
                        expiryDate},
                    {
                        "isRplConv",
                        isRplConv}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the EmployeeReactivate operation.
        /// </summary>
        public InvokeOperation EmployeeReactivate(int empId, Nullable<int> disableEmpId, Nullable<System.DateTime> expiryDate, bool isRplConv) {
            // Same four validated arguments as the callback overload above.
            this.ValidateMethod("EmployeeReactivate", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "disableEmpId",
                        disableEmpId},
                    {
                        "expiryDate",
                        expiryDate},
                    {
                        "isRplConv",
                        isRplConv}});
            // Returns at once; the reactivation result is known only when the returned operation
            // completes.
            return this.InvokeOperation("EmployeeReactivate", typeof(void), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "disableEmpId",
                        disableEmpId},
                    {
                        "expiryDate",
                        expiryDate},
                    {
                        "isRplConv",
                        isRplConv}}, true, null, null);
        }
        
        /// <summary>
        /// Invokes the EmpMoveComp operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> EmpMoveComp(Nullable<int> empId, Nullable<int> toCompId, Nullable<int> toCompDepId, Nullable<System.DateTime> employDate, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // All four arguments of EmpMoveComp are nullable, so even empId may be sent as null.
            // Validation still runs first.
            this.ValidateMethod("EmpMoveComp", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "toCompId",
                        toCompId},
                    {
                        "toCompDepId",
                        toCompDepId},
                    {
                        "employDate",
                        employDate}});
            // The reply type is int?, so Value may be null even after a successful call. To detect
            // failure, check HasError rather than testing Value for null.
            return this.InvokeOperation<System.Nullable<int>>("EmpMoveComp", typeof(System.Nullable<int>), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "toCompId",
                        toCompId},
                    {
                        "toCompDepId",
                        toCompDepId},
                    {
                        "employDate",
                        employDate}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the EmpMoveComp operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> EmpMoveComp(Nullable<int> empId, Nullable<int> toCompId, Nullable<int> toCompDepId, Nullable<System.DateTime> employDate) {
            // The same validation as the callback overload runs before the request.
            this.ValidateMethod("EmpMoveComp", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "toCompId",
                        toCompId},
                    {
                        "toCompDepId",
                        toCompDepId},
                    {
                        "employDate",
                        employDate}});
            // The untyped result is cast to InvokeOperation<int?>, matching the contract's
            // EndEmpMoveComp return type.
            return ((InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("EmpMoveComp", typeof(System.Nullable<int>), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "empId",
                            empId},
                        {
                            "toCompId",
                            toCompId},
                        {
                            "toCompDepId",
                            toCompDepId},
                        {
                            "employDate",
                            employDate}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is sent to the service as ordinary data. It does not change how this
            // client reports errors, which still arrive through the operation's Error.
            this.ValidateMethod("GetBasicSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // The returned string is read from Value inside the callback.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same two validated arguments as the callback overload.
            this.ValidateMethod("GetBasicSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // The untyped call with typeof(string) is cast to InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "nameOrNumber",
                            nameOrNumber},
                        {
                            "throwException",
                            throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Puts compId in front of the same two arguments that GetBasicSetting uses. All three
            // are validated together.
            this.ValidateMethod("GetCompanySetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // The keys compId, nameOrNumber and throwException must match BeginGetCompanySetting's
            // parameter names.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Validation mirrors the callback overload.
            this.ValidateMethod("GetCompanySetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "compId",
                        compId},
                    {
                        "nameOrNumber",
                        nameOrNumber},
                    {
                        "throwException",
                        throwException}});
            // The caller reads the setting string from Value after completion.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "compId",
                            compId},
                        {
                            "nameOrNumber",
                            nameOrNumber},
                        {
                            "throwException",
                            throwException}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Takes a single int argument, and the returned string arrives in Value when the
            // callback runs.
            this.ValidateMethod("GetMessageByID", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}});
            // Marked as having side effects like every invoke method here, even though it returns
            // a value.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // The same single-argument validation as above.
            this.ValidateMethod("GetMessageByID", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID}});
            // The untyped result is cast to InvokeOperation<string> for typed access to Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Adds an lcid argument to what GetMessageByID sends. Both ints are validated and sent
            // together.
            this.ValidateMethod("GetMessageByIDWithLcid", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}});
            // The message text comes back as a string in Value.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Validation matches the callback overload.
            this.ValidateMethod("GetMessageByIDWithLcid", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "messageID",
                        messageID},
                    {
                        "lcid",
                        lcid}});
            // The caller must wait for completion before reading the message from Value.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "messageID",
                            messageID},
                        {
                            "lcid",
                            lcid}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Validates resourceId and settingId together. Both are required ints.
            this.ValidateMethod("GetResourceSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}});
            // The setting value comes back as a string, whatever the setting's own type.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same validation as the callback form.
            this.ValidateMethod("GetResourceSetting", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "resourceId",
                        resourceId},
                    {
                        "settingId",
                        settingId}});
            // Cast to InvokeOperation<string> so callers read Value as text.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "resourceId",
                            resourceId},
                        {
                            "settingId",
                            settingId}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TeamSetupResourceChange operation.
        /// </summary>
        public InvokeOperation<int> TeamSetupResourceChange(int empId, int teamId, Nullable<int> isSelected, Action<InvokeOperation<int>> callback, object userState) {
            // isSelected is an int? rather than a bool, and a null is passed to the service
            // unchanged.
            this.ValidateMethod("TeamSetupResourceChange", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "teamId",
                        teamId},
                    {
                        "isSelected",
                        isSelected}});
            // The int result arrives in Value. Because SysTeamDatas is read-only, reload it to see
            // team changes.
            return this.InvokeOperation<int>("TeamSetupResourceChange", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "teamId",
                        teamId},
                    {
                        "isSelected",
                        isSelected}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TeamSetupResourceChange operation.
        /// </summary>
        public InvokeOperation<int> TeamSetupResourceChange(int empId, int teamId, Nullable<int> isSelected) {
            // Validates the same three arguments as the callback overload.
            this.ValidateMethod("TeamSetupResourceChange", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId},
                    {
                        "teamId",
                        teamId},
                    {
                        "isSelected",
                        isSelected}});
            // The untyped call with typeof(int) is cast to InvokeOperation<int>.
            return ((InvokeOperation<int>)(this.InvokeOperation("TeamSetupResourceChange", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "empId",
                            empId},
                        {
                            "teamId",
                            teamId},
                        {
                            "isSelected",
                            isSelected}}, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TeamSetupUpdateActiveJob operation.
        /// </summary>
        public InvokeOperation<int> TeamSetupUpdateActiveJob(int empId, Action<InvokeOperation<int>> callback, object userState) {
            // Only empId is sent to the service.
            this.ValidateMethod("TeamSetupUpdateActiveJob", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // Returns an int in Value once the server has run the update.
            return this.InvokeOperation<int>("TeamSetupUpdateActiveJob", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}}, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the TeamSetupUpdateActiveJob operation.
        /// </summary>
        public InvokeOperation<int> TeamSetupUpdateActiveJob(int empId) {
            // Same single-argument validation as above.
            this.ValidateMethod("TeamSetupUpdateActiveJob", new System.Collections.Generic.Dictionary<string, object>() {
                    {
                        "empId",
                        empId}});
            // The cast gives typed access to the int result after the call completes.
            return ((InvokeOperation<int>)(this.InvokeOperation("TeamSetupUpdateActiveJob", typeof(int), new System.Collections.Generic.Dictionary<string, object>() {
                        {
                            "empId",
                            empId}}, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EmployeeSettingsDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext calls this when it first needs its container. A new container
            // per call gives each context instance its own entity cache, so two contexts do not
            // share loaded entities or pending changes.
            return new EmployeeSettingsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Defines the service contract of the domain service exposed by the
        /// 'EmployeeSettingsDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IEmployeeSettingsDomainServiceContract {
            
            /// <summary>
            /// Each operation is a Begin/End pair with AsyncPattern=true: the domain client calls
            /// Begin with the arguments and later End to collect the result. The FaultContract lets
            /// server errors come back as a DomainServiceFault rather than as an opaque
            /// communication failure.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/AddEmpHrsPrice", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/AddEmpHrsPriceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/AddEmpHrsPriceDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddEmpHrsPrice(int userID, int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void, matching the typeof(void) that AddEmpHrsPrice passes.
            /// </summary>
            void EndAddEmpHrsPrice(System.IAsyncResult result);
            
            /// <summary>
            /// The byte array is the only argument sent, besides the callback and state.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8DomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its byte[] result becomes Value on the client's InvokeOperation&lt;byte[]&gt;.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8StringRespons" +
                    "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/ConvertTextBytesToUTF8StringDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Its string result feeds InvokeOperation&lt;string&gt;.Value.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Parameter names here must match the dictionary keys used by DeactivateEmployee,
            /// because arguments are matched by name.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/DeactivateEmployee", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/DeactivateEmployeeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/DeactivateEmployeeDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeactivateEmployee(int DeactivatedEmpId, System.Nullable<int> EmpId, System.Nullable<System.DateTime> ExpiryDate, System.Nullable<bool> ReplaceConversations, System.AsyncCallback callback, object asyncState);
            
            void EndDeactivateEmployee(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/DeleteEmpHrsPrice", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/DeleteEmpHrsPriceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/DeleteEmpHrsPriceDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteEmpHrsPrice(int uId, int recId, System.AsyncCallback callback, object asyncState);
            
            void EndDeleteEmpHrsPrice(System.IAsyncResult result);
            
            /// <summary>
            /// The six parameters match DimensionEmployeeAdd's dictionary keys one for one.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/DimensionEmployeeAdd", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/DimensionEmployeeAddResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/DimensionEmployeeAddDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDimensionEmployeeAdd(int uId, int empId, System.Nullable<int> dimNum, System.Nullable<int> dimDtlId, System.Nullable<System.DateTime> validFrom, string comment, System.AsyncCallback callback, object asyncState);
            
            int EndDimensionEmployeeAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Only this four-argument Begin method carries the name EmployeeReactivate on the
            /// contract.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/EmployeeReactivate", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/EmployeeReactivateResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/EmployeeReactivateDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmployeeReactivate(int empId, System.Nullable<int> disableEmpId, System.Nullable<System.DateTime> expiryDate, bool isRplConv, System.AsyncCallback callback, object asyncState);
            
            void EndEmployeeReactivate(System.IAsyncResult result);
            
            /// <summary>
            /// All arguments are nullable here, as in the client method.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/EmpMoveComp", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/EmpMoveCompResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/EmpMoveCompDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpMoveComp(System.Nullable<int> empId, System.Nullable<int> toCompId, System.Nullable<int> toCompDepId, System.Nullable<System.DateTime> employDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The int? result is the value EmpMoveComp exposes through Value.
            /// </summary>
            System.Nullable<int> EndEmpMoveComp(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be requested with an HTTP GET. Operations without it, such as
            /// the invoke operations, are sent as POST.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GeDtimensionEmploye", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GeDtimensionEmployeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GeDtimensionEmployeDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGeDtimensionEmploye(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query End methods return QueryResult&lt;T&gt;, which carries the entities, and the
            /// DomainContext merges them into the matching entity set.
            /// </summary>
            QueryResult<GetEmpReportingDimensionListResult> EndGeDtimensionEmploye(System.IAsyncResult result);
            
            /// <summary>
            /// No WebGet, like the other invoke operations.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetBasicSettingDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetCompanySettingDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// A query with no arguments other than the callback and state.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetCurrency", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetCurrencyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetCurrencyDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Currency results feed the read-only Currencies set.
            /// </summary>
            QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionDetailNameLists", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionDetailNameListsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionDetailNameListsDom" +
                    "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionDetailNameLists(int id, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameLists(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionEmployee", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionEmployeeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionEmployeeDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetDimensionEmployee(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<DimensionEmployeeReportingList> EndGetDimensionEmployee(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensions", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetDimensionsDomainServiceFau" +
                    "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetDimensions(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Dimension> EndGetDimensions(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpComp", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetEmpCompResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpCompDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmpComp(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpComp> EndGetEmpComp(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpCompanyLogin", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetEmpCompanyLoginResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpCompanyLoginDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmpCompanyLogin(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmployeeCompanyLoginSetting> EndGetEmpCompanyLogin(System.IAsyncResult result);
            
            /// <summary>
            /// The query filtered by employee. Its results share a set with GetEmpHrsPrices.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPriceByEmpId", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPriceByEmpIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPriceByEmpIdDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmpHrsPriceByEmpId(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpHrsPrice> EndGetEmpHrsPriceByEmpId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPrices", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPricesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmpHrsPricesDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmpHrsPrices(System.AsyncCallback callback, object asyncState);
            
            QueryResult<EmpHrsPrice> EndGetEmpHrsPrices(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmployeeTakeoverList", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetEmployeeTakeoverListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetEmployeeTakeoverListDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetEmployeeTakeoverList(int empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetDisableEmployeeTakeroverListResult> EndGetEmployeeTakeoverList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByIDDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByIDWithLcidResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetMessageByIDWithLcidDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetResourceMonthValues", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetResourceMonthValuesResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetResourceMonthValuesDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetResourceMonthValues(int empId, int valueType, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ResourceMonthValue> EndGetResourceMonthValues(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetResourceSettingDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeam", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeamResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeamDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetSysTeam(System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysTeam> EndGetSysTeam(System.IAsyncResult result);
            
            /// <summary>
            /// The nullable empId here matches the client method's Nullable&lt;int&gt; parameter.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeamDatasByEmpId", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeamDatasByEmpIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetSysTeamDatasByEmpIdDomainS" +
                    "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetSysTeamDatasByEmpId(System.Nullable<int> empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<SysTeamData> EndGetSysTeamDatasByEmpId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/GetTeamAccessDataByEmpId", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/GetTeamAccessDataByEmpIdRespons" +
                    "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/GetTeamAccessDataByEmpIdDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGetAttribute()]
            System.IAsyncResult BeginGetTeamAccessDataByEmpId(System.Nullable<int> empId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<TeamAccessData> EndGetTeamAccessDataByEmpId(System.IAsyncResult result);
            
            /// <summary>
            /// isSelected stays an int? on the wire as well.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupResourceChange", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupResourceChangeResponse" +
                    "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupResourceChangeDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTeamSetupResourceChange(int empId, int teamId, System.Nullable<int> isSelected, System.AsyncCallback callback, object asyncState);
            
            int EndTeamSetupResourceChange(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupUpdateActiveJob", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupUpdateActiveJobRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/TeamSetupUpdateActiveJobDomai" +
                    "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTeamSetupUpdateActiveJob(int empId, System.AsyncCallback callback, object asyncState);
            
            int EndTeamSetupUpdateActiveJob(System.IAsyncResult result);
            
            /// <summary>
            /// This class has no client method named SubmitChanges. The inherited
            /// DomainContext.SubmitChanges sends pending adds, edits and removals from the editable
            /// sets through this pair as ChangeSetEntry items.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EmployeeSettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/EmployeeSettingsDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/EmployeeSettingsDomainService/SubmitChangesDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each change, and the context
            /// merges them back into the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class EmployeeSettingsDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one entity set per entity type the context exposes. The flags decide which
            /// local changes the client may make to each set and submit.
            /// </summary>
            public EmployeeSettingsDomainContextEntityContainer() {
                // None: read-only. Adding, removing or editing a Currency in this context is
                // rejected.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                // All allows adds, edits and removals, and all of them are submitted through
                // SubmitChanges.
                this.CreateEntitySet<DimensionEmployeeReportingList>(EntitySetOperations.All);
                // Edit allows changing loaded EmpComp entities but not adding or removing them.
                this.CreateEntitySet<EmpComp>(EntitySetOperations.Edit);
                // Fully editable, though DeleteEmpHrsPrice and AddEmpHrsPrice also change hour
                // prices on the server directly.
                this.CreateEntitySet<EmpHrsPrice>(EntitySetOperations.All);
                // Edit only, as with EmpComp.
                this.CreateEntitySet<EmployeeCompanyLoginSetting>(EntitySetOperations.Edit);
                this.CreateEntitySet<GetDisableEmployeeTakeroverListResult>(EntitySetOperations.None);
                this.CreateEntitySet<GetEmpReportingDimensionListResult>(EntitySetOperations.None);
                // Fully editable, so month values loaded for any employee can be changed and
                // submitted.
                this.CreateEntitySet<ResourceMonthValue>(EntitySetOperations.All);
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                this.CreateEntitySet<SysTeamData>(EntitySetOperations.None);
                // The last of the four fully editable sets. Every other set here is registered as
                // None or Edit.
                this.CreateEntitySet<TeamAccessData>(EntitySetOperations.All);
            }
        }
    }
}
