/*
 * Gives the client a typed proxy for a resource-filter domain service. The constructors choose how
 * the service is reached. The two query methods build Enum queries, and the invoke methods send
 * single calls that return a string. Each public method first passes its name and parameters to
 * ValidateMethod. It then hands the service operation name to the base class, which sends it
 * through the domain client using the nested contract. Query results land in the single Enum
 * entity set that the nested container creates.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;

namespace WorkBook.Server.Services
{
    public sealed class RessourceFilterDomainContext : DomainContext
    {
        /// <summary>
        /// With no arguments the service is addressed by a relative .svc path; the other
        /// constructors take an explicit address or a prepared domain client, and all three end in
        /// the base constructor.
        /// </summary>
        public RessourceFilterDomainContext()
            : this(new WebDomainClient<IRessourceFilterDomainServiceContract>(new Uri("WorkBook-Server-Services-RessourceFilterDomainService.svc", UriKind.Relative)))
        {
        }

        public RessourceFilterDomainContext(Uri serviceUri)
            : this(new WebDomainClient<IRessourceFilterDomainServiceContract>(serviceUri))
        {
        }

        public RessourceFilterDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }

        /// <summary>
        /// Both queries load into this one set, so statuses and types fetched through the same
        /// context sit side by side.
        /// </summary>
        public EntitySet<Enum> Enums
        {
            get { return this.EntityContainer.GetEntitySet<Enum>(); }
        }

        public EntityQuery<Enum> GetRessourceStatusesQuery()
        {
            this.ValidateMethod("GetRessourceStatusesQuery", null);
            // The flags mark the query as free of side effects and composable, so callers may add
            // filtering or sorting before loading it; the operation name must match a Begin/End
            // pair in the contract below.
            return this.CreateQuery<Enum>("GetRessourceStatuses", null, false, true);
        }

        public EntityQuery<Enum> GetRessourceTypesQuery()
        {
            this.ValidateMethod("GetRessourceTypesQuery", null);
            return this.CreateQuery<Enum>("GetRessourceTypes", null, false, true);
        }

        /// <summary>
        /// Callback overload: the callback runs once the call completes, with userState passed
        /// through, and the string result is read from the operation's Value.
        /// </summary>
        public InvokeOperation<String> GetBasicSetting(String nameOrNumber, Action<InvokeOperation<String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            // hasSideEffects is true here, so unlike the two queries this call is not sent as a
            // plain GET.
            return this.InvokeOperation<String>("GetBasicSetting", typeof(String), parameters, true, callback, userState);
        }

        /// <summary>
        /// Without a callback, the caller must wait for the returned operation to complete before
        /// reading its value; the untyped result is cast to the typed operation.
        /// </summary>
        public InvokeOperation<String> GetBasicSetting(String nameOrNumber)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            this.ValidateMethod("GetBasicSetting", parameters);
            return (InvokeOperation<String>)this.InvokeOperation("GetBasicSetting", typeof(String), parameters, true, null, null);
        }

        /// <summary>
        /// Same pattern as GetBasicSetting, carrying an integer messageID instead of a string.
        /// </summary>
        public InvokeOperation<String> GetMessageByID(int messageID, Action<InvokeOperation<String>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<String>("GetMessageByID", typeof(String), parameters, true, callback, userState);
        }

        public InvokeOperation<String> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return (InvokeOperation<String>)this.InvokeOperation("GetMessageByID", typeof(String), parameters, true, null, null);
        }

        /// <summary>
        /// Supplies the container the base class uses to hold loaded entities; the base calls it,
        /// not users of this class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new RessourceFilterDomainContextEntityContainer();
        }

        internal sealed class RessourceFilterDomainContextEntityContainer : EntityContainer
        {
            public RessourceFilterDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes the Enum set read-only: entities can be loaded
                // but not added, edited or removed through this context.
                this.CreateEntitySet<Enum>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Every operation follows the Begin/End async pattern and reports server errors as
        /// DomainServiceFault; only the two query operations carry WebGet.
        /// </summary>
        [ServiceContract]
        public interface IRessourceFilterDomainServiceContract
        {
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/RessourceFilterDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/RessourceFilterDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/RessourceFilterDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSetting(String nameOrNumber, AsyncCallback callback, object asyncState);

            String EndGetBasicSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/RessourceFilterDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/RessourceFilterDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/RessourceFilterDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            String EndGetMessageByID(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/RessourceFilterDomainService/GetRessourceStatuses", ReplyAction = "http://tempuri.org/RessourceFilterDomainService/GetRessourceStatusesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/RessourceFilterDomainService/GetRessourceStatusesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetRessourceStatuses(AsyncCallback callback, object asyncState);

            QueryResult<Enum> EndGetRessourceStatuses(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/RessourceFilterDomainService/GetRessourceTypes", ReplyAction = "http://tempuri.org/RessourceFilterDomainService/GetRessourceTypesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/RessourceFilterDomainService/GetRessourceTypesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetRessourceTypes(AsyncCallback callback, object asyncState);

            QueryResult<Enum> EndGetRessourceTypes(IAsyncResult result);
        }
    }
}
