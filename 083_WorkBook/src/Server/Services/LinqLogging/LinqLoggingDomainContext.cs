/*
 * A client-side proxy for a remote domain service over WCF RIA Services. It exposes one entity set
 * of LinqLog records, a composable query that fills that set, and remote invoke operations for
 * byte conversion, settings lookups and message text. Each wrapper method packs its arguments into
 * a name-keyed dictionary, validates them, and returns a pending operation whose result arrives
 * asynchronously. The nested service contract declares the Begin/End pairs that the
 * WebDomainClient uses to reach the server. The nested entity container holds the entity set and
 * decides which edits the set accepts.
 */
namespace WorkBook.Server.Services.LinqLogging {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'LinqLoggingDomainContext' DomainContext.
    /// </summary>
    public sealed class LinqLoggingDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinqLoggingDomainContext"/> class.
        /// </summary>
        public LinqLoggingDomainContext() : 
                this(new WebDomainClient<ILinqLoggingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-LinqLogging-LinqLoggingDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinqLoggingDomainContext"/> class.
        /// </summary>
        public LinqLoggingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ILinqLoggingDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinqLoggingDomainContext"/> class.
        /// </summary>
        public LinqLoggingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="LinqLog"/> entities included in this <see cref="LinqLoggingDomainContext"/>.
        /// </summary>
        public EntitySet<LinqLog> LinqLogs {
            // Needs no backing field: the base class builds the container once through
            // CreateEntityContainer, so every call returns the same set.
            get {
                // Records loaded with GetLinqLogQuery are merged into this set by identity, so
                // loading the same record twice leaves one entry, not two.
                return base.EntityContainer.GetEntitySet<LinqLog>();
            }
        }
        
        /// <summary>
        /// Creates an <see cref="EntityQuery"/> that can be used to query the 'GetLinqLog'.
        /// </summary>
        public EntityQuery<LinqLog> GetLinqLogQuery() {
            // The query takes no parameters, so null is passed; validation still runs before the
            // query object exists.
            this.ValidateMethod("GetLinqLogQuery", null);
            // The false marks the query as free of side effects, which matches the WebGet
            // attribute on BeginGetLinqLog in the contract. The true makes it composable, so a
            // caller may add Where, OrderBy, Skip or Take clauses before passing it to Load.
            // Building the query sends nothing.
            return base.CreateQuery<LinqLog>("GetLinqLog", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'ConvertTextBytesToUTF8'.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // Each key must match the parameter name of the matching Begin method in the contract
            // below, because arguments travel by name and not by position.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs before any request is queued, so an argument that breaks a
            // validation rule is reported to the caller instead of reaching the server.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true marks the operation as having side effects. When the call finishes, the
            // callback receives the completed operation, and userState comes back unchanged on it
            // so the caller can tell concurrent calls apart.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'ConvertTextBytesToUTF8'.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload builds the same dictionary as the callback version, so the two stay
            // consistent only if both are edited together.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base method returns the untyped operation, so the cast gives callers
            // a typed Value. Without a callback, the caller must watch the Completed event or
            // IsComplete to read the result.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'ConvertTextBytesToUTF8String'.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // The bytes go to the server exactly as given, and the reply is decoded text rather
            // than a byte array; an empty array is sent like any other.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Unlike ConvertTextBytesToUTF8, the declared return type here is string, and it must
            // agree with EndConvertTextBytesToUTF8String in the contract.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'ConvertTextBytesToUTF8String'.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // This overload mirrors the callback version above, with no callback and no user
            // state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value stays null until the operation completes, so reading it straight after this
            // call gives no result.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetBasicSetting'.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Both arguments are forwarded by name. throwException is only passed on, and its
            // effect is decided by the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The validation covers both entries of the dictionary, so any key name added here
            // must also exist on the server operation.
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string result may be read inside the callback through the operation's Value once
            // HasError is false.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetBasicSetting'.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This overload mirrors the callback version above without the callback and user
            // state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The cast is safe only because the declared return type is string, which matches the
            // generic parameter.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetCompanySetting'.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Three named arguments are sent. compId comes first, to match the order of the
            // parameters in BeginGetCompanySetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // The dictionary must be complete before validation, because the check sees only the
            // entries added so far.
            this.ValidateMethod("GetCompanySetting", parameters);
            // An error on the server comes back as a fault that the operation reports through its
            // Error and HasError properties, not as an exception from this call.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetCompanySetting'.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // This overload mirrors the callback version, so a change to one overload's parameters
            // must be copied to the other.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // With no callback, the returned operation is the only handle on the result, so
            // dropping it loses the reply.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetMessageByID'.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // A single integer argument is sent; any rule for which IDs are valid lies with the
            // server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result is returned as a string, and it matches EndGetMessageByID in the
            // contract.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetMessageByID'.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // This overload mirrors the callback version without the callback and user state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The caller reads the message from Value once Completed fires.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetMessageByIDWithLcid'.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // Both IDs are sent as separate named entries, and the server decides what lcid
            // selects.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This reaches a separate server operation from GetMessageByID, so the two can be
            // called independently.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetMessageByIDWithLcid'.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // This overload mirrors the callback version without the callback and user state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // As with the other overloads without a callback, the result is available only through
            // the returned operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetResourceSetting'.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId travel as two separate named values, so swapping the
            // arguments at the call site is not detected here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result type must agree with EndGetResourceSetting in the contract.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{T}"/> that can be used to invoke the 'GetResourceSetting'.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // This overload mirrors the callback version without the callback and user state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // A failed call sets Error on the returned operation, and its Value stays null.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> owned by this <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this to get the container. A new container per context means
            // each context instance keeps its own separate cache of LinqLog entities.
            return new LinqLoggingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The 'LinqLoggingDomainServiceContract' ServiceContract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ILinqLoggingDomainServiceContract {
            
            /// <summary>
            /// AsyncPattern pairs this Begin method with the End method that follows it into one
            /// remote operation. The Action and ReplyAction values must match the server's, or the
            /// messages will not be dispatched. Server errors come back as DomainServiceFault.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Called with the IAsyncResult from the Begin call, this returns the converted bytes.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The attributes have the same shape as the other operations; only the operation name
            /// in each Action differs.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the decoded string for the IAsyncResult produced by
            /// BeginConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter order here matches the keys added in GetBasicSetting.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text for the IAsyncResult produced by BeginGetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// compId, nameOrNumber and throwException are declared in the same order as the
            /// wrapper adds them.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text for the IAsyncResult produced by BeginGetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet appears only on this query operation. It lets the request go as an HTTP GET,
            /// which matches the absence of side effects declared in GetLinqLogQuery.
            /// </summary>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetLinqLog", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetLinqLogResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetLinqLogDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLinqLog(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the returned LinqLog entities, which the context then merges
            /// into LinqLogs.
            /// </summary>
            QueryResult<LinqLog> EndGetLinqLog(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single integer argument, the same one the GetMessageByID wrapper sends.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the IAsyncResult produced by BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// This is a separate remote operation from GetMessageByID and takes the extra lcid
            /// argument.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetMessageByIDWithLcidDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the IAsyncResult produced by
            /// BeginGetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// The two integer parameters match the two keys added by the GetResourceSetting
            /// wrappers.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/LinqLoggingDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text for the IAsyncResult produced by BeginGetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// No wrapper method calls this; the base class SubmitChanges sends the context's
            /// pending entity changes through it as a list of change set entries.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LinqLoggingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/LinqLoggingDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/LinqLoggingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The server returns the entries so that values and errors it produced can be applied
            /// back to the client entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the <see cref="EntityContainer"/> used to manage the entity sets and association sets of the 'LinqLoggingDomainContext' DomainContext.
        /// </summary>
        internal sealed class LinqLoggingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// The set is created in the constructor, so LinqLogs exists before any query runs.
            /// </summary>
            public LinqLoggingDomainContextEntityContainer() {
                // The Edit flag alone lets loaded LinqLog entities be changed and submitted.
                // Adding a new entity to LinqLogs, or removing one from it, is rejected by the
                // set.
                this.CreateEntitySet<LinqLog>(EntitySetOperations.Edit);
            }
        }
    }
}
