namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// DomainContext that exposes the generated DomainService operations as methods.
    /// </summary>
    public sealed class CustomerSettingsDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerSettingsDomainContext"/> class.
        /// </summary>
        public CustomerSettingsDomainContext() : 
                this(new WebDomainClient<ICustomerSettingsDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CustomerSettings-CustomerSettingsDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerSettingsDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri"> URI of the <see cref="DomainService"/> that is used to create the <see cref="DomainClient"/>.</param>
        public CustomerSettingsDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ICustomerSettingsDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerSettingsDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient"> The <see cref="DomainClient"/> instance to be used by the <see cref= "DomainContext"/>.</param>
        public CustomerSettingsDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{CustomerEmployeeAccessSetting}"/>.
        /// </summary>
        public EntitySet<CustomerEmployeeAccessSetting> CustomerEmployeeAccessSettings
        {
            // The property is read-only. It exposes the tracked set and not a copy, so adding or
            // removing through it marks pending changes on this context.
            get
            {
                // This returns the set held in this context's container, and the same instance
                // comes back on every call. Entities loaded through either customer-employee query
                // accumulate here and are merged by key. Repeated loads update existing entries
                // instead of adding duplicates.
                return base.EntityContainer.GetEntitySet<CustomerEmployeeAccessSetting>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{CustomerProduct}"/>.
        /// </summary>
        public EntitySet<CustomerProduct> CustomerProducts
        {
            // Changes made through this set are pending until SubmitChanges runs. Rejecting
            // changes on the context discards them.
            get
            {
                // Both product queries fill this one set. After loading by customer and then
                // loading everything, the set holds the union of the two results, merged by entity
                // key.
                return base.EntityContainer.GetEntitySet<CustomerProduct>();
            }
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to load <see cref="CustomerEmployeeAccessSetting"/> entities
        /// using the 'GetCustomerEmployeeAccessSetting' query.
        /// </summary>
        public EntityQuery<CustomerEmployeeAccessSetting> GetCustomerEmployeeAccessSettingQuery(Nullable<int> custId)
        {
            // A new dictionary is built per call, so returned queries never share parameter state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must spell the server parameter name exactly, because values are
            // bound by name. A null custId is passed through as null and not dropped, so the
            // server decides what a missing customer means.
            parameters.Add("custId", custId);
            // ValidateMethod checks these values against the validation attributes the operation
            // declares. A bad value throws here, before any request is sent. It runs before
            // CreateQuery so that no query object is built from invalid input.
            base.ValidateMethod("GetCustomerEmployeeAccessSettingQuery", parameters);
            // The two flags are hasSideEffects false and isComposable true. The query may go out
            // as a GET, which the WebGet attribute on the contract allows, and callers may add
            // Where, OrderBy, Skip or Take before loading. The server then applies those clauses.
            return base.CreateQuery<CustomerEmployeeAccessSetting>("GetCustomerEmployeeAccessSetting", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to load <see cref="CustomerProduct"/> entities
        /// using the 'GetCustomerProductByCustomerId' query.
        /// </summary>
        public EntityQuery<CustomerProduct> GetCustomerProductByCustomerIdQuery(int custId)
        {
            // The dictionary is built fresh for each query, so one query object can be composed
            // further without affecting another.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            base.ValidateMethod("GetCustomerProductByCustomerIdQuery", parameters);
            // Here custId is a non-nullable int, unlike the access-setting query. A value must
            // always be given, and 0 is sent as 0. The parameter name must match the server
            // operation's name.
            return base.CreateQuery<CustomerProduct>("GetCustomerProductByCustomerId", parameters, false, true);
        }

        /// <summary>
        /// Gets an <see cref="EntityQuery{TEntity}"/> that can be used to load <see cref="CustomerProduct"/> entities
        /// using the 'GetCustomerProducts' query.
        /// </summary>
        public EntityQuery<CustomerProduct> GetCustomerProductsQuery()
        {
            // The operation takes no parameters, so null is passed both to validation and to query
            // creation in place of a dictionary.
            base.ValidateMethod("GetCustomerProductsQuery", null);
            // This query is also composable. With no filter added, it asks the server for every
            // product line it returns, and all of them land in CustomerProducts.
            return base.CreateQuery<CustomerProduct>("GetCustomerProducts", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The callback overload passes the callback and user state straight through. The
            // callback runs once, after success, failure or cancellation.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The array is sent as it is, and the converted bytes come back in the operation's
            // Value only after completion. Until then Value is the default, null.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The operation is flagged as having side effects, so the framework sends it as a POST
            // rather than a cacheable GET. The byte array then travels in the request body, and
            // each call reaches the server instead of being answered from a cache.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The overload without a callback passes null for both callback and user state. The
            // caller must watch Completed on the returned operation, or poll it, to read Value or
            // Error. The non-generic InvokeOperation is cast to the typed form the framework
            // creates for a byte[] return.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // The same pattern as the byte conversion, but the server returns text. In the
            // callback, check HasError before reading Value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The result is a string only after completion, and until then Value is null. Errors
            // are reported on the operation object and not thrown from this call.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the CustomerLineDeleteMultiple operation.
        /// </summary>
        public InvokeOperation CustomerLineDeleteMultiple(IEnumerable<int> customerProductIds, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The ids are enumerated when the request is serialized. A lazy sequence should not
            // change between this call and the send. An empty sequence is still sent as a request.
            parameters.Add("customerProductIds", customerProductIds);
            base.ValidateMethod("CustomerLineDeleteMultiple", parameters);
            // The return type is typeof(void), so no value comes back. Completion without an error
            // is the only signal that the delete ran. Entities already loaded in CustomerProducts
            // are not removed from the client set by this call.
            return this.InvokeOperation("CustomerLineDeleteMultiple", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the CustomerLineDeleteMultiple operation.
        /// </summary>
        public InvokeOperation CustomerLineDeleteMultiple(IEnumerable<int> customerProductIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerProductIds", customerProductIds);
            base.ValidateMethod("CustomerLineDeleteMultiple", parameters);
            // The same delete without a callback. The caller must check HasError or Error on the
            // returned operation, because a server fault does not surface from this method.
            return this.InvokeOperation("CustomerLineDeleteMultiple", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The callback form: userState is returned unchanged on the operation, so callers can
            // match responses to requests.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded, and the server decides how a missing setting is
            // reported. When it is false, the caller must be ready for a result that is not an
            // error but may carry no usable value.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // The same lookup without a callback. The string is available in Value only once
            // IsComplete is true.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The parameter order in the dictionary does not matter for binding, which is done by
            // name. All three keys must still be present, or validation for this method fails.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A company id of 0 is sent as it is. The client has no notion of a default company.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Only the id is sent. The message text comes back as the operation's string Value
            // after completion.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // The same lookup without a callback. Value is null until completion.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // The lcid is passed as a plain int and is not checked on the client. Any range rules
            // apply on the server.
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both keys must match the server's parameter names exactly for binding.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are required ints. No default is applied on the client, so 0 is sent as 0.
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The pair of ids is sent together. Validation throws before sending if either breaks
            // a declared rule.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /*hasSideEffects*/true, null, null)));
        }
        
        /// <summary>
        /// Invokes the RessAccessCustUpdate operation.
        /// </summary>
        public InvokeOperation RessAccessCustUpdate(Nullable<int> custId, Nullable<int> scope, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both values are nullable and are forwarded even when null. The server's handling of
            // a null customer or scope decides the outcome.
            parameters.Add("custId", custId);
            parameters.Add("scope", scope);
            base.ValidateMethod("RessAccessCustUpdate", parameters);
            // The operation returns no value. Success is known only from completion without an
            // error, and the local CustomerEmployeeAccessSettings are not refreshed by this call.
            return this.InvokeOperation("RessAccessCustUpdate", typeof(void), parameters, /*hasSideEffects*/true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the RessAccessCustUpdate operation.
        /// </summary>
        public InvokeOperation RessAccessCustUpdate(Nullable<int> custId, Nullable<int> scope)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Null values are kept as dictionary entries and not omitted, so the server always
            // receives both parameters.
            parameters.Add("custId", custId);
            parameters.Add("scope", scope);
            base.ValidateMethod("RessAccessCustUpdate", parameters);
            // The same update without a callback. Reload the access settings after completion if
            // the client view must reflect the new scope.
            return this.InvokeOperation("RessAccessCustUpdate", typeof(void), parameters, /*hasSideEffects*/true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="CustomerSettingsDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The framework calls this once, from the base constructor, to build the container
            // that backs both entity-set properties. Every context instance gets its own
            // container, so entities are never shared between contexts.
            return new CustomerSettingsDomainContextEntityContainer();
        }

        /// <summary>
        /// Entity container holding the entity sets of this DomainContext.
        /// </summary>
        internal sealed class CustomerSettingsDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// The container is created per context by CreateEntityContainer. Any new entity type
            /// this context exposes needs its own set here.
            /// </summary>
            public CustomerSettingsDomainContextEntityContainer()
            {
                // EntitySetOperations.All lets entities in this set be added, edited and removed
                // on the client. Those changes reach the server only through SubmitChanges. With a
                // narrower value, the corresponding client-side change throws.
                this.CreateEntitySet<CustomerEmployeeAccessSetting>(EntitySetOperations.All);
                // Both entity types must be registered here. GetEntitySet throws for a type that
                // has no set in this container, and loaded results of an unregistered type could
                // not be tracked.
                this.CreateEntitySet<CustomerProduct>(EntitySetOperations.All);
            }
        }

        /// <summary>
        /// Contains the service contract operations.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ICustomerSettingsDomainServiceContract
        {
            
            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8 operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8StringRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/ConvertTextBytesToUTF8StringDomainServ" +
                "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the ConvertTextBytesToUTF8String operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the CustomerLineDeleteMultiple operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/CustomerLineDeleteMultiple", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/CustomerLineDeleteMultipleRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/CustomerLineDeleteMultipleDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCustomerLineDeleteMultiple(IEnumerable<int> customerProductIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the CustomerLineDeleteMultiple operation.
            /// </summary>
            void EndCustomerLineDeleteMultiple(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetBasicSetting operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetCompanySettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCompanySetting operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCustomerEmployeeAccessSetting operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerEmployeeAccessSetting", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetCustomerEmployeeAccessSetti" +
                "ngResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerEmployeeAccessSetti" +
                "ngDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerEmployeeAccessSetting(Nullable<int> custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCustomerEmployeeAccessSetting operation.
            /// </summary>
            QueryResult<CustomerEmployeeAccessSetting> EndGetCustomerEmployeeAccessSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCustomerProductByCustomerId operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProductByCustomerId", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProductByCustomerI" +
                "dResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProductByCustomerI" +
                "dDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerProductByCustomerId(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCustomerProductByCustomerId operation.
            /// </summary>
            QueryResult<CustomerProduct> EndGetCustomerProductByCustomerId(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetCustomerProducts operation.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProducts", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProductsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetCustomerProductsDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomerProducts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetCustomerProducts operation.
            /// </summary>
            QueryResult<CustomerProduct> EndGetCustomerProducts(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetMessageByIDDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByID operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetMessageByIDWithLcidRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetMessageByIDWithLcid operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/GetResourceSettingRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the GetResourceSetting operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the RessAccessCustUpdate operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/RessAccessCustUpdate", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/RessAccessCustUpdateRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/RessAccessCustUpdateDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRessAccessCustUpdate(Nullable<int> custId, Nullable<int> scope, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the RessAccessCustUpdate operation.
            /// </summary>
            void EndRessAccessCustUpdate(System.IAsyncResult result);

            /// <summary>
            /// Begins an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CustomerSettingsDomainService/SubmitChanges", ReplyAction="http://tempuri.org/CustomerSettingsDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/CustomerSettingsDomainService/SubmitChangesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the SubmitChanges operation.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
