/*
 * Gives a client program typed, asynchronous access to a remote employee basic-settings domain
 * service. It covers thirteen entity caches, fourteen query factories and ten remote operations,
 * each operation offered with and without a completion callback. A constructor picks the
 * transport, and the base context builds the nested entity container once; every entity-set
 * property then reads from that one container. Query methods only build query objects and fetch
 * nothing until they are passed to the base Load, which merges the results into the matching set.
 * Operation methods package named parameters, check them, and start a call whose result appears
 * later on the returned operation object.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.Services.Setup.EmployeeSettings;
    
    
    /// <summary>
    /// Client-side context over the remote service. Its entity sets hold what Load brings back and
    /// track edits until the base SubmitChanges sends them through the SubmitChanges contract
    /// operation. Only Emp and Ress entities can be edited (see the nested container), so only
    /// their changes can ever reach that operation. The remote operations below bypass the entity
    /// sets entirely and return plain values.
    /// </summary>
    public sealed class BasicSettingDomainContext : DomainContext {
        
        /// <summary>
        /// The default address is relative: the service's full name with its dots turned into
        /// dashes, plus ".svc". Being relative, it is resolved against the client application's own
        /// location rather than a fixed host. The nested contract interface tells the web client
        /// which operations that endpoint offers.
        /// </summary>
        public BasicSettingDomainContext() : 
                this(new WebDomainClient<IBasicSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-EmployeeSettings-BasicSettingDomainService" +
                            ".svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Use this constructor when the service lives at an address other than the default
        /// relative one. The transport is the same web client over the same contract, so only the
        /// endpoint changes.
        /// </summary>
        public BasicSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IBasicSettingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Both other constructors end here. Passing any DomainClient, such as one that answers
        /// locally, lets the context run without the web transport.
        /// </summary>
        public BasicSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Each read asks the shared container for the set, so repeated reads return the same set
        /// object. Filled by GetActQuery. It is read-only, so adding, removing or editing an Act
        /// throws.
        /// </summary>
        public EntitySet<Act> Acts {
            get {
                // GetEntitySet throws for a type the container never created. Every property here
                // has a matching CreateEntitySet call in the container constructor.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }
        
        /// <summary>
        /// Filled by GetAllCompaniesQuery; the set's name and the query's name differ, but both are
        /// typed to Comp. Read-only.
        /// </summary>
        public EntitySet<Comp> Comps {
            get {
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }
        
        /// <summary>
        /// Filled by GetEmpAccessProfileQuery. Read-only.
        /// </summary>
        public EntitySet<EmpAccessProfile> EmpAccessProfiles {
            get {
                return base.EntityContainer.GetEntitySet<EmpAccessProfile>();
            }
        }
        
        /// <summary>
        /// Filled by GetEmpListQuery. This is one of only two editable sets: changes to loaded Emp
        /// entities are tracked and sent on SubmitChanges, but Add and Remove still throw.
        /// </summary>
        public EntitySet<Emp> Emps {
            get {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Filled by GetEmpPostQuery. Read-only.
        /// </summary>
        public EntitySet<EmpPost> EmpPosts {
            get {
                return base.EntityContainer.GetEntitySet<EmpPost>();
            }
        }
        
        /// <summary>
        /// Filled by GetFlexProfileQuery. Read-only.
        /// </summary>
        public EntitySet<FlexProfile> FlexProfiles {
            get {
                return base.EntityContainer.GetEntitySet<FlexProfile>();
            }
        }
        
        /// <summary>
        /// Filled by GetHolidayCalendarQuery, whose results are HolidayCalendarHeader entities
        /// despite the shorter query name. Read-only.
        /// </summary>
        public EntitySet<HolidayCalendarHeader> HolidayCalendarHeaders {
            get {
                return base.EntityContainer.GetEntitySet<HolidayCalendarHeader>();
            }
        }
        
        /// <summary>
        /// Filled by GetLangListQuery. Read-only.
        /// </summary>
        public EntitySet<Lang> Langs {
            get {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Filled by GetNearestSupervisorQuery. Read-only.
        /// </summary>
        public EntitySet<NearestSupervisor> NearestSupervisors {
            get {
                return base.EntityContainer.GetEntitySet<NearestSupervisor>();
            }
        }
        
        /// <summary>
        /// Filled by GetRepProfileQuery. Read-only.
        /// </summary>
        public EntitySet<RepProfile> RepProfiles {
            get {
                return base.EntityContainer.GetEntitySet<RepProfile>();
            }
        }
        
        /// <summary>
        /// Filled by GetRessListQuery. This is the second editable set: loaded Ress entities may be
        /// changed and submitted, but not added or removed.
        /// </summary>
        public EntitySet<Ress> Resses {
            get {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Two queries fill this one set: GetRessSelQuery and GetRessSelAfdAllQuery. Loading both
        /// merges their results here by entity identity, so the set can hold the union of both
        /// loads rather than only the last one. Read-only.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds {
            get {
                return base.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Filled by GetSubstituteQuery. Read-only.
        /// </summary>
        public EntitySet<Substitute> Substitutes {
            get {
                return base.EntityContainer.GetEntitySet<Substitute>();
            }
        }
        
        /// <summary>
        /// Every query method follows this pattern. ValidateMethod receives this context's own
        /// method name ("GetActQuery"), while CreateQuery receives the service operation name
        /// ("GetAct"). The two strings differ on purpose, and a rename must update each one.
        /// Nothing is sent until the query is passed to Load.
        /// </summary>
        public EntityQuery<Act> GetActQuery() {
            this.ValidateMethod("GetActQuery", null);
            // The false argument marks the query as free of side effects, matching the WebGet
            // attribute on BeginGetAct, so it travels as an HTTP GET. The true argument makes it
            // composable: Where, OrderBy, Skip or Take added by the caller before Load are sent
            // along and applied on the server.
            return base.CreateQuery<Act>("GetAct", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for the service operation "GetAllCompanies"; loaded results land in
        /// Comps. It takes no arguments, so null is passed for both the validation and the query
        /// parameters.
        /// </summary>
        public EntityQuery<Comp> GetAllCompaniesQuery() {
            this.ValidateMethod("GetAllCompaniesQuery", null);
            return base.CreateQuery<Comp>("GetAllCompanies", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetEmpAccessProfile"; loaded results land in EmpAccessProfiles.
        /// </summary>
        public EntityQuery<EmpAccessProfile> GetEmpAccessProfileQuery() {
            this.ValidateMethod("GetEmpAccessProfileQuery", null);
            return base.CreateQuery<EmpAccessProfile>("GetEmpAccessProfile", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetEmpList"; loaded results land in the editable Emps set. Composing
        /// a filter before Load limits which employees become editable locally.
        /// </summary>
        public EntityQuery<Emp> GetEmpListQuery() {
            this.ValidateMethod("GetEmpListQuery", null);
            return base.CreateQuery<Emp>("GetEmpList", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetEmpPost"; loaded results land in EmpPosts.
        /// </summary>
        public EntityQuery<EmpPost> GetEmpPostQuery() {
            this.ValidateMethod("GetEmpPostQuery", null);
            return base.CreateQuery<EmpPost>("GetEmpPost", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetFlexProfile"; loaded results land in FlexProfiles.
        /// </summary>
        public EntityQuery<FlexProfile> GetFlexProfileQuery() {
            this.ValidateMethod("GetFlexProfileQuery", null);
            return base.CreateQuery<FlexProfile>("GetFlexProfile", null, false, true);
        }
        
        /// <summary>
        /// The operation is "GetHolidayCalendar", but its entities are HolidayCalendarHeader, so
        /// the results appear in HolidayCalendarHeaders.
        /// </summary>
        public EntityQuery<HolidayCalendarHeader> GetHolidayCalendarQuery() {
            this.ValidateMethod("GetHolidayCalendarQuery", null);
            return base.CreateQuery<HolidayCalendarHeader>("GetHolidayCalendar", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetLangList"; loaded results land in Langs.
        /// </summary>
        public EntityQuery<Lang> GetLangListQuery() {
            this.ValidateMethod("GetLangListQuery", null);
            return base.CreateQuery<Lang>("GetLangList", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetNearestSupervisor"; loaded results land in NearestSupervisors.
        /// </summary>
        public EntityQuery<NearestSupervisor> GetNearestSupervisorQuery() {
            this.ValidateMethod("GetNearestSupervisorQuery", null);
            return base.CreateQuery<NearestSupervisor>("GetNearestSupervisor", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetRepProfile"; loaded results land in RepProfiles.
        /// </summary>
        public EntityQuery<RepProfile> GetRepProfileQuery() {
            this.ValidateMethod("GetRepProfileQuery", null);
            return base.CreateQuery<RepProfile>("GetRepProfile", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetRessList"; loaded results land in the editable Ress set.
        /// </summary>
        public EntityQuery<Ress> GetRessListQuery() {
            this.ValidateMethod("GetRessListQuery", null);
            return base.CreateQuery<Ress>("GetRessList", null, false, true);
        }
        
        /// <summary>
        /// This is the only query that takes an argument. The company id travels with the GET
        /// request as a named value, so the dictionary key must match the parameter name on
        /// BeginGetRessSel exactly. For example, compId 7 is sent as compId=7, and the server
        /// filters before anything reaches RessSelAfds.
        /// </summary>
        public EntityQuery<RessSelAfd> GetRessSelQuery(int compId) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("compId", compId);
            // Validation runs before the query object exists, so any parameter check it makes
            // happens here, at build time, rather than later at Load.
            this.ValidateMethod("GetRessSelQuery", __parameters);
            return base.CreateQuery<RessSelAfd>("GetRessSel", __parameters, false, true);
        }
        
        /// <summary>
        /// Builds an unfiltered query for the same entity type as GetRessSelQuery, so its results
        /// are merged into the same RessSelAfds set.
        /// </summary>
        public EntityQuery<RessSelAfd> GetRessSelAfdAllQuery() {
            this.ValidateMethod("GetRessSelAfdAllQuery", null);
            return base.CreateQuery<RessSelAfd>("GetRessSelAfdAll", null, false, true);
        }
        
        /// <summary>
        /// Builds a query for "GetSubstitute"; loaded results land in Substitutes.
        /// </summary>
        public EntityQuery<Substitute> GetSubstituteQuery() {
            this.ValidateMethod("GetSubstituteQuery", null);
            return base.CreateQuery<Substitute>("GetSubstitute", null, false, true);
        }
        
        /// <summary>
        /// Every operation has two overloads, and this one shows the callback form. The request is
        /// started at once, and the method returns before the server answers. When the call
        /// finishes, the callback receives the same operation object, with userState attached
        /// unchanged. The result is only an int, so an Emp already loaded in Emps is not refreshed
        /// by this call.
        /// </summary>
        public InvokeOperation<int> ChangeEmpName(int empId, string newName, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("empId", empId);
            __parameters.Add("newName", newName);
            this.ValidateMethod("ChangeEmpName", __parameters);
            // The true argument marks the call as having side effects, matching the missing WebGet
            // on BeginChangeEmpName, so it is sent as a POST with the parameters in the body. The
            // meaning of the returned int is decided by the server.
            return this.InvokeOperation<int>("ChangeEmpName", typeof(int), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// This overload has no callback: it calls the untyped base InvokeOperation with null
        /// callback and state, then casts the result to the typed operation. Callers must watch its
        /// Completed event or IsComplete, and check HasError before reading Value; Value is not
        /// meaningful until the call finishes.
        /// </summary>
        public InvokeOperation<int> ChangeEmpName(int empId, string newName) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("empId", empId);
            __parameters.Add("newName", newName);
            this.ValidateMethod("ChangeEmpName", __parameters);
            // The cast holds because the same operation name and return type (int) are given as in
            // the typed overload.
            return ((InvokeOperation<int>)(this.InvokeOperation("ChangeEmpName", typeof(int), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// The whole byte array is sent as one parameter in the POST body, and the reply comes back
        /// as a byte array. Each call makes a full round trip, so large inputs pay for both
        /// directions.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the byte-array conversion. Its result is read from Value once the
        /// operation completes.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", __parameters);
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends the same kind of input as ConvertTextBytesToUTF8, but the service returns the
        /// result as a string instead of bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the string-returning conversion.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asks the service whether the given address is already known and gets a bool back. The
        /// answer reflects server state at the time of the call, not anything in the local entity
        /// sets.
        /// </summary>
        public InvokeOperation<bool> DoesEmailExist(string email, Action<InvokeOperation<bool>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("email", email);
            this.ValidateMethod("DoesEmailExist", __parameters);
            return this.InvokeOperation<bool>("DoesEmailExist", typeof(bool), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the email lookup; read Value only after completion.
        /// </summary>
        public InvokeOperation<bool> DoesEmailExist(string email) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("email", email);
            this.ValidateMethod("DoesEmailExist", __parameters);
            return ((InvokeOperation<bool>)(this.InvokeOperation("DoesEmailExist", typeof(bool), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Both arguments are passed through unchanged under the keys "nameOrNumber" and
        /// "throwException". What the flag changes is decided by the server. If the server raises
        /// an error, it arrives as a DomainServiceFault and shows up as the operation's error
        /// rather than as a thrown exception here.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", __parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the basic-setting lookup.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Same lookup shape as GetBasicSetting, but scoped by a company id that is added first.
        /// The dictionary order (compId, nameOrNumber, throwException) follows the parameter order
        /// of BeginGetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("compId", compId);
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", __parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the company-setting lookup.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("compId", compId);
            __parameters.Add("nameOrNumber", nameOrNumber);
            __parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Fetches a single string by numeric id. Which text comes back, and in what language, is
        /// decided by the server.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", __parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the message lookup.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetMessageByID, but also sends a locale id as a plain int, which the server can use
        /// to pick the text. The value is passed as given and not checked on the client.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            __parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the message lookup with a locale id.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("messageID", messageID);
            __parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends a resource id and a setting id and receives the setting as a string; both ids
        /// travel as separate named values.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("resourceId", resourceId);
            __parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", __parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the resource-setting lookup.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("resourceId", resourceId);
            __parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", __parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// The password is sent as a plain string parameter in the POST body. The service replies
        /// with an int whose meaning is defined by the server. Nothing is stored on the client
        /// beyond the returned operation object.
        /// </summary>
        public InvokeOperation<int> PasswordPolicyCheck(string userPW, Action<InvokeOperation<int>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("userPW", userPW);
            this.ValidateMethod("PasswordPolicyCheck", __parameters);
            return this.InvokeOperation<int>("PasswordPolicyCheck", typeof(int), __parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the password check. The caller must inspect Value after completion
        /// to learn the outcome.
        /// </summary>
        public InvokeOperation<int> PasswordPolicyCheck(string userPW) {
            System.Collections.Generic.Dictionary<string, object> __parameters = new System.Collections.Generic.Dictionary<string, object>();
            __parameters.Add("userPW", userPW);
            this.ValidateMethod("PasswordPolicyCheck", __parameters);
            return ((InvokeOperation<int>)(this.InvokeOperation("PasswordPolicyCheck", typeof(int), __parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base context calls this when it first needs its container. Returning a new container
        /// means each context instance keeps its own sets, so entities loaded in one context are
        /// not visible in another.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new BasicSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds one entity set per entity type the service exposes. Each set's allowed operations
        /// are fixed here at creation.
        /// </summary>
        internal sealed class BasicSettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Creation order does not matter. Each type that a property or Load needs must be
            /// created here, or GetEntitySet throws for it.
            /// </summary>
            public BasicSettingDomainContextEntityContainer() {
                // None makes the set read-only: Add, Remove and edits to its entities throw, so it
                // only ever holds loaded data.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Edit lets existing Emp entities be changed and their changes be submitted. Add
                // and Remove remain disallowed because only Edit is granted.
                this.CreateEntitySet<Emp>(EntitySetOperations.Edit);
                this.CreateEntitySet<EmpAccessProfile>(EntitySetOperations.None);
                this.CreateEntitySet<EmpPost>(EntitySetOperations.None);
                this.CreateEntitySet<FlexProfile>(EntitySetOperations.None);
                this.CreateEntitySet<HolidayCalendarHeader>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<NearestSupervisor>(EntitySetOperations.None);
                this.CreateEntitySet<RepProfile>(EntitySetOperations.None);
                // Ress is the other editable set; together with Emp, it is the only source of
                // entries for SubmitChanges.
                this.CreateEntitySet<Ress>(EntitySetOperations.Edit);
                // Read-only even though two different queries fill it.
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<Substitute>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// This is the wire contract the web client uses to reach the service. Every operation is a
        /// Begin/End pair: Begin starts the request, and End, given the IAsyncResult from Begin,
        /// returns the result or raises the fault. Operations marked WebGet are sent as HTTP GET
        /// and return QueryResult; the others are sent as POST. The Action strings must match what
        /// the server expects.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IBasicSettingDomainServiceContract {
            
            /// <summary>
            /// The FaultContract lets server-side errors arrive as DomainServiceFault, which the
            /// client then reports as the operation's error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/ChangeEmpName", ReplyAction="http://tempuri.org/BasicSettingDomainService/ChangeEmpNameResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/ChangeEmpNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeEmpName(int empId, string newName, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Must be called with the IAsyncResult returned by BeginChangeEmpName; it yields the
            /// server's int result.
            /// </summary>
            int EndChangeEmpName(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted byte array once the call has finished.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/ConvertTextBytesToUTF8StringDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted text as a string once the call has finished.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/DoesEmailExist", ReplyAction="http://tempuri.org/BasicSettingDomainService/DoesEmailExistResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/DoesEmailExistDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoesEmailExist(string email, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the server's yes-or-no answer for the email.
            /// </summary>
            bool EndDoesEmailExist(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query as safe to send as an HTTP GET, which matches the false
            /// side-effects flag in GetActQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetAct", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetActResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetActDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the root entities, any included related entities and a total
            /// count, and the base context merges them into Acts.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Act> EndGetAct(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetAllCompanies", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetAllCompaniesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetAllCompaniesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAllCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into Comps.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Comp> EndGetAllCompanies(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text, or surfaces the server's fault.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company-scoped setting text.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetEmpAccessProfile", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetEmpAccessProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetEmpAccessProfileDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpAccessProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into EmpAccessProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpAccessProfile> EndGetEmpAccessProfile(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetEmpList", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetEmpListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetEmpListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into the editable Emps set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetEmpList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetEmpPost", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetEmpPostResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetEmpPostDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmpPost(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into EmpPosts.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<EmpPost> EndGetEmpPost(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetFlexProfile", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetFlexProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetFlexProfileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetFlexProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into FlexProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<FlexProfile> EndGetFlexProfile(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetHolidayCalendar", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetHolidayCalendarResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetHolidayCalendarDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHolidayCalendar(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into HolidayCalendarHeaders.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<HolidayCalendarHeader> EndGetHolidayCalendar(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetLangList", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetLangListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetLangListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLangList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into Langs.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangList(System.IAsyncResult result);
            
            /// <summary>
            /// This has no WebGet, so it is sent as a POST even though it only reads a message.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the requested id.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetMessageByIDWithLcidDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the requested id and locale id.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetNearestSupervisor", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetNearestSupervisorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetNearestSupervisorDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNearestSupervisor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into NearestSupervisors.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<NearestSupervisor> EndGetNearestSupervisor(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetRepProfile", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetRepProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetRepProfileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRepProfile(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into RepProfiles.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RepProfile> EndGetRepProfile(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetResourceSettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text for the resource and setting ids.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetRessList", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetRessListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetRessListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into the editable Ress set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetRessList(System.IAsyncResult result);
            
            /// <summary>
            /// compId is the only query argument in the contract; being a GET, it travels in the
            /// request address.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetRessSel", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetRessSelResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetRessSelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessSel(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into RessSelAfds, which is shared with GetRessSelAfdAll.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetRessSel(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetRessSelAfdAll", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetRessSelAfdAllResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetRessSelAfdAllDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessSelAfdAll(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into the same RessSelAfds set as EndGetRessSel.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetRessSelAfdAll(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/GetSubstitute", ReplyAction="http://tempuri.org/BasicSettingDomainService/GetSubstituteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/GetSubstituteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSubstitute(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results are merged into Substitutes.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Substitute> EndGetSubstitute(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/PasswordPolicyCheck", ReplyAction="http://tempuri.org/BasicSettingDomainService/PasswordPolicyCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/PasswordPolicyCheckDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPasswordPolicyCheck(string userPW, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the password-check result as an int.
            /// </summary>
            int EndPasswordPolicyCheck(System.IAsyncResult result);
            
            /// <summary>
            /// This operation carries the change set built from tracked edits. Because only Emps
            /// and Ress allow edits, the entries can only describe changes to those two types. It
            /// is reached through the base SubmitChanges, not through any method of this class.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/BasicSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/BasicSettingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/BasicSettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the entries after the server has processed them, and the base context
            /// applies them back to the local entities, including any errors they report.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
