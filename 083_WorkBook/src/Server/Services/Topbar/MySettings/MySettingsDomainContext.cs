namespace WorkBook.Server.Services.Topbar.MySettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Windows;
    using System.Windows.Browser;
    using System.Windows.Controls;
    
    
    /// <summary>
    /// MySettingsDomainContext provides client access to the MySettingsDomainService server via an HTTP-based Web channel.
    /// </summary>
    public sealed class MySettingsDomainContext : System.ServiceModel.DomainServices.Client.DomainContext {

        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingsDomainContext"/> class.
        /// This convenience constructor sets the <see cref="System.ServiceModel.DomainServices.Client.DomainClient.ServiceUri"/> to
        /// the DomainService.svc on the server from which the Silverlight xap was downloaded.
        /// </summary>
        public MySettingsDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMySettingsDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Topbar-MySettings-MySettingsDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingsDomainContext"/> class.
        /// This convenience constructor configures the context to use an HTTP-based Web channel
        /// by wrapping the supplied <paramref name="serviceUri"/> with a <see cref="System.ServiceModel.DomainServices.Client.WebDomainClient{IMySettingsDomainServiceContract}"/>.
        /// </summary>
        /// <param name="serviceUri">The server-relative URI to send requests to.</param>
        public MySettingsDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<IMySettingsDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MySettingsDomainContext"/> class.
        /// <para>
        /// When this constructor is used, the <see cref="MySettingsDomainContext"/>
        /// will send HTTP requests using the supplied <paramref name="domainClient"/>.
        /// </para> 
        /// <para>
        /// This constructor is intended to for use only with custom <see cref="System.ServiceModel.DomainServices.Client.DomainContext"/> types.
        /// </para>
        /// </summary>
        /// <param name="domainClient">The HTTP-based <see cref="System.ServiceModel.DomainServices.Client.WebDomainClient{IMySettingsDomainServiceContract}"/> to use for communication.</param>
        public MySettingsDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Client"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Client> Clients {
            get {
                // GetEntitySet returns the same set instance on every call, so handlers attached
                // to it persist. It throws if the type was not registered in
                // MySettingsDomainContextEntityContainer.
                return base.EntityContainer.GetEntitySet<Client>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Country"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Country> Countries {
            get {
                return base.EntityContainer.GetEntitySet<Country>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Currency> Currencies {
            get {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Employee"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Employee> Employees {
            get {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="InboxAutoImportRule"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<InboxAutoImportRule> InboxAutoImportRules {
            get {
                return base.EntityContainer.GetEntitySet<InboxAutoImportRule>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="KeyMapping"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<KeyMapping> KeyMappings {
            get {
                return base.EntityContainer.GetEntitySet<KeyMapping>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="KeyMappingRelation"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<KeyMappingRelation> KeyMappingRelations {
            get {
                return base.EntityContainer.GetEntitySet<KeyMappingRelation>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="KeyMappingSetup"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<KeyMappingSetup> KeyMappingSetups {
            get {
                return base.EntityContainer.GetEntitySet<KeyMappingSetup>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="Lang"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<Lang> Langs {
            get {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="MileageEmployeeCar"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<MileageEmployeeCar> MileageEmployeeCars {
            get {
                return base.EntityContainer.GetEntitySet<MileageEmployeeCar>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResAccess"/> entities that can be loaded and modified from this <see cref="DomainContext"/>.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ResAccess> ResAccesses {
            get {
                return base.EntityContainer.GetEntitySet<ResAccess>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="Client"/> entities of the <c>GetClientsByRessId</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Client> GetClientsByRessIdQuery() {
            // ValidateMethod checks the arguments against any validation attributes on this client
            // method and throws before a request is made. With no parameters, nothing is checked
            // except the method name.
            this.ValidateMethod("GetClientsByRessIdQuery", null);
            // The third argument, hasSideEffects false, makes the query go as an HTTP GET, which
            // matches the WebGet attribute on its contract method. The fourth, isComposable true,
            // lets callers add Where, OrderBy, Skip and Take, and those run on the server.
            return base.CreateQuery<Client>("GetClientsByRessId", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="Country"/> entities of the <c>GetCountry</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Country> GetCountryQuery() {
            this.ValidateMethod("GetCountryQuery", null);
            return base.CreateQuery<Country>("GetCountry", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="Currency"/> entities of the <c>GetCurrency</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Currency> GetCurrencyQuery() {
            this.ValidateMethod("GetCurrencyQuery", null);
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="Employee"/> entities of the <c>GetEmployeeByEmpId</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Employee> GetEmployeeByEmpIdQuery() {
            // Whose employee is returned is decided on the server, because no id is passed from
            // the client.
            this.ValidateMethod("GetEmployeeByEmpIdQuery", null);
            return base.CreateQuery<Employee>("GetEmployeeByEmpId", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="InboxAutoImportRule"/> entities of the <c>GetInboxAutoImportRules</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<InboxAutoImportRule> GetInboxAutoImportRulesQuery() {
            // Loaded rules join InboxAutoImportRules. Loading again with the default merge option
            // keeps local unsaved edits over the server values.
            this.ValidateMethod("GetInboxAutoImportRulesQuery", null);
            return base.CreateQuery<InboxAutoImportRule>("GetInboxAutoImportRules", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="KeyMapping"/> entities of the <c>GetKeyMapping</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<KeyMapping> GetKeyMappingQuery(int setup) {
            // The dictionary keys must match the server method's parameter names exactly, because
            // the query is serialized by name. Renaming a key breaks the call even though it still
            // compiles.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("setup", setup);
            this.ValidateMethod("GetKeyMappingQuery", parameters);
            return base.CreateQuery<KeyMapping>("GetKeyMapping", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="KeyMappingRelation"/> entities of the <c>GetKeyMappingRelation</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<KeyMappingRelation> GetKeyMappingRelationQuery() {
            // No setup filter is passed, so every relation the server returns is loaded. Narrow it
            // with Where if needed, and that runs on the server.
            this.ValidateMethod("GetKeyMappingRelationQuery", null);
            return base.CreateQuery<KeyMappingRelation>("GetKeyMappingRelation", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="KeyMappingSetup"/> entities of the <c>GetKeyMappingSetup</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<KeyMappingSetup> GetKeyMappingSetupQuery(System.Nullable<int> RessId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null RessId is sent as null rather than dropped. What null selects is up to the
            // server method.
            parameters.Add("RessId", RessId);
            this.ValidateMethod("GetKeyMappingSetupQuery", parameters);
            return base.CreateQuery<KeyMappingSetup>("GetKeyMappingSetup", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="KeyMappingSetup"/> entities of the <c>GetKeyMappingSetupForUser</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<KeyMappingSetup> GetKeyMappingSetupForUserQuery() {
            this.ValidateMethod("GetKeyMappingSetupForUserQuery", null);
            // This is the only query created with isComposable false. A LINQ operator such as
            // Where, OrderBy, Skip or Take applied to it throws when the query is loaded. Filter
            // the loaded results on the client instead, or add a server query that takes a
            // parameter.
            return base.CreateQuery<KeyMappingSetup>("GetKeyMappingSetupForUser", null, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="Lang"/> entities of the <c>GetLangs</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<Lang> GetLangsQuery() {
            this.ValidateMethod("GetLangsQuery", null);
            return base.CreateQuery<Lang>("GetLangs", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="MileageEmployeeCar"/> entities of the <c>GetMileageEmployeeCar</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<MileageEmployeeCar> GetMileageEmployeeCarQuery() {
            // The rows loaded here are the same entities that MultiDeleteMileageEmployeeCar
            // deletes by id outside change tracking.
            this.ValidateMethod("GetMileageEmployeeCarQuery", null);
            return base.CreateQuery<MileageEmployeeCar>("GetMileageEmployeeCar", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> query for the <see cref="ResAccess"/> entities of the <c>GetResAccess</c> query.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ResAccess> GetResAccessQuery() {
            // ResAccess entities can be edited but not added or removed, so changes of access
            // rights that create or delete rows go through RessourceAccessUserUpdate instead.
            this.ValidateMethod("GetResAccessQuery", null);
            return base.CreateQuery<ResAccess>("GetResAccess", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Byte[]</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            // data is sent as a single serialized byte array. A null array is passed through as
            // null, and the shown code puts no limit on its size.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation in this context passes hasSideEffects true, so it is sent as
            // an HTTP POST. Even read-only operations like this one are never served from a GET
            // cache. The returned operation completes later on the calling thread's
            // synchronization context. Check HasError before reading Value, because Value is not
            // set when the call fails.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Byte[]</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback returns the same operation object. Callers must
            // attach to its Completed event or poll IsComplete to get the result.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DecryptString operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> DecryptString(string Message, string Passphrase, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Message and Passphrase are both sent as request parameters in the message body. The
            // result string comes back the same way.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("Message", Message);
            parameters.Add("Passphrase", Passphrase);
            this.ValidateMethod("DecryptString", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("DecryptString", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the DecryptString operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> DecryptString(string Message, string Passphrase) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("Message", Message);
            parameters.Add("Passphrase", Passphrase);
            this.ValidateMethod("DecryptString", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("DecryptString", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DuplicateSetup operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>KeyMappingSetup</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<KeyMappingSetup> DuplicateSetup(int KeyMappingSetupId, System.Nullable<int> userId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<KeyMappingSetup>> callback, object userState) {
            // KeyMappingSetupId is required. userId may be null, and null is sent unchanged for
            // the server to interpret. The KeyMappingSetup that comes back is a value returned
            // from an invoke, not a loaded query result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("KeyMappingSetupId", KeyMappingSetupId);
            parameters.Add("userId", userId);
            this.ValidateMethod("DuplicateSetup", parameters);
            // Because this is an invoke, the returned KeyMappingSetup is not attached to
            // KeyMappingSetups by this call. Reload the setup query if the copy needs to be
            // tracked and edited.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<KeyMappingSetup>)(this.InvokeOperation("DuplicateSetup", typeof(KeyMappingSetup), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the DuplicateSetup operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>KeyMappingSetup</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<KeyMappingSetup> DuplicateSetup(int KeyMappingSetupId, System.Nullable<int> userId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("KeyMappingSetupId", KeyMappingSetupId);
            parameters.Add("userId", userId);
            this.ValidateMethod("DuplicateSetup", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<KeyMappingSetup>)(this.InvokeOperation("DuplicateSetup", typeof(KeyMappingSetup), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // throwException is passed to the server as a flag. When it leads the server to fail,
            // the error arrives as a DomainServiceFault in the operation's Error, not as an
            // exception thrown here.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The parameter order here is compId, nameOrNumber, throwException. The keys are
            // matched by name, so reordering the Add calls does not change the request, but
            // renaming them does.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // messageID and lcid are both plain ints, so 0 is sent as 0 rather than as null. What
            // 0 means is up to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Both ids are required ints. The setting value comes back as a string whatever type
            // it has on the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the LCIDToCultureName operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> LCIDToCultureName(int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // The culture name is worked out on the server, so the answer reflects the server's
            // culture data rather than the Silverlight runtime's.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("lcid", lcid);
            this.ValidateMethod("LCIDToCultureName", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("LCIDToCultureName", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the LCIDToCultureName operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> LCIDToCultureName(int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("lcid", lcid);
            this.ValidateMethod("LCIDToCultureName", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("LCIDToCultureName", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the MultiDeleteMileageEmployeeCar operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation">InvokeOperation</see> instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MultiDeleteMileageEmployeeCar(System.Collections.Generic.IEnumerable<int> MileageEmployeeCarIds, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            // The ids are serialized as a collection when the request is built. An empty sequence
            // is still sent as one request. The operation returns no value, so success is seen
            // only as HasError being false when it completes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("MileageEmployeeCarIds", MileageEmployeeCarIds);
            this.ValidateMethod("MultiDeleteMileageEmployeeCar", parameters);
            // This delete bypasses the MileageEmployeeCars entity set. Entities with these ids
            // that are already loaded stay in the container until they are reloaded or detached,
            // and detaching them stops a later SubmitChanges from sending them.
            return this.InvokeOperation("MultiDeleteMileageEmployeeCar", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the MultiDeleteMileageEmployeeCar operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation">InvokeOperation</see> instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MultiDeleteMileageEmployeeCar(System.Collections.Generic.IEnumerable<int> MileageEmployeeCarIds) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("MileageEmployeeCarIds", MileageEmployeeCarIds);
            this.ValidateMethod("MultiDeleteMileageEmployeeCar", parameters);
            return this.InvokeOperation("MultiDeleteMileageEmployeeCar", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the RessourceAccessUserUpdate operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Int32</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> RessourceAccessUserUpdate(int userID, System.Nullable<int> custId, int action, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // custId may be null and is sent as null. action is a plain int whose meaning is
            // defined only by the server. The int returned is the server's result code.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("custId", custId);
            parameters.Add("action", action);
            this.ValidateMethod("RessourceAccessUserUpdate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("RessourceAccessUserUpdate", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the RessourceAccessUserUpdate operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Int32</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> RessourceAccessUserUpdate(int userID, System.Nullable<int> custId, int action) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("custId", custId);
            parameters.Add("action", action);
            this.ValidateMethod("RessourceAccessUserUpdate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("RessourceAccessUserUpdate", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RessourceAutoSignCreate operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> RessourceAutoSignCreate(int userID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            // Returns a string produced by the server for userID. The shown code makes nothing on
            // the client from it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("RessourceAutoSignCreate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("RessourceAutoSignCreate", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the RessourceAutoSignCreate operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>String</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> RessourceAutoSignCreate(int userID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("RessourceAutoSignCreate", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("RessourceAutoSignCreate", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the TestMailImap operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>MailTestResult</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<MailTestResult> TestMailImap(string username, string password, string server, string selectedFolder, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<MailTestResult>> callback, object userState) {
            // All four IMAP values, including the password, are sent as ordinary request
            // parameters. The MailTestResult type must be known to the client for the reply to
            // deserialize.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("password", password);
            parameters.Add("server", server);
            parameters.Add("selectedFolder", selectedFolder);
            this.ValidateMethod("TestMailImap", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<MailTestResult>)(this.InvokeOperation("TestMailImap", typeof(MailTestResult), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the TestMailImap operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>MailTestResult</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<MailTestResult> TestMailImap(string username, string password, string server, string selectedFolder) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("username", username);
            parameters.Add("password", password);
            parameters.Add("server", server);
            parameters.Add("selectedFolder", selectedFolder);
            this.ValidateMethod("TestMailImap", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<MailTestResult>)(this.InvokeOperation("TestMailImap", typeof(MailTestResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UserLoginCheckUniq operation asynchronously.
        /// </summary>
        /// <param name="callback">An optional callback invoked when the operation completes.</param>
        /// <param name="userState">An optional user-supplied state object that will be passed to the InvokeCompleted delegate when the operation completes.</param>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Int32</c>&gt; instance representing the asynchronous operation.  If <paramref name="callback"/> is non-null, <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation.InvokeCompleted">InvokeCompleted</see> will be called when the operation completes.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> UserLoginCheckUniq(int userID, string userLogin, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<int>> callback, object userState) {
            // The int result is the server's answer for whether userLogin is unique apart from
            // userID. Its exact encoding is defined by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("UserLoginCheckUniq", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("UserLoginCheckUniq", typeof(int), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// Invokes the UserLoginCheckUniq operation asynchronously.
        /// </summary>
        /// <returns>An <see cref="System.ServiceModel.DomainServices.Client.InvokeOperation{TValue}">InvokeOperation</see>&lt;<c>System</c>.<c>Int32</c>&gt; instance representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> UserLoginCheckUniq(int userID, string userLogin) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("userID", userID);
            parameters.Add("userLogin", userLogin);
            this.ValidateMethod("UserLoginCheckUniq", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("UserLoginCheckUniq", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The base DomainContext calls this once to build its container. Every EntitySet property
        /// above reads from this container, so a type without a CreateEntitySet call there makes
        /// GetEntitySet throw.
        /// </summary>
        protected override System.ServiceModel.DomainServices.Client.EntityContainer CreateEntityContainer() {
            return new MySettingsDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The MySettingsDomainServiceContract interface represents the client-side contract definition of the MySettingsDomainContext class.
        /// </summary>
        [System.ServiceModel.ServiceContract()]
        public interface IMySettingsDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly, or the
            /// call fails to dispatch. The Begin/End pair with AsyncPattern true is how Silverlight
            /// requires WCF contracts to be declared.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method rethrows any fault from the server, so callers above only see it
            /// through the operation's Error.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split across two literals, but it is one string. The empty
            /// trailing piece adds nothing.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/DecryptString", ReplyAction="http://tempuri.org/MySettingsDomainService/DecryptStringResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/DecryptStringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDecryptString(string Message, string Passphrase, System.AsyncCallback callback, object asyncState);
            
            string EndDecryptString(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/DuplicateSetup", ReplyAction="http://tempuri.org/MySettingsDomainService/DuplicateSetupResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/DuplicateSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDuplicateSetup(int KeyMappingSetupId, System.Nullable<int> userId, System.AsyncCallback callback, object asyncState);
            
            KeyMappingSetup EndDuplicateSetup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MySettingsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query travel as an HTTP GET with the query in the URL, which fits
            /// isComposable queries that carry Where or OrderBy.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetClientsByRessId", ReplyAction="http://tempuri.org/MySettingsDomainService/GetClientsByRessIdResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetClientsByRessIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetClientsByRessId(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// QueryResult carries the root entities plus any included associated entities and a
            /// total count when one was requested.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Client> EndGetClientsByRessId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MySettingsDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetCountry", ReplyAction="http://tempuri.org/MySettingsDomainService/GetCountryResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetCountryDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCountry(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Country> EndGetCountry(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetCurrency", ReplyAction="http://tempuri.org/MySettingsDomainService/GetCurrencyResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetCurrencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetEmployeeByEmpId", ReplyAction="http://tempuri.org/MySettingsDomainService/GetEmployeeByEmpIdResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetEmployeeByEmpIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployeeByEmpId(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Employee> EndGetEmployeeByEmpId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetInboxAutoImportRules", ReplyAction="http://tempuri.org/MySettingsDomainService/GetInboxAutoImportRulesResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetInboxAutoImportRulesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetInboxAutoImportRules(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<InboxAutoImportRule> EndGetInboxAutoImportRules(System.IAsyncResult result);
            
            /// <summary>
            /// setup is sent as a URL query parameter because this is a GET.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetKeyMapping", ReplyAction="http://tempuri.org/MySettingsDomainService/GetKeyMappingResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetKeyMapping(int setup, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<KeyMapping> EndGetKeyMapping(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingRelation", ReplyAction="http://tempuri.org/MySettingsDomainService/GetKeyMappingRelationResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingRelationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetKeyMappingRelation(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<KeyMappingRelation> EndGetKeyMappingRelation(System.IAsyncResult result);
            
            /// <summary>
            /// A null RessId goes out as an empty or absent URL parameter and is read back as null
            /// by the server.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetup", ReplyAction="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetupResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetKeyMappingSetup(System.Nullable<int> RessId, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<KeyMappingSetup> EndGetKeyMappingSetup(System.IAsyncResult result);
            
            /// <summary>
            /// The contract side is a normal GET. Only the client query built from it refuses to
            /// compose.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetupForUser", ReplyAction="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetupForUserResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetKeyMappingSetupForUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetKeyMappingSetupForUser(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<KeyMappingSetup> EndGetKeyMappingSetupForUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetLangs", ReplyAction="http://tempuri.org/MySettingsDomainService/GetLangsResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetLangsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetLangs(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLangs(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MySettingsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MySettingsDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetMileageEmployeeCar", ReplyAction="http://tempuri.org/MySettingsDomainService/GetMileageEmployeeCarResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetMileageEmployeeCarDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetMileageEmployeeCar(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<MileageEmployeeCar> EndGetMileageEmployeeCar(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetResAccess", ReplyAction="http://tempuri.org/MySettingsDomainService/GetResAccessResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetResAccessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResAccess(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<ResAccess> EndGetResAccess(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MySettingsDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/LCIDToCultureName", ReplyAction="http://tempuri.org/MySettingsDomainService/LCIDToCultureNameResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/LCIDToCultureNameDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginLCIDToCultureName(int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndLCIDToCultureName(System.IAsyncResult result);
            
            /// <summary>
            /// An operation returning void still has a reply action, and the client waits for it
            /// before completing.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/MultiDeleteMileageEmployeeCar", ReplyAction="http://tempuri.org/MySettingsDomainService/MultiDeleteMileageEmployeeCarResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/MultiDeleteMileageEmployeeCarDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiDeleteMileageEmployeeCar(System.Collections.Generic.IEnumerable<int> MileageEmployeeCarIds, System.AsyncCallback callback, object asyncState);
            
            void EndMultiDeleteMileageEmployeeCar(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/RessourceAccessUserUpdate", ReplyAction="http://tempuri.org/MySettingsDomainService/RessourceAccessUserUpdateResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/RessourceAccessUserUpdateDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRessourceAccessUserUpdate(int userID, System.Nullable<int> custId, int action, System.AsyncCallback callback, object asyncState);
            
            int EndRessourceAccessUserUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/RessourceAutoSignCreate", ReplyAction="http://tempuri.org/MySettingsDomainService/RessourceAutoSignCreateResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/RessourceAutoSignCreateDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRessourceAutoSignCreate(int userID, System.AsyncCallback callback, object asyncState);
            
            string EndRessourceAutoSignCreate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/TestMailImap", ReplyAction="http://tempuri.org/MySettingsDomainService/TestMailImapResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/TestMailImapDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTestMailImap(string username, string password, string server, string selectedFolder, System.AsyncCallback callback, object asyncState);
            
            MailTestResult EndTestMailImap(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/UserLoginCheckUniq", ReplyAction="http://tempuri.org/MySettingsDomainService/UserLoginCheckUniqResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/UserLoginCheckUniqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUserLoginCheckUniq(int userID, string userLogin, System.AsyncCallback callback, object asyncState);
            
            int EndUserLoginCheckUniq(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no client wrapper in this file. The base
            /// DomainContext.SubmitChanges builds the change set from the entity sets and calls
            /// this contract method. The ChangeSetEntry results carry server-generated keys and
            /// validation errors back onto the entities.
            /// </summary>
            [System.ServiceModel.OperationContract(AsyncPattern=true, Action="http://tempuri.org/MySettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MySettingsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContract(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/MySettingsDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returned entries are merged back into the tracked entities. An entry with errors
            /// leaves its entity with ValidationErrors instead of accepting the changes.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Class for storing entity sets and their associated metadata.
        /// </summary>
        internal sealed class MySettingsDomainContextEntityContainer : System.ServiceModel.DomainServices.Client.EntityContainer {
            
            /// <summary>
            /// The registration order does not matter. Each entity type may be registered only
            /// once, and a second call for the same type throws.
            /// </summary>
            public MySettingsDomainContextEntityContainer() {
                // Each set's operations decide what the client may do with it. Calling Add or
                // Remove on a set registered with only Edit throws an InvalidOperationException on
                // the client, before anything is sent. So Client, Employee and ResAccess rows can
                // be changed but not created or deleted here. To allow more, widen the flags and
                // make sure the server exposes matching insert or delete methods.
                this.CreateEntitySet<Client>(EntitySetOperations.Edit);
                // Country, Currency and Lang are read-only lookups. Any change to one of their
                // entities fails on the client, not at submit time.
                this.CreateEntitySet<Country>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // Cust gets a set with no operations and no public property on the context. Its
                // rows can only enter the container as associated entities of other loaded
                // entities, and the client can never add, edit or remove them.
                this.CreateEntitySet<Cust>(EntitySetOperations.None);
                this.CreateEntitySet<Employee>(EntitySetOperations.Edit);
                // These five types are fully editable. SubmitChanges sends their adds, edits and
                // removes together in one change set through BeginSubmitChanges.
                this.CreateEntitySet<InboxAutoImportRule>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<KeyMapping>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<KeyMappingRelation>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<KeyMappingSetup>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<MileageEmployeeCar>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<ResAccess>(EntitySetOperations.Edit);
            }
        }
    }
}
