/*
 * Client proxy for a utility domain service that offers only invoke operations: reading one basic
 * setting by name or number, reading all basic settings, and looking up the message text for an
 * error ID. Each public method packs its arguments into a name-keyed dictionary, checks them with
 * ValidateMethod, then starts an asynchronous InvokeOperation whose result arrives later through
 * the returned operation or the callback. Calls go through a WebDomainClient bound to
 * IUtilityDomainServiceContract, whose Begin/End pairs define the wire operations. The entity
 * container registers no entity sets.
 */
namespace WorkBook.Server.Services.Utilities {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'UtilityDomainContext' domain context.
    /// </summary>
    public sealed class UtilityDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UtilityDomainContext"/> class.
        /// </summary>
        public UtilityDomainContext() : 
                this(new WebDomainClient<UtilityDomainContext.IUtilityDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Utilities-UtilityDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UtilityDomainContext"/> class with
        /// the specified service endpoint address.
        /// </summary>
        /// <param name="serviceUri">The address of the service endpoint.</param>
        public UtilityDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<UtilityDomainContext.IUtilityDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UtilityDomainContext"/> class
        /// with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The client used to communicate with the underlying service.</param>
        public UtilityDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// The callback and userState are passed straight to InvokeOperation, so the callback runs
        /// when the operation completes and userState travels with that operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key "nameOrNumber" matches the parameter name of BeginGetBasicSetting in the
            // contract below.
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The string return type tells the base class how to type the result, and true is
            // passed as the side-effects flag, as in every invoke here.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, callback, userState)));
        }
        
        /// <summary>
        /// This overload has no callback, so the caller learns of completion only through the
        /// returned InvokeOperation, for example its Completed event or Value.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        public InvokeOperation<string[]> GetBasicSettings(Action<InvokeOperation<string[]>> callback, object userState) {
            // The operation takes no arguments, so a default (null) dictionary is validated and
            // null is sent as the parameter set.
            this.ValidateMethod("GetBasicSettings", default(Dictionary<string, object>));
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetBasicSettings", typeof(string[]), null, true, callback, userState)));
        }
        
        public InvokeOperation<string[]> GetBasicSettings() {
            this.ValidateMethod("GetBasicSettings", default(Dictionary<string, object>));
            // The result type is string[], matching EndGetBasicSettings in the contract.
            return ((InvokeOperation<string[]>)(this.InvokeOperation("GetBasicSettings", typeof(string[]), null, true, null, null)));
        }
        
        public InvokeOperation<string> GetMessageFromErrorID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The int messageID is boxed into the dictionary under the name used by
            // BeginGetMessageFromErrorID.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageFromErrorID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageFromErrorID", typeof(string), parameters, true, callback, userState)));
        }
        
        public InvokeOperation<string> GetMessageFromErrorID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageFromErrorID", parameters);
            // Same request as the callback overload above, with null for both callback and
            // userState.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageFromErrorID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates the <see cref="DomainContext.EntityContainer"/> used to hold entity sets for the current context.
        /// </summary>
        /// <returns>Newly constructed <see cref="DomainContext.EntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // Returns a container with no entity sets, since this context defines no query or
            // entity operations.
            return new UtilityDomainContextEntityContainer();
        }

        /// <summary>
        /// The WebDomainClient builds its channel from this contract, and every operation uses the
        /// asynchronous Begin/End pattern, so only the Begin methods carry OperationContract
        /// attributes.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IUtilityDomainServiceContract {
            
            /// <summary>
            /// The Action and ReplyAction URIs identify this operation on the wire, and a failure
            /// comes back as a DomainServiceFault as the fault contract declares.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UtilityDomainService/GetMessageFromErrorID", ReplyAction="http://tempuri.org/UtilityDomainService/GetMessageFromErrorIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UtilityDomainService/GetMessageFromErrorIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageFromErrorID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the call started by BeginGetMessageFromErrorID and yields the message
            /// string.
            /// </summary>
            string EndGetMessageFromErrorID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UtilityDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/UtilityDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UtilityDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UtilityDomainService/GetBasicSettings", ReplyAction="http://tempuri.org/UtilityDomainService/GetBasicSettingsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UtilityDomainService/GetBasicSettingsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSettings(System.AsyncCallback callback, object asyncState);
            
            string[] EndGetBasicSettings(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges sends a change set and returns the processed entries, even though this
            /// context registers no entity sets to submit.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UtilityDomainService/SubmitChanges", ReplyAction="http://tempuri.org/UtilityDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/UtilityDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }

        /// <summary>
        /// Empty container type created by CreateEntityContainer, with nothing registered in its
        /// constructor.
        /// </summary>
        internal sealed class UtilityDomainContextEntityContainer : EntityContainer {
            
            public UtilityDomainContextEntityContainer() {
            }
        }
    }
}
