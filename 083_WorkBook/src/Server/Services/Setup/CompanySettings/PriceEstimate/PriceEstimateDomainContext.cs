namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Security.Principal;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'PriceEstimateDomainService' DomainService.
    /// </summary>
    public sealed class PriceEstimateDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class.
        /// </summary>
        public PriceEstimateDomainContext() : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CompanySettings-PriceEstimate-PriceEstimateDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">
        /// URI of the DomainService.
        /// </param>
        public PriceEstimateDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IPriceEstimateDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceEstimateDomainContext"/> class with
        /// the specified DomainClient.
        /// </summary>
        /// <param name="domainClient">
        /// DomainClient to be used by the DomainContext.
        /// </param>
        public PriceEstimateDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyInfo"/> entities that are currently loaded into
        /// this DomainContext.
        /// </summary>
        public EntitySet<CompanyInfo> CompanyInfos
        {
            // The set is created once per container, so every call returns the same instance
            // holding all CompanyInfo entities loaded by any query on this context.
            get
            {
                // The set is registered in the container constructor; asking for a type not
                // registered there would fail, so new entity types need a matching CreateEntitySet
                // call.
                return base.EntityContainer.GetEntitySet<CompanyInfo>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="CompanyList"/> entities that are currently loaded into
        /// this DomainContext.
        /// </summary>
        public EntitySet<CompanyList> CompanyLists
        {
            // CompanyLists is created with EntitySetOperations.None, so entities in this set can
            // be loaded and read but adding, editing or removing them is rejected on the client.
            get
            {
                return base.EntityContainer.GetEntitySet<CompanyList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompanyInfo}"/> to query the <see
        /// cref="CompanyInfo"/> set that is a result of invoking the 'GetComp' operation.
        /// </summary>
        /// <returns>
        /// An EntityQuery object that represents the 'GetComp' operation.
        /// </returns>
        public EntityQuery<CompanyInfo> GetCompQuery(int compId)
        {
            // Parameter names must match the server operation's parameter names exactly, because
            // they are sent by name and checked against the service description.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is passed as given; no range check happens on the client, so zero or negative
            // values reach the server unchanged.
            parameters.Add("compId", compId);
            // ValidateMethod runs validation attributes declared on the operation before anything
            // is sent, so invalid arguments throw here rather than producing a failed server call.
            this.ValidateMethod("GetCompQuery", parameters);
            // The false argument marks the query as having no side effects, which lets it be sent
            // as a GET matching the WebGet attribute on BeginGetComp; the true argument marks it
            // composable, so callers may add Where, OrderBy, Skip or Take before loading.
            return this.CreateQuery<CompanyInfo>("GetComp", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{CompanyList}"/> to query the <see
        /// cref="CompanyList"/> set that is a result of invoking the 'GetCompanies' operation.
        /// </summary>
        /// <returns>
        /// An EntityQuery object that represents the 'GetCompanies' operation.
        /// </returns>
        public EntityQuery<CompanyList> GetCompaniesQuery()
        {
            // A null parameter dictionary is accepted for operations without arguments; passing an
            // empty dictionary would behave the same for validation.
            this.ValidateMethod("GetCompaniesQuery", null);
            // Same GET, composable query shape as GetCompQuery; the results load into
            // CompanyLists, which is read-only on the client.
            return this.CreateQuery<CompanyList>("GetCompanies", null, false, true);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value to supply for the 'data' parameter of the 'ConvertTextBytesToUTF8'
        /// operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The byte array reference is stored, not copied, so changing the array before the
            // request is serialized can change what is sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A null array is still added under the key, so the server receives a null data
            // argument rather than an error being raised here.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument marks the invoke as having side effects, so it is sent as a POST;
            // the callback, if given, runs after completion whether the call succeeded or failed,
            // and must check HasError itself.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">
        /// The value to supply for the 'data' parameter of the 'ConvertTextBytesToUTF8'
        /// operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload omits the callback; completion must be observed through the returned
            // operation's Completed event or its properties.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The non-generic InvokeOperation is cast to the generic type; the cast holds because
            // the return type passed is typeof(byte[]), matching the generic argument.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value to supply for the 'data' parameter of the
        /// 'ConvertTextBytesToUTF8String' operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Same request shape as ConvertTextBytesToUTF8, but the server returns the text as a
            // string instead of encoded bytes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The typeof(string) argument must match the End method's return type in the contract,
            // otherwise deserializing the reply fails.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">
        /// The value to supply for the 'data' parameter of the
        /// 'ConvertTextBytesToUTF8String' operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to InvokeOperation<string> relies on the return type argument being
            // typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value to supply for the 'nameOrNumber' parameter of the 'GetBasicSetting'
        /// operation.
        /// </param>
        /// <param name="throwException">
        /// The value to supply for the 'throwException' parameter of the 'GetBasicSetting'
        /// operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both parameters are always sent, including throwException when false; how the server
            // reacts to a missing setting depends on that flag.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation is keyed by operation name, so the name here must stay equal to the
            // string passed to InvokeOperation.
            this.ValidateMethod("GetBasicSetting", parameters);
            // When the server throws, the fault comes back as a DomainServiceFault and shows up as
            // an error on the returned operation, not as an exception in this method.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">
        /// The value to supply for the 'nameOrNumber' parameter of the 'GetBasicSetting'
        /// operation.
        /// </param>
        /// <param name="throwException">
        /// The value to supply for the 'throwException' parameter of the 'GetBasicSetting'
        /// operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The overload without a callback sends the same request; only the way completion is
            // reported differs.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value to supply for the 'compId' parameter of the 'GetCompanySetting' operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value to supply for the 'nameOrNumber' parameter of the 'GetCompanySetting'
        /// operation.
        /// </param>
        /// <param name="throwException">
        /// The value to supply for the 'throwException' parameter of the 'GetCompanySetting'
        /// operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The insertion order of parameters mirrors the contract signature of
            // BeginGetCompanySetting; keeping them aligned makes mismatches easy to see, though
            // lookup is by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Sent as a POST like the other invoke operations; results are not cached by this
            // context, so each call makes a new request.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">
        /// The value to supply for the 'compId' parameter of the 'GetCompanySetting' operation.
        /// </param>
        /// <param name="nameOrNumber">
        /// The value to supply for the 'nameOrNumber' parameter of the 'GetCompanySetting'
        /// operation.
        /// </param>
        /// <param name="throwException">
        /// The value to supply for the 'throwException' parameter of the 'GetCompanySetting'
        /// operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast is valid because the declared return type is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value to supply for the 'messageID' parameter of the 'GetMessageByID' operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is not range-checked on the client; any int, including zero or negative,
            // is sent to the server.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Each call issues a separate request; repeated lookups of the same message number are
            // not deduplicated here.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value to supply for the 'messageID' parameter of the 'GetMessageByID' operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Same request as the callback overload, with completion observed through the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value to supply for the 'messageID' parameter of the 'GetMessageByIDWithLcid'
        /// operation.
        /// </param>
        /// <param name="lcid">
        /// The value to supply for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // lcid is passed as a plain int; the client does not check that it names a known
            // culture.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The operation name includes the WithLcid suffix, which must match the contract's
            // BeginGetMessageByIDWithLcid action.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">
        /// The value to supply for the 'messageID' parameter of the 'GetMessageByIDWithLcid'
        /// operation.
        /// </param>
        /// <param name="lcid">
        /// The value to supply for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast to InvokeOperation<string> holds because typeof(string) is passed as the
            // return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value to supply for the 'resourceId' parameter of the 'GetResourceSetting'
        /// operation.
        /// </param>
        /// <param name="settingId">
        /// The value to supply for the 'settingId' parameter of the 'GetResourceSetting'
        /// operation.
        /// </param>
        /// <param name="callback">
        /// The delegate to invoke when the operation completes. May be null.
        /// </param>
        /// <param name="userState">
        /// An optional user-defined object that uniquely identifies the operation. May be null.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are both ints with no client-side checks; their order in
            // the dictionary does not affect binding, which is by name.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The reply is a single string; a setting that is absent arrives however the server
            // chooses to represent it, such as null.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Asynchronously invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">
        /// The value to supply for the 'resourceId' parameter of the 'GetResourceSetting'
        /// operation.
        /// </param>
        /// <param name="settingId">
        /// The value to supply for the 'settingId' parameter of the 'GetResourceSetting'
        /// operation.
        /// </param>
        /// <returns>
        /// InvokeOperation`1 that represents this service operation and client operation pair.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Same request as the callback overload without a completion delegate.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        /// <summary>
        /// Override invoked to create an instance of the code-generated EntityContainer.
        /// Subclasses overriding this method must return a new instance of their DomainContext's code-generated EntityContainer.
        /// </summary>
        /// <returns>
        /// A new instance of the code-generated EntityContainer.
        /// </returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called by the base DomainContext when it first needs the container, and must return
            // a new instance each time, never a shared one.
            return new PriceEstimateDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Code-generated EntityContainer for the DomainContext corresponding to the 'PriceEstimateDomainService' DomainService.
        /// </summary>
        internal sealed class PriceEstimateDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// Every entity type this context can load must be registered here; loading an
            /// unregistered type fails when results arrive.
            /// </summary>
            public PriceEstimateDomainContextEntityContainer()
            {
                // Edit permits modifying loaded CompanyInfo entities and submitting them, but not
                // adding or removing them.
                this.CreateEntitySet<CompanyInfo>(System.ServiceModel.DomainServices.Client.EntitySetOperations.Edit);
                // None makes CompanyList read-only on the client.
                this.CreateEntitySet<CompanyList>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// ServiceContract for the client generated for the server DomainService
        /// 'WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate.PriceEstimateDomainService'.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IPriceEstimateDomainServiceContract
        {
            
            /// <summary>
            /// Begin operation for 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="data">
            /// The value for the 'data' parameter of the 'ConvertTextBytesToUTF8' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8DomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'ConvertTextBytesToUTF8'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'ConvertTextBytesToUTF8' operation.
            /// </returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="data">
            /// The value for the 'data' parameter of the 'ConvertTextBytesToUTF8String' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8StringResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/ConvertTextBytesToUTF8StringDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'ConvertTextBytesToUTF8String'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'ConvertTextBytesToUTF8String' operation.
            /// </returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetBasicSetting'.
            /// </summary>
            /// <param name="nameOrNumber">
            /// The value for the 'nameOrNumber' parameter of the 'GetBasicSetting' operation.
            /// </param>
            /// <param name="throwException">
            /// The value for the 'throwException' parameter of the 'GetBasicSetting' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetBasicSetting'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'GetBasicSetting' operation.
            /// </returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetComp'.
            /// </summary>
            /// <param name="compId">
            /// The value for the 'compId' parameter of the 'GetComp' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetComp", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetCompResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetComp(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetComp'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The QueryResult returned from the server to be processed on the client.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyInfo> EndGetComp(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetCompanies'.
            /// </summary>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [WebGetAttribute()]
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetCompanies", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetCompaniesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetCompaniesDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetCompanies'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The QueryResult returned from the server to be processed on the client.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CompanyList> EndGetCompanies(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetCompanySetting'.
            /// </summary>
            /// <param name="compId">
            /// The value for the 'compId' parameter of the 'GetCompanySetting' operation.
            /// </param>
            /// <param name="nameOrNumber">
            /// The value for the 'nameOrNumber' parameter of the 'GetCompanySetting' operation.
            /// </param>
            /// <param name="throwException">
            /// The value for the 'throwException' parameter of the 'GetCompanySetting' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetCompanySettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetCompanySetting'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'GetCompanySetting' operation.
            /// </returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetMessageByID'.
            /// </summary>
            /// <param name="messageID">
            /// The value for the 'messageID' parameter of the 'GetMessageByID' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetMessageByID'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'GetMessageByID' operation.
            /// </returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="messageID">
            /// The value for the 'messageID' parameter of the 'GetMessageByIDWithLcid' operation.
            /// </param>
            /// <param name="lcid">
            /// The value for the 'lcid' parameter of the 'GetMessageByIDWithLcid' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetMessageByIDWithLcidDomainS" +
                "erviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetMessageByIDWithLcid'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'GetMessageByIDWithLcid' operation.
            /// </returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'GetResourceSetting'.
            /// </summary>
            /// <param name="resourceId">
            /// The value for the 'resourceId' parameter of the 'GetResourceSetting' operation.
            /// </param>
            /// <param name="settingId">
            /// The value for the 'settingId' parameter of the 'GetResourceSetting' operation.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PriceEstimateDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/GetResourceSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'GetResourceSetting'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The value for the 'GetResourceSetting' operation.
            /// </returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begin operation for 'SubmitChanges'.
            /// </summary>
            /// <param name="changeSet">
            /// The changes to submit to the server.
            /// </param>
            /// <param name="callback">
            /// The callback method to invoke when the async operation completes.
            /// </param>
            /// <param name="asyncState">
            /// Optional user state to provide in the asyncState of the AsyncResult provided to the AsyncCallback.
            /// </param>
            /// <returns>
            /// An IAsyncResult that represents the asynchronous operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceEstimateDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceEstimateDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceEstimateDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End operation for 'SubmitChanges'.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult that represents the status of the asynchronous operation.
            /// </param>
            /// <returns>
            /// The results of the save operation.
            /// </returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
