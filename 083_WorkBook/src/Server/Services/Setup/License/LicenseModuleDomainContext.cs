namespace WorkBook.Server.Services.Setup.License {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.Web;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using WorkBook.Server.Services.Setup.License;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to 'LicenseModuleDomainService'.
    /// </summary>
    public sealed class LicenseModuleDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseModuleDomainContext"/> class.
        /// </summary>
        public LicenseModuleDomainContext() : 
                this(new WebDomainClient<ILicenseModuleDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-License-LicenseModuleDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseModuleDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI where the domain service is hosted.</param>
        public LicenseModuleDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ILicenseModuleDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseModuleDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public LicenseModuleDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ModuleItem"/> entities that can be queried using the current DomainContext object.
        /// </summary>
        public EntitySet<ModuleItem> ModuleItems
        {
            get
            {
                // The set is created once by the container from CreateEntityContainer, so every
                // call returns the same instance. Entities loaded by GetItemsForModuleQuery
                // accumulate here and are merged by identity (Id), not replaced.
                return base.EntityContainer.GetEntitySet<ModuleItem>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ModuleItem}"/> query that can be loaded by calling the Load method on the returned <see cref="EntityQuery{ModuleItem}"/> instance.
        /// <para>Calling the Load method sends the following request to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetItemsForModule
        /// </para><para>HTTP Method: GET
        /// </para><para>Request URI: /LicenseModuleDomainService/GetItemsForModule?moduleId={moduleId}
        /// </para>
        /// </summary>
        public EntityQuery<ModuleItem> GetItemsForModuleQuery(int moduleId)
        {
            // The dictionary keys must match the service operation's parameter names exactly.
            // Renaming "moduleId" on either side without the other breaks the request, because the
            // value is sent as a query-string argument under that name.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("moduleId", moduleId);
            // ValidateMethod checks the parameters against any validation attributes on the method
            // before anything is sent. A failing value throws here, synchronously, instead of
            // surfacing later in the load callback.
            this.ValidateMethod("GetItemsForModuleQuery", @params);
            // hasSideEffects is false, so the query goes out as an HTTP GET, matching the WebGet
            // attribute on BeginGetItemsForModule. isComposable is true, so callers may add Where,
            // OrderBy or Skip/Take before Load and have them applied on the server.
            return base.CreateQuery<ModuleItem>("GetItemsForModule", @params, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: ConvertTextBytesToUTF8
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/ConvertTextBytesToUTF8
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;byte[]&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The whole byte array is serialized into the POST body. An empty array is still a
            // valid argument, and null is passed through as is, so any handling of it depends on
            // the server.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("data", data);
            // Validation runs before the call, so an invalid argument throws here rather than
            // being reported through the callback.
            this.ValidateMethod("ConvertTextBytesToUTF8", @params);
            // hasSideEffects is true, which makes every invoke operation in this class a POST
            // rather than a GET. The callback and userState are handed to the framework and
            // delivered with the completed operation, on success and on failure alike.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: ConvertTextBytesToUTF8
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/ConvertTextBytesToUTF8
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;byte[]&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload builds the same request as the callback overload. Callers observe
            // completion through the returned operation's Completed event or its properties.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", @params);
            // The non-generic InvokeOperation returns the base type, so it is cast to the typed
            // operation. The call passes null for both callback and userState.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: ConvertTextBytesToUTF8String
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/ConvertTextBytesToUTF8String
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The result type is string, not byte[], so the server returns decoded text. The
            // byte[] overload above returns re-encoded bytes instead.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", @params);
            // Completion is asynchronous. Value is only meaningful once IsComplete is true and
            // HasError is false.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: ConvertTextBytesToUTF8String
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/ConvertTextBytesToUTF8String
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", @params);
            // The cast holds because the result type passed is typeof(string), which makes the
            // framework create an InvokeOperation<string>.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetBasicSetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetBasicSetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is a single string that carries either form. Interpreting it is left to
            // the server.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded unchanged. Whether a missing setting faults the
            // operation or yields a value is decided on the server; on the client a fault appears
            // as HasError on the operation.
            @params.Add("throwException", throwException);
            // The operation name must match the contract's Begin/End pair and the server method. A
            // mismatch makes ValidateMethod or the dispatch fail.
            this.ValidateMethod("GetBasicSetting", @params);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetBasicSetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetBasicSetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same parameters in the same order as the callback overload; this one only differs in
            // how completion is observed.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("nameOrNumber", nameOrNumber);
            @params.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", @params);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetCompanySetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetCompanySetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId travels with the other two arguments in one POST body. The keys must match
            // the server parameter names.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("compId", compId);
            @params.Add("nameOrNumber", nameOrNumber);
            @params.Add("throwException", throwException);
            // The three parameters are validated together before the request is sent.
            this.ValidateMethod("GetCompanySetting", @params);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetCompanySetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetCompanySetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // No callback is attached here. The caller must subscribe to Completed or poll the
            // returned operation.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("compId", compId);
            @params.Add("nameOrNumber", nameOrNumber);
            @params.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", @params);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetMessageByID
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetMessageByID
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is sent as given. The client applies no range check, so zero or negative
            // numbers reach the server.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", @params);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetMessageByID
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetMessageByID
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Non-callback form of GetMessageByID, with the same request shape.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", @params);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetMessageByIDWithLcid
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetMessageByIDWithLcid
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Unlike GetMessageByID, the lcid is sent explicitly, so the result does not depend on
            // whatever culture the server would otherwise pick.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("messageID", messageID);
            @params.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", @params);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetMessageByIDWithLcid
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetMessageByIDWithLcid
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Both integers are required by the signature, so there is no client-side default for
            // lcid.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("messageID", messageID);
            @params.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", @params);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetResourceSetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetResourceSetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both identifiers are plain ints. The client does not check whether they exist.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("resourceId", resourceId);
            @params.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", @params);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), @params, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// <para>Calling this method sends an InvokeOperation message to the WCF RIA Services DomainService.</para>
        /// <para>Operation Namespace: (none)
        /// </para><para>Operation Name: GetResourceSetting
        /// </para><para>HTTP Method: POST
        /// </para><para>Request URI: /LicenseModuleDomainService/GetResourceSetting
        /// </para>
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}">InvokeOperation&lt;string&gt;</see> instance exposing the results of the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Non-callback form of GetResourceSetting.
            System.Collections.Generic.Dictionary<string, object> @params = new System.Collections.Generic.Dictionary<string, object>();
            @params.Add("resourceId", resourceId);
            @params.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", @params);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), @params, true, null, null)));
        }
        
        /// <summary>
        /// Called on the client to create the underlying EntityContainer.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the DomainContext base to build its container. The container decides
            // which entity sets exist and which operations they allow.
            return new LicenseModuleDomainContextEntityContainer();
        }
        
        #region nested LicenseModuleDomainContextEntityContainer class
        
        /// <summary>
        /// Provides the client container for WCF RIA services domain service operations returning or operating on <see cref="T:WorkBook.Server.Services.Setup.License.ModuleItem"/>
        /// entites, as well as the <see cref="T:WorkBook.Server.Services.Setup.License.ModuleItem"/> entity set itself.
        /// </summary>
        internal sealed class LicenseModuleDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="T:WorkBook.Server.Services.Setup.License.LicenseModuleDomainContext.LicenseModuleDomainContextEntityContainer"/> class.
            /// </summary>
            public LicenseModuleDomainContextEntityContainer()
            {
                // Only Edit is enabled, so ModuleItems rejects Add and Remove on the client, and
                // SubmitChanges can carry modifications only. LicenseValue gets no set here, so it
                // cannot be held in this container.
                this.CreateEntitySet<ModuleItem>(EntitySetOperations.Edit);
            }
        }
        #endregion
        
        /// <summary>
        /// Service contract for the 'LicenseModuleDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface ILicenseModuleDomainServiceContract
        {
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8'.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/LicenseModuleDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginConvertTextBytesToUTF8String'.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetBasicSetting' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetBasicSetting'.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetCompanySetting' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetCompanySetting'.
            /// </summary>
            string EndGetCompanySetting(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetItemsForModule' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetItemsForModuleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetItemsForModule", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetItemsForModuleResponse")]
            [WebGet()]
            IAsyncResult BeginGetItemsForModule(int moduleId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetItemsForModule'.
            /// </summary>
            QueryResult<ModuleItem> EndGetItemsForModule(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByID' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetMessageByID", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByID'.
            /// </summary>
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetMessageByIDWithLcidResponse")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetMessageByIDWithLcid'.
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'GetResourceSetting' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/LicenseModuleDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginGetResourceSetting'.
            /// </summary>
            string EndGetResourceSetting(IAsyncResult result);
            
            /// <summary>
            /// Asynchronously invokes the 'SubmitChanges' operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/LicenseModuleDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/LicenseModuleDomainService/SubmitChanges", ReplyAction="http://tempuri.org/LicenseModuleDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation begun by 'BeginSubmitChanges'.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
    
    /// <summary>
    /// The 'LicenseValue' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.License")]
    public sealed class LicenseValue : Entity
    {
        /// <summary>
        /// The entity identity comes from this field. Null before it is assigned.
        /// </summary>
        private string _key;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseValue"/> class.
        /// </summary>
        public LicenseValue()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Key' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Key
        {
            get
            {
                // Key is immutable once set, apart from the initial assignment, which is allowed
                // by Editable(false, AllowInitialValue=true).
                return this._key;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string skips
                // validation and notification.
                if ((this._key != value))
                {
                    // Validation runs before the field is written, so a value longer than 255
                    // characters or a null/empty Required value throws and leaves the old key in
                    // place.
                    this.ValidateProperty("Key", value);
                    this._key = value;
                    // Key raises plain PropertyChanged rather than the DataMember pair because a
                    // key is not a tracked edit. A changed identity after attaching would not be
                    // re-indexed in the entity set.
                    this.RaisePropertyChanged("Key");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Skipping equal values keeps an unchanged assignment from marking the entity as
                // modified.
                if ((this._value != value))
                {
                    // RaiseDataMemberChanging must come before the field changes, so that change
                    // tracking can capture the original value. RoundtripOriginal then sends that
                    // original on submit, and ConcurrencyCheck lets the server detect a concurrent
                    // change. Reordering these steps would lose the original.
                    this.RaiseDataMemberChanging("Value");
                    // This enforces the 255-character limit; null is allowed because Value is not
                    // Required.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Two instances with the same Key string are treated as the same entity when attached
            // or loaded. A null key gives a null identity.
            return this._key;
        }
    }
}
