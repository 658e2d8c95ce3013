namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    
    
    /// <summary>
    /// Provides client access to the methods exposed by the
    /// <see cref="ActivityFollowUpDomainService"/> type.
    /// </summary>
    public sealed class ActivityFollowUpDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ActivityFollowUpDomainContext"/> class.
        /// </summary>
        public ActivityFollowUpDomainContext() : 
                this(new WebDomainClient<ActivityFollowUpDomainContext.IActivityFollowUpDomainServiceContract>(new System.Uri("WorkBook-Server-Services-PipelineManagement-ActivityFollowUpDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ActivityFollowUpDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">Service location.</param>
        public ActivityFollowUpDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ActivityFollowUpDomainContext.IActivityFollowUpDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="ActivityFollowUpDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">
        /// The <see cref="DomainClient"/> instance to use for this context.
        /// </param>
        public ActivityFollowUpDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActivityList"/> entity instances,
        /// with methods for loading and querying them.
        /// </summary>
        public EntitySet<ActivityList> ActivityLists {
            get {
                // Each call returns the same set held by the container, so loaded entities and
                // pending changes are shared by everyone using this context.
                return base.EntityContainer.GetEntitySet<ActivityList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ActivityListPipeline"/> entity instances,
        /// with methods for loading and querying them.
        /// </summary>
        public EntitySet<ActivityListPipeline> ActivityListPipelines {
            get {
                // The entities in this set cannot be changed, because the container registers it
                // with no operations allowed.
                return base.EntityContainer.GetEntitySet<ActivityListPipeline>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceActivity"/> entity instances,
        /// with methods for loading and querying them.
        /// </summary>
        public EntitySet<ResourceActivity> ResourceActivities {
            get {
                return base.EntityContainer.GetEntitySet<ResourceActivity>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceActivityList"/> entity instances,
        /// with methods for loading and querying them.
        /// </summary>
        public EntitySet<ResourceActivityList> ResourceActivityLists {
            get {
                return base.EntityContainer.GetEntitySet<ResourceActivityList>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ResourceDisplay"/> entity instances,
        /// with methods for loading and querying them.
        /// </summary>
        public EntitySet<ResourceDisplay> ResourceDisplays {
            get {
                return base.EntityContainer.GetEntitySet<ResourceDisplay>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetActivityList' operation.
        /// </summary>
        public EntityQuery<ActivityList> GetActivityListQuery() {
            // Passing null means the query takes no parameters to validate.
            this.ValidateMethod("GetActivityListQuery", null);
            // The last argument true makes the query composable, so callers may narrow it with
            // LINQ before loading. The first false marks it as free of side effects, which lets it
            // go out as the GET declared by WebGet on the contract.
            return base.CreateQuery<ActivityList>("GetActivityList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetActivityListByRessId' operation.
        /// </summary>
        /// <param name="ResId">The value for the 'ResId' parameter of the query.</param>
        public EntityQuery<ActivityList> GetActivityListByRessIdQuery(int ResId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // "ResId" is the exact server parameter name, including its casing. The query name
            // "GetActivityListByRessId" keeps its double s for the same reason and must not be
            // corrected on one side only.
            parameters.Add("ResId", ResId);
            this.ValidateMethod("GetActivityListByRessIdQuery", parameters);
            return base.CreateQuery<ActivityList>("GetActivityListByRessId", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetActivityListPipeline' operation.
        /// </summary>
        public EntityQuery<ActivityListPipeline> GetActivityListPipelineQuery() {
            this.ValidateMethod("GetActivityListPipelineQuery", null);
            // The query is composable, but the entities it loads stay read-only.
            return base.CreateQuery<ActivityListPipeline>("GetActivityListPipeline", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetListResourceActivity' operation.
        /// </summary>
        public EntityQuery<ResourceActivity> GetListResourceActivityQuery() {
            this.ValidateMethod("GetListResourceActivityQuery", null);
            return base.CreateQuery<ResourceActivity>("GetListResourceActivity", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetResourceActivityByResouceId' operation.
        /// </summary>
        /// <param name="resouceId">The value for the 'resouceId' parameter of the query.</param>
        public EntityQuery<ResourceActivity> GetResourceActivityByResouceIdQuery(int resouceId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key is the name sent on the wire, not the C# parameter. Renaming the
            // argument is harmless, but changing this string breaks the call.
            parameters.Add("resouceId", resouceId);
            this.ValidateMethod("GetResourceActivityByResouceIdQuery", parameters);
            // This is the only query created with isComposable false. The client cannot add Where,
            // OrderBy, Skip or Take to it, and doing so makes the load fail, so filtering by
            // resource has to stay in the resouceId argument. The spelling "resouceId" must match
            // the server parameter name exactly, or the request is not bound.
            return base.CreateQuery<ResourceActivity>("GetResourceActivityByResouceId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetResourceActivityList' operation.
        /// </summary>
        public EntityQuery<ResourceActivityList> GetResourceActivityListQuery() {
            this.ValidateMethod("GetResourceActivityListQuery", null);
            return base.CreateQuery<ResourceActivityList>("GetResourceActivityList", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetResourceDisplay' operation.
        /// </summary>
        public EntityQuery<ResourceDisplay> GetResourceDisplayQuery() {
            this.ValidateMethod("GetResourceDisplayQuery", null);
            return base.CreateQuery<ResourceDisplay>("GetResourceDisplay", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> that queries the
        /// 'GetRessourcesActivityByFilter' operation.
        /// </summary>
        /// <param name="activityType">The value for the 'activityType' parameter of the query.</param>
        /// <param name="activityAttribute">The value for the 'activityAttribute' parameter of the query.</param>
        /// <param name="activityStatus">The value for the 'activityStatus' parameter of the query.</param>
        /// <param name="activityResponsible">The value for the 'activityResponsible' parameter of the query.</param>
        /// <param name="activityCatagory">The value for the 'activityCatagory' parameter of the query.</param>
        /// <param name="activityResouceSearch">The value for the 'activityResouceSearch' parameter of the query.</param>
        /// <param name="activityText">The value for the 'activityText' parameter of the query.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter of the query.</param>
        /// <param name="toDate">The value for the 'toDate' parameter of the query.</param>
        /// <param name="fromUpdatedDate">The value for the 'fromUpdatedDate' parameter of the query.</param>
        /// <param name="toUpdatedDate">The value for the 'toUpdatedDate' parameter of the query.</param>
        public EntityQuery<ResourceActivityList> GetRessourcesActivityByFilterQuery(System.Nullable<int> activityType, System.Nullable<int> activityAttribute, System.Nullable<bool> activityStatus, System.Nullable<int> activityResponsible, System.Nullable<int> activityCatagory, System.Nullable<int> activityResouceSearch, string activityText, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.DateTime> fromUpdatedDate, System.Nullable<System.DateTime> toUpdatedDate) {
            // All eleven filter values are sent even when null. A null value is passed through as
            // null, so the server decides whether an unset filter is ignored or matched literally.
            // The keys, including "activityCatagory" and "activityResouceSearch", must match the
            // server spelling.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("activityType", activityType);
            parameters.Add("activityAttribute", activityAttribute);
            parameters.Add("activityStatus", activityStatus);
            parameters.Add("activityResponsible", activityResponsible);
            parameters.Add("activityCatagory", activityCatagory);
            parameters.Add("activityResouceSearch", activityResouceSearch);
            parameters.Add("activityText", activityText);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("fromUpdatedDate", fromUpdatedDate);
            parameters.Add("toUpdatedDate", toUpdatedDate);
            // ValidateMethod checks the values against any validation attributes declared for this
            // method name. The name passed here has to equal the method's own name, or the check
            // looks up the wrong member.
            this.ValidateMethod("GetRessourcesActivityByFilterQuery", parameters);
            // This query is composable and sent as a GET, so every filter value, the free text
            // included, travels in the query string. Very long activityText values can run into
            // URL length limits.
            return base.CreateQuery<ResourceActivityList>("GetRessourcesActivityByFilter", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The fourth argument true marks the invoke as having side effects, so it is sent as a
            // POST and the byte array goes in the body. The callback runs when the operation
            // completes, and userState is passed back unchanged on the operation.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload has no callback. The caller has to watch the returned operation's
            // Completed event or IsComplete before reading Value, because Value stays at its
            // default until the reply arrives.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // This does the same as ConvertTextBytesToUTF8, except that the server returns the
            // converted text as a string instead of bytes.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter of the operation.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server as it stands. Whether a missing setting
            // ends as a fault, through HasError on the operation, or as a returned value depends
            // on how the server handles this flag.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // nameOrNumber is sent as a string, so callers can pass either a setting name or a
            // setting number written as text.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // compId scopes the lookup to one company. Apart from that, it behaves the same as
            // GetBasicSetting, including the throwException pass-through.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter of the operation.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter of the operation.</param>
        /// <param name="throwException">The value for the 'throwException' parameter of the operation.</param>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByID(int messageID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is a Windows locale identifier that selects the translation. GetMessageByID
            // takes no lcid, so the server picks the language for that call.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter of the operation.</param>
        /// <param name="lcid">The value for the 'lcid' parameter of the operation.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Both values are ids. This setting is looked up per person by resourceId, unlike the
            // name-or-number lookups used for basic and company settings.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter of the operation.</param>
        /// <param name="settingId">The value for the 'settingId' parameter of the operation.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Creates a new instance of the entity container for this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // The container built here fixes which entity sets exist and what each set permits. An
            // entity type that is not registered there cannot be loaded into this context.
            return new ActivityFollowUpDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the contract that the client uses to talk with the
        /// <see cref="ActivityFollowUpDomainService"/> domain service
        /// type.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IActivityFollowUpDomainServiceContract {
            
            /// <summary>
            /// Starts an asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8DomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/ConvertTextBytesToUTF8StringDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetActivityList' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityList", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetActivityList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityList> EndGetActivityList(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetActivityListByRessId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListByRessId", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListByRessIdRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListByRessIdD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityListByRessId(int ResId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetActivityListByRessId' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityList> EndGetActivityListByRessId(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetActivityListPipeline' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListPipeline", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListPipelineRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetActivityListPipeline" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetActivityListPipeline(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetActivityListPipeline' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ActivityListPipeline> EndGetActivityListPipeline(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetBasicSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetBasicSetting' operation.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetCompanySetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetCompanySettingDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetCompanySetting' operation.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetListResourceActivity' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetListResourceActivity", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetListResourceActivityResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetListResourceActivityD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetListResourceActivity(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetListResourceActivity' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceActivity> EndGetListResourceActivity(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetMessageByID' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByIDDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetMessageByID' operation.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByIDWithLcidRespo" +
                "nse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetMessageByIDWithLcid" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetMessageByIDWithLcid' operation.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetResourceActivityByResouceId' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityByResouceId", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityByResouceIdR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityByResouceId" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceActivityByResouceId(int resouceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetResourceActivityByResouceId' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceActivity> EndGetResourceActivityByResouceId(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetResourceActivityList' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityList", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityListRespons" +
                "e")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceActivityLis" +
                "tDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceActivityList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetResourceActivityList' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceActivityList> EndGetResourceActivityList(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetResourceDisplay' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceDisplay", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetResourceDisplayResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceDisplayDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceDisplay(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetResourceDisplay' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceDisplay> EndGetResourceDisplay(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetResourceSetting' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetResourceSettingDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetResourceSetting' operation.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'GetRessourcesActivityByFilter' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/GetRessourcesActivityByFilter" +
                "", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/GetRessourcesActivityByFilterRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/GetRessourcesActivi" +
                "tyByFilterDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessourcesActivityByFilter(System.Nullable<int> activityType, System.Nullable<int> activityAttribute, System.Nullable<bool> activityStatus, System.Nullable<int> activityResponsible, System.Nullable<int> activityCatagory, System.Nullable<int> activityResouceSearch, string activityText, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, System.Nullable<System.DateTime> fromUpdatedDate, System.Nullable<System.DateTime> toUpdatedDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'GetRessourcesActivityByFilter' operation.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ResourceActivityList> EndGetRessourcesActivityByFilter(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous 'SubmitChanges' operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ActivityFollowUpDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ActivityFollowUpDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ActivityFollowUpDomainService/SubmitChangesDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes an asynchronous 'SubmitChanges' operation.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Provides an <see cref="EntityContainer"/> implementation for the
        /// <see cref="ActivityFollowUpDomainContext"/> context.
        /// </summary>
        internal sealed class ActivityFollowUpDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Initializes a new instance of the
            /// <see cref="ActivityFollowUpDomainContextEntityContainer"/> class.
            /// </summary>
            [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
            public ActivityFollowUpDomainContextEntityContainer() {
                // ActivityList entities can only be modified here. Adding or removing one in
                // ActivityLists throws on the client before anything reaches the server. Widening
                // this set requires matching insert or delete operations on the service, or
                // SubmitChanges will fail.
                this.CreateEntitySet<ActivityList>(EntitySetOperations.Edit);
                // None makes ActivityListPipeline read-only on the client, so pipeline entries can
                // be loaded and shown but any change to them throws.
                this.CreateEntitySet<ActivityListPipeline>(EntitySetOperations.None);
                // ResourceActivity is the only set that accepts new entities. Deletes are still
                // refused, so removing an activity has to be done some other way.
                this.CreateEntitySet<ResourceActivity>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // ResourceActivityList allows edits only, the same as ActivityList. Filter results
                // loaded into this set can be changed and submitted, but not added to or removed.
                this.CreateEntitySet<ResourceActivityList>(EntitySetOperations.Edit);
                // ResourceDisplay is read-only, like the pipeline set.
                this.CreateEntitySet<ResourceDisplay>(EntitySetOperations.None);
            }
        }
    }
}
