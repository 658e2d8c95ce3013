namespace WorkBook.Server.Services.ConversationCenter
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'ConversationCenterForTasksDomainContext' DomainContext.
    /// </summary>
    public sealed class ConversationCenterForTasksDomainContext : DomainContext
    {
        /// <summary>
        /// A WebDomainClient&lt;TService&gt; that corresponds to the 'IConversationCenterForTasksDomainServiceContract' Domain Service.
        /// </summary>
        public ConversationCenterForTasksDomainContext() : 
                this(new WebDomainClient<IConversationCenterForTasksDomainServiceContract>(new System.Uri("WorkBook-Server-Services-ConversationCenter-ConversationCenterForTasksDomainS" +
                                "ervice.svc", UriKind.Relative))) {
        }
        /// <summary>
        /// A DomainClient that corresponds to the service data contract of the 'IConversationCenterForTasksDomainServiceContract' Domain Service, specifying the Uri of the service being contacted.
        /// </summary>
        /// <param name="serviceUri">The service uri.</param>
        public ConversationCenterForTasksDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IConversationCenterForTasksDomainServiceContract>(serviceUri)) {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationCenterForTasksDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public ConversationCenterForTasksDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        /// <summary>
        /// Gets the <see cref="EntitySet{T}"/> of <see cref="RessGetParent"/> entities that have been loaded into this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<RessGetParent> RessGetParents {
            // This returns the same cached set every time. Entities from repeated
            // GetParentRessesQuery loads merge into it by identity instead of being duplicated.
            get {
                return this.EntityContainer.GetEntitySet<RessGetParent>();
            }
        }
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to query the 'GetParentResses'
        /// operation.
        /// </summary>
        public EntityQuery<RessGetParent> GetParentRessesQuery(System.Collections.Generic.IEnumerable<int> resources) {
            // Each parameter key must equal the server-side parameter name exactly, because values
            // are bound by name when serialized.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The id list becomes part of the GET request, so a very long list makes a long
            // request. A null or empty list is passed through unchanged, and the result depends on
            // the server.
            parameters.Add("resources", resources);
            // ValidateMethod checks the parameters against any validation attributes on the
            // operation before anything is sent, so a failure throws here on the caller's thread
            // and no request is made.
            this.ValidateMethod("GetParentRessesQuery", parameters);
            // hasSideEffects is false and isComposable is true, so the query can go out over HTTP
            // GET (matching the WebGet on BeginGetParentResses) and callers may add LINQ Where,
            // OrderBy, Skip or Take before loading. Changing the first flag breaks that match.
            return base.CreateQuery<RessGetParent>("GetParentResses", parameters, false, true);
        }
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the invoke operation completes. The callback should retrieve the result of the operation by calling <see cref="InvokeOperation{T}.Value"/>.
        /// If the operation fails and the InvokeOperation is not marked as handled in the callback, a <see cref="DomainOperationException"/> is thrown.
        /// If the callback completes normally, all changes in the <see cref="EntityContainer"/> are accepted.
        /// </param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // A null or empty byte array is sent as is; this method does no checks of its own.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // hasSideEffects is true, so this invoke is sent as a POST. The callback runs when the
            // call completes; if it fails and the callback does not call MarkErrorAsHandled, a
            // DomainOperationException is thrown.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation returns the base type, so the cast is needed to
            // expose the typed Value. Without a callback, the caller must watch Completed on the
            // returned object.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the invoke operation completes. The callback should retrieve the result of the operation by calling <see cref="InvokeOperation{T}.Value"/>.
        /// If the operation fails and the InvokeOperation is not marked as handled in the callback, a <see cref="DomainOperationException"/> is thrown.
        /// If the callback completes normally, all changes in the <see cref="EntityContainer"/> are accepted.
        /// </param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Returns the converted text as a string rather than bytes. It shares the same
            // parameter name, so the server operation must keep 'data' as its parameter.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the invoke operation completes. The callback should retrieve the result of the operation by calling <see cref="InvokeOperation{T}.Value"/>.
        /// If the operation fails and the InvokeOperation is not marked as handled in the callback, a <see cref="DomainOperationException"/> is thrown.
        /// If the callback completes normally, all changes in the <see cref="EntityContainer"/> are accepted.
        /// </param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // nameOrNumber is a single string for both forms, so a numeric setting id must be
            // passed as text.
            this.ValidateMethod("GetBasicSetting", parameters);
            // throwException is passed straight to the server. With false, a missing setting comes
            // back as whatever the server returns instead of as a failed operation, so callers
            // should check Value as well as HasError.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The 'throwException' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the invoke operation completes. The callback should retrieve the result of the operation by calling <see cref="InvokeOperation{T}.Value"/>.
        /// If the operation fails and the InvokeOperation is not marked as handled in the callback, a <see cref="DomainOperationException"/> is thrown.
        /// If the callback completes normally, all changes in the <see cref="EntityContainer"/> are accepted.
        /// </param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <param name="callback">
        /// The action to invoke when the invoke operation completes. The callback should retrieve the result of the operation by calling <see cref="InvokeOperation{T}.Value"/>.
        /// If the operation fails and the InvokeOperation is not marked as handled in the callback, a <see cref="DomainOperationException"/> is thrown.
        /// If the callback completes normally, all changes in the <see cref="EntityContainer"/> are accepted.
        /// </param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{T}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier. GetMessageByID sends no lcid, so its language
            // choice is left to the server.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter.</param>
        /// <param name="lcid">The 'lcid' parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> that represents the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Creates a new instance of the entity container for this context. This method is used internally during context construction and should not be called by user-code.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The base DomainContext constructor calls this, so it runs before any constructor
            // body here. Do not depend on fields of this class inside it.
            return new ConversationCenterForTasksDomainContextEntityContainer();
        }
        /// <summary>
        /// ServiceContract for the 'ConversationCenterForTasksDomainService' domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IConversationCenterForTasksDomainServiceContract {
            /// <summary>
            /// AsyncPattern requires each Begin method to pair with an End method of the same
            /// operation name. Renaming one side breaks the channel at runtime, not at compile
            /// time.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                "sToUTF8", ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                    "sToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                "sToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The return type must match what the server operation returns, or deserialization of
            /// the reply fails.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                "sToUTF8String", ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                    "sToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/ConvertTextByte" +
                "sToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetBasicSetting", 
                ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/GetBasicSettingResponse" +
                    "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetBasicSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByID", 
                ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByIDDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByIDWithL" +
                "cid", ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByIDWithL" +
                    "cidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetMessageByIDWithL" +
                "cidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET, so it can be composed and cached like
            /// a URL. The parameters are encoded into the query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetParentResses", 
                ReplyAction="http://tempuri.org/ConversationCenterForTasksDomainService/GetParentRessesResponse" +
                    "")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ConversationCenterForTasksDomainService/GetParentResses" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetParentResses(System.Collections.Generic.IEnumerable<int> resources, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Query operations return a QueryResult wrapper that holds the entities and the total
            /// count, not a plain list.
            /// </summary>
            QueryResult<RessGetParent> EndGetParentResses(IAsyncResult result);
        }
        
        /// <summary>
        /// Only entity types listed in this container can be loaded by this context.
        /// ConversationsGroup is not registered here, so loading it through this context fails.
        /// </summary>
        internal sealed class ConversationCenterForTasksDomainContextEntityContainer : EntityContainer {
            
            public ConversationCenterForTasksDomainContextEntityContainer() {
                // EntitySetOperations.None makes RessGetParent read-only on the client. Add,
                // Remove and edits on its set throw, and SubmitChanges never sends these entities.
                this.CreateEntitySet<RessGetParent>(EntitySetOperations.None);
            }
        }
    }
    
    /// <summary>
    /// The 'ConversationsGroup' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class ConversationsGroup : Entity {
        
        private System.Nullable<System.DateTime> _createDate;
        
        private System.Nullable<int> _createResourceId;
        
        private int _groupId;
        
        private string _groupName;
        
        private System.Nullable<int> _groupRefId;
        
        private int _groupType;
        
        private bool _isActive;
        
        private System.Nullable<int> _ownerResourceId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ConversationsGroup"/> class.
        /// </summary>
        public ConversationsGroup() {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value as loaded back with an
        /// update, so the server can reject the change if the stored row was altered in the
        /// meantime.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                // This is a lifted nullable comparison: setting the same value, including null
                // over null, raises no events and does not mark the entity as changed.
                if ((this._createDate != value)) {
                    // RaiseDataMemberChanging must come before the assignment. It lets change
                    // tracking keep the original value that is later sent for the concurrency
                    // check. Swapping the order would record the new value as the original.
                    this.RaiseDataMemberChanging("CreateDate");
                    // ValidateProperty runs the property's validation attributes and throws a
                    // ValidationException on failure, so an invalid value is never stored.
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                }
            }
        }
        
        /// <summary>
        /// GroupId is the entity key and is generated by the database. A new group keeps 0 until
        /// submit returns the real id.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int GroupId {
            get {
                return this._groupId;
            }
            set {
                // The key setter raises only PropertyChanged, with no DataMemberChanging, so a
                // change to the key is not tracked as a data edit.
                if ((this._groupId != value)) {
                    this.ValidateProperty("GroupId", value);
                    this._groupId = value;
                    this.RaisePropertyChanged("GroupId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and empty strings, and StringLength(200) rejects anything over 200
        /// characters. Both are enforced in ValidateProperty, so setting such a value throws.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string GroupName {
            get {
                return this._groupName;
            }
            set {
                if ((this._groupName != value)) {
                    this.RaiseDataMemberChanging("GroupName");
                    this.ValidateProperty("GroupName", value);
                    this._groupName = value;
                    this.RaiseDataMemberChanged("GroupName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> GroupRefId {
            get {
                return this._groupRefId;
            }
            set {
                if ((this._groupRefId != value)) {
                    this.RaiseDataMemberChanging("GroupRefId");
                    this.ValidateProperty("GroupRefId", value);
                    this._groupRefId = value;
                    this.RaiseDataMemberChanged("GroupRefId");
                }
            }
        }
        
        /// <summary>
        /// GroupType is a plain int with no range check on the client, so any integer passes
        /// validation here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int GroupType {
            get {
                return this._groupType;
            }
            set {
                if ((this._groupType != value)) {
                    this.RaiseDataMemberChanging("GroupType");
                    this.ValidateProperty("GroupType", value);
                    this._groupType = value;
                    this.RaiseDataMemberChanged("GroupType");
                }
            }
        }
        
        /// <summary>
        /// IsActive also takes part in the concurrency check, so a toggle made elsewhere since
        /// loading makes an update of this group fail on the server.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> OwnerResourceId {
            get {
                return this._ownerResourceId;
            }
            set {
                if ((this._ownerResourceId != value)) {
                    this.RaiseDataMemberChanging("OwnerResourceId");
                    this.ValidateProperty("OwnerResourceId", value);
                    this._ownerResourceId = value;
                    this.RaiseDataMemberChanged("OwnerResourceId");
                }
            }
        }
        
        /// <summary>
        /// The identity drives caching and duplicate merging in the EntitySet. Two instances with
        /// the same GroupId are treated as the same group.
        /// </summary>
        public override object GetIdentity() {
            // The int is boxed, and identity comparison uses Equals, so equal values match even
            // though they are different boxes.
            return this._groupId;
        }
        
        /// <summary>
        /// ToString returns the group name, so controls that show the entity without a display path
        /// show the name.
        /// </summary>
        public override string ToString() {
            return this.GroupName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'RessGetParent' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class RessGetParent : Entity {
        
        /// <summary>
        /// ChildRessId is not part of the key. Rows that share RessID but differ here collapse into
        /// one cached entity, and the last one loaded wins.
        /// </summary>
        private int _childRessId;
        
        private System.Nullable<int> _parentResId;
        
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessGetParent"/> class.
        /// </summary>
        public RessGetParent() {
        }
        
        /// <summary>
        /// Members of RessGetParent have RoundtripOriginal but no ConcurrencyCheck, which fits a
        /// set that is never submitted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ChildRessId {
            get {
                return this._childRessId;
            }
            set {
                if ((this._childRessId != value)) {
                    this.RaiseDataMemberChanging("ChildRessId");
                    this.ValidateProperty("ChildRessId", value);
                    this._childRessId = value;
                    this.RaiseDataMemberChanged("ChildRessId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> ParentResId {
            get {
                return this._parentResId;
            }
            set {
                if ((this._parentResId != value)) {
                    this.RaiseDataMemberChanging("ParentResId");
                    this.ValidateProperty("ParentResId", value);
                    this._parentResId = value;
                    this.RaiseDataMemberChanged("ParentResId");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// RessNavn is required and limited to 255 characters. A null or longer value throws when
        /// set on the client.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// RessID alone identifies the entity, matching the key attribute.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'BottomPartialInv' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class BottomPartialInv : Entity {
        
        /// <summary>
        /// JonInvId is the key and is also concurrency-checked. It is settable only while the
        /// entity is new, as with other keys.
        /// </summary>
        private int _jonInvId;
        
        /// <summary>
        /// All sums are nullable. A null means no value came from the server, not zero, so add them
        /// using GetValueOrDefault or null checks.
        /// </summary>
        private System.Nullable<decimal> _sumAmtExtExp;
        
        private System.Nullable<decimal> _sumAmtHrs;
        
        private System.Nullable<decimal> _sumAmtMat;
        
        private System.Nullable<decimal> _total;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BottomPartialInv"/> class.
        /// </summary>
        public BottomPartialInv() {
        }
        
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JonInvId {
            get {
                return this._jonInvId;
            }
            set {
                if ((this._jonInvId != value)) {
                    this.ValidateProperty("JonInvId", value);
                    this._jonInvId = value;
                    this.RaisePropertyChanged("JonInvId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SumAmtExtExp {
            get {
                return this._sumAmtExtExp;
            }
            set {
                if ((this._sumAmtExtExp != value)) {
                    this.RaiseDataMemberChanging("SumAmtExtExp");
                    this.ValidateProperty("SumAmtExtExp", value);
                    this._sumAmtExtExp = value;
                    this.RaiseDataMemberChanged("SumAmtExtExp");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SumAmtHrs {
            get {
                return this._sumAmtHrs;
            }
            set {
                if ((this._sumAmtHrs != value)) {
                    this.RaiseDataMemberChanging("SumAmtHrs");
                    this.ValidateProperty("SumAmtHrs", value);
                    this._sumAmtHrs = value;
                    this.RaiseDataMemberChanged("SumAmtHrs");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> SumAmtMat {
            get {
                return this._sumAmtMat;
            }
            set {
                if ((this._sumAmtMat != value)) {
                    this.RaiseDataMemberChanging("SumAmtMat");
                    this.ValidateProperty("SumAmtMat", value);
                    this._sumAmtMat = value;
                    this.RaiseDataMemberChanged("SumAmtMat");
                }
            }
        }
        
        /// <summary>
        /// Total is a stored value, not computed here. Nothing on the client keeps it equal to the
        /// sum of the three parts, so changing one part does not update it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> Total {
            get {
                return this._total;
            }
            set {
                if ((this._total != value)) {
                    this.RaiseDataMemberChanging("Total");
                    this.ValidateProperty("Total", value);
                    this._total = value;
                    this.RaiseDataMemberChanged("Total");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._jonInvId;
        }
    }
}
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'GetTaskResCapacityDetailsResult' ComplexObject.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling" +
        "")]
    public sealed class GetTaskResCapacityDetailsResult : ComplexObject {
        
        /// <summary>
        /// ComplexObject members have no key, identity or concurrency attributes. The object is
        /// carried by value inside a result or parent and is not cached or tracked on its own.
        /// </summary>
        private System.Nullable<decimal> _available;
        
        private System.Nullable<decimal> _basicTime;
        
        /// <summary>
        /// BookingIcon is nullable, so code that reads it must allow for no icon value.
        /// </summary>
        private System.Nullable<int> _bookingIcon;
        
        private System.Nullable<decimal> _capacity;
        
        private int _taskResId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetTaskResCapacityDetailsResult"/> class.
        /// </summary>
        public GetTaskResCapacityDetailsResult() {
        }
        
        /// <summary>
        /// Available, BasicTime and Capacity are independent nullable decimals. This class does not
        /// derive one from the others, so a null in one does not imply anything about the rest.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Available {
            get {
                return this._available;
            }
            set {
                // As in the entities, an equal value raises no change events. Validation still
                // runs before the value is stored, so an attribute added later would block invalid
                // values here too.
                if ((this._available != value)) {
                    this.RaiseDataMemberChanging("Available");
                    this.ValidateProperty("Available", value);
                    this._available = value;
                    this.RaiseDataMemberChanged("Available");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> BasicTime {
            get {
                return this._basicTime;
            }
            set {
                if ((this._basicTime != value)) {
                    this.RaiseDataMemberChanging("BasicTime");
                    this.ValidateProperty("BasicTime", value);
                    this._basicTime = value;
                    this.RaiseDataMemberChanged("BasicTime");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> BookingIcon {
            get {
                return this._bookingIcon;
            }
            set {
                if ((this._bookingIcon != value)) {
                    this.RaiseDataMemberChanging("BookingIcon");
                    this.ValidateProperty("BookingIcon", value);
                    this._bookingIcon = value;
                    this.RaiseDataMemberChanged("BookingIcon");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> Capacity {
            get {
                return this._capacity;
            }
            set {
                if ((this._capacity != value)) {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }
        
        /// <summary>
        /// TaskResId is a plain non-nullable int with no key. Results with the same id are not
        /// merged with each other.
        /// </summary>
        [DataMember()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
    }
}
