/*
 * Client-side proxy for a currency domain service: the constructors end up with a WebDomainClient
 * typed by the nested service contract, and a nested entity container holds two result sets. Query
 * methods only build EntityQuery objects; the data arrives when a caller loads them through the
 * base DomainContext, and the rows go into the sets exposed by the two properties. Invoke methods
 * send named calls whose results come back on the returned InvokeOperation. Every public method
 * first passes its arguments to ValidateMethod under the same names the service uses, then
 * dispatches by operation name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;

namespace WorkBook.Server.Services.JobBook.JobPrice {
    /// <summary>
    /// The domain context for the currency domain service.
    /// </summary>
    public sealed partial class CurrencyDomainContext : DomainContext
    {
        internal sealed partial class CurrencyDomainContextEntityContainer : EntityContainer
        {
            #region Extensibility Method Definitions

            /// <summary>
            /// Extension hook; with no implementing declaration the call at the end of the
            /// constructor does nothing.
            /// </summary>
            partial void OnCreated();

            #endregion

            /// <summary>
            /// Registers the only two entity types this context can hold; a type missing here
            /// cannot be reached through the set properties below.
            /// </summary>
            public CurrencyDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes both sets read-only on the client: entities can
                // be loaded into them but not added, edited or removed for submit.
                this.CreateEntitySet<CompanyCurrencyRateListResult>(EntitySetOperations.None);
                this.CreateEntitySet<CurrencyCodeOfPriceResult>(EntitySetOperations.None);

                // Runs after both sets exist, so an implementation of the hook can already use
                // them.
                this.OnCreated();
            }
        }

        /// <summary>
        /// Builds the client from a relative service file name, so the final address depends on how
        /// WebDomainClient resolves relative URIs.
        /// </summary>
        public CurrencyDomainContext() : 
                this(new WebDomainClient<ICurrencyDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-JobPrice-CurrencyDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Same contract type as the default constructor, but the caller chooses the address.
        /// </summary>
        public CurrencyDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ICurrencyDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Both other constructors end here; the base class takes ownership of the client, then the
        /// partial hook runs.
        /// </summary>
        public CurrencyDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            this.OnCreated();
        }

        /// <summary>
        /// Looked up by type in the container returned from CreateEntityContainer, so it stays
        /// valid only while that container registers the type.
        /// </summary>
        public EntitySet<CompanyCurrencyRateListResult> CompanyCurrencyRateListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CompanyCurrencyRateListResult>();
            }
        }

        public EntitySet<CurrencyCodeOfPriceResult> CurrencyCodeOfPriceResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<CurrencyCodeOfPriceResult>();
            }
        }

        #region Invoke

        /// <summary>
        /// Callback overload. The dictionary key must match the service parameter name, because
        /// validation and dispatch both look it up by name. The true argument marks the call as
        /// having side effects.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            ValidateMethod("GetBasicSetting", new Dictionary<string, object>{
                { "nameOrNumber", nameOrNumber}});
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>{
                { "nameOrNumber", nameOrNumber}}, true, callback, userState);
        }
        
        /// <summary>
        /// Same call without a callback; the base returns an untyped operation, which is cast back
        /// to the string result type.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            ValidateMethod("GetBasicSetting", new Dictionary<string, object>{
                { "nameOrNumber", nameOrNumber}});
            return ((InvokeOperation<string>)(base.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>{
                { "nameOrNumber", nameOrNumber}}, true, null, null)));
        }
        #endregion
        partial void OnCreated();
        
        #region Queries
        
        /// <summary>
        /// Arguments to CreateQuery are the query name, no parameters, no side effects and
        /// composable (true), so a caller may add filtering or sorting before loading.
        /// </summary>
        public EntityQuery<CompanyCurrencyRateListResult> GetCurrencyQuery()
        {
            this.ValidateMethod("GetCurrencyQuery", null);
            #pragma warning disable CS0618
            return base.CreateQuery<CompanyCurrencyRateListResult>("GetCurrency", null, false, true);
            #pragma warning restore CS0618
        }
        
        /// <summary>
        /// Unlike GetCurrencyQuery, the last argument is false, so this query cannot be composed
        /// further; priceId is boxed into the parameter dictionary.
        /// </summary>
        public EntityQuery<CurrencyCodeOfPriceResult> GetCurrencyOfPriceQuery(int priceId)
        {
            this.ValidateMethod("GetCurrencyOfPriceQuery", new Dictionary<string, object>{
                { "priceId", priceId}});
            #pragma warning disable CS0618
            return base.CreateQuery<CurrencyCodeOfPriceResult>("GetCurrencyOfPrice", new Dictionary<string, object>{
                { "priceId", priceId}}, false, false);
            #pragma warning restore CS0618
        }
        #endregion

        #region Invoke

        /// <summary>
        /// priceID may be null and is passed as is; the result type is a nullable decimal, so a
        /// completed operation can carry a null Value.
        /// </summary>
        public InvokeOperation<Nullable<decimal>> GetCurrencyRate(Nullable<int> priceID, Action<InvokeOperation<Nullable<decimal>>> callback, object userState)
        {
            ValidateMethod("GetCurrencyRate", new Dictionary<string, object>{
                { "priceID", priceID}});
            return this.InvokeOperation<Nullable<decimal>>("GetCurrencyRate", typeof(Nullable<decimal>), new Dictionary<string, object>{
                { "priceID", priceID}}, true, callback, userState);
        }
        
        public InvokeOperation<Nullable<decimal>> GetCurrencyRate(Nullable<int> priceID)
        {
            ValidateMethod("GetCurrencyRate", new Dictionary<string, object>{
                { "priceID", priceID}});
            return ((InvokeOperation<Nullable<decimal>>)(base.InvokeOperation("GetCurrencyRate", typeof(Nullable<decimal>), new Dictionary<string, object>{
                { "priceID", priceID}}, true, null, null)));
        }

        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            ValidateMethod("GetMessageByID", new Dictionary<string, object>{
                { "messageID", messageID}});
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>{
                { "messageID", messageID}}, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            ValidateMethod("GetMessageByID", new Dictionary<string, object>{
                { "messageID", messageID}});
            return ((InvokeOperation<string>)(base.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>{
                { "messageID", messageID}}, true, null, null)));
        }

        /// <summary>
        /// No parameters, so null is passed both to validation and as the parameter dictionary.
        /// </summary>
        public InvokeOperation<string> GetStandardCurrencyCode(Action<InvokeOperation<string>> callback, object userState)
        {
            ValidateMethod("GetStandardCurrencyCode", null);
            return this.InvokeOperation<string>("GetStandardCurrencyCode", typeof(string), null, true, callback, userState);
        }
        
        public InvokeOperation<string> GetStandardCurrencyCode()
        {
            ValidateMethod("GetStandardCurrencyCode", null);
            return ((InvokeOperation<string>)(base.InvokeOperation("GetStandardCurrencyCode", typeof(string), null, true, null, null)));
        }
        #endregion

        /// <summary>
        /// Called by the base class to build its container; returning the nested type is what
        /// creates the two sets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new CurrencyDomainContextEntityContainer();
        }

        /// <summary>
        /// Service contract for the currency domain service.
        /// </summary>
        [ServiceContract()]
        public interface ICurrencyDomainServiceContract
        {
            /// <summary>
            /// Each operation is a Begin/End asynchronous pair named after the operation string
            /// used above, with a declared fault type for service-side errors.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/CurrencyDomainService/GetBasicSettingResponse")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            /// <summary>
            /// WebGet appears only on the two query operations, so those go over HTTP GET while the
            /// invoke operations use the default verb.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetCurrencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetCurrency", ReplyAction="http://tempuri.org/CurrencyDomainService/GetCurrencyResponse")]
            [WebGet()]
            IAsyncResult BeginGetCurrency(AsyncCallback callback, object asyncState);

            /// <summary>
            /// The query End methods return a QueryResult wrapper of entities, not the bare list.
            /// </summary>
            QueryResult<CompanyCurrencyRateListResult> EndGetCurrency(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetCurrencyOfPriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetCurrencyOfPrice", ReplyAction="http://tempuri.org/CurrencyDomainService/GetCurrencyOfPriceResponse")]
            [WebGet()]
            IAsyncResult BeginGetCurrencyOfPrice(int priceId, AsyncCallback callback, object asyncState);

            QueryResult<CurrencyCodeOfPriceResult> EndGetCurrencyOfPrice(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetCurrencyRateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetCurrencyRate", ReplyAction="http://tempuri.org/CurrencyDomainService/GetCurrencyRateResponse")]
            IAsyncResult BeginGetCurrencyRate(Nullable<int> priceID, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Mirrors the nullable decimal result type of the invoke operation that uses it.
            /// </summary>
            Nullable<decimal> EndGetCurrencyRate(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetMessageByID", ReplyAction="http://tempuri.org/CurrencyDomainService/GetMessageByIDResponse")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/CurrencyDomainService/GetStandardCurrencyCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/CurrencyDomainService/GetStandardCurrencyCode", ReplyAction="http://tempuri.org/CurrencyDomainService/GetStandardCurrencyCodeResponse")]
            IAsyncResult BeginGetStandardCurrencyCode(AsyncCallback callback, object asyncState);

            string EndGetStandardCurrencyCode(IAsyncResult result);
        }
    }
}
