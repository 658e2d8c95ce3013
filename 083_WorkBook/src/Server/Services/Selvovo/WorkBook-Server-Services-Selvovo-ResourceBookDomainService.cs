namespace WorkBook.Server.Services.Selvovo {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Runtime.Serialization;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Client-side entity for one resource row. Its key is RessID, and its display text is
    /// ResInitials. The context's entity container below creates no set for this type, so the
    /// context cannot load or track instances of it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo")]
    public sealed class ResourceList : Entity {
        
        private string _resInitials;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        public ResourceList() {
        }
        
        /// <summary>
        /// This is the key and it is server-generated. Editable(false, AllowInitialValue=true) lets
        /// the value be set while the entity is new. Once the entity is attached as existing,
        /// ValidateProperty in the setter throws on any change.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int RessID {
            get {
                return this._ressID;
            }
            set 
            {
                // Assigning the current value does nothing, so it triggers no validation and no
                // change notification. This keeps reloads and rebinding from marking the entity as
                // modified.
                if ((this._ressID != value)) {
                    // Validation runs before the field is written. If it throws, the old key stays
                    // in place.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    // This uses RaisePropertyChanged rather than the DataMember pair, so a key
                    // change is announced to bindings but is not recorded as a data-member edit
                    // for change tracking.
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required together with StringLength(255) means null, an empty string and anything over
        /// 255 characters fail validation in the setter. For example, a 256-character name throws
        /// and the field keeps its old value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set 
            {
                // An equal string is skipped, so no change is recorded and the entity does not
                // become modified.
                if ((this._ressNavn != value)) {
                    // The changing notification comes before validation and assignment so that
                    // change tracking can capture the original value first. RoundtripOriginal then
                    // sends that original back with the submitted changes.
                    this.RaiseDataMemberChanging("RessNavn");
                    // If this throws ValidationException, the field is never assigned. The
                    // changing notification above has already been raised by then.
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// This field is optional, so null passes validation. Only the length limit of 50 is
        /// enforced. A 51-character value throws in the setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set 
            {
                // As with RessNavn, an equal value is skipped, so no change is tracked.
                if ((this._resInitials != value)) {
                    // The original is recorded before the new value is validated and stored. The
                    // order matters for the RoundtripOriginal value sent on submit.
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// This is a short, so the range is -32768 to 32767. A larger server value cannot be
        /// represented here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set 
            {
                // Setting the same type id is a no-op and leaves the entity unmodified.
                if ((this._ressTypeID != value)) {
                    // The original is recorded before assignment so the server receives the
                    // pre-edit value on submit.
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// The entity set uses this value to recognize the same entity across loads. Two instances
        /// with the same RessID map to one identity, and attaching the second conflicts with the
        /// first. The value is the raw int, so a new, unsaved entity with RessID 0 shares its
        /// identity with any other unsaved one.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }
        
        /// <summary>
        /// This can return null because ResInitials has no Required rule. Bindings that fall back
        /// to ToString then show an empty item.
        /// </summary>
        public override string ToString() {
            return ResInitials;
        }
    }
    
    /// <summary>
    /// The DomainContext corresponding to the 'ResourceBookDomainService' DomainService.
    /// </summary>
    public sealed class ResourceBookDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookDomainContext"/> class.
        /// </summary>
        public ResourceBookDomainContext() : 
                this(new WebDomainClient<IResourceBookDomainServiceContract>(new Uri(@"WorkBook-Server-Services-Selvovo-ResourceBookDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public ResourceBookDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IResourceBookDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceBookDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/></param>
        public ResourceBookDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="RessSimple"/> entities loaded into this context.
        /// </summary>
        public EntitySet<RessSimple> RessSimples {
            // Each call returns the container's set for RessSimple. It throws if the type is not
            // registered in the container, so a new entity type also needs a CreateEntitySet call
            // in the container constructor.
            get {
                return this.EntityContainer.GetEntitySet<RessSimple>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="RessFull"/> entities loaded into this context.
        /// </summary>
        public EntitySet<RessFull> RessFulls {
            // The RessFull set is created with Edit, so entities in it can be modified and
            // submitted through SubmitChanges.
            get {
                return this.EntityContainer.GetEntitySet<RessFull>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities loaded into this context.
        /// </summary>
        public EntitySet<Comp> Comps {
            // The Comp set is created with EntitySetOperations.None, so it is read-only. Adding,
            // removing or editing through this set throws, and its contents come only from
            // GetCompaniesQuery loads.
            get {
                return this.EntityContainer.GetEntitySet<Comp>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Business"/> entities loaded into this context.
        /// </summary>
        public EntitySet<Business> Businesses {
            // The Business set is read-only like Comps. It is filled only by GetBusinessQuery.
            get {
                return this.EntityContainer.GetEntitySet<Business>();
            }
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The dictionary keys must match the server operation's parameter names exactly. A
            // mismatch fails validation or the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Parameter validation runs on the client before any request is sent. An invalid
            // argument throws here, synchronously.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument is hasSideEffects = true, so the call goes as a POST, even
            // though it only converts data.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or HasError. An error that is not marked as handled is rethrown by
            // the framework.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation call returns the base type. The cast is valid
            // because the return type passed is byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same conversion as ConvertTextBytesToUTF8, but the result comes back as
            // a string instead of bytes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This is also sent as a side-effecting POST call, with the string result passed to
            // callback.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Without a callback, completion and errors must be observed on the returned
            // operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the DeleteResourceImageBasedOnRessId operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation DeleteResourceImageBasedOnRessId(int resourceId, Action<InvokeOperation> callback, object userState) {
            // The key "resourceId" must match the server parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("DeleteResourceImageBasedOnRessId", parameters);
            // typeof(void) marks an operation that returns nothing. Completion only signals that
            // the server finished or faulted.
            return this.InvokeOperation("DeleteResourceImageBasedOnRessId", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the DeleteResourceImageBasedOnRessId operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation DeleteResourceImageBasedOnRessId(int resourceId) {
            // Without a callback, a failure surfaces only through the returned operation's Error
            // or Completed event.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            this.ValidateMethod("DeleteResourceImageBasedOnRessId", parameters);
            // Like the callback overload, this is a side-effecting call. Repeating it sends the
            // delete again.
            return this.InvokeOperation("DeleteResourceImageBasedOnRessId", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // throwException is forwarded to the server unchanged. The client does nothing with
            // it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The result string arrives asynchronously. It is not available when this method
            // returns.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // This uses the same parameters as the callback overload. The caller reads Value after
            // Completed.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetBusiness' query.
        /// </summary>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<Business> GetBusinessQuery() {
            // The null argument means this query takes no parameters.
            this.ValidateMethod("GetBusinessQuery", null);
            // Arguments are name, parameters, hasSideEffects = false and isComposable = true. The
            // query goes as a GET, and the caller may append Where, OrderBy, Skip or Take, which
            // the server applies.
            return base.CreateQuery<Business>("GetBusiness", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // The parameter order in the dictionary does not matter. Only the names must match the
            // server's.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The setting is read per company. compId is sent as-is, with no client-side check.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">The throw exception.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Without a callback, completion must be observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetCompanies' query.
        /// </summary>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<Comp> GetCompaniesQuery() {
            // Results load into the read-only Comps set.
            this.ValidateMethod("GetCompaniesQuery", null);
            // This query is composable, so client-side filters are sent to the server instead of
            // being applied after download.
            return base.CreateQuery<Comp>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // The message is read by its numeric id only. The server decides which language is
            // used.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This is a side-effecting call, so it is not cached as a GET would be.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Without a callback, completion must be observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // This is the same lookup as GetMessageByID, but the caller chooses the culture
            // through lcid.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed as a plain int, with no client-side range check.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message id.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Without a callback, completion must be observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <param name="callback">The result callback.</param>
        /// <param name="userState">The user state.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // The setting is read per resource and setting id. Both ids are sent without
            // client-side checks.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result arrives through callback or on the returned operation.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>The invocation operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Without a callback, completion must be observed on the returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Gets the 'GetRessFull' query.
        /// </summary>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<RessFull> GetRessFullQuery() {
            // The null argument means no parameters.
            this.ValidateMethod("GetRessFullQuery", null);
            // This query is composable, so query operators added by the caller run on the server.
            return base.CreateQuery<RessFull>("GetRessFull", null, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetRessSimpleSelected' query.
        /// </summary>
        /// <param name="ressId">The ress id.</param>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<RessSimple> GetRessSimpleSelectedQuery(int ressId) {
            // The key "ressId" must match the server query parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ressId", ressId);
            this.ValidateMethod("GetRessSimpleSelectedQuery", parameters);
            // The last argument is isComposable = false, unlike the other queries. Adding Where,
            // OrderBy, Skip or Take to this query makes the load fail, so any filtering must
            // happen after loading.
            return base.CreateQuery<RessSimple>("GetRessSimpleSelected", parameters, false, false);
        }
        
        /// <summary>
        /// Gets the 'GetRessSimpleContactOnSelectedTicket' query.
        /// </summary>
        /// <param name="ticketId">The ticket id.</param>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<RessSimple> GetRessSimpleContactOnSelectedTicketQuery(int ticketId) {
            // The key "ticketId" must match the server query parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("ticketId", ticketId);
            this.ValidateMethod("GetRessSimpleContactOnSelectedTicketQuery", parameters);
            // This query is composable, so client-side operators may be added.
            return base.CreateQuery<RessSimple>("GetRessSimpleContactOnSelectedTicket", parameters, false, true);
        }
        
        /// <summary>
        /// Gets the 'GetRessSimple' query.
        /// </summary>
        /// <returns>The EntityQuery.</returns>
        public EntityQuery<RessSimple> GetRessSimpleQuery() {
            // The null argument means no parameters.
            this.ValidateMethod("GetRessSimpleQuery", null);
            // Loaded RessSimple entities merge into the editable RessSimples set by identity.
            return base.CreateQuery<RessSimple>("GetRessSimple", null, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> for this
        /// <see cref="DomainContext"/>.  The generated implementation creates an
        /// <see cref="EntityContainer"/> that contains all the EntitySets exposed by
        /// the corresponding <see cref="DomainService"/>.  Note that this method should
        /// never be called more than once for a DomainContext instance.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer "/> instance.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The DomainContext base class calls this once to build its container. A second
            // container would not share the tracked entities.
            return new ResourceBookDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The service contract defining the networked service of which the
        /// ResourceBookDomainContext is a client-side representative.  Derived
        /// applications that need to modify the underlying transport should inherit
        /// from the WebDomainClient.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IResourceBookDomainServiceContract {
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "ConvertTextBytesToUTF8"
            /// operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8DomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "ConvertTextBytesToUTF8" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the
            /// "ConvertTextBytesToUTF8String" operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8String", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/ConvertTextBytesToUTF8StringD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "ConvertTextBytesToUTF8String" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the
            /// "DeleteResourceImageBasedOnRessId" operation.
            /// </summary>
            /// <param name="resourceId">The resource id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/DeleteResourceImageBasedOnRessId", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/DeleteResourceImageBasedOnRessIdRespo" +
                    "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/DeleteResourceImageBasedOnRes" +
                "sIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteResourceImageBasedOnRessId(int resourceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "DeleteResourceImageBasedOnRessId"
            /// operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            void EndDeleteResourceImageBasedOnRessId(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetBasicSetting"
            /// operation.
            /// </summary>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">The throw exception.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetBasicSetting", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetBasicSetting" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetBusiness" query.
            /// </summary>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetBusiness", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetBusinessResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetBusinessDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBusiness(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetBusiness" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<Business> EndGetBusiness(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetCompanySetting"
            /// operation.
            /// </summary>
            /// <param name="compId">The comp id.</param>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">The throw exception.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetCompanySetting", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetCompanySetting" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetCompanies" query.
            /// </summary>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetCompanies", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetCompaniesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetCompaniesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetCompanies" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<Comp> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetMessageByID" operation.
            /// </summary>
            /// <param name="messageID">The message id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetMessageByID", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetMessageByID" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetMessageByIDWithLcid"
            /// operation.
            /// </summary>
            /// <param name="messageID">The message id.</param>
            /// <param name="lcid">The lcid.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetMessageByIDWithLcid", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetMessageByIDWithLcid" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetResourceSetting"
            /// operation.
            /// </summary>
            /// <param name="resourceId">The resource id.</param>
            /// <param name="settingId">The setting id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetResourceSetting", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetResourceSetting" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceOperation's return value.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetRessFull" query.
            /// </summary>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetRessFull", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetRessFullResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetRessFullDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessFull(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetRessFull" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<RessFull> EndGetRessFull(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetRessSimpleSelected"
            /// query.
            /// </summary>
            /// <param name="ressId">The ress id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetRessSimpleSelected", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetRessSimpleSelectedResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetRessSimpleSelectedDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSimpleSelected(int ressId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetRessSimpleSelected" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<RessSimple> EndGetRessSimpleSelected(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the
            /// "GetRessSimpleContactOnSelectedTicket" query.
            /// </summary>
            /// <param name="ticketId">The ticket id.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetRessSimpleContactOnSelectedTicke" +
                    "t", ReplyAction="http://tempuri.org/ResourceBookDomainService/GetRessSimpleContactOnSelectedTicke" +
                    "tResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetRessSimpleContactOnSelect" +
                "edTicketDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSimpleContactOnSelectedTicket(int ticketId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetRessSimpleContactOnSelectedTicket" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<RessSimple> EndGetRessSimpleContactOnSelectedTicket(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "GetRessSimple" query.
            /// </summary>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/GetRessSimple", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/GetRessSimpleResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/GetRessSimpleDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRessSimple(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "GetRessSimple" query.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>The ServiceQuery's return value.</returns>
            QueryResult<RessSimple> EndGetRessSimple(System.IAsyncResult result);
            
            /// <summary>
            /// The internal asynchronous begin wrapper for the "SubmitChanges"
            /// operation.
            /// </summary>
            /// <param name="changeSet">The change set.</param>
            /// <param name="callback">The callback.</param>
            /// <param name="asyncState">The user-provided state.</param>
            /// <returns>The <see cref="IAsyncResult"/> representing this asynchronous
            /// operation.</returns>
            [OperationContractAttribute(AsyncPattern=true, 
                    Action="http://tempuri.org/ResourceBookDomainService/SubmitChanges", 
                    ReplyAction="http://tempuri.org/ResourceBookDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ResourceBookDomainService/SubmitChangesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The internal End call for the "SubmitChanges" operation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> representing this
            /// operation.</param>
            /// <returns>A collection of ChangeSetEntry, that should include
            /// server-generated/transformed values that are needed by the client.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// The EntityContainer holding the entity sets of the 'ResourceBookDomainService'.
        /// </summary>
        internal sealed class ResourceBookDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Constructs the 'ResourceBookDomainContextEntityContainer' entity
            /// container type.
            /// </summary>
            public ResourceBookDomainContextEntityContainer() : 
                    base() {
                // Edit allows add, modify and remove, with the changes submitted through
                // SubmitChanges.
                this.CreateEntitySet<RessSimple>(EntitySetOperations.Edit);
                // RessFull is editable like RessSimple.
                this.CreateEntitySet<RessFull>(EntitySetOperations.Edit);
                // None makes Comp read-only. Any add, remove or property edit on an entity in this
                // set throws.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Business is read-only like Comp. Only the types registered here can be returned
                // by GetEntitySet.
                this.CreateEntitySet<Business>(EntitySetOperations.None);
            }
        }
    }
}
