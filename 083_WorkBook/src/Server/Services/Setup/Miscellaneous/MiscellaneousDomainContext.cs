namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;


    /// <summary>
    /// Represents the DomainContext corresponding to the 'MiscellaneousDomainService' DomainService.
    /// </summary>
    public sealed class MiscellaneousDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class.
        /// </summary>
        public MiscellaneousDomainContext() : 
                this((DomainClient)(new WebDomainClient<MiscellaneousDomainContext.IMiscellaneousDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-Miscellaneous-MiscellaneousDomainService.svc", System.UriKind.Relative))))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The absolute URI of the service.</param>
        public MiscellaneousDomainContext(System.Uri serviceUri) : 
                this((DomainClient)(new WebDomainClient<MiscellaneousDomainContext.IMiscellaneousDomainServiceContract>(serviceUri)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MiscellaneousDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for the <see cref="DomainContext"/>.</param>
        public MiscellaneousDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="FinAccount"/> entity instances that have been loaded into this <see cref="MiscellaneousDomainContext"/> instance.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get
            {
                // Holds only the FinAccount entities already loaded by queries on this context.
                // Nothing is fetched here, so the set is empty until a GetFinAccountQuery load
                // completes.
                return base.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="wbMat"/> entity instances that have been loaded into this <see cref="MiscellaneousDomainContext"/> instance.
        /// </summary>
        public EntitySet<wbMat> wbMats
        {
            get
            {
                // Holds only the wbMat entities already loaded. Edits made to these entities are
                // tracked and sent with SubmitChanges.
                return base.EntityContainer.GetEntitySet<wbMat>();
            }
        }
        
        /// <summary>
        /// Creates a <see cref="EntityQuery{T}"/> instance to query the 'GetFinAccount' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value in the query.</param>
        /// <returns>The <see cref="EntityQuery{T}"/> instance to query 'GetFinAccount'.</returns>
        public EntityQuery<FinAccount> GetFinAccountQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Checks the parameters against the method's validation attributes before anything is
            // sent. Invalid values throw here, on the caller's thread, instead of failing on the
            // server.
            this.ValidateMethod("GetFinAccountQuery", parameters);
            // hasSideEffects is false, which matches the WebGet attribute on the contract, so the
            // query can go out as an HTTP GET. isComposable is true, so callers may add Where,
            // OrderBy, Skip or Take clauses that the server applies.
            return base.CreateQuery<FinAccount>("GetFinAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a <see cref="EntityQuery{T}"/> instance to query the 'GetWbMats' operation.
        /// </summary>
        /// <param name="matType">The 'matType' parameter value in the query.</param>
        /// <returns>The <see cref="EntityQuery{T}"/> instance to query 'GetWbMats'.</returns>
        public EntityQuery<wbMat> GetWbMatsQuery(int matType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matType", matType);
            this.ValidateMethod("GetWbMatsQuery", parameters);
            // Same shape as GetFinAccountQuery. The server filters by matType, and the result can
            // be composed further on the client.
            return base.CreateQuery<wbMat>("GetWbMats", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the 'DeleteExpenseType' operation.
        /// </summary>
        /// <param name="matId">The 'matId' parameter value.</param>
        /// <param name="comId">The 'comId' parameter value.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">Optional user-defined state object that will be passed as the AsyncState of the resulting <see cref="InvokeOperation"/> instance.</param>
        public InvokeOperation<int> DeleteExpenseType(System.Nullable<int> matId, System.Nullable<int> comId, Action<InvokeOperation<int>> callback, object userState)
        {
            // Both ids are nullable and are passed through unchanged. A null reaches the server as
            // null, so any check that they are present is left to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matId", matId);
            parameters.Add("comId", comId);
            this.ValidateMethod("DeleteExpenseType", parameters);
            // hasSideEffects is true, so this call is sent as a POST and is never served from a
            // cache. The int result arrives only in the callback or on the returned operation once
            // it completes.
            return base.InvokeOperation<int>("DeleteExpenseType", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeleteExpenseType' operation.
        /// </summary>
        /// <param name="matId">The 'matId' parameter value.</param>
        /// <param name="comId">The 'comId' parameter value.</param>
        public InvokeOperation<int> DeleteExpenseType(System.Nullable<int> matId, System.Nullable<int> comId)
        {
            // Builds the same request as the overload with a callback. Keep the parameter names
            // and order identical in both, because the server matches parameters by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matId", matId);
            parameters.Add("comId", comId);
            this.ValidateMethod("DeleteExpenseType", parameters);
            return base.InvokeOperation<int>("DeleteExpenseType", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">Optional user-defined state object that will be passed as the AsyncState of the resulting <see cref="InvokeOperation"/> instance.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, Action<InvokeOperation<string>> callback, object userState)
        {
            // The key is passed as a string. A null or empty key is forwarded as given.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Marked as having side effects even though it only reads, so it goes out as a POST
            // like the other invoke operations.
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' parameter value.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">Optional user-defined state object that will be passed as the AsyncState of the resulting <see cref="InvokeOperation"/> instance.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The message id is a non-nullable int, so every request carries a value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' parameter value.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns immediately. The string is available in Value only after IsComplete is set
            // and HasError is false.
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'MaterialListSetIndexOrder' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="matType">The 'matType' parameter value.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">Optional user-defined state object that will be passed as the AsyncState of the resulting <see cref="InvokeOperation"/> instance.</param>
        public InvokeOperation<int> MaterialListSetIndexOrder(System.Nullable<int> compId, System.Nullable<int> matType, Action<InvokeOperation<int>> callback, object userState)
        {
            // Passing null for compId or matType sends null. The server decides what scope that
            // means.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("matType", matType);
            this.ValidateMethod("MaterialListSetIndexOrder", parameters);
            // The server changes IndexNo values in bulk. wbMat entities already loaded here keep
            // their old IndexNo until they are reloaded, for example with
            // LoadBehavior.RefreshCurrent.
            return base.InvokeOperation<int>("MaterialListSetIndexOrder", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'MaterialListSetIndexOrder' operation.
        /// </summary>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="matType">The 'matType' parameter value.</param>
        public InvokeOperation<int> MaterialListSetIndexOrder(System.Nullable<int> compId, System.Nullable<int> matType)
        {
            // The overload without a callback must stay in sync with the one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("matType", matType);
            this.ValidateMethod("MaterialListSetIndexOrder", parameters);
            return base.InvokeOperation<int>("MaterialListSetIndexOrder", typeof(int), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'NewExpenseType' operation.
        /// </summary>
        /// <param name="matDescription">The 'matDescription' parameter value.</param>
        /// <param name="compId">The 'compId' parameter value.</param>
        /// <param name="callback">The optional user-supplied callback method.</param>
        /// <param name="userState">Optional user-defined state object that will be passed as the AsyncState of the resulting <see cref="InvokeOperation"/> instance.</param>
        public InvokeOperation<System.Nullable<int>> NewExpenseType(string matDescription, System.Nullable<int> compId, Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            // The description goes to the server unchecked. The StringLength(200) rule on
            // wbMat.MatDescription does not apply to this parameter.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matDescription", matDescription);
            parameters.Add("compId", compId);
            this.ValidateMethod("NewExpenseType", parameters);
            // The result is nullable, so the server can return null instead of a new id. Callers
            // must handle a null Value.
            return base.InvokeOperation<System.Nullable<int>>("NewExpenseType", typeof(System.Nullable<int>), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'NewExpenseType' operation.
        /// </summary>
        /// <param name="matDescription">The 'matDescription' parameter value.</param>
        /// <param name="compId">The 'compId' parameter value.</param>
        public InvokeOperation<System.Nullable<int>> NewExpenseType(string matDescription, System.Nullable<int> compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matDescription", matDescription);
            parameters.Add("compId", compId);
            this.ValidateMethod("NewExpenseType", parameters);
            // A new type created this way is not added to wbMats. Reload GetWbMatsQuery to see it.
            return base.InvokeOperation<System.Nullable<int>>("NewExpenseType", typeof(System.Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // Called once by the base class on first access to the container. The entity sets it
            // creates define what this context can load and submit.
            return new MiscellaneousDomainContextEntityContainer();
        }
        
        /// <summary>
        /// EntityContainer derived class to hold the 'MiscellaneousDomainContextEntityContainer' EntitySet properties.
        /// </summary>
        internal sealed class MiscellaneousDomainContextEntityContainer : EntityContainer
        {
            public MiscellaneousDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes FinAccount read-only on the client. Adding,
                // editing or removing one causes submit to fail.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                // All allows add, edit and remove of wbMat, and those changes are sent through
                // BeginSubmitChanges.
                this.CreateEntitySet<wbMat>(EntitySetOperations.All);
            }
        }
        
        /// <summary>
        /// Contract interface for the 'MiscellaneousDomainService' DomainService.
        /// </summary>
        [ServiceContract()]
        public interface IMiscellaneousDomainServiceContract
        {

            /// <summary>
            /// Action and ReplyAction must match the server's contract exactly, or the call fails
            /// at dispatch. Renaming a method here does not rename the operation on the wire.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/DeleteExpenseType", ReplyAction="http://tempuri.org/MiscellaneousDomainService/DeleteExpenseTypeResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/DeleteExpenseTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginDeleteExpenseType(System.Nullable<int> matId, System.Nullable<int> comId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each Begin method pairs with an End method of the same operation name, as the WCF
            /// asynchronous pattern requires.
            /// </summary>
            int EndDeleteExpenseType(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(IAsyncResult result);
            
            /// <summary>
            /// WebGet allows this query to be sent as an HTTP GET with its parameters in the URI.
            /// Only query operations carry it.
            /// </summary>
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetFinAccount", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetFinAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetFinAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetFinAccount(int compId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<FinAccount> EndGetFinAccount(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(IAsyncResult result);
            
            /// <summary>
            /// Like GetFinAccount, this is a GET, so matType travels in the query string.
            /// </summary>
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/GetWbMats", ReplyAction="http://tempuri.org/MiscellaneousDomainService/GetWbMatsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/GetWbMatsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginGetWbMats(int matType, System.AsyncCallback callback, object asyncState);
            
            QueryResult<wbMat> EndGetWbMats(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/MaterialListSetIndexOrder", ReplyAction="http://tempuri.org/MiscellaneousDomainService/MaterialListSetIndexOrderResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/MaterialListSetIndexOrderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginMaterialListSetIndexOrder(System.Nullable<int> compId, System.Nullable<int> matType, System.AsyncCallback callback, object asyncState);
            
            int EndMaterialListSetIndexOrder(IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/NewExpenseType", ReplyAction="http://tempuri.org/MiscellaneousDomainService/NewExpenseTypeResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/NewExpenseTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginNewExpenseType(string matDescription, System.Nullable<int> compId, System.AsyncCallback callback, object asyncState);
            
            System.Nullable<int> EndNewExpenseType(IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries the wbMat change set. The server returns the entries with
            /// generated keys and any conflicts or errors.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MiscellaneousDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MiscellaneousDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MiscellaneousDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
