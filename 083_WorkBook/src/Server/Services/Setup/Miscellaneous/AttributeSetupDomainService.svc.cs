/*
 * Client-side proxy for the attribute setup domain service. A DomainContext holds local sets of
 * Attribute and AttributeDetail entities, builds queries that fill those sets, and forwards
 * one-off calls (text conversion, a stored deletion, setting and message lookups) to the server by
 * operation name. Every public method first puts its arguments in a name-keyed dictionary, checks
 * them with ValidateMethod, then hands them to CreateQuery or InvokeOperation. Those travel over a
 * WebDomainClient bound to the nested service contract, whose Begin/End pairs and action names
 * must match the server's operations. Local edits to the entity sets reach the server only through
 * the contract's SubmitChanges operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;


namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// Sealed context; its three constructors all end in the DomainClient overload, so the entity
    /// container and operations behave the same whichever endpoint is chosen.
    /// </summary>
    public sealed class AttributeSetupDomainContext : DomainContext
    {
        /// <summary>
        /// Uses a relative .svc address, so the endpoint it reaches depends on where the client is
        /// hosted; pass an absolute Uri to the next overload to reach another server.
        /// </summary>
        public AttributeSetupDomainContext()
            : this(new WebDomainClient<IAttributeSetupDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-Miscellaneous-AttributeSetupDomainService.svc", UriKind.Relative)))
        {
        }
        /// <summary>
        /// Wraps the given address in a WebDomainClient bound to the nested contract, so the
        /// address must serve that exact contract.
        /// </summary>
        public AttributeSetupDomainContext(Uri serviceUri)
            : this(new WebDomainClient<IAttributeSetupDomainServiceContract>(serviceUri))
        {
        }
        /// <summary>
        /// Accepts any DomainClient, which lets a caller supply another transport or a test client
        /// without going through a URI.
        /// </summary>
        public AttributeSetupDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }
        /// <summary>
        /// Live local set of Attribute entities held by the container; it starts empty and fills
        /// when a GetAttributeQuery result is loaded into this context.
        /// </summary>
        public EntitySet<Attribute> Attributes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Attribute>();
            }
        }
        /// <summary>
        /// Local AttributeDetail entities; the container allows adding and editing here but not
        /// removal.
        /// </summary>
        public EntitySet<AttributeDetail> AttributeDetails
        {
            get
            {
                return this.EntityContainer.GetEntitySet<AttributeDetail>();
            }
        }
        /// <summary>
        /// ValidateMethod gets the client method name while CreateQuery gets the server operation
        /// name "GetAttribute"; mixing them up breaks one of the two lookups. False marks the query
        /// as free of side effects, which fits the WebGet on its contract method, and true lets
        /// callers add LINQ filters or sorting before loading.
        /// </summary>
        public EntityQuery<Attribute> GetAttributeQuery()
        {
            this.ValidateMethod("GetAttributeQuery", null);
            return this.CreateQuery<Attribute>("GetAttribute", null, false, true);
        }
        /// <summary>
        /// The dictionary key must equal the server parameter name, because arguments are matched
        /// by name; for parentAttributeId 12 the request carries parentAttributeId=12.
        /// </summary>
        public EntityQuery<AttributeDetail> GetAttributeDetailQuery(int parentAttributeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("parentAttributeId", parentAttributeId);
            this.ValidateMethod("GetAttributeDetailQuery", parameters);
            return this.CreateQuery<AttributeDetail>("GetAttributeDetail", parameters, false, true);
        }
        /// <summary>
        /// Like GetAttributeDetailQuery but with no parent filter; its results land in the same
        /// AttributeDetails set.
        /// </summary>
        public EntityQuery<AttributeDetail> GetListAttributeDetailQuery()
        {
            this.ValidateMethod("GetListAttributeDetailQuery", null);
            return this.CreateQuery<AttributeDetail>("GetListAttributeDetail", null, false, true);
        }
        /// <summary>
        /// Passing true as hasSideEffects sends the call as one that can change state; the callback
        /// runs with the finished operation, and userState is handed back on it unchanged.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        /// <summary>
        /// Same call as the overload above, with null callback and state, so the caller must watch
        /// the returned operation (for example its Completed event) to get the bytes.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        /// <summary>
        /// Returns the converted text as a string instead of bytes; the callback and no-callback
        /// overloads build the same parameter dictionary.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// Returns a plain InvokeOperation because the server returns void. The local Attributes
        /// set is left as it is, so an entity that was deleted on the server stays on the client
        /// until it is removed or reloaded.
        /// </summary>
        public InvokeOperation DeleteAttributeSP(int attributeId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("attributeId", attributeId);
            this.ValidateMethod("DeleteAttributeSP", parameters);
            return this.InvokeOperation("DeleteAttributeSP", typeof(void), parameters, true, callback, userState);
        }
        public InvokeOperation DeleteAttributeSP(int attributeId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("attributeId", attributeId);
            this.ValidateMethod("DeleteAttributeSP", parameters);
            return this.InvokeOperation("DeleteAttributeSP", typeof(void), parameters, true, null, null);
        }
        /// <summary>
        /// throwException is only passed on; what it changes is decided on the server, and any
        /// server error comes back as a DomainServiceFault on the operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// Like GetBasicSetting but scoped by compId; all three arguments go by name, so their
        /// order in the dictionary does not matter.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// Looks up a message by its numeric id and returns the text in the operation's Value once
        /// it completes.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// Adds lcid to the message lookup; both values are sent as plain integers, and how lcid is
        /// used is decided on the server.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// Takes two integer keys and returns the setting as a string, in the same way as the other
        /// setting lookups.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        /// <summary>
        /// The base DomainContext calls this to build its container; the Attributes and
        /// AttributeDetails getters only work for types the container registers.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new AttributeSetupDomainContextEntityContainer();
        }

        /// <summary>
        /// Registers the entity types this context can track, each with the operations it allows.
        /// </summary>
        internal sealed class AttributeSetupDomainContextEntityContainer : EntityContainer
        {
            public AttributeSetupDomainContextEntityContainer()
            {
                // Attribute entities may be added, edited and removed, and those changes go into
                // the change set for SubmitChanges.
                this.CreateEntitySet<Attribute>(EntitySetOperations.All);
                // Add and Edit without Remove, so removing an AttributeDetail from the set fails
                // instead of queuing a delete.
                this.CreateEntitySet<AttributeDetail>(EntitySetOperations.Add | EntitySetOperations.Edit);
            }
        }

        /// <summary>
        /// Async service contract behind the WebDomainClient. Each operation is a Begin/End pair,
        /// and its Action and ReplyAction strings must match the server's so requests reach the
        /// right method.
        /// </summary>
        [ServiceContract]
        public interface IAttributeSetupDomainServiceContract
        {
            /// <summary>
            /// Server errors for this operation come back as DomainServiceFault, which the client
            /// turns into an error on the pending operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8Response")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/ConvertTextBytesToUTF8StringResponse")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);
            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/DeleteAttributeSP", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/DeleteAttributeSPResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/DeleteAttributeSPDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDeleteAttributeSP(int attributeId, AsyncCallback callback, object asyncState);
            void EndDeleteAttributeSP(IAsyncResult result);

            /// <summary>
            /// WebGet lets this query go out as an HTTP GET, which fits the false side-effect flag
            /// given in GetAttributeQuery; only the three query operations carry it.
            /// </summary>
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetAttributeDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetAttribute", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetAttributeResponse")]
            IAsyncResult BeginGetAttribute(AsyncCallback callback, object asyncState);
            QueryResult<Attribute> EndGetAttribute(IAsyncResult result);

            /// <summary>
            /// Carries parentAttributeId as its only argument, matching the key used in
            /// GetAttributeDetailQuery.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetAttributeDetail", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetAttributeDetailResponse")]
            [WebGet]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetAttributeDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAttributeDetail(int parentAttributeId, AsyncCallback callback, object asyncState);
            QueryResult<AttributeDetail> EndGetAttributeDetail(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            string EndGetBasicSetting(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetCompanySettingResponse")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);
            string EndGetCompanySetting(IAsyncResult result);

            [WebGet]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetListAttributeDetail", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetListAttributeDetailResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetListAttributeDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetListAttributeDetail(AsyncCallback callback, object asyncState);
            QueryResult<AttributeDetail> EndGetListAttributeDetail(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);
            string EndGetMessageByID(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);
            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/GetResourceSettingResponse")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);
            string EndGetResourceSetting(IAsyncResult result);

            /// <summary>
            /// Sends the pending change set entries (adds, edits, removals) from the entity
            /// container and returns the entries as the server processed them.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/AttributeSetupDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/AttributeSetupDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/AttributeSetupDomainService/SubmitChangesResponse")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
