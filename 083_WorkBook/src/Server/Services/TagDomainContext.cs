#pragma warning disable 1591

namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'TagDomainContext' DomainContext.
    /// </summary>
    public sealed class TagDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TagDomainContext"/> class.
        /// </summary>
        public TagDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TagDomainContext.ITagDomainServiceContract>(new System.Uri("WorkBook-Server-Services-TagDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TagDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the DomainService.</param>
        public TagDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<TagDomainContext.ITagDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TagDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this context.</param>
        public TagDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the 'AddTag' mthod on the server.
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddTag(string tag, int refType, int refId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Dictionary keys must match the server method's parameter names exactly, or the
            // operation cannot bind them. Adding the same key twice throws ArgumentException.
            parameters.Add("tag", tag);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            // ValidateMethod checks the arguments against the validation rules declared for AddTag
            // and throws before any request is sent. A null or invalid tag fails on the client,
            // not on the server.
            this.ValidateMethod("AddTag", parameters);
            // Passing true for the side-effect flag makes RIA Services send this as a POST, so the
            // call is never served from a cache. The server may act on it even when the client
            // ignores the result. Keep this flag the same in both AddTag overloads.
            return this.InvokeOperation("AddTag", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the 'AddTag' mthod on the server.
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation AddTag(string tag, int refType, int refId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tag", tag);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("AddTag", parameters);
            // Without a callback, the caller must watch the returned operation's Completed event
            // or its HasError and Error properties. Otherwise a server fault only shows up on the
            // operation object.
            return this.InvokeOperation("AddTag", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8' method on the server.
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The result is only valid after the operation completes. Reading Value earlier
            // returns the default, which is null for a byte array.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8' method on the server.
        /// </summary>
        /// <param name="data">data</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // The overload without a callback behaves the same as the one above but passes null
            // for callback and state. The two overloads must stay identical in name, keys and
            // flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Neither overload checks data for null or empty on the client. The array is
            // serialized as is, so an empty array still makes a round trip.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8String' method on the server.
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'ConvertTextBytesToUTF8String' method on the server.
        /// </summary>
        /// <param name="data">data</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // The string variant decodes on the server. The client receives text, not bytes, so
            // the encoding is settled before the result arrives.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' method on the server.
        /// </summary>
        /// <param name="nameOrNumber">nameOrNumber</param>
        /// <param name="throwException">throwException</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is sent to the server unchanged. Whether a missing setting becomes a
            // fault or a returned value is decided there, so callers should handle both outcomes.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetBasicSetting' method on the server.
        /// </summary>
        /// <param name="nameOrNumber">nameOrNumber</param>
        /// <param name="throwException">throwException</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same as above without a callback. The cast relies on the base call returning the
            // generic operation type for a string result.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting' method on the server.
        /// </summary>
        /// <param name="compId">compId</param>
        /// <param name="nameOrNumber">nameOrNumber</param>
        /// <param name="throwException">throwException</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent without any client-side range check. Zero or a negative id reaches
            // the server unchanged.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetCompanySetting' method on the server.
        /// </summary>
        /// <param name="compId">compId</param>
        /// <param name="nameOrNumber">nameOrNumber</param>
        /// <param name="throwException">throwException</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' method on the server.
        /// </summary>
        /// <param name="messageID">messageID</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByID' method on the server.
        /// </summary>
        /// <param name="messageID">messageID</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID) {
            // messageID is not range-checked on the client. An unknown id is resolved, or
            // rejected, by the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid' method on the server.
        /// </summary>
        /// <param name="messageID">messageID</param>
        /// <param name="lcid">lcid</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed through as a plain int. The client does not check that it names a
            // culture, so an unknown value is left for the server to resolve.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetMessageByIDWithLcid' method on the server.
        /// </summary>
        /// <param name="messageID">messageID</param>
        /// <param name="lcid">lcid</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting' method on the server.
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <param name="settingId">settingId</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetResourceSetting' method on the server.
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <param name="settingId">settingId</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetTags' method on the server.
        /// </summary>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string[]> GetTags(int refType, int refId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string[]>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetTags", parameters);
            // A completed call can still give a null Value, for example when the operation has an
            // error. Check HasError before enumerating the tags.
            return this.InvokeOperation<string[]>("GetTags", typeof(string[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation{TValue}"/> to invoke the 'GetTags' method on the server.
        /// </summary>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string[]> GetTags(int refType, int refId) {
            // The cast to the string-array operation relies on the result type given in the call
            // above. Both must change together.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("GetTags", parameters);
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string[]>)(this.InvokeOperation("GetTags", typeof(string[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the 'RemoveTag' mthod on the server.
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveTag(string tag, int refType, int refId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tag", tag);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("RemoveTag", parameters);
            // RemoveTag uses the same parameter names and the same side-effect flag as AddTag.
            // Calls that overlap on the same record complete in whatever order the server answers
            // them.
            return this.InvokeOperation("RemoveTag", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Creates a new <see cref="InvokeOperation"/> to invoke the 'RemoveTag' mthod on the server.
        /// </summary>
        /// <param name="tag">tag</param>
        /// <param name="refType">refType</param>
        /// <param name="refId">refId</param>
        public System.ServiceModel.DomainServices.Client.InvokeOperation RemoveTag(string tag, int refType, int refId) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("tag", tag);
            parameters.Add("refType", refType);
            parameters.Add("refId", refId);
            this.ValidateMethod("RemoveTag", parameters);
            return this.InvokeOperation("RemoveTag", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates an <see cref="EntityContainer"/> subclass used to represent the root of an object graph.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The container stays empty because this service exposes only invoke operations. No
            // entities are tracked, so SubmitChanges has nothing to send.
            return new TagDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Holds 'TagDomainContext' entity sets, association sets and events metadata.
        /// </summary>
        internal sealed class TagDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// No entity sets are registered. Adding one here would also need a matching query or
            /// entity type on the server.
            /// </summary>
            public TagDomainContextEntityContainer() {
            }
        }
        
        /// <summary>
        /// Service contract for the 'TagDomainService' DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ITagDomainServiceContract {
            #pragma warning disable 1591
            
            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly, or the
            /// message is rejected. AsyncPattern=true pairs this Begin method with EndAddTag by
            /// name.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/AddTag", ReplyAction="http://tempuri.org/TagDomainService/AddTagResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/AddTagDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddTag(string tag, int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method has no attributes of its own. WCF ties it to its Begin method by the
            /// shared name, so renaming one without the other breaks the pairing.
            /// </summary>
            void EndAddTag(System.IAsyncResult result);

            /// <summary>
            /// The byte array travels in the message body both ways. Very large inputs are limited
            /// by the binding's message size quota.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Parameter order and names here must match the public GetBasicSetting overloads and
            /// the server method.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/TagDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/TagDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetMessageByID", ReplyAction="http://tempuri.org/TagDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/TagDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/TagDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// The reply deserializes to a string array. A change to the server's return type must
            /// be mirrored here and in the GetTags overloads.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/GetTags", ReplyAction="http://tempuri.org/TagDomainService/GetTagsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/GetTagsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTags(int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            string[] EndGetTags(System.IAsyncResult result);

            /// <summary>
            /// RemoveTag has no return value, so EndRemoveTag returns void. Success is known only
            /// from the operation completing without error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/TagDomainService/RemoveTag", ReplyAction="http://tempuri.org/TagDomainService/RemoveTagResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/TagDomainService/RemoveTagDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRemoveTag(string tag, int refType, int refId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveTag(System.IAsyncResult result);
            #pragma warning restore 1591
        }
    }
}
#pragma warning restore 1591
