/*
 * A client-side proxy for a remote domain service, built on WCF RIA Services. Each public method
 * of ResourceImageContext packs its arguments into a dictionary keyed by parameter name, validates
 * them, and passes them by operation name to the DomainClient. That client sends the call through
 * the matching Begin/End pair of IResourceImageServiceContract. Every operation has two overloads,
 * one with a callback and user state and one without, and both return an InvokeOperation at once
 * that completes later. Image lookups come back as ResourceImageResult, whose setters raise change
 * notifications and run validation, while the other calls return strings, byte arrays or nothing.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.ResourceImage {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to
    /// WorkBook.Server.Services.ResourceImage.ResourceImageService domain service.
    /// </summary>
    public sealed class ResourceImageContext : DomainContext {
        
        /// <summary>
        /// Uses a relative service address, so the endpoint that is actually reached depends on
        /// where the client application is hosted. The WebDomainClient is typed on the contract
        /// interface so that operation names resolve against its Begin/End methods.
        /// </summary>
        public ResourceImageContext() :
                this(new WebDomainClient<ResourceImageContext.IResourceImageServiceContract>(new Uri("WorkBook-Server-Services-ResourceImage-ResourceImageService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Lets callers point the same contract at another endpoint, for example an absolute
        /// address, without changing any operation code.
        /// </summary>
        public ResourceImageContext(Uri serviceUri) : 
                this(new WebDomainClient<ResourceImageContext.IResourceImageServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Every other constructor ends here, so any DomainClient passed in, such as a test double,
        /// carries all the invoke operations below.
        /// </summary>
        public ResourceImageContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data, Action<InvokeOperation<System.Byte[]>> callback, object userState) {
            // The dictionary keys are matched to the server operation's parameter names, because
            // the call is made by name and not by position. Renaming a key here without renaming
            // the server parameter breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Checks the arguments against the validation rules known for this operation and
            // throws before any request is sent if one fails. Because it runs first, a rejected
            // call never produces an InvokeOperation.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the call as having side effects. Every operation in this
            // context passes true, including the read-only lookups. The callback runs on
            // completion, and userState is handed back unchanged so the caller can tell concurrent
            // calls apart.
            return this.InvokeOperation<System.Byte[]>("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> ConvertTextBytesToUTF8(System.Byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload goes through the untyped base method with no callback, so the caller
            // must watch the returned operation's Completed event or poll its state. The cast
            // depends on the base returning the typed operation that matches typeof(byte[]).
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(System.Byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same input as the byte-returning conversion, but the declared return type is string.
            // The base method uses that type to shape the result, so the two calls differ only in
            // what Value holds.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(System.Byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Without a callback, any server error shows up only on the returned operation's Error
            // and HasError properties. The caller must inspect them, since nothing is raised at
            // the call site.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is forwarded as a plain value. What it changes happens entirely on the
            // server, because this context never reads it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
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
            // The key lookup string and the flag travel together in one dictionary. Leaving one
            // out would make ValidateMethod or the server reject the call, because the operation
            // is matched by its full parameter set.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The company id is the only thing that sets this call apart from the basic setting
            // lookup. It is sent first, but order does not matter because parameters are matched
            // by key.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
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
            // The caller reads the string from Value only after completion. Before that it holds
            // the type's default, which is null for string.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetImage operation.
        /// </summary>
        public InvokeOperation<ResourceImageResult> GetImage(int resourceId, int size, System.Nullable<System.DateTime> lastUpdated, Action<InvokeOperation<ResourceImageResult>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Resource id, size and timestamp are passed through unchanged. Any meaning given to
            // size or to the timestamp is decided by the server.
            parameters.Add("resourceId", resourceId);
            parameters.Add("size", size);
            // A null lastUpdated is still added as an entry whose value is null. The key is
            // therefore always present, and the server receives an explicit null rather than a
            // missing parameter.
            parameters.Add("lastUpdated", lastUpdated);
            this.ValidateMethod("GetImage", parameters);
            // The result is a ResourceImageResult deserialized under the DataContract namespace
            // declared on that class. If the server's namespace differs, the reply cannot be
            // mapped to this type.
            return this.InvokeOperation<ResourceImageResult>("GetImage", typeof(ResourceImageResult), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetImage operation.
        /// </summary>
        public InvokeOperation<ResourceImageResult> GetImage(int resourceId, int size, System.Nullable<System.DateTime> lastUpdated) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("size", size);
            parameters.Add("lastUpdated", lastUpdated);
            this.ValidateMethod("GetImage", parameters);
            // Same request as the callback overload. The caller gets the ResourceImageResult from
            // Value once the operation reports completion.
            return ((InvokeOperation<ResourceImageResult>)(this.InvokeOperation("GetImage", typeof(ResourceImageResult), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the message id is sent, and the server chooses the language. The Lcid variant
            // below sends the locale explicitly.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is forwarded as an int and is not checked on the client. Any int that
            // passes ValidateMethod reaches the server as given.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are ints with no range check here, so zero or negative values are passed on
            // to the server as given.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetSignature operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> GetSignature(int resourceId, Action<InvokeOperation<System.Byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetSignature", parameters);
            // The signature comes back as a raw byte array. It is null-safe only in the sense that
            // Value may be null if the server returns nothing.
            return this.InvokeOperation<System.Byte[]>("GetSignature", typeof(System.Byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetSignature operation.
        /// </summary>
        public InvokeOperation<System.Byte[]> GetSignature(int resourceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("GetSignature", parameters);
            return ((InvokeOperation<System.Byte[]>)(this.InvokeOperation("GetSignature", typeof(System.Byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the SaveImage operation.
        /// </summary>
        public InvokeOperation SaveImage(int resourceId, System.Byte[] image, bool cropImageToCenter, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // The image bytes go into the dictionary by reference, and the crop flag travels with
            // them as a separate bool parameter.
            parameters.Add("image", image);
            parameters.Add("cropImageToCenter", cropImageToCenter);
            this.ValidateMethod("SaveImage", parameters);
            // typeof(void) with the non-generic InvokeOperation means there is no result value.
            // Completion and Error are the only outcomes the caller can observe.
            return this.InvokeOperation("SaveImage", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveImage operation.
        /// </summary>
        public InvokeOperation SaveImage(int resourceId, System.Byte[] image, bool cropImageToCenter) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("image", image);
            parameters.Add("cropImageToCenter", cropImageToCenter);
            this.ValidateMethod("SaveImage", parameters);
            // With no callback, the only way to learn whether the save succeeded is to check the
            // returned operation after it completes.
            return this.InvokeOperation("SaveImage", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the SaveSignature operation.
        /// </summary>
        public InvokeOperation SaveSignature(int resourceId, System.Byte[] image, Action<InvokeOperation> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("image", image);
            this.ValidateMethod("SaveSignature", parameters);
            // Mirrors SaveImage without the crop flag. Completion only signals that the server
            // call returned, since there is no result payload.
            return this.InvokeOperation("SaveSignature", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the SaveSignature operation.
        /// </summary>
        public InvokeOperation SaveSignature(int resourceId, System.Byte[] image) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("image", image);
            this.ValidateMethod("SaveSignature", parameters);
            // The caller must keep the returned operation if it needs to detect a failure, because
            // nothing else reports one.
            return this.InvokeOperation("SaveSignature", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Called by the DomainContext base to obtain its entity storage. The container returned is
        /// empty, because this context only invokes operations and tracks no entity sets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new ResourceImageContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the ResourceImageService domain service.
        /// </summary>
        [ServiceContract()]
        public interface IResourceImageServiceContract {
            
            /// <summary>
            /// AsyncPattern=true tells WCF to treat this Begin method and the End method that
            /// follows as one operation. The Action and ReplyAction strings must match the server's
            /// exactly, or messages are not dispatched. The FaultContract lets server errors arrive
            /// as DomainServiceFault instead of a generic communication failure.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(System.Byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the pair started above and returns the deserialized bytes. Its return type
            /// must agree with the typeof given in the matching context method.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);
            
            /// <summary>
            /// Separate operation from the byte-returning conversion, with its own Action name. The
            /// two must not share Action strings, because WCF routes each message by Action alone.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(System.Byte[] data, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the decoded string for the pair above. It is reached only through the
            /// DomainClient and never called directly by context code.
            /// </summary>
            string EndConvertTextBytesToUTF8String(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetBasicSetting", ReplyAction="http://tempuri.org/ResourceImageService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the basic setting call. Any DomainServiceFault declared above surfaces when
            /// this End is called.
            /// </summary>
            string EndGetBasicSetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetCompanySetting", ReplyAction="http://tempuri.org/ResourceImageService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetImage", ReplyAction="http://tempuri.org/ResourceImageService/GetImageResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetImageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetImage(int resourceId, int size, System.Nullable<System.DateTime> lastUpdated, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the complex result type, which is why ResourceImageResult must be a
            /// DataContract known to this assembly.
            /// </summary>
            ResourceImageResult EndGetImage(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetMessageByID", ReplyAction="http://tempuri.org/ResourceImageService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ResourceImageService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The lcid parameter name here must match the dictionary key used in
            /// GetMessageByIDWithLcid, or the value is not bound.
            /// </summary>
            string EndGetMessageByIDWithLcid(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetResourceSetting", ReplyAction="http://tempuri.org/ResourceImageService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/GetSignature", ReplyAction="http://tempuri.org/ResourceImageService/GetSignatureResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/GetSignatureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetSignature(int resourceId, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned signature bytes travel back as a raw array with no wrapper type.
            /// </summary>
            byte[] EndGetSignature(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/SaveImage", ReplyAction="http://tempuri.org/ResourceImageService/SaveImageResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/SaveImageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSaveImage(int resourceId, System.Byte[] image, bool cropImageToCenter, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns void but is still required: calling End is what completes the exchange and
            /// raises any fault from the save.
            /// </summary>
            void EndSaveImage(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/ResourceImageService/SaveSignature", ReplyAction="http://tempuri.org/ResourceImageService/SaveSignatureResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceImageService/SaveSignatureDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSaveSignature(int resourceId, System.Byte[] image, AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the signature save. As with SaveImage, its only visible effect on the
            /// client is success or a fault.
            /// </summary>
            void EndSaveSignature(IAsyncResult result);
        }
        
        /// <summary>
        /// Container for the &apos;ResourceImageResult&apos; entities.
        /// </summary>
        internal sealed class ResourceImageContextEntityContainer : EntityContainer {
        }
    }
    
    /// <summary>
    /// The &apos;ResourceImageResult&apos; structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ResourceImage")]
    public sealed class ResourceImageResult : ComplexObject {
        
        /// <summary>
        /// The backing fields are written only through the property setters below. Because the
        /// DataMember attributes sit on the properties, deserialization also goes through those
        /// setters.
        /// </summary>
        private string _gravatarUri;
        
        private System.Byte[] _imageData;
        
        private string _imageUri;
        
        private System.Nullable<System.DateTime> _lastUpdated;
        
        /// <summary>
        /// Defaults to false until the server sets it. The client never changes it on its own.
        /// </summary>
        private bool _tryGravatar;
        
        /// <summary>
        /// A new instance starts with every reference null, LastUpdated null and TryGravatar false.
        /// </summary>
        public ResourceImageResult() {
        }
        
        /// <summary>
        /// DataMember with no name uses the property name as the wire name, so renaming the
        /// property changes the serialized contract.
        /// </summary>
        [DataMember()]
        public string GravatarUri {
            get {
                return this._gravatarUri;
            }
            set {
                // Strings compare by value, so assigning an equal string raises no events.
                if ((this._gravatarUri != value)) {
                    // Steps run in a fixed order: changing notice, validation, assignment, changed
                    // notice. If validation throws, the old value is kept and no changed notice
                    // follows, even though the changing notice was already raised.
                    this.RaiseDataMemberChanging("GravatarUri");
                    this.ValidateProperty("GravatarUri", value);
                    this._gravatarUri = value;
                    this.RaiseDataMemberChanged("GravatarUri");
                }
            }
        }
        
        [DataMember()]
        public System.Byte[] ImageData {
            get {
                return this._imageData;
            }
            set {
                // Arrays compare by reference. A new array with identical bytes still counts as a
                // change, while editing the existing array in place raises no events and skips
                // validation.
                if ((this._imageData != value)) {
                    this.RaiseDataMemberChanging("ImageData");
                    this.ValidateProperty("ImageData", value);
                    this._imageData = value;
                    this.RaiseDataMemberChanged("ImageData");
                }
            }
        }
        
        [DataMember()]
        public string ImageUri {
            get {
                return this._imageUri;
            }
            set {
                // The same value-equality rule applies here as for GravatarUri, so only a
                // different string triggers validation and notifications.
                if ((this._imageUri != value)) {
                    this.RaiseDataMemberChanging("ImageUri");
                    this.ValidateProperty("ImageUri", value);
                    this._imageUri = value;
                    this.RaiseDataMemberChanged("ImageUri");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<System.DateTime> LastUpdated {
            get {
                return this._lastUpdated;
            }
            set {
                // Nullable comparison treats two nulls as equal and null against any date as
                // different. Clearing a set date, or setting one from null, therefore raises both
                // notifications.
                if ((this._lastUpdated != value)) {
                    this.RaiseDataMemberChanging("LastUpdated");
                    this.ValidateProperty("LastUpdated", value);
                    this._lastUpdated = value;
                    this.RaiseDataMemberChanged("LastUpdated");
                }
            }
        }
        
        [DataMember()]
        public bool TryGravatar {
            get {
                return this._tryGravatar;
            }
            set {
                // For a bool only a real flip from false to true or back runs validation and
                // raises notifications.
                if ((this._tryGravatar != value)) {
                    this.RaiseDataMemberChanging("TryGravatar");
                    this.ValidateProperty("TryGravatar", value);
                    this._tryGravatar = value;
                    this.RaiseDataMemberChanged("TryGravatar");
                }
            }
        }
    }
}

#pragma warning restore 1591
