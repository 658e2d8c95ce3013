namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents the DomainContext corresponding to the 'ChequeArchiveDomainService' DomainService.
    /// </summary>
    public sealed class ChequeArchiveDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChequeArchiveDomainContext"/> class.
        /// </summary>
        public ChequeArchiveDomainContext() : 
                this(new WebDomainClient<IChequeArchiveDomainServiceContract>(new Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-ChequeArchive-ChequeArc" +
                            "hiveDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChequeArchiveDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Service endpoint URI</param>
        public ChequeArchiveDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IChequeArchiveDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ChequeArchiveDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">DomainClient instance</param>
        public ChequeArchiveDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="ArpAccount"/> entities.
        /// </summary>
        public EntitySet<ArpAccount> ArpAccounts
        {
            // This property has no cache of its own. Every access returns the same set owned by
            // the context's EntityContainer.
            get
            {
                // GetEntitySet returns the set that was created in
                // ChequeArchiveDomainContextEntityContainer. A type that was not registered there
                // throws instead of returning an empty set, so a new entity type needs a
                // CreateEntitySet call in that constructor as well as a property here.
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="ArpPayCheque"/> entities.
        /// </summary>
        public EntitySet<ArpPayCheque> ArpPayCheques
        {
            get
            {
                // This is the shared set for ArpPayCheque. Both GetArpPayChequesQuery and
                // GetArpPayCheques2Query load into it. Loading through one query does not clear
                // the results of the other, so the set can hold cheques from both unless the
                // caller clears it or uses a load behavior that does.
                return this.EntityContainer.GetEntitySet<ArpPayCheque>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="ArpPayPayment"/> entities.
        /// </summary>
        public EntitySet<ArpPayPayment> ArpPayPayments
        {
            get
            {
                return this.EntityContainer.GetEntitySet<ArpPayPayment>();
            }
        }

        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="ChequeList"/> entities.
        /// </summary>
        public EntitySet<ChequeList> ChequeLists
        {
            get
            {
                // Because ChequeList is registered with EntitySetOperations.None, this set can
                // only be filled by loads. Any change made through it throws on the client.
                return this.EntityContainer.GetEntitySet<ChequeList>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntitySet"/> of <see cref="PayMode"/> entities.
        /// </summary>
        public EntitySet<PayMode> PayModes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PayMode>();
            }
        }
        
        /// <summary>
        /// Invokes the GetArpAccounts operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ArpAccount}"/> instance.</returns>
        public EntityQuery<ArpAccount> GetArpAccountsQuery()
        {
            // ValidateMethod checks the named operation against the parameters passed. Its name
            // must stay equal to this method's name, or the check will look up the wrong
            // operation.
            this.ValidateMethod("GetArpAccountsQuery", null);
            // The arguments are: no parameters, hasSideEffects false, and isComposable true.
            // Because hasSideEffects is false, the request can be sent as a GET, which matches the
            // WebGet attribute on BeginGetArpAccounts. Because isComposable is true, callers can
            // add Where, OrderBy, Skip or Take clauses, and these are serialized and run on the
            // server.
            return base.CreateQuery<ArpAccount>("GetArpAccounts", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpPayCheques operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ArpPayCheque}"/> instance.</returns>
        public EntityQuery<ArpPayCheque> GetArpPayChequesQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            // The key "compId" must match the server parameter name exactly. Arguments are bound
            // by name, not by position, so renaming either side breaks the call.
            this.ValidateMethod("GetArpPayChequesQuery", parameters);
            // This query passes compId, while GetArpPayCheques2Query passes payModeId. Both return
            // ArpPayCheque and fill the same entity set.
            return base.CreateQuery<ArpPayCheque>("GetArpPayCheques", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpPayCheques2 operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ArpPayCheque}"/> instance.</returns>
        public EntityQuery<ArpPayCheque> GetArpPayCheques2Query(int payModeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("payModeId", payModeId);
            this.ValidateMethod("GetArpPayCheques2Query", parameters);
            // This query filters by payModeId instead of compId. It is otherwise identical to
            // GetArpPayChequesQuery, including the GET transport and composability.
            return base.CreateQuery<ArpPayCheque>("GetArpPayCheques2", parameters, false, true);
        }

        /// <summary>
        /// Invokes the GetArpPayPayments operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ArpPayPayment}"/> instance.</returns>
        public EntityQuery<ArpPayPayment> GetArpPayPaymentsQuery()
        {
            this.ValidateMethod("GetArpPayPaymentsQuery", null);
            return base.CreateQuery<ArpPayPayment>("GetArpPayPayments", null, false, true);
        }

        /// <summary>
        /// Invokes the GetChequeList operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ChequeList}"/> instance.</returns>
        public EntityQuery<ChequeList> GetChequeListQuery(int compId, int arpAccId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("arpAccId", arpAccId);
            this.ValidateMethod("GetChequeListQuery", parameters);
            // The two keys, compId and arpAccId, must both be present and named exactly as the
            // server expects. The results go into the read-only ChequeLists set.
            return base.CreateQuery<ChequeList>("GetChequeList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetPayModes operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{PayMode}"/> instance.</returns>
        public EntityQuery<PayMode> GetPayModesQuery()
        {
            this.ValidateMethod("GetPayModesQuery", null);
            return base.CreateQuery<PayMode>("GetPayModes", null, false, true);
        }
        
        /// <summary>
        /// Invokes the CancelCheque operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="checkId">The check id.</param>
        /// <param name="date">The date.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that returns the operation results.</returns>
        public InvokeOperation<int> CancelCheque(int compId, int checkId, Nullable<global::System.DateTime> date, Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("checkId", checkId);
            // The date parameter is nullable. A null value is sent as null rather than being left
            // out, so the server parameter must also accept null.
            parameters.Add("date", date);
            this.ValidateMethod("CancelCheque", parameters);
            // Invoke operations pass hasSideEffects true, so the request is sent as a POST rather
            // than a GET. This matches the absence of a WebGet attribute on BeginCancelCheque. The
            // int result is delivered through the callback when the operation completes; it is not
            // available when this method returns.
            return this.InvokeOperation<int>("CancelCheque", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CancelCheque operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="checkId">The check id.</param>
        /// <param name="date">The date.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> instance that returns the operation results.</returns>
        public InvokeOperation<int> CancelCheque(int compId, int checkId, Nullable<global::System.DateTime> date)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("checkId", checkId);
            parameters.Add("date", date);
            this.ValidateMethod("CancelCheque", parameters);
            // This overload passes no callback and no user state. Callers must watch the returned
            // operation's Completed event or its IsComplete property. The cast is valid because
            // the return type passed in is typeof(int).
            return ((InvokeOperation<int>)(this.InvokeOperation("CancelCheque", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that returns the operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The byte array is serialized whole into the request body. This call does no
            // client-side check on length or on null.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> instance that returns the operation results.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Same as the overload above but without a callback. The result Value is null until
            // the operation completes.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This method differs from ConvertTextBytesToUTF8 only in its return type: it returns
            // a string instead of a byte array. The server operation name is separate, so the two
            // operations cannot be swapped.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is sent to the server as is. How a missing setting is reported
            // depends on the server: when the server throws, the error is delivered as a
            // DomainServiceFault on the returned operation and is not thrown here.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is sent together with nameOrNumber and throwException. All three keys are
            // required for the server to bind the operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The comp id.</param>
        /// <param name="nameOrNumber">The name or number.</param>
        /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Runs as a POST like the other invoke operations, even though it only reads data. A
            // GET is used only for the entity queries marked with WebGet.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed to the server unchanged. This overload differs from GetMessageByID
            // only by that extra parameter.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The message ID.</param>
        /// <param name="lcid">The lcid.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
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
        /// <param name="callback">Callback method to invoke on operation completion.</param>
        /// <param name="userState">Consumer state.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // resourceId and settingId are both ints and are bound by name. Swapping the key
            // strings would silently swap the values sent to the server.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <param name="settingId">The setting id.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> instance that returns the operation results.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="ChequeArchiveDomainContextEntityContainer"/> class.
        /// </summary>
        /// <returns>The instance of <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the DomainContext base to build the container. It must return the nested
            // container so that the entity sets and their allowed operations defined there apply.
            return new ChequeArchiveDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract used by the 'WorkBook-Server-Services-FinanceAdministrator-Daily-ChequeArchive-
        /// ChequeArchiveDomainService.svc' service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IChequeArchiveDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the CancelCheque operation.
            /// </summary>
            /// <param name="compId">The comp id.</param>
            /// <param name="checkId">The check id.</param>
            /// <param name="date">The date.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/CancelCheque", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/CancelChequeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/CancelChequeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCancelCheque(int compId, int checkId, System.Nullable<global::System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the CancelCheque operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginCancelCheque call.</param>
            /// <returns>The results of the corresponding CancelCheque invocation.</returns>
            int EndCancelCheque(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginConvertTextBytesToUTF8 call.</param>
            /// <returns>The results of the corresponding ConvertTextBytesToUTF8 invocation.</returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">The data.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/ConvertTextBytesToUTF8StringDomainServiceF" +
                    "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginConvertTextBytesToUTF8String call.</param>
            /// <returns>The results of the corresponding ConvertTextBytesToUTF8String invocation.</returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetArpAccounts operation.
            /// </summary>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetArpAccounts", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetArpAccountsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetArpAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpAccounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpAccounts operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetArpAccounts call.</param>
            /// <returns>The results of the corresponding GetArpAccounts invocation.</returns>
            QueryResult<ArpAccount> EndGetArpAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetArpPayCheques operation.
            /// </summary>
            /// <param name="compId">The comp id.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayCheques", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetArpPayChequesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayChequesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpPayCheques(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpPayCheques operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetArpPayCheques call.</param>
            /// <returns>The results of the corresponding GetArpPayCheques invocation.</returns>
            QueryResult<ArpPayCheque> EndGetArpPayCheques(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetArpPayCheques2 operation.
            /// </summary>
            /// <param name="payModeId">The pay mode id.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayCheques2", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetArpPayCheques2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayCheques2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpPayCheques2(int payModeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpPayCheques2 operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetArpPayCheques2 call.</param>
            /// <returns>The results of the corresponding GetArpPayCheques2 invocation.</returns>
            QueryResult<ArpPayCheque> EndGetArpPayCheques2(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetArpPayPayments operation.
            /// </summary>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayPayments", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetArpPayPaymentsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetArpPayPaymentsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpPayPayments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetArpPayPayments operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetArpPayPayments call.</param>
            /// <returns>The results of the corresponding GetArpPayPayments invocation.</returns>
            QueryResult<ArpPayPayment> EndGetArpPayPayments(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetBasicSetting call.</param>
            /// <returns>The results of the corresponding GetBasicSetting invocation.</returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetChequeList operation.
            /// </summary>
            /// <param name="compId">The comp id.</param>
            /// <param name="arpAccId">The arp acc id.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetChequeList", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetChequeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetChequeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetChequeList(int compId, int arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetChequeList operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetChequeList call.</param>
            /// <returns>The results of the corresponding GetChequeList invocation.</returns>
            QueryResult<ChequeList> EndGetChequeList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">The comp id.</param>
            /// <param name="nameOrNumber">The name or number.</param>
            /// <param name="throwException">if set to <c>true</c> [throw exception].</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetCompanySetting call.</param>
            /// <returns>The results of the corresponding GetCompanySetting invocation.</returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">The message ID.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetMessageByID call.</param>
            /// <returns>The results of the corresponding GetMessageByID invocation.</returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">The message ID.</param>
            /// <param name="lcid">The lcid.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetMessageByIDWithLcidDomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetMessageByIDWithLcid call.</param>
            /// <returns>The results of the corresponding GetMessageByIDWithLcid invocation.</returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetPayModes operation.
            /// </summary>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetPayModes", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetPayModesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetPayModesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPayModes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetPayModes operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetPayModes call.</param>
            /// <returns>The results of the corresponding GetPayModes invocation.</returns>
            QueryResult<PayMode> EndGetPayModes(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">The resource id.</param>
            /// <param name="settingId">The setting id.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginGetResourceSetting call.</param>
            /// <returns>The results of the corresponding GetResourceSetting invocation.</returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="changeSet">The changeSet.</param>
            /// <param name="callback">The callback to invoke on completion.</param>
            /// <param name="asyncState">Consumer state.</param>
            /// <returns>The <see cref="System.IAsyncResult"/> representing the result of the invocation.</returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ChequeArchiveDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ChequeArchiveDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ChequeArchiveDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            /// <param name="result">The result of the corresponding BeginSubmitChanges call.</param>
            /// <returns>The results of the corresponding SubmitChanges invocation.</returns>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Defines the entity container used by the ChequeArchiveDomainContext.
        /// </summary>
        internal sealed class ChequeArchiveDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ChequeArchiveDomainContextEntityContainer"/> class.
            /// </summary>
            public ChequeArchiveDomainContextEntityContainer()
            {
                // Each set is registered here with the operations the client may perform on it.
                // ArpAccount, ArpPayCheque, ArpPayPayment and PayMode allow all operations, so
                // entities of these types can be added, edited and removed locally and sent
                // through SubmitChanges.
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.All);
                this.CreateEntitySet<ArpPayCheque>(EntitySetOperations.All);
                this.CreateEntitySet<ArpPayPayment>(EntitySetOperations.All);
                // ChequeList is registered with no operations, so it is read-only on the client.
                // Adding, editing or removing a ChequeList entity throws, and such entities never
                // appear in a submitted change set.
                this.CreateEntitySet<ChequeList>(EntitySetOperations.None);
                this.CreateEntitySet<PayMode>(EntitySetOperations.All);
                // Ress has a set in the container but no query on this context and no public
                // EntitySet property. It is read-only and can only be filled by loads that return
                // Ress entities as associated data. Removing this line would cause those loads to
                // fail, because the container would have no set to hold them.
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
            }
        }
    }
}
