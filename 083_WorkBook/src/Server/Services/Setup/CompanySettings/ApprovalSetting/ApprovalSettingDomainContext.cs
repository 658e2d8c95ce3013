/*
 * Gives a client a typed gateway to an approval-settings domain service. It holds three entity
 * sets in a per-context container, offers four query factories that fill them, and exposes invoke
 * operations that run server methods directly. Each public method builds a name-keyed parameter
 * dictionary, checks it with ValidateMethod, then hands it to the base DomainContext, which sends
 * it through the domain client chosen by the constructor. Query results land in the entity sets
 * returned by the properties, because both read from the container built by CreateEntityContainer.
 * Invoke operations return an operation object at once and finish later, so their results must be
 * read on completion, not straight after the call.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;


    /// <summary>
    /// The 'ApprovalSettingDomainContext' class.
    /// </summary>
    public sealed class ApprovalSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ApprovalSettingDomainContext() : 
                this(new WebDomainClient<ApprovalSettingDomainContext.IApprovalSettingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-ApprovalSetting-ApprovalSettingDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Constructor accepting an <see cref="System.Uri"/> instance.
        /// </summary>
        /// <param name="serviceUri">
        /// A <see cref="System.Uri"/> that contains the service URI.
        /// </param>
        public ApprovalSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ApprovalSettingDomainContext.IApprovalSettingDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Constructor accepting a <see cref="DomainClient"/> instance.
        /// </summary>
        /// <param name="domainClient">
        /// A <see cref="DomainClient"/> instance.
        /// </param>
        public ApprovalSettingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Cache of Ress entities, filled when GetApproverQuery is passed to Load. The container
        /// creates this set with EntitySetOperations.None, so it is read-only on the client:
        /// adding, removing or editing its entities is refused by the set.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                // Looks the set up by entity type in the container built by CreateEntityContainer.
                // That container creates each set once in its constructor, so every call for the
                // life of this context returns the same set, and repeated loads go into it rather
                // than into a fresh collection.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// Cache of CompApprAdditional entities, filled by either GetCompApprAdditionalsQuery or
        /// GetCompApprAdditionalByCompIdQuery. Loading by one company id and later loading all of
        /// them leaves rows from both loads in this one set.
        /// </summary>
        public EntitySet<CompApprAdditional> CompApprAdditionals
        {
            get
            {
                // This set is created with EntitySetOperations.Edit, so existing entities can be
                // changed and sent back through SubmitChanges, but adding or removing entities
                // here is refused; the contract offers CompApprRuleAdd and CompApprRuleRemove as
                // separate server operations instead.
                return base.EntityContainer.GetEntitySet<CompApprAdditional>();
            }
        }
        
        /// <summary>
        /// Read-only cache of UserListFullAccess entities, filled when GetUserListFullAccessQuery
        /// is loaded.
        /// </summary>
        public EntitySet<UserListFullAccess> UserListFullAccesses
        {
            get
            {
                // Created with EntitySetOperations.None in the container, so the client may read
                // these entities but not add, remove or edit them.
                return base.EntityContainer.GetEntitySet<UserListFullAccess>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/>.
        /// </summary>
        public EntityQuery<Ress> GetApproverQuery()
        {
            // Checks the call against the method named by the string before any query object
            // exists; null is passed because this query has no parameters. The string must match
            // this method's own name for the lookup to find it.
            this.ValidateMethod("GetApproverQuery", null);
            // Creates the query without contacting the server; nothing is fetched until the query
            // is passed to Load. false marks the query as free of side effects, which pairs with
            // the WebGet attribute on BeginGetApprover, and true makes it composable, so the
            // caller may add Where, OrderBy, Skip or Take clauses that are sent along with it.
            return base.CreateQuery<Ress>("GetApprover", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompApprAdditional}"/> to query <see cref="CompApprAdditional"/>.
        /// </summary>
        public EntityQuery<CompApprAdditional> GetCompApprAdditionalByCompIdQuery(int compId)
        {
            // The keys must be spelled exactly as the service parameters, since values are matched
            // to the contract by name; "compId" here is the name used by
            // BeginGetCompApprAdditionalByCompId.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation runs on the filled dictionary, so a value that breaks a validation rule
            // on the parameter is rejected here on the client, before any request is built.
            this.ValidateMethod("GetCompApprAdditionalByCompIdQuery", parameters);
            // Same query flags as the other queries: no side effects and composable. Rows returned
            // for, say, compId 5 are merged into CompApprAdditionals alongside anything already
            // loaded, not swapped in for it.
            return base.CreateQuery<CompApprAdditional>("GetCompApprAdditionalByCompId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompApprAdditional}"/> to query <see cref="CompApprAdditional"/>.
        /// </summary>
        public EntityQuery<CompApprAdditional> GetCompApprAdditionalsQuery()
        {
            // No parameters, so null is validated; the name string has to track the method name if
            // the method is renamed.
            this.ValidateMethod("GetCompApprAdditionalsQuery", null);
            // Targets the server query GetCompApprAdditionals, which takes no filter. A caller
            // wanting one company can either compose a Where clause onto this composable query or
            // use GetCompApprAdditionalByCompIdQuery, which sends the id as a named parameter
            // instead.
            return base.CreateQuery<CompApprAdditional>("GetCompApprAdditionals", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{UserListFullAccess}"/> to query <see cref="UserListFullAccess"/>.
        /// </summary>
        public EntityQuery<UserListFullAccess> GetUserListFullAccessQuery()
        {
            // Validation with null parameters, as for the other parameterless queries in this
            // class.
            this.ValidateMethod("GetUserListFullAccessQuery", null);
            // The server query name drops the "Query" suffix used by the client method. It is
            // marked free of side effects, matching the WebGet attribute on
            // BeginGetUserListFullAccess.
            return base.CreateQuery<UserListFullAccess>("GetUserListFullAccess", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleAdd' operation.
        /// </summary>
        public InvokeOperation CompApprRuleAdd(int companyId, int approvalType, Action<InvokeOperation> callback, object userState)
        {
            // Both values are sent under the names companyId and approvalType, which must match
            // the parameter names of BeginCompApprRuleAdd in the contract.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("approvalType", approvalType);
            // Validates both integers before anything is sent, so an invalid call fails here
            // rather than as a server fault.
            this.ValidateMethod("CompApprRuleAdd", parameters);
            // Runs the server operation asynchronously and returns at once. typeof(void) means
            // there is no result value, and true marks the call as having side effects, so it is
            // not sent as a GET like the WebGet queries. callback runs when the operation
            // finishes, and userState is carried unchanged to the operation so the caller can tell
            // calls apart.
            return base.InvokeOperation("CompApprRuleAdd", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleAdd' operation.
        /// </summary>
        public InvokeOperation CompApprRuleAdd(int companyId, int approvalType)
        {
            // Overload without a callback; it builds the same dictionary and sends the same
            // request as the version above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("approvalType", approvalType);
            this.ValidateMethod("CompApprRuleAdd", parameters);
            // With null callback and state, the caller learns of completion only through the
            // returned operation object, by its Completed event or IsComplete flag. Entities
            // already in CompApprAdditionals are not refreshed by this call, so the set must be
            // reloaded to see the new rule.
            return base.InvokeOperation("CompApprRuleAdd", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleRemove' operation.
        /// </summary>
        public InvokeOperation CompApprRuleRemove(int recId, Action<InvokeOperation> callback, object userState)
        {
            // recId is the only argument and is sent under that exact name to match
            // BeginCompApprRuleRemove.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("CompApprRuleRemove", parameters);
            // Asynchronous, with side effects and no return value. Success or a DomainServiceFault
            // is reported through the callback and the returned operation, not thrown here. A row
            // already loaded into CompApprAdditionals stays there until the set is reloaded.
            return base.InvokeOperation("CompApprRuleRemove", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CompApprRuleRemove' operation.
        /// </summary>
        public InvokeOperation CompApprRuleRemove(int recId)
        {
            // Callback-free overload of CompApprRuleRemove that shares its request shape.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("recId", recId);
            this.ValidateMethod("CompApprRuleRemove", parameters);
            // Passes null callback and null state; the caller must watch the returned operation to
            // know when the removal has finished or failed.
            return base.InvokeOperation("CompApprRuleRemove", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The whole byte array is put into the parameter dictionary and serialized into the
            // request, so large inputs make the request larger.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The generic base overload types the operation by byte[]; its Value holds the
            // converted bytes only after completion, when callback is invoked with the same
            // operation object.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Same request as the callback overload, without a completion delegate.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic base overload returns an InvokeOperation, which is cast to
            // InvokeOperation<byte[]>. The cast relies on the object built for a byte[] return
            // type being that generic type; if it were not, this line would throw
            // InvalidCastException.
            return (InvokeOperation<byte[]>)base.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The same input as ConvertTextBytesToUTF8, but sent to a separate server operation
            // whose contract returns a string instead of bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) and the generic type argument must agree, since the result is read
            // back as string through EndConvertTextBytesToUTF8String.
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Callback-free overload; the request is identical to the one above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Relies on the same cast as the other callback-free overloads that return a value:
            // the base call must produce an InvokeOperation<string> for a string return type.
            return (InvokeOperation<string>)base.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both the lookup key and the throwException flag are sent as-is; what the flag does
            // happens on the server, and the client only forwards it.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Returns immediately with an operation whose Value stays unset until the server
            // replies. A fault raised on the server comes back through the operation's error
            // rather than as an exception from this call.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Callback-free overload; it sends the same two named parameters as the version above.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast from the non-generic operation, as in the other value-returning overloads
            // without a callback.
            return (InvokeOperation<string>)base.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Three parameters keyed compId, nameOrNumber and throwException, in the same names as
            // BeginGetCompanySetting. Dictionary order does not matter for matching because
            // binding is by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Same asynchronous pattern and side-effect flag as GetBasicSetting, but with the
            // company id added to the request.
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Callback-free overload of GetCompanySetting that builds an identical dictionary.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The caller must wait for completion on the returned operation before reading Value;
            // straight after this call it is still unset.
            return (InvokeOperation<string>)base.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // A single integer sent as messageID, matching the contract's parameter name,
            // including its capitalisation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result string arrives asynchronously through callback; userState goes through
            // unchanged.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Overload without a callback; it sends the same request.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Cast as in the other value-returning overloads that pass a null callback.
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Adds lcid to the parameters; otherwise the call matches GetMessageByID, and it is
            // sent to its own server operation.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Sent as a separate operation name, so the server method chosen depends on which of
            // the two client methods is called, not on whether lcid is present.
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Callback-free overload carrying the same two named values.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Result typed as string through the cast; read Value only after the operation
            // completes.
            return (InvokeOperation<string>)base.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // The two integers are sent as resourceId and settingId, the parameter names declared
            // on BeginGetResourceSetting.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Asynchronous and marked with side effects like every invoke operation here, even
            // though it returns a value; the contract gives it no WebGet attribute.
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Callback-free overload with the same parameters.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Relies on the base call returning an InvokeOperation<string> for this return type,
            // as the cast requires.
            return (InvokeOperation<string>)base.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates the domain context entity container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to get its container, and the entity set
            // properties read from what it returns. Returning a fresh container gives each context
            // its own separate cache of entities.
            return new ApprovalSettingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract for the DomainService.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IApprovalSettingDomainServiceContract
        {
            /// <summary>
            /// Begin asynchronous operation for CompApprRuleAdd.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAdd", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCompApprRuleAdd(int companyId, int approvalType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for CompApprRuleAdd.
            /// </summary>
            void EndCompApprRuleAdd(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for CompApprRuleRemove.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemove", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/CompApprRuleRemoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCompApprRuleRemove(int recId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for CompApprRuleRemove.
            /// </summary>
            void EndCompApprRuleRemove(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for ConvertTextBytesToUTF8.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for ConvertTextBytesToUTF8String.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetApprover.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetApprover", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetApproverResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetApproverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetApprover(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetApprover.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetApprover(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetBasicSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetCompanySetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetCompanySettingDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetCompApprAdditionalByCompId.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompId", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalByCompIdDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompApprAdditionalByCompId(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetCompApprAdditionalByCompId.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CompApprAdditional> EndGetCompApprAdditionalByCompId(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetCompApprAdditionals.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionals", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetCompApprAdditionalsDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompApprAdditionals(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetCompApprAdditionals.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<CompApprAdditional> EndGetCompApprAdditionals(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetMessageByID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetMessageByIDWithLcid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetMessageByIDWithLcidDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetResourceSetting.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetResourceSettingDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for GetUserListFullAccess.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/GetUserListFullAccess", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/GetUserListFullAccessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/GetUserListFullAccessDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetUserListFullAccess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for GetUserListFullAccess.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<UserListFullAccess> EndGetUserListFullAccess(System.IAsyncResult result);
            
            /// <summary>
            /// Begin asynchronous operation for SubmitChanges.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ApprovalSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ApprovalSettingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ApprovalSettingDomainService/SubmitChangesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End asynchronous operation for SubmitChanges.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Entity container for the DomainContext.
        /// </summary>
        internal sealed class ApprovalSettingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Constructor for ApprovalSettingDomainContextEntityContainer.
            /// </summary>
            public ApprovalSettingDomainContextEntityContainer()
            {
                // Edit permits changes to loaded CompApprAdditional entities but not additions or
                // removals; those changes are what SubmitChanges sends through BeginSubmitChanges.
                this.CreateEntitySet<CompApprAdditional>(EntitySetOperations.Edit);
                // None makes the Ress set read-only on the client; it can only be filled by
                // loading GetApproverQuery.
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                // Also read-only. A set is created here only for these three types, so the
                // container has no set for any other entity type.
                this.CreateEntitySet<UserListFullAccess>(EntitySetOperations.None);
            }
        }
    }
}
