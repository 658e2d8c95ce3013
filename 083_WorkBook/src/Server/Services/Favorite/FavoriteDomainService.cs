namespace WorkBook.Server.Services.Favorite
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// The 'FavoriteDomainContext' DomainContext wraps the web service,
    /// exposing operations.  Newly added operations can be invoked as
    /// methods, and queries are surfaced as EntitySets that also support
    /// change tracking.
    /// </summary>
    public sealed partial class FavoriteDomainContext : DomainContext
    {
        #region Extensibility Method Definitions

        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteDomainContext"/> class.
        /// </summary>
        public FavoriteDomainContext() :
            this(new WebDomainClient<FavoriteDomainContext.IFavoriteDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Favorite-FavoriteDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service.</param>
        public FavoriteDomainContext(System.Uri serviceUri) :
                this(new WebDomainClient<FavoriteDomainContext.IFavoriteDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FavoriteDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to be used by the <see cref="DomainContext"/>.</param>
        public FavoriteDomainContext(DomainClient domainClient) :
                base(domainClient)
        {
            // OnCreated runs after the base constructor has set up the domain client and the
            // entity container, so a partial implementation can already use the entity sets.
            this.OnCreated();
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="QuickMenuUserItem"/> entities that can be queried using the "GetQuickMenuUserItem" query.
        /// </summary>
        public EntitySet<QuickMenuUserItem> QuickMenuUserItems
        {
            get
            {
                // The set comes from the container built in CreateEntityContainer, so it is the
                // same instance on every read and holds every entity loaded so far across loads.
                return this.EntityContainer.GetEntitySet<QuickMenuUserItem>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="QuickMenuUserItemList"/> entities that can be queried using the "GetQuickMenuUserItemList" query.
        /// </summary>
        public EntitySet<QuickMenuUserItemList> QuickMenuUserItemLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<QuickMenuUserItemList>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> of <see cref="QuickMenuUserItem"/> entities that can be loaded asynchronously using <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> that can be used to load <see cref="QuickMenuUserItem" /> entities.</returns>
        public EntityQuery<QuickMenuUserItem> GetQuickMenuUserItemQuery()
        {
            this.ValidateMethod("GetQuickMenuUserItemQuery", null);
            // The query has no parameters. The third argument marks it as not side-effecting and
            // the fourth as composable, so it can be filtered or paged on the client before
            // loading and can be sent as a GET, matching WebGet on the contract.
            return this.CreateQuery<QuickMenuUserItem>("GetQuickMenuUserItem", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> of <see cref="QuickMenuUserItemList"/> entities that can be loaded asynchronously using <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity})"/>.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{TEntity}"/> that can be used to load <see cref="QuickMenuUserItemList" /> entities.</returns>
        public EntityQuery<QuickMenuUserItemList> GetQuickMenuUserItemListQuery()
        {
            this.ValidateMethod("GetQuickMenuUserItemListQuery", null);
            // Same form as the item query. Results merge into QuickMenuUserItemLists by the
            // composite (ItemId, ResourceId) identity.
            return this.CreateQuery<QuickMenuUserItemList>("GetQuickMenuUserItemList", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The dictionary keys must match the operation's parameter names on the server
            // exactly, because ValidateMethod and the invoke call bind by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod runs before any request is sent. A validation failure throws here, so
            // no operation is started.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation here is declared with side effects, so RIA sends it as a POST
            // and the result is not cached, even for read-like calls such as settings or message
            // lookups.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{Byte}"/> that can be used to track the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback returns the operation without extra state. The
            // caller must watch Completed or poll IsComplete, and HasError must be checked before
            // reading Value.
            return (InvokeOperation<byte[]>)this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the data parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // throwException is passed to the server unchanged. What the server does on a missing
            // setting in either case is decided on the server side.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the compId parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the nameOrNumber parameter of the operation.</param>
        /// <param name="throwException">The value for the throwException parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback, if given, runs on the UI thread once the call finishes, including on
            // failure, so it must check HasError before reading Value.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is the locale id used to pick the message's language and is forwarded as given,
            // with no range check on the client.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the messageID parameter of the operation.</param>
        /// <param name="lcid">The value for the lcid parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <param name="callback">Optional callback method to invoke when the operation completes. 
        /// If specified, the callback method is invoked on the UI thread.</param>
        /// <param name="userState">Optional user-supplied state object to set on the <see cref="InvokeOperation"/> 
        /// returned from this method.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> object that represents the asynchronous invoke operation and provides status information.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the resourceId parameter of the operation.</param>
        /// <param name="settingId">The value for the settingId parameter of the operation.</param>
        /// <returns>A <see cref="InvokeOperation{String}"/> that can be used to track the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="DomainContextEntityContainer"/> type to contain EntitySets, AssociationSets, and QueryResults.
        /// </summary>
        /// <returns>A new instance of the <see cref="DomainContextEntityContainer"/> type.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base class. The sets it creates and their allowed operations
            // determine what the typed properties above return.
            return new FavoriteDomainContextEntityContainer();
        }

        /// <summary>
        /// Container type that contains EntitySets, AssociationSets, and QueryResults.
        /// </summary>
        internal sealed class FavoriteDomainContextEntityContainer : EntityContainer
        {
            public FavoriteDomainContextEntityContainer()
            {
                this.CreateEntitySet<QuickMenuUserItem>(EntitySetOperations.All);
                // QuickMenuUserItemList entities allow only edits, never adds or removes. Calling
                // Add or Remove on QuickMenuUserItemLists throws, so changes to this list can only
                // flip fields such as IsFavourite on loaded entries. QuickMenuUserItem allows all
                // operations and is the set to insert into or delete from.
                this.CreateEntitySet<QuickMenuUserItemList>(EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// This type defines the operations supported by this domain context.  Code-generation 
        /// produces a type that implements this interface, providing typed CreateQuery(Of TEntity)
        /// methods and the service operation methods defined on this domain context.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IFavoriteDomainServiceContract
        {

            /// <summary>
            /// The Action and ReplyAction strings must match the server's contract exactly.
            /// Renaming an operation on one side only breaks the call at runtime.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/FavoriteDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItemDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItem", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItemResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickMenuUserItem(System.AsyncCallback callback, object asyncState);

            QueryResult<QuickMenuUserItem> EndGetQuickMenuUserItem(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItemListDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItemList", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetQuickMenuUserItemListResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetQuickMenuUserItemList(System.AsyncCallback callback, object asyncState);

            QueryResult<QuickMenuUserItemList> EndGetQuickMenuUserItemList(System.IAsyncResult result);

            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/FavoriteDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// SubmitChanges carries the change set for both entity types. Each entry sends the
            /// original values and checks the members marked ConcurrencyCheck against the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/FavoriteDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/FavoriteDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action = "http://tempuri.org/FavoriteDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }

    #region Entities

    /// <summary>
    /// The 'QuickMenuUserItem' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Favorite")]
    public sealed partial class QuickMenuUserItem : Entity
    {

        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnItemIdChanging(int value);
        partial void OnItemIdChanged();
        partial void OnItemTypeChanging(int value);
        partial void OnItemTypeChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickMenuUserItem"/> class.
        /// </summary>
        public QuickMenuUserItem()
        {
            // OnCreated runs for client-created instances and also for those materialized from
            // loads. Code in it must not assume the key is set yet.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ItemId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                // The setter does nothing when the value is unchanged, so no change events fire
                // and the entity is not marked modified. The order below matters: the partial hook
                // runs first, then change tracking records the original, then validation runs, and
                // the field is stored only if validation does not throw.
                if ((this._itemId != value))
                {
                    this.OnItemIdChanging(value);
                    // RaiseDataMemberChanging is called before the value changes, so it takes the
                    // original snapshot used for RoundtripOriginal and concurrency checks on
                    // submit.
                    this.RaiseDataMemberChanging("ItemId");
                    // Validation runs before the field is written, so an invalid value leaves the
                    // old value and the original snapshot in place, while the Changing
                    // notification has already fired.
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                    this.OnItemIdChanged();
                }
            }
        }
        private int _itemId;

        /// <summary>
        /// Gets or sets the 'ItemType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ItemType
        {
            get
            {
                return this._itemType;
            }
            set
            {
                if ((this._itemType != value))
                {
                    this.OnItemTypeChanging(value);
                    this.RaiseDataMemberChanging("ItemType");
                    this.ValidateProperty("ItemType", value);
                    this._itemType = value;
                    this.RaiseDataMemberChanged("ItemType");
                    this.OnItemTypeChanged();
                }
            }
        }
        private int _itemType;

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    // RecordId is the key and is assigned by the database, so its setter skips
                    // RaiseDataMemberChanging and RaiseDataMemberChanged. Changing it is not
                    // recorded as a pending edit for submit, and ValidateProperty enforces the
                    // Editable rule, which allows only the initial value.
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        private int _recordId;

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        private int _resourceId;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is RecordId alone, so two instances with the same RecordId are treated as
            // one entity by the set. A freshly created, unsaved item keeps its default RecordId
            // until the server assigns one, because the column is database-generated.
            return this._recordId;
        }
    }

    /// <summary>
    /// The 'QuickMenuUserItemList' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Favorite")]
    public sealed partial class QuickMenuUserItemList : Entity
    {

        #region Extensibility Method Definitions

        partial void OnCreated();
        partial void OnAppUrlChanging(string value);
        partial void OnAppUrlChanged();
        partial void OnConsolidationCompanyEnabledChanging(bool value);
        partial void OnConsolidationCompanyEnabledChanged();
        partial void OnIconFileChanging(string value);
        partial void OnIconFileChanged();
        partial void OnIconFile32Changing(string value);
        partial void OnIconFile32Changed();
        partial void OnIsFavouriteChanging(bool value);
        partial void OnIsFavouriteChanged();
        partial void OnItemIdChanging(int value);
        partial void OnItemIdChanged();
        partial void OnItemNameChanging(string value);
        partial void OnItemNameChanged();
        partial void OnItemTypeChanging(int value);
        partial void OnItemTypeChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceIdChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickMenuUserItemList"/> class.
        /// </summary>
        public QuickMenuUserItemList()
        {
            // Same pattern as QuickMenuUserItem: OnCreated runs for new and materialized
            // instances.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AppUrl' value.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AppUrl
        {
            get
            {
                return this._appUrl;
            }
            set
            {
                // Strings are compared with the string != operator, so this compares values, not
                // references. Null and empty strings are treated as different values.
                if ((this._appUrl != value))
                {
                    this.OnAppUrlChanging(value);
                    this.RaiseDataMemberChanging("AppUrl");
                    // StringLength(250) applies here. A value longer than 250 characters fails
                    // validation and is not stored.
                    this.ValidateProperty("AppUrl", value);
                    this._appUrl = value;
                    this.RaiseDataMemberChanged("AppUrl");
                    this.OnAppUrlChanged();
                }
            }
        }
        private string _appUrl;

        /// <summary>
        /// Gets or sets the 'ConsolidationCompanyEnabled' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ConsolidationCompanyEnabled
        {
            get
            {
                return this._consolidationCompanyEnabled;
            }
            set
            {
                if ((this._consolidationCompanyEnabled != value))
                {
                    // This is the same step order as the other tracked setters. A hook that throws
                    // here stops the change before anything is recorded.
                    this.OnConsolidationCompanyEnabledChanging(value);
                    this.RaiseDataMemberChanging("ConsolidationCompanyEnabled");
                    this.ValidateProperty("ConsolidationCompanyEnabled", value);
                    this._consolidationCompanyEnabled = value;
                    this.RaiseDataMemberChanged("ConsolidationCompanyEnabled");
                    this.OnConsolidationCompanyEnabledChanged();
                }
            }
        }
        private bool _consolidationCompanyEnabled;

        /// <summary>
        /// Gets or sets the 'IconFile' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IconFile
        {
            get
            {
                return this._iconFile;
            }
            set
            {
                if ((this._iconFile != value))
                {
                    this.OnIconFileChanging(value);
                    this.RaiseDataMemberChanging("IconFile");
                    // IconFile is Required, so setting null or an empty string fails validation
                    // here and the field keeps its previous value.
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                    this.OnIconFileChanged();
                }
            }
        }
        private string _iconFile;

        /// <summary>
        /// Gets or sets the 'IconFile32' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string IconFile32
        {
            get
            {
                return this._iconFile32;
            }
            set
            {
                if ((this._iconFile32 != value))
                {
                    this.OnIconFile32Changing(value);
                    this.RaiseDataMemberChanging("IconFile32");
                    this.ValidateProperty("IconFile32", value);
                    this._iconFile32 = value;
                    this.RaiseDataMemberChanged("IconFile32");
                    this.OnIconFile32Changed();
                }
            }
        }
        private string _iconFile32;

        /// <summary>
        /// Gets or sets the 'IsFavourite' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsFavourite
        {
            get
            {
                return this._isFavourite;
            }
            set
            {
                // IsFavourite has no ConcurrencyCheck, so its server value is not compared on
                // submit. Only the round-tripped original travels with the change, and a
                // concurrent change to this flag alone does not raise a conflict.
                if ((this._isFavourite != value))
                {
                    this.OnIsFavouriteChanging(value);
                    this.RaiseDataMemberChanging("IsFavourite");
                    this.ValidateProperty("IsFavourite", value);
                    this._isFavourite = value;
                    this.RaiseDataMemberChanged("IsFavourite");
                    this.OnIsFavouriteChanged();
                }
            }
        }
        private bool _isFavourite;

        /// <summary>
        /// Gets or sets the 'ItemId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    // ItemId is a key and not editable after the initial value, so it raises only
                    // a plain property change and no data-member change. Changing it on a tracked
                    // entity would alter its identity, which the Editable rule rejects once the
                    // entity is attached.
                    this.OnItemIdChanging(value);
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                    this.OnItemIdChanged();
                }
            }
        }
        private int _itemId;

        /// <summary>
        /// Gets or sets the 'ItemName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.OnItemNameChanging(value);
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                    this.OnItemNameChanged();
                }
            }
        }
        private string _itemName;

        /// <summary>
        /// Gets or sets the 'ItemType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ItemType
        {
            get
            {
                return this._itemType;
            }
            set
            {
                if ((this._itemType != value))
                {
                    this.OnItemTypeChanging(value);
                    this.RaiseDataMemberChanging("ItemType");
                    this.ValidateProperty("ItemType", value);
                    this._itemType = value;
                    this.RaiseDataMemberChanged("ItemType");
                    this.OnItemTypeChanged();
                }
            }
        }
        private int _itemType;

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal()]
        [Key()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    // Same rule as ItemId: ResourceId is the second half of the identity key, so
                    // it is set once and raises a plain property change rather than being tracked
                    // as a data-member edit.
                    this.OnResourceIdChanging(value);
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        private int _resourceId;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the pair (ItemId, ResourceId), so the same menu item appears once per
            // resource in the entity set. Loading the same pair twice merges into one cached
            // instance, while items with equal ItemId under different resources stay distinct.
            return EntityKey.Create(this._itemId, this._resourceId);
        }
    }
    #endregion
}
