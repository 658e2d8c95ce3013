/*
 * Client-side proxy for a notification-setup domain service, built on the RIA Services client
 * library. A NotificationSetupDomainContext keeps a local cache of NotifcationSetupView entities
 * in an entity container it creates on demand. It sends all work to the server through a
 * WebDomainClient bound to the nested service contract. Reads go out as a composable query that is
 * loaded into that cache. The other operations are invoked asynchronously, each in two overloads
 * that differ only in whether a completion callback and user state are passed. Every request
 * method builds a parameter dictionary keyed by name, validates it locally, then hands it to the
 * base class under the server operation's name.
 */
namespace WorkBook.Server.Services.Setup.NotificationSetup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Linq;
    
    
    /// <summary>
    /// The 'NotificationSetupDomainContext' DomainContext.
    /// </summary>
    public sealed class NotificationSetupDomainContext : DomainContext
    {
        #region Client Constructors and Initialization

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationSetupDomainContext"/> class.
        /// </summary>
        public NotificationSetupDomainContext() : 
                this(new WebDomainClient<INotificationSetupDomainServiceContract>(
                        new System.Uri("WorkBook-Server-Services-Setup-NotificationSetup-NotificationSetupDom" +
                                "ainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationSetupDomainContext"/> class.
        /// </summary>
        public NotificationSetupDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<INotificationSetupDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationSetupDomainContext"/> class.
        /// </summary>
        public NotificationSetupDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        
        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="NotifcationSetupView"/> entities.
        /// </summary>
        public EntitySet<NotifcationSetupView> NotifcationSetupViews
        {
            // Reading this property never contacts the server; entities appear in the set only
            // after a query from GetNotifcationSetupViewQuery has been loaded, or after entities
            // are added to it locally.
            get
            {
                // The lookup succeeds because the container's constructor registers a set for
                // exactly this entity type; asking the container for a type it never registered
                // would fail instead of returning an empty set.
                return this.EntityContainer.GetEntitySet<NotifcationSetupView>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{NotifcationSetupView}"/> to query <see cref="NotifcationSetupView"/> entities.
        /// </summary>
        public EntityQuery<NotifcationSetupView> GetNotifcationSetupViewQuery()
        {
            // The null argument means there are no parameters to check. Validation runs before the
            // query object exists, so a failure is thrown on the calling thread rather than
            // reported later on a completed operation.
            this.ValidateMethod("GetNotifcationSetupViewQuery", null);
            // The name must match the server operation that the contract exposes as
            // BeginGetNotifcationSetupView and EndGetNotifcationSetupView. False marks the query
            // as free of side effects, in line with the WebGet attribute on that contract method.
            // True makes it composable, so callers can add Where, OrderBy, Skip or Take before
            // passing it to Load, and those operators are applied on the server. Building the
            // query sends nothing; the request is made by Load.
            return base.CreateQuery<NotifcationSetupView>("GetNotifcationSetupView", null, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The base class sends parameters by name, so each key must equal the server method's
            // parameter name exactly. Adding the same key twice would throw, which is why each
            // method adds each name only once.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The array goes into the request as given; any conversion happens on the server, and
            // the client only serializes the bytes.
            parameters.Add("data", data);
            // Validation checks the values in the dictionary against the operation's declared
            // parameters, so a rule that rejects a value stops the call before any request is
            // sent.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // True marks the operation as having side effects, so it is not sent as a plain read;
            // the contract has no WebGet attribute for it. The call returns at once with a pending
            // operation. When the response arrives, Value is filled in and the callback runs, with
            // userState available on the operation.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Without a callback, the caller learns of completion through the returned operation's
            // Completed event or its IsComplete flag.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation is repeated here rather than shared with the callback overload, so both
            // entry points enforce the same checks independently.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base overload is called with a null callback and null state. The
            // cast holds because the base builds an operation typed by the return type passed in,
            // here byte[].
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The dictionary has the same single key, data, as ConvertTextBytesToUTF8. Only the
            // declared return type differs, string instead of byte[], so the server decides which
            // text comes back.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // The operation name passed here must match the one given to InvokeOperation below and
            // the contract's BeginConvertTextBytesToUTF8String, or validation and dispatch would
            // target different operations.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Read Value only after completion. If the call fails, HasError and Error describe
            // why, and an error that neither the callback nor a Completed handler marks as handled
            // with MarkErrorAsHandled is rethrown by the library.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // A caller that has no callback must watch the returned operation itself; nothing else
            // observes the result.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The typeof(string) argument is what allows the cast to InvokeOperation<string> to
            // succeed.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The dictionary gets two entries; GetBasicSetting("A", true) yields nameOrNumber =
            // "A" and throwException = true.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // The flag is boxed and forwarded unchanged; whatever it controls is decided on the
            // server, not by this client.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // With side effects marked true, repeated calls with the same arguments are sent as
            // separate requests rather than treated as one cached read.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same two keys as the callback overload, added in the same order; order does not
            // matter to the dictionary, but the names must still match the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The returned operation is the only handle to the result, so dropping it loses access
            // to Value and to any error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Three entries are built. GetCompanySetting(12, "A", false) yields compId = 12,
            // nameOrNumber = "A" and throwException = false.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // A null nameOrNumber is stored as a null entry rather than omitted; whether it passes
            // depends on the validation declared for that parameter.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result arrives as a string in Value; any parsing into numbers or flags is left
            // to the caller.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // The int compId is boxed into the dictionary; no range check is made on the client
            // beyond ValidateMethod.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // A cast is needed because this overload uses the non-generic base method, unlike the
            // callback overload, which calls InvokeOperation<string> directly.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The single int key, messageID, is passed through with no local check on its range;
            // any value, zero or negative included, reaches the server unless validation rejects
            // it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The callback receives the same operation object that is returned here, so userState
            // can tell concurrent lookups apart.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Each call creates a fresh operation and sends its own request; nothing on the client
            // remembers earlier message lookups.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Value is null until the operation completes successfully.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // GetMessageByIDWithLcid(5, 1033) yields messageID = 5 and lcid = 1033; both are
            // forwarded unchanged, and the client does not check lcid against any known culture.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Apart from the extra lcid entry, this follows the same request path as
            // GetMessageByID, under its own operation name.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Both ints are boxed into the dictionary in this order; order does not matter for
            // lookup by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The operation name appears three times in this method, in ValidateMethod, in
            // InvokeOperation and on the contract, and all three must agree.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // GetResourceSetting(3, 8) yields resourceId = 3 and settingId = 8; the client makes
            // no check that either identifier exists.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result is returned as it arrives, so any conversion of the setting value
            // is left to the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Same two keys as the callback overload; the result can only be read through the
            // returned operation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast relies on typeof(string) being passed to the base, which creates the
            // matching generic operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the NotifcationSetupGeneralExecuteSP operation.
        /// </summary>
        public InvokeOperation NotifcationSetupGeneralExecuteSP(int action, Nullable<int> refType, Action<InvokeOperation> callback, object userState)
        {
            // The result type is void, so the operation has no Value; success or failure is
            // reported only through completion, HasError and Error.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("action", action);
            // A null refType is stored as a null entry rather than left out, so the server
            // receives the parameter with no value.
            parameters.Add("refType", refType);
            this.ValidateMethod("NotifcationSetupGeneralExecuteSP", parameters);
            // The callback is typed Action<InvokeOperation>, not the generic form, because there
            // is no result to carry.
            return this.InvokeOperation("NotifcationSetupGeneralExecuteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the NotifcationSetupGeneralExecuteSP operation.
        /// </summary>
        public InvokeOperation NotifcationSetupGeneralExecuteSP(int action, Nullable<int> refType)
        {
            // The dictionary is built exactly as in the callback overload, so both overloads send
            // the same request for the same arguments.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("action", action);
            parameters.Add("refType", refType);
            this.ValidateMethod("NotifcationSetupGeneralExecuteSP", parameters);
            // No cast is needed here; the non-generic base method already returns the non-generic
            // operation this overload declares.
            return this.InvokeOperation("NotifcationSetupGeneralExecuteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> used by the <see cref="DomainContext"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this when its container is first needed and keeps the instance,
            // so every later read of NotifcationSetupViews uses this container.
            return new NotificationSetupDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Contract for the 'NotificationSetupDomainService'.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface INotificationSetupDomainServiceContract
        {
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.ConvertTextBytesToUTF8(System.Byte[])"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8Response", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8DomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.ConvertTextBytesToUTF8(System.Byte[])"/> operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.ConvertTextBytesToUTF8String(System.Byte[])"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8StringRespons" +
                "e", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.ConvertTextBytesToUTF8String(System.Byte[])"/> operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetBasicSetting(System.String, System.Boolean)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetBasicSettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetBasicSettingDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetBasicSetting(System.String, System.Boolean)"/> operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetCompanySetting(System.Int32, System.String, System.Boolean)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetCompanySettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetCompanySettingDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetCompanySetting(System.Int32, System.String, System.Boolean)"/> operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetMessageByID(System.Int32)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetMessageByID", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetMessageByIDResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetMessageByIDDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetMessageByID(System.Int32)"/> operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetMessageByIDWithLcid(System.Int32, System.Int32)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetMessageByIDWithLcidResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetMessageByIDWithLcid(System.Int32, System.Int32)"/> operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetNotifcationSetupViewQuery()"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetNotifcationSetupView", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetNotifcationSetupViewResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetNotifcationSetupViewDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetNotifcationSetupView(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetNotifcationSetupViewQuery()"/> operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<NotifcationSetupView> EndGetNotifcationSetupView(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetResourceSetting(System.Int32, System.Int32)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/NotificationSetupDomainService/GetResourceSettingResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.GetResourceSetting(System.Int32, System.Int32)"/> operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.NotifcationSetupGeneralExecuteSP(System.Int32, Nullable&lt;System.Int32&gt;)"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/NotifcationSetupGeneralExecuteSP", ReplyAction="http://tempuri.org/NotificationSetupDomainService/NotifcationSetupGeneralExecuteSPRespo" +
                "nse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/NotifcationSetupGeneralExecut" +
                "eSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginNotifcationSetupGeneralExecuteSP(int action, Nullable<int> refType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.NotifcationSetupGeneralExecuteSP(System.Int32, Nullable&lt;System.Int32&gt;)"/> operation.
            /// </summary>
            void EndNotifcationSetupGeneralExecuteSP(System.IAsyncResult result);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.SubmitChanges()"/> operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/NotificationSetupDomainService/SubmitChanges", ReplyAction="http://tempuri.org/NotificationSetupDomainService/SubmitChangesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/NotificationSetupDomainService/SubmitChangesDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Serves as the client proxy implementation for the <see cref="NotificationSetupDomainContext.SubmitChanges()"/> operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of NotificationSetupDomainContext's EntityContainer.
        /// </summary>
        internal sealed class NotificationSetupDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The container holds no data of its own; it only declares which entity sets the
            /// context may cache.
            /// </summary>
            public NotificationSetupDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets callers add, edit and remove entities in the set
                // locally. Those changes are sent by the inherited SubmitChanges, which the
                // contract carries through its SubmitChanges operation pair.
                this.CreateEntitySet<NotifcationSetupView>(EntitySetOperations.All);
            }
        }
        #endregion
    }
}
