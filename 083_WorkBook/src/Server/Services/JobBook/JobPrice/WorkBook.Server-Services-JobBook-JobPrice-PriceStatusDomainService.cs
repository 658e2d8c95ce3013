namespace WorkBook.Server.Services.JobBook.JobPrice
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PriceStatusDomainContext' domain context.
    /// </summary>
    public sealed partial class PriceStatusDomainContext : DomainContext
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceStatusDomainContext"/> class.
        /// </summary>
        public PriceStatusDomainContext() : 
                this(new WebDomainClient<PriceStatusDomainContext.IPriceStatusDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobPrice-PriceStatusDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceStatusDomainContext"/> class with the specified service Uri.
        /// </summary>
        /// <param name="serviceUri">The Uri at which to reach the Domain Service.</param>
        public PriceStatusDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<PriceStatusDomainContext.IPriceStatusDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PriceStatusDomainContext"/> class with the specified domain client.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public PriceStatusDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Invokes the ChangeJobPriceApproveStat operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="newStat">Invocation parameter.</param>
        /// <param name="callback">An optional callback to be invoked when the operation completes.  If null, you can handle the completion directly on the returned InvokeOperation object.</param>
        /// <param name="userState">An optional value which will be returned via the InvokeOperation returned by this method call.</param>
        /// <returns>An InvokeOperation that can be used to asynchronously manage the request.</returns>
        public InvokeOperation ChangeJobPriceApproveStat(System.Nullable<int> priceId, System.Nullable<int> newStat, Action<InvokeOperation> callback, object userState)
        {
            // Parameter names must match the server operation's parameter names exactly, because
            // they are sent and validated by name. The nullable values are added even when null.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("newStat", newStat);
            // ValidateMethod checks the parameters against the operation's validation attributes
            // on the client. It throws before any request is sent, so an invalid call never
            // reaches the server.
            this.ValidateMethod("ChangeJobPriceApproveStat", parameters);
            // The operation returns void, so the result type passed is typeof(void). The true
            // argument marks the call as having side effects, which WCF RIA Services sends as a
            // POST rather than a GET.
            return this.InvokeOperation("ChangeJobPriceApproveStat", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ChangeJobPriceApproveStat operation.
        /// </summary>
        /// <param name="priceId">Invocation parameter.</param>
        /// <param name="newStat">Invocation parameter.</param>
        /// <returns>An InvokeOperation that can be used to obtain the results of the operation.</returns>
        public InvokeOperation ChangeJobPriceApproveStat(System.Nullable<int> priceId, System.Nullable<int> newStat)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("priceId", priceId);
            parameters.Add("newStat", newStat);
            this.ValidateMethod("ChangeJobPriceApproveStat", parameters);
            // This overload has no callback or user state. Completion has to be observed on the
            // returned InvokeOperation, through its Completed event or HasError.
            return this.InvokeOperation("ChangeJobPriceApproveStat", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <param name="callback">An optional callback to be invoked when the operation completes.  If null, you can handle the completion directly on the returned InvokeOperation object.</param>
        /// <param name="userState">An optional value which will be returned via the InvokeOperation returned by this method call.</param>
        /// <returns>An InvokeOperation that can be used to asynchronously manage the request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The setting is looked up by a single string that may hold either a name or a number.
            // How it is interpreted is decided by the server.
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is only forwarded. Whether a missing setting surfaces as a fault on
            // the returned operation or as some other result depends on the server.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Invocation parameter.</param>
        /// <param name="throwException">Invocation parameter.</param>
        /// <returns>An InvokeOperation that can be used to obtain the results of the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Calling the non-generic base method and casting works because the base call returns
            // an InvokeOperation<string> when the result type is string. The cast fails at runtime
            // if the result type is changed without changing the cast.
            return ((InvokeOperation<string>)(InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="callback">An optional callback to be invoked when the operation completes.  If null, you can handle the completion directly on the returned InvokeOperation object.</param>
        /// <param name="userState">An optional value which will be returned via the InvokeOperation returned by this method call.</param>
        /// <returns>An InvokeOperation that can be used to asynchronously manage the request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Side effects are flagged true even for this lookup, so it is sent as a POST and is
            // not cached as a GET would be.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <returns>An InvokeOperation that can be used to obtain the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="lcid">Invocation parameter.</param>
        /// <param name="callback">An optional callback to be invoked when the operation completes.  If null, you can handle the completion directly on the returned InvokeOperation object.</param>
        /// <param name="userState">An optional value which will be returned via the InvokeOperation returned by this method call.</param>
        /// <returns>An InvokeOperation that can be used to asynchronously manage the request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // lcid is sent as a plain int with no client-side range check. Any locale handling,
            // including fallback for an unknown id, is left to the server.
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Invocation parameter.</param>
        /// <param name="lcid">Invocation parameter.</param>
        /// <returns>An InvokeOperation that can be used to obtain the results of the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// The container is empty because this service exposes only invoke operations and no entity
        /// queries. Adding a query operation requires registering its entity set here.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A fresh container is created per context instance, so contexts never share entity
            // state.
            return new PriceStatusDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contract for the 'PriceStatusDomainService' Domain Service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IPriceStatusDomainServiceContract
        {
            
            /// <summary>
            /// Begins the asynchronous 'ChangeJobPriceApproveStat' invocation.
            /// </summary>
            /// <param name="priceId">The values for the parameters passed to this operation.</param>
            /// <param name="newStat">The values for the parameters passed to this operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> instance returned to the caller.</returns>
            [OperationContractAttribute(IsTerminating=false, IsOneWay=false, AsyncPattern=true, Action="http://tempuri.org/PriceStatusDomainService/ChangeJobPriceApproveStat", ReplyAction="http://tempuri.org/PriceStatusDomainService/ChangeJobPriceApproveStatRespon" +
                "se")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceStatusDomainService/ChangeJobPriceApproveStatDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginChangeJobPriceApproveStat(System.Nullable<int> priceId, System.Nullable<int> newStat, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous 'ChangeJobPriceApproveStat' invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to BeginChangeJobPriceApproveStat.</param>
            void EndChangeJobPriceApproveStat(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetBasicSetting' invocation.
            /// </summary>
            /// <param name="nameOrNumber">The values for the parameters passed to this operation.</param>
            /// <param name="throwException">The values for the parameters passed to this operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> instance returned to the caller.</returns>
            [OperationContractAttribute(IsTerminating=false, IsOneWay=false, AsyncPattern=true, Action="http://tempuri.org/PriceStatusDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceStatusDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceStatusDomainService/GetBasicSettingDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous 'GetBasicSetting' invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to BeginGetBasicSetting.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetMessageByID' invocation.
            /// </summary>
            /// <param name="messageID">The values for the parameters passed to this operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> instance returned to the caller.</returns>
            [OperationContractAttribute(IsTerminating=false, IsOneWay=false, AsyncPattern=true, Action="http://tempuri.org/PriceStatusDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceStatusDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceStatusDomainService/GetMessageByIDDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous 'GetMessageByID' invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to BeginGetMessageByID.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins the asynchronous 'GetMessageByIDWithLcid' invocation.
            /// </summary>
            /// <param name="messageID">The values for the parameters passed to this operation.</param>
            /// <param name="lcid">The values for the parameters passed to this operation.</param>
            /// <param name="callback">Callback to invoke on completion.</param>
            /// <param name="asyncState">Optional state object.</param>
            /// <returns>The <see cref="IAsyncResult"/> instance returned to the caller.</returns>
            [OperationContractAttribute(IsTerminating=false, IsOneWay=false, AsyncPattern=true, Action="http://tempuri.org/PriceStatusDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceStatusDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceStatusDomainService/GetMessageByIDWithLcidDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the pending asynchronous 'GetMessageByIDWithLcid' invocation.
            /// </summary>
            /// <param name="result">The <see cref="IAsyncResult"/> instance returned by the call to BeginGetMessageByIDWithLcid.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of PriceStatusDomainContext that knows about the shape of the service operations.
        /// </summary>
        internal sealed class PriceStatusDomainContextEntityContainer : EntityContainer
        {
        }
    }
}
