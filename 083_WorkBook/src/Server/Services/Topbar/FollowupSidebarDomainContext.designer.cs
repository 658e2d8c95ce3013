namespace WorkBook.Server.Services.Topbar {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'FollowupSidebarDomainContext' DomainContext.
    /// </summary>
    public sealed class FollowupSidebarDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowupSidebarDomainContext"/> class.
        /// </summary>
        public FollowupSidebarDomainContext() : 
                this(new WebDomainClient<IFollowupSidebarDomainServiceContract>(new Uri("WorkBook-Server-Services-Topbar-FollowupSidebarDomainService.svc", UriKind.Relative)))
         {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowupSidebarDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public FollowupSidebarDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IFollowupSidebarDomainServiceContract>(serviceUri))
         {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FollowupSidebarDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> to use in Load and SubmitChanges operations.</param>
        public FollowupSidebarDomainContext(DomainClient domainClient) : 
                base(domainClient)
         {
        }
        
        /// <summary>
        /// Gets the <see cref="EntityContainer{T}"/> for set 'FollowUpLists'.
        /// </summary>
        public EntitySet<FollowUpList> FollowUpLists {
            get {
                return base.EntityContainer.GetEntitySet<FollowUpList>();
            }
        }
        
        /// <summary>
        /// Gets the <see cref="EntityQuery{T}"/> which represents the result of the 'GetFollowUpListResult' query.
        /// </summary>
        public EntityQuery<FollowUpList> GetFollowUpListResultQuery() {
            base.ValidateMethod("GetFollowUpListResultQuery", null);
            return base.CreateQuery<FollowUpList>("GetFollowUpListResult", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<String> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<String>("GetBasicSetting", typeof(String), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        public InvokeOperation<String> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<String>)(this.InvokeOperation("GetBasicSetting", typeof(String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<String> GetMessageByID(int messageID, Action<InvokeOperation<String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<String>("GetMessageByID", typeof(String), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        public InvokeOperation<String> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<String>)(this.InvokeOperation("GetMessageByID", typeof(String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<String> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<String>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<String>("GetMessageByIDWithLcid", typeof(String), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        public InvokeOperation<String> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<String>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(String), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Returns a newly created <see cref="EntityContainer"/>.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            return new FollowupSidebarDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Exposes set operations for the FollowupSidebarDomainContext domain context.
        /// </summary>
        internal sealed class FollowupSidebarDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the <see cref="FollowupSidebarDomainContextEntityContainer"/> class.
            /// </summary>
            public FollowupSidebarDomainContextEntityContainer() {
                this.CreateEntitySet<FollowUpList>(EntitySetOperations.None);
            }
        }
        
        /// <summary>
        /// Contract interface for the FollowupSidebarDomainContext backend service.
        /// </summary>
        [ServiceContract()]
        public interface IFollowupSidebarDomainServiceContract {

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/FollowupSidebarDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/FollowupSidebarDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FollowupSidebarDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/FollowupSidebarDomainService/GetFollowUpListResult", ReplyAction="http://tempuri.org/FollowupSidebarDomainService/GetFollowUpListResultResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FollowupSidebarDomainService/GetFollowUpListResultDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetFollowUpListResult(System.AsyncCallback callback, object asyncState);

            QueryResult<FollowUpList> EndGetFollowUpListResult(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/FollowupSidebarDomainService/GetMessageByID", ReplyAction="http://tempuri.org/FollowupSidebarDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FollowupSidebarDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByID(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/FollowupSidebarDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/FollowupSidebarDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/FollowupSidebarDomainService/GetMessageByIDWithLcidDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
        }
    }
}
