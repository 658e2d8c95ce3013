namespace WorkBook.Server.Services.Setup.Notifications
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'NotificationDomainContext' DomainContext exposing the available DomainService operations.
    /// </summary>
    public sealed partial class NotificationDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationDomainContext"/> class.
        /// </summary>
        public NotificationDomainContext() : 
                this(new WebDomainClient<INotificationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Notifications-NotificationDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationDomainContext"/> class with the <see cref="Uri"/> of the service to talk to.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public NotificationDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<INotificationDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationDomainContext"/> class with the specified <see cref="DomainClient "/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public NotificationDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Notification"/> entities that can be queried using the <see cref="NotificationDomainContext"/>.
        /// </summary>
        public EntitySet<Notification> Notifications
        {
            // The set comes from the shared container, so every read returns the same instance and
            // the loaded entities in it.
            get
            {
                // Entities loaded by GetNotificationsQuery land in this set and are matched to
                // existing ones by identity.
                return base.EntityContainer.GetEntitySet<Notification>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="NotificationsItem"/> entities that can be queried using the <see cref="NotificationDomainContext"/>.
        /// </summary>
        public EntitySet<NotificationsItem> NotificationsItems
        {
            get
            {
                // Items from every GetNotificationsItemsQuery call gather in this one set,
                // whatever notificationId was used. Filter by NotificationId to see one
                // notification's items.
                return base.EntityContainer.GetEntitySet<NotificationsItem>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Notification}"/> to query <see cref="Notification"/> entities using the 'GetNotifications' query operation.
        /// </summary>
        public EntityQuery<Notification> GetNotificationsQuery()
        {
            // The check runs on the client before any request is sent, so a failing validation
            // throws here and nothing reaches the server.
            this.ValidateMethod("GetNotificationsQuery", null);
            // The arguments mean no side effects and composable. Because of this the query can go
            // out as an HTTP GET, which the WebGet mark on BeginGetNotifications allows, and
            // callers may add Where, OrderBy, Skip and Take before loading.
            return base.CreateQuery<Notification>("GetNotifications", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{NotificationsItem}"/> to query <see cref="NotificationsItem"/> entities using the 'GetNotificationsItems' query operation.
        /// </summary>
        public EntityQuery<NotificationsItem> GetNotificationsItemsQuery(int notificationId)
        {
            // The dictionary keys must match the server operation's parameter names exactly. The
            // names are bound by name, not by position, so renaming a key breaks the call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("notificationId", notificationId);
            // Validation runs against the same dictionary that is sent, so it sees exactly the
            // values the server will receive.
            this.ValidateMethod("GetNotificationsItemsQuery", parameters);
            // No side effects is passed here too, so notificationId travels in the query string of
            // a GET. Results merge into NotificationsItems by NotificationItemId.
            return base.CreateQuery<NotificationsItem>("GetNotificationsItems", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both values are always sent, including a null nameOrNumber. What the server does
            // with throwException is decided there, not in this client.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The side-effects flag is true, so this goes out as a POST. The string result is only
            // read from the returned operation once it has completed.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // This overload passes no callback. The caller has to watch Completed or poll
            // IsComplete on the returned operation before reading Value, or check Error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invoke.</param>
        /// <param name="callback">The value to pass as the <see cref="InvokeOperation.Callback"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <param name="userState">The value to pass as the <see cref="OperationBase.UserState"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The key must stay "messageID" with this exact casing, to match the service
            // parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback runs after completion, whether the call failed or succeeded. Check
            // HasError first, because reading Value after a failure gives no message.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation with the 'messageID' parameter.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the invoke.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // This overload passes no callback, so the caller has to watch the returned operation
            // to get the message text.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both the message id and the lcid are sent. The server picks the localized text from
            // them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The callback and userState are passed through unchanged. userState lets one handler
            // tell apart several calls that are still running.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // This is the same operation as the overload above, but with no callback.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'NotificationsDelete' operation.
        /// </summary>
        /// <param name="notificationId">The value for the 'notificationId' parameter of the invoke.</param>
        /// <param name="callback">The value to pass as the <see cref="InvokeOperation.Callback"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <param name="userState">The value to pass as the <see cref="OperationBase.UserState"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation NotificationsDelete(int notificationId, Action<InvokeOperation> callback, object userState)
        {
            // The server deletes by id. This call does not remove anything from the local
            // Notifications or NotificationsItems sets, so loaded entities stay until they are
            // reloaded or detached.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("notificationId", notificationId);
            this.ValidateMethod("NotificationsDelete", parameters);
            // typeof(void) is passed because the operation returns no value; success or failure
            // shows only on the operation's Error.
            return this.InvokeOperation("NotificationsDelete", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'NotificationsDelete' operation with the 'notificationId' parameter.
        /// </summary>
        /// <param name="notificationId">The value for the 'notificationId' parameter of the invoke.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation NotificationsDelete(int notificationId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("notificationId", notificationId);
            this.ValidateMethod("NotificationsDelete", parameters);
            // Nothing watches this operation, so a server error goes unnoticed unless the caller
            // reads the returned object.
            return this.InvokeOperation("NotificationsDelete", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'NotificationsInitialize' operation.
        /// </summary>
        /// <param name="callback">The value to pass as the <see cref="InvokeOperation.Callback"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <param name="userState">The value to pass as the <see cref="OperationBase.UserState"/> property value of the returned 
        /// <see cref="InvokeOperation{TValue}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation NotificationsInitialize(Action<InvokeOperation> callback, object userState)
        {
            // The operation takes no parameters, so null is passed to both validation and invoke.
            this.ValidateMethod("NotificationsInitialize", null);
            // The call is marked as having side effects, so it is sent as a POST. It changes
            // server data without touching the local entity sets.
            return this.InvokeOperation("NotificationsInitialize", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'NotificationsInitialize' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{TValue}"/> representing the results from the invocation.</returns>
        public InvokeOperation NotificationsInitialize()
        {
            this.ValidateMethod("NotificationsInitialize", null);
            // This overload passes no callback; the caller has to observe the returned operation.
            return this.InvokeOperation("NotificationsInitialize", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="NotificationDomainContextEntityContainer"/> entity container.
        /// </summary>
        /// <returns>A new instance of <see cref="NotificationDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // DomainContext calls this once, to build the container that holds the Notifications
            // and NotificationsItems sets.
            return new NotificationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Base contract implemented by the service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface INotificationDomainServiceContract
        {
            
            /// <summary>
            /// Action to invoke GetBasicSetting.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/NotificationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the invoke operation 'GetBasicSetting'.
            /// </summary>
            /// <returns>The return value corresponding to getting the invoke operation results.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke GetMessageByID.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/NotificationDomainService/GetMessageByIDResponse")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the invoke operation 'GetMessageByID'.
            /// </summary>
            /// <returns>The return value corresponding to getting the invoke operation results.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke GetMessageByIDWithLcid.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/GetMessageByIDWithLcidDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/NotificationDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the invoke operation 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <returns>The return value corresponding to getting the invoke operation results.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke GetNotifications.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/GetNotificationsDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/GetNotifications", ReplyAction="http://tempuri.org/NotificationDomainService/GetNotificationsResponse")]
            System.IAsyncResult BeginGetNotifications(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the query operation 'GetNotifications'.
            /// </summary>
            /// <returns>The return value corresponding to getting the query operation results.</returns>
            QueryResult<Notification> EndGetNotifications(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke GetNotificationsItems.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/GetNotificationsItemsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/GetNotificationsItems", ReplyAction="http://tempuri.org/NotificationDomainService/GetNotificationsItemsResponse")]
            System.IAsyncResult BeginGetNotificationsItems(int notificationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the query operation 'GetNotificationsItems'.
            /// </summary>
            /// <returns>The return value corresponding to getting the query operation results.</returns>
            QueryResult<NotificationsItem> EndGetNotificationsItems(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke NotificationsDelete.
            /// </summary>
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/NotificationsDeleteDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/NotificationsDelete", ReplyAction="http://tempuri.org/NotificationDomainService/NotificationsDeleteResponse")]
            System.IAsyncResult BeginNotificationsDelete(int notificationId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the invoke operation 'NotificationsDelete'.
            /// </summary>
            void EndNotificationsDelete(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke NotificationsInitialize.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/NotificationsInitialize", ReplyAction="http://tempuri.org/NotificationDomainService/NotificationsInitializeResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/NotificationsInitializeDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNotificationsInitialize(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the invoke operation 'NotificationsInitialize'.
            /// </summary>
            void EndNotificationsInitialize(System.IAsyncResult result);
            
            /// <summary>
            /// Action to invoke SubmitChanges.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/NotificationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/NotificationDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Contract to complete the submit changeset operation.
            /// </summary>
            /// <returns>The collection of ChangeSetEntry instances containing per-operation results.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed partial class NotificationDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Each entity type needs its own set here, or GetEntitySet in the context properties
            /// throws for that type.
            /// </summary>
            public NotificationDomainContextEntityContainer()
            {
                // All lets the client add, edit and remove these entities and send them through
                // SubmitChanges. Narrowing the flags makes those local operations throw.
                this.CreateEntitySet<Notification>(EntitySetOperations.All);
                this.CreateEntitySet<NotificationsItem>(EntitySetOperations.All);
            }
        }
    }
    
    /// <summary>
    /// The 'NotificationsItem' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Notifications" +
        "")]
    public sealed partial class NotificationsItem : Entity
    {
        private bool _allowUserOverride;
        
        private string _enumShit;
        
        private System.Nullable<System.DateTime> _followupEmailDailyEndTime;
        
        private System.Nullable<System.DateTime> _followupEmailDailyStartTime;
        
        private bool _followupEmailNotification;
        
        private System.Nullable<int> _followupEmailRepeatInterval;
        
        private System.Nullable<int> _followupEmailRepeatLevel;
        
        private bool _instantEmailNotification;
        
        private bool _instantScreenNotification;
        
        private System.Nullable<int> _itemId;
        
        private System.Nullable<int> _notificationId;
        
        private int _notificationItemId;
        
        private System.Nullable<int> _resourceId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationsItem"/> class.
        /// </summary>
        public NotificationsItem()
        {
        }
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with an update, and ConcurrencyCheck makes
        /// the server compare it. If another change happened in between, the submit gets a
        /// conflict.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool AllowUserOverride
        {
            get
            {
                return this._allowUserOverride;
            }
            set
            {
                // Setting the same value again raises no events and does not mark the entity as
                // changed.
                if ((this._allowUserOverride != value))
                {
                    // Changing is raised before validation and the write, so the original value is
                    // captured before the field changes.
                    this.RaiseDataMemberChanging("AllowUserOverride");
                    this.ValidateProperty("AllowUserOverride", value);
                    this._allowUserOverride = value;
                    this.RaiseDataMemberChanged("AllowUserOverride");
                }
            }
        }
        
        /// <summary>
        /// This property has RoundtripOriginal but not ConcurrencyCheck, so its value is not part
        /// of the conflict comparison on submit.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public string EnumShit
        {
            get
            {
                return this._enumShit;
            }
            set
            {
                if ((this._enumShit != value))
                {
                    this.RaiseDataMemberChanging("EnumShit");
                    this.ValidateProperty("EnumShit", value);
                    this._enumShit = value;
                    this.RaiseDataMemberChanged("EnumShit");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> FollowupEmailDailyEndTime
        {
            get
            {
                return this._followupEmailDailyEndTime;
            }
            set
            {
                // Nullable comparison treats null and null as equal. Setting null again does
                // nothing, and going between null and a value counts as a change.
                if ((this._followupEmailDailyEndTime != value))
                {
                    this.RaiseDataMemberChanging("FollowupEmailDailyEndTime");
                    this.ValidateProperty("FollowupEmailDailyEndTime", value);
                    this._followupEmailDailyEndTime = value;
                    this.RaiseDataMemberChanged("FollowupEmailDailyEndTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> FollowupEmailDailyStartTime
        {
            get
            {
                return this._followupEmailDailyStartTime;
            }
            set
            {
                if ((this._followupEmailDailyStartTime != value))
                {
                    this.RaiseDataMemberChanging("FollowupEmailDailyStartTime");
                    this.ValidateProperty("FollowupEmailDailyStartTime", value);
                    this._followupEmailDailyStartTime = value;
                    this.RaiseDataMemberChanged("FollowupEmailDailyStartTime");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool FollowupEmailNotification
        {
            get
            {
                return this._followupEmailNotification;
            }
            set
            {
                if ((this._followupEmailNotification != value))
                {
                    this.RaiseDataMemberChanging("FollowupEmailNotification");
                    this.ValidateProperty("FollowupEmailNotification", value);
                    this._followupEmailNotification = value;
                    this.RaiseDataMemberChanged("FollowupEmailNotification");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> FollowupEmailRepeatInterval
        {
            get
            {
                return this._followupEmailRepeatInterval;
            }
            set
            {
                // Null and a number count as different values, so clearing the value marks the
                // entity as modified.
                if ((this._followupEmailRepeatInterval != value))
                {
                    this.RaiseDataMemberChanging("FollowupEmailRepeatInterval");
                    this.ValidateProperty("FollowupEmailRepeatInterval", value);
                    this._followupEmailRepeatInterval = value;
                    this.RaiseDataMemberChanged("FollowupEmailRepeatInterval");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> FollowupEmailRepeatLevel
        {
            get
            {
                return this._followupEmailRepeatLevel;
            }
            set
            {
                if ((this._followupEmailRepeatLevel != value))
                {
                    this.RaiseDataMemberChanging("FollowupEmailRepeatLevel");
                    this.ValidateProperty("FollowupEmailRepeatLevel", value);
                    this._followupEmailRepeatLevel = value;
                    this.RaiseDataMemberChanged("FollowupEmailRepeatLevel");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool InstantEmailNotification
        {
            get
            {
                return this._instantEmailNotification;
            }
            set
            {
                if ((this._instantEmailNotification != value))
                {
                    this.RaiseDataMemberChanging("InstantEmailNotification");
                    this.ValidateProperty("InstantEmailNotification", value);
                    this._instantEmailNotification = value;
                    this.RaiseDataMemberChanged("InstantEmailNotification");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool InstantScreenNotification
        {
            get
            {
                return this._instantScreenNotification;
            }
            set
            {
                if ((this._instantScreenNotification != value))
                {
                    this.RaiseDataMemberChanging("InstantScreenNotification");
                    this.ValidateProperty("InstantScreenNotification", value);
                    this._instantScreenNotification = value;
                    this.RaiseDataMemberChanged("InstantScreenNotification");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> NotificationId
        {
            get
            {
                return this._notificationId;
            }
            set
            {
                if ((this._notificationId != value))
                {
                    this.RaiseDataMemberChanging("NotificationId");
                    this.ValidateProperty("NotificationId", value);
                    this._notificationId = value;
                    this.RaiseDataMemberChanged("NotificationId");
                }
            }
        }
        
        /// <summary>
        /// Editable(false) with AllowInitialValue means the key may be set only while the entity is
        /// new or being loaded. Edits after that are rejected by validation.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int NotificationItemId
        {
            get
            {
                return this._notificationItemId;
            }
            set
            {
                // This setter skips RaiseDataMemberChanging and uses RaisePropertyChanged, so
                // assigning the key is not tracked as a data-member edit.
                if ((this._notificationItemId != value))
                {
                    this.ValidateProperty("NotificationItemId", value);
                    this._notificationItemId = value;
                    this.RaisePropertyChanged("NotificationItemId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets the key value associated with this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The key is used as identity. Items with equal NotificationItemId merge into one
            // entity when loaded, and adding a second new item with the same id fails. Every new
            // item starts at 0.
            return this._notificationItemId;
        }
    }
}
