/*
 * Gives client code typed access to a remote domain service. The constructors build or accept the
 * client that carries calls. Query factory methods build entity queries whose results land in the
 * two entity sets. Invoke methods send single server operations whose results come back in
 * InvokeOperation objects. Every public call first packs its arguments into a dictionary keyed by
 * name, passes it to ValidateMethod, then hands the same dictionary to the base class. The nested
 * contract interface describes the wire operations as Begin/End pairs. The nested container
 * decides which entity types are held and how far each may be changed locally.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AbsenceHolidayDomainContext' DomainContext.
    /// </summary>
    public sealed class AbsenceHolidayDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceHolidayDomainContext"/> class.
        /// </summary>
        public AbsenceHolidayDomainContext() : 
                this(new WebDomainClient<IAbsenceHolidayDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-EmployeeSettings-AbsenceHolidayDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceHolidayDomainContext"/> class.
        /// </summary>
        public AbsenceHolidayDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IAbsenceHolidayDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AbsenceHolidayDomainContext"/> class.
        /// </summary>
        public AbsenceHolidayDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="EmpHoliPeriodDtlView"/> entity instances that have been loaded into this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<EmpHoliPeriodDtlView> EmpHoliPeriodDtlViews {
            // Returns the set the container created for this type in its constructor. Entities
            // loaded by both EmpHoliPeriodDtlView queries are merged here, so rows from a by-id
            // load and a full load share one set. The set was created with Edit only, so loaded
            // entries can be changed and sent back through SubmitChanges, but they cannot be added
            // or removed.
            get {
                return base.EntityContainer.GetEntitySet<EmpHoliPeriodDtlView>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="HolidayCalendarView"/> entity instances that have been loaded into this <see cref="DomainContext"/> instance.
        /// </summary>
        public EntitySet<HolidayCalendarView> HolidayCalendarViews {
            // Filled by loads of GetHolidaysFromCompanyQuery. The container created this set with
            // no allowed operations, so on the client it only holds what the server returned.
            get {
                return base.EntityContainer.GetEntitySet<HolidayCalendarView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the <see cref="EmpHoliPeriodDtlView"/> entity query identified by the 'GetEmpHoliPeriodDtlViewByEmpId' operation.
        /// </summary>
        public EntityQuery<EmpHoliPeriodDtlView> GetEmpHoliPeriodDtlViewByEmpIdQuery(int empId) {
            // The dictionary is both validated and serialized into the request. Each key must
            // therefore equal the server operation's parameter name, not just a client label, or
            // the server will not receive the value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            // ValidateMethod finds this client method by the given name, which includes the Query
            // suffix. It checks the values against that method's validation attributes, and a
            // failed check throws before any request is built.
            this.ValidateMethod("GetEmpHoliPeriodDtlViewByEmpIdQuery", parameters);
            // The server operation name drops the Query suffix. false marks the query as free of
            // side effects, which together with WebGet on the contract lets it go as an HTTP GET.
            // true makes it composable, so a caller can add Where, OrderBy, Skip or Take and have
            // them applied on the server. Nothing runs until the query is passed to Load.
            return base.CreateQuery<EmpHoliPeriodDtlView>("GetEmpHoliPeriodDtlViewByEmpId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the <see cref="EmpHoliPeriodDtlView"/> entity query identified by the 'GetEmpHoliPeriodDtlViews' operation.
        /// </summary>
        public EntityQuery<EmpHoliPeriodDtlView> GetEmpHoliPeriodDtlViewsQuery() {
            // With no arguments, null goes to validation, so only the method lookup by name takes
            // place.
            this.ValidateMethod("GetEmpHoliPeriodDtlViewsQuery", null);
            // Loads every row the server returns into the same EmpHoliPeriodDtlViews set that the
            // by-id query fills. An entity whose key is already in the set is merged rather than
            // added twice.
            return base.CreateQuery<EmpHoliPeriodDtlView>("GetEmpHoliPeriodDtlViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> instance to invoke the <see cref="HolidayCalendarView"/> entity query identified by the 'GetHolidaysFromCompany' operation.
        /// </summary>
        public EntityQuery<HolidayCalendarView> GetHolidaysFromCompanyQuery(int compHoliPeriodId, int empId) {
            // Two parameters are sent. Both keys must match the GetHolidaysFromCompany parameter
            // names exactly, because the server binds values by name, not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compHoliPeriodId", compHoliPeriodId);
            parameters.Add("empId", empId);
            // Validation runs against GetHolidaysFromCompanyQuery, the client method name, not
            // against the server operation name used on the next line.
            this.ValidateMethod("GetHolidaysFromCompanyQuery", parameters);
            // Results go into the HolidayCalendarViews set. Because the query is composable, a
            // caller can narrow the rows on the server with a Where clause instead of loading them
            // all.
            return base.CreateQuery<HolidayCalendarView>("GetHolidaysFromCompany", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each invoke pair below has one shape. The overload with a callback and user state
            // returns a typed operation directly. The shorter overload calls the untyped base
            // method and casts its result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // true flags the operation as having side effects, so the array travels in a POST
            // body. Value, Error and the callback are only meaningful once the operation
            // completes. userState is handed back unchanged on the operation, so callers can tell
            // concurrent calls apart.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Builds and validates the same dictionary as the overload above, because either
            // overload may be the caller's only entry point.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // null callback and state are passed, so completion must be observed through the
            // Completed event or IsComplete. The cast gives the caller a typed byte-array Value.
            return ((InvokeOperation<byte[]>)(base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same byte-array input as ConvertTextBytesToUTF8, but the server operation
            // is declared to return a string, so the typed result is a string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The typeof(string) argument must agree with the generic type and with the End method
            // in the contract, or the reply cannot be read as a string.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same request without a callback; the untyped base result is cast to the string-typed
            // operation.
            return ((InvokeOperation<string>)(base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the EmpDeleteAbsence operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> EmpDeleteAbsence(System.Nullable<int> recId, System.Nullable<bool> noWarn, Action<InvokeOperation<System.Nullable<int>>> callback, object userState) {
            // recId and noWarn are nullable, so either may be sent as null. The dictionary then
            // holds null under that key rather than omitting it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("noWarn", noWarn);
            this.ValidateMethod("EmpDeleteAbsence", parameters);
            // The result type is a nullable int, so a completed call can still yield a null Value.
            // A server fault instead surfaces through the operation's Error, with HasError set.
            return this.InvokeOperation<System.Nullable<int>>("EmpDeleteAbsence", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the EmpDeleteAbsence operation.
        /// </summary>
        public InvokeOperation<System.Nullable<int>> EmpDeleteAbsence(System.Nullable<int> recId, System.Nullable<bool> noWarn) {
            // The key order matches the callback overload, which keeps both overloads sending the
            // same request.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("recId", recId);
            parameters.Add("noWarn", noWarn);
            this.ValidateMethod("EmpDeleteAbsence", parameters);
            // With no callback, read Value only after Completed has fired, because before
            // completion the result is not there yet.
            return ((InvokeOperation<System.Nullable<int>>)(base.InvokeOperation("EmpDeleteAbsence", typeof(System.Nullable<int>), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is only forwarded to the server. Any difference in behaviour it
            // causes is decided there, not in this method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Side effects are flagged true here as for every invoke operation in this class, so
            // even setting reads go as POST rather than GET.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The callback-less form returns at once; the string value arrives later on the
            // returned operation.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // compId joins the same two arguments that GetBasicSetting takes. Keys are matched by
            // name, so the order in which they are added does not change the request's meaning.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The reply type is string, as in the other setting lookups, so callers must parse any
            // numeric setting themselves.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Cast to the string-typed operation so Value can be read without a further cast.
            return ((InvokeOperation<string>)(base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetEmpWorkDayAverageSetting operation.
        /// </summary>
        public InvokeOperation<int> GetEmpWorkDayAverageSetting(int empId, Action<InvokeOperation<int>> callback, object userState) {
            // Unlike the other setting lookups, this operation returns a plain int. The declared
            // type is int on the client and in the contract's End method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetEmpWorkDayAverageSetting", parameters);
            // typeof(int) tells the base class how to read the reply, so it must stay in step with
            // the generic argument.
            return this.InvokeOperation<int>("GetEmpWorkDayAverageSetting", typeof(int), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetEmpWorkDayAverageSetting operation.
        /// </summary>
        public InvokeOperation<int> GetEmpWorkDayAverageSetting(int empId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("empId", empId);
            this.ValidateMethod("GetEmpWorkDayAverageSetting", parameters);
            // The cast only changes the static type; the call and its arguments are the same as
            // the callback overload's.
            return ((InvokeOperation<int>)(base.InvokeOperation("GetEmpWorkDayAverageSetting", typeof(int), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // Only the message id is sent; GetMessageByIDWithLcid below adds a locale identifier.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Same request without callback or user state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // lcid is sent as a plain int next to the message id. Both are validated together
            // under the client method name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same two keys as the callback overload, so both send identical requests.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // Two ints are sent by name. Swapping the key strings would silently swap the values
            // on the server, since both are ints.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same request without a callback; completion is observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base class calls this when it first needs its container. Returning a new container
        /// gives each context its own sets, so entities loaded by one context do not appear in
        /// another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new AbsenceHolidayDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract class for the WCF service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IAbsenceHolidayDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern ties each Begin method to the End method after it, so WCF treats the
            /// pair as one operation. Action and ReplyAction must equal the names the server uses,
            /// or requests and replies will not be matched. The fault contract lets server errors
            /// come back as DomainServiceFault messages.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called with the IAsyncResult from the Begin call to collect the reply. A fault sent
            /// by the server is raised when the End method runs.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/ConvertTextBytesToUTF8StringDomainServi" +
                    "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/EmpDeleteAbsence", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/EmpDeleteAbsenceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/EmpDeleteAbsenceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginEmpDeleteAbsence(System.Nullable<int> recId, System.Nullable<bool> noWarn, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The nullable return matches EmpDeleteAbsence on the client, where null is a possible
            /// reply.
            /// </summary>
            System.Nullable<int> EndEmpDeleteAbsence(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks only the three query operations, which lets them be sent as HTTP GET
            /// with parameters in the URL. Operations without it go as POST.
            /// </summary>
            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViewByEmpId", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViewByEmpIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViewByEmpIdDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpHoliPeriodDtlViewByEmpId(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query replies come back as a QueryResult wrapping the entities, which the base class
            /// merges into the matching entity set.
            /// </summary>
            QueryResult<EmpHoliPeriodDtlView> EndGetEmpHoliPeriodDtlViewByEmpId(System.IAsyncResult result);
            
            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViews", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViewsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpHoliPeriodDtlViewsDomainServic" +
                    "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpHoliPeriodDtlViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The no-argument Begin method takes only the callback and state, matching the
            /// parameterless query factory.
            /// </summary>
            QueryResult<EmpHoliPeriodDtlView> EndGetEmpHoliPeriodDtlViews(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpWorkDayAverageSetting", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetEmpWorkDayAverageSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetEmpWorkDayAverageSettingDomainSer" +
                    "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmpWorkDayAverageSetting(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A plain int reply, unlike the other lookups, which return strings.
            /// </summary>
            int EndGetEmpWorkDayAverageSetting(System.IAsyncResult result);
            
            [WebGet()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetHolidaysFromCompany", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetHolidaysFromCompanyResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetHolidaysFromCompanyDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetHolidaysFromCompany(int compHoliPeriodId, int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns HolidayCalendarView rows, which land in the set created with no allowed
            /// operations.
            /// </summary>
            QueryResult<HolidayCalendarView> EndGetHolidaysFromCompany(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByID", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetMessageByIDWithLcidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/GetResourceSettingDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The base class's SubmitChanges gathers pending changes from the entity sets into
            /// ChangeSetEntry items and sends them through this operation. With the container's
            /// settings, only edits to EmpHoliPeriodDtlView entities can be pending.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AbsenceHolidayDomainService/SubmitChanges", ReplyAction="http://tempuri.org/AbsenceHolidayDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/AbsenceHolidayDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's outcome for each submitted change, which the
            /// base class applies back to the local entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the <see cref="AbsenceHolidayDomainContext"/> entity container.
        /// </summary>
        internal sealed class AbsenceHolidayDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Sets are created once here and later found by entity type through GetEntitySet in
            /// the properties above.
            /// </summary>
            public AbsenceHolidayDomainContextEntityContainer() {
                // Edit alone allows loaded EmpHoliPeriodDtlView entities to be modified while Add
                // and Remove stay disallowed, so adding to or removing from this set throws.
                this.CreateEntitySet<EmpHoliPeriodDtlView>(EntitySetOperations.Edit);
                // None makes HolidayCalendarView read-only on the client: loads still fill the
                // set, but any attempt to add, edit or remove throws.
                this.CreateEntitySet<HolidayCalendarView>(EntitySetOperations.None);
            }
        }
    }
}
