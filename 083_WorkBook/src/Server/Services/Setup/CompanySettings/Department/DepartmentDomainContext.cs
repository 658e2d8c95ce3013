/*
 * Gives a client a typed gateway to a department domain service. The constructors settle which
 * DomainClient carries requests, and the nested entity container decides which entity sets exist
 * and which changes they accept. Every public call packs its arguments into a dictionary keyed by
 * the parameter names, checks them with ValidateMethod, and passes them with an operation name to
 * the base class. The base class uses that name to pick the matching Begin/End pair in the nested
 * contract interface. Query methods only describe a load, while invoke methods start a request at
 * once and return an operation that completes asynchronously.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;


    /// <summary>
    /// The 'DepartmentDomainContext' DomainContext.
    /// </summary>
    public sealed class DepartmentDomainContext : DomainContext
    {

        /// <summary>
        /// With no arguments the client targets the relative service path, which is resolved
        /// against the hosting application's address. The path string must stay in step with where
        /// the server exposes the service, or every call will fail.
        /// </summary>
        public DepartmentDomainContext() : this(new WebDomainClient<IDepartmentDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-Department-DepartmentDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Lets a caller point the same contract at another absolute or relative address; the
        /// request pipeline is the same as with the default constructor.
        /// </summary>
        public DepartmentDomainContext(Uri serviceUri) : this(new WebDomainClient<IDepartmentDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// The other two constructors chain here. Passing any DomainClient, such as a test double,
        /// replaces the web transport without changing how the queries and invoke operations below
        /// build their requests.
        /// </summary>
        public DepartmentDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #region Entities
        
        /// <summary>
        /// Returns the RessSelAfd set created by the nested container, which is where entities
        /// loaded through GetDepartmentQuery end up. It is the only set here that accepts
        /// modifications, which are later sent through SubmitChanges.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }
        
        /// <summary>
        /// Holds the Emp entities loaded through GetResponsibleQuery. The container creates this
        /// set with no allowed operations, so it can be read and loaded but not added to, edited or
        /// removed from.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }
        #endregion
        #region Methods
        
        /// <summary>
        /// Builds a query and sends nothing; the request goes out only when the caller passes the
        /// result to Load. The validated method name keeps the Query suffix, but the operation sent
        /// to the server is GetDepartment, matching BeginGetDepartment in the contract.
        /// </summary>
        public EntityQuery<RessSelAfd> GetDepartmentQuery(int compId)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Checks the parameter values against any validation rules declared for the named
            // client method. An invalid argument is rejected here, before a request is created.
            this.ValidateMethod("GetDepartmentQuery", parameters);
            
            // The false argument marks the query as having no side effects, which fits the WebGet
            // attribute on BeginGetDepartment. The true argument makes it composable, so filters
            // or ordering added by the caller travel to the server with compId.
            return base.CreateQuery<RessSelAfd>("GetDepartment", parameters, false, true);
        }
        
        /// <summary>
        /// Does the same job as GetDepartmentQuery but for Emp. It maps to the GetResponsible
        /// operation, and the loaded rows go into the read-only Emps set.
        /// </summary>
        public EntityQuery<Emp> GetResponsibleQuery(int compId)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            this.ValidateMethod("GetResponsibleQuery", parameters);
            
            return base.CreateQuery<Emp>("GetResponsible", parameters, false, true);
        }
        
        /// <summary>
        /// Starts the CompDepCreate operation at once and returns an InvokeOperation whose Value is
        /// the Int32 from the server. Null nullable arguments are added to the dictionary as null
        /// and sent as such. The callback runs when the request finishes, whether it succeeded or
        /// failed, so it should check HasError before reading Value. userState comes back unchanged
        /// on the operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Int32> CompDepCreate(Nullable<Int32> compID, String depName, Nullable<Int32> compDepId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<Int32>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("depName", depName);
            parameters.Add("compDepId", compDepId);
            this.ValidateMethod("CompDepCreate", parameters);
            
            // The true argument flags the call as having side effects, so it is not sent as a
            // cacheable GET.
            return this.InvokeOperation<Int32>("CompDepCreate", typeof(Int32), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, the caller must watch the returned operation's Completed event or
        /// its properties to get the result. The parameter building and validation repeat the
        /// overload above, so both overloads must be changed together.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<Int32> CompDepCreate(Nullable<Int32> compID, String depName, Nullable<Int32> compDepId)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("depName", depName);
            parameters.Add("compDepId", compDepId);
            this.ValidateMethod("CompDepCreate", parameters);
            
            // The non-generic InvokeOperation overload returns the base type, so the cast recovers
            // the typed result. The cast holds because typeof(Int32) is given as the return type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<Int32>)(this.InvokeOperation("CompDepCreate", typeof(Int32), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends compID, compDepId and isDeleted to CompDepDelete and exposes the server's bool
        /// through Value once the callback fires. What the flag does is decided by the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> CompDepDelete(Nullable<Int32> compID, Nullable<Int32> compDepId, Nullable<bool> isDeleted, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("compDepId", compDepId);
            parameters.Add("isDeleted", isDeleted);
            this.ValidateMethod("CompDepDelete", parameters);
            
            // As with CompDepCreate, the call is flagged as having side effects and the callback
            // receives the completed operation.
            return this.InvokeOperation<bool>("CompDepDelete", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// The callback-free variant; keep its dictionary keys identical to the overload above,
        /// because the server binds arguments by these names.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<bool> CompDepDelete(Nullable<Int32> compID, Nullable<Int32> compDepId, Nullable<bool> isDeleted)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("compDepId", compDepId);
            parameters.Add("isDeleted", isDeleted);
            this.ValidateMethod("CompDepDelete", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<bool>)(this.InvokeOperation("CompDepDelete", typeof(bool), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asks CompDepMerge to act on fromDepId and toDepId within compID. Because the return type
        /// is typeof(void), the result is a non-generic InvokeOperation that reports only
        /// completion or error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CompDepMerge(Nullable<Int32> compID, Nullable<Int32> fromDepId, Nullable<Int32> toDepId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("fromDepId", fromDepId);
            parameters.Add("toDepId", toDepId);
            this.ValidateMethod("CompDepMerge", parameters);
            
            return this.InvokeOperation("CompDepMerge", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request as the overload above, with no callback or user state; the caller observes
        /// completion on the returned operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation CompDepMerge(Nullable<Int32> compID, Nullable<Int32> fromDepId, Nullable<Int32> toDepId)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compID", compID);
            parameters.Add("fromDepId", fromDepId);
            parameters.Add("toDepId", toDepId);
            this.ValidateMethod("CompDepMerge", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation)(this.InvokeOperation("CompDepMerge", typeof(void), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends the whole byte array as one parameter and returns the server's byte array in
        /// Value. A null array is passed through as null, and any conversion happens entirely on
        /// the server.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// The callback-free form; the cast to InvokeOperation of byte[] relies on the
        /// typeof(byte[]) return type given in the call.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Sends the same byte array as ConvertTextBytesToUTF8, but the server answers with a
        /// string rather than bytes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> ConvertTextBytesToUTF8String(byte[] data, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of the string conversion; the caller reads Value after completion.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Passes a setting key and the throwException flag to the server as they are. Any error
        /// raised there reaches the client as the operation's Error, not as an exception from this
        /// method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetBasicSetting(string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback; validation still runs synchronously before the
        /// operation starts.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Like GetBasicSetting but scoped by compId; the three dictionary keys must match the
        /// server's parameter names exactly.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetCompanySetting(Int32 compId, string nameOrNumber, bool throwException, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetCompanySetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetCompanySetting(Int32 compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Requests one message text by its numeric id; the string result arrives asynchronously in
        /// Value.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetMessageByID(Int32 messageID, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByID.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetMessageByID(Int32 messageID)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Differs from GetMessageByID only in also sending lcid, so the server can choose the text
        /// for that culture identifier.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetMessageByIDWithLcid(Int32 messageID, Int32 lcid, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByIDWithLcid.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetMessageByIDWithLcid(Int32 messageID, Int32 lcid)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Looks up a setting by resourceId and settingId and returns it as a string.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetResourceSetting(Int32 resourceId, Int32 settingId, Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetResourceSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<String> GetResourceSetting(Int32 resourceId, Int32 settingId)
        {
            Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<String>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        #endregion
        /// <summary>
        /// The base class calls this to build the container behind EntityContainer, so the entity
        /// set properties above depend on it. Asking for a set of a type the container did not
        /// create fails.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new DepartmentDomainContextEntityContainer();
        }
        #region Nested Types
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification="This is the name of the generated DomainContext.")]
        internal sealed class DepartmentDomainContextEntityContainer : EntityContainer
        {
            #region 构造函数
            /// <summary>
            /// Creating the sets here fixes what each accepts. Emp gets None, so adding, editing or
            /// removing an Emp is refused. RessSelAfd gets Edit, so existing entities can be
            /// modified but not added or removed. Widening either flag also needs matching insert,
            /// update or delete support on the server.
            /// </summary>
            public DepartmentDomainContextEntityContainer()
            {
                this.CreateEntitySet<Emp>(EntitySetOperations.None);

                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.Edit);
            }
            #endregion
        }

        /// <summary>
        /// WebDomainClient builds its channel from this interface. Each server operation appears as
        /// a Begin/End pair in the async pattern, and the Action strings must match the server's,
        /// or requests will not be dispatched.
        /// </summary>
        [ServiceContract()]
        public interface IDepartmentDomainServiceContract
        {
            /// <summary>
            /// The FaultContract lets a server-side error come back as a DomainServiceFault. The
            /// client then reports it as the operation's error instead of a bare communication
            /// failure.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/CompDepCreate", ReplyAction="http://tempuri.org/DepartmentDomainService/CompDepCreateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/CompDepCreateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginCompDepCreate(Nullable<Int32> compID, String depName, Nullable<Int32> compDepId, AsyncCallback callback, object asyncState);

            Int32 EndCompDepCreate(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/CompDepDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/CompDepDelete", ReplyAction="http://tempuri.org/DepartmentDomainService/CompDepDeleteResponse")]
            IAsyncResult BeginCompDepDelete(Nullable<Int32> compID, Nullable<Int32> compDepId, Nullable<bool> isDeleted, AsyncCallback callback, object asyncState);

            bool EndCompDepDelete(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/CompDepMergeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/CompDepMerge", ReplyAction="http://tempuri.org/DepartmentDomainService/CompDepMergeResponse")]
            IAsyncResult BeginCompDepMerge(Nullable<Int32> compID, Nullable<Int32> fromDepId, Nullable<Int32> toDepId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// A void End method matches the typeof(void) return type used by CompDepMerge above.
            /// </summary>
            void EndCompDepMerge(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/DepartmentDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/DepartmentDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(Int32 compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(IAsyncResult result);

            /// <summary>
            /// WebGet allows this query to be sent as an HTTP GET. This agrees with the false
            /// side-effects flag given to CreateQuery in GetDepartmentQuery.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetDepartmentDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetDepartment", ReplyAction="http://tempuri.org/DepartmentDomainService/GetDepartmentResponse")]
            IAsyncResult BeginGetDepartment(Int32 compId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult carries the returned RessSelAfd entities, which the base class merges
            /// into the RessSelAfds set by identity.
            /// </summary>
            QueryResult<RessSelAfd> EndGetDepartment(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetMessageByID", ReplyAction="http://tempuri.org/DepartmentDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(Int32 messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/DepartmentDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(Int32 messageID, Int32 lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/DepartmentDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(Int32 resourceId, Int32 settingId, AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/GetResponsible", ReplyAction="http://tempuri.org/DepartmentDomainService/GetResponsibleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/GetResponsibleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            IAsyncResult BeginGetResponsible(Int32 compId, AsyncCallback callback, object asyncState);

            QueryResult<Emp> EndGetResponsible(IAsyncResult result);

            /// <summary>
            /// SubmitChanges on the context sends pending RessSelAfd edits here as change set
            /// entries. The returned entries carry the server's outcome back so the base class can
            /// update or flag the local entities.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/DepartmentDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/DepartmentDomainService/SubmitChanges", ReplyAction="http://tempuri.org/DepartmentDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
        #endregion
    }
}
