/*
 * Acts as the client-side proxy for one purchase-order server service: each call becomes a named
 * query or invoke request sent through a DomainClient, and loaded rows are kept in entity sets.
 * Each query method builds a parameter dictionary and validates it against its own method name. It
 * then returns a composable EntityQuery that does nothing until the caller passes it to Load. The
 * results land in the four read-only sets that the nested container registers. Invoke methods
 * follow the same dictionary-and-validate path but go straight to the server and report back
 * through an InvokeOperation handle. The nested contract interface lists the Begin/End pairs the
 * DomainClient calls on the wire, and its names and parameter names must line up with the strings
 * used here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The DomainContext corresponding to the 'PurchaseOrderManagementDomainService' DomainService.
    /// </summary>
    public sealed class PurchaseOrderManagementDomainContext : DomainContext
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        public PurchaseOrderManagementDomainContext() :
            this(new WebDomainClient<IPurchaseOrderManagementDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Monthly-PurchaseOrderManagementDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        public PurchaseOrderManagementDomainContext(System.Uri serviceUri) :
            this(new WebDomainClient<IPurchaseOrderManagementDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PurchaseOrderManagementDomainContext"/> class.
        /// </summary>
        public PurchaseOrderManagementDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        #region Entity Sets
        /// <summary>
        /// Rows from GetJobReqEmployeesResponsibleQuery land here once that query is passed to
        /// Load. The set is fetched from the container on every read instead of being cached in a
        /// field, so every access sees the same set instance.
        /// </summary>
        public EntitySet<JobReqEmployeeResponsibleList> JobReqEmployeeResponsibleLists
        {
            get
            {
                // GetEntitySet throws if the container has not registered this entity type. Each
                // type exposed by these properties must therefore also be created in the nested
                // container's constructor.
                return this.EntityContainer.GetEntitySet<JobReqEmployeeResponsibleList>();
            }
        }
        
        /// <summary>
        /// Holds the project-manager rows loaded through GetJobReqProjectManagersQuery. Like the
        /// other three sets it is read-only, so changes to its entities cannot be submitted back.
        /// </summary>
        public EntitySet<JobReqProjectManagerList> JobReqProjectManagerLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobReqProjectManagerList>();
            }
        }
        
        /// <summary>
        /// Holds the resource-creditor rows loaded through GetJobReqResourceCreditorsQuery.
        /// </summary>
        public EntitySet<JobReqResourceCreditorList> JobReqResourceCreditorLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobReqResourceCreditorList>();
            }
        }
        
        /// <summary>
        /// Holds the job request rows loaded through GetJobRequestsQuery. A later Load adds to or
        /// merges with rows already held here, depending on the load behavior the caller chooses.
        /// </summary>
        public EntitySet<JobReqList> JobReqLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<JobReqList>();
            }
        }
        #endregion
        #region Query Methods
        /// <summary>
        /// Builds, but does not run, the query for one company's employee-responsible list. Nothing
        /// is fetched until the caller hands the returned query to Load.
        /// </summary>
        public EntityQuery<JobReqEmployeeResponsibleList> GetJobReqEmployeesResponsibleQuery(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must match the parameter name of BeginGetJobReqEmployeesResponsible, because
            // the client maps dictionary entries onto that contract method by name.
            parameters.Add("companyId", companyId);
            // Validation is keyed by this method's own name, which ends in Query, while the server
            // operation on the next line drops that suffix. Renaming either side without the other
            // breaks the pairing.
            this.ValidateMethod("GetJobReqEmployeesResponsibleQuery", parameters);
            // The false marks the query as free of side effects, which matches the WebGet
            // attribute on the contract so it can be sent as an HTTP GET. The true makes it
            // composable, so callers may add Where, OrderBy, Skip or Take before loading and have
            // them applied on the server.
            return base.CreateQuery<JobReqEmployeeResponsibleList>("GetJobReqEmployeesResponsible", parameters, false, true);
        }
        
        /// <summary>
        /// Uses the same build-validate-create steps as the employee query, here for one company's
        /// project managers.
        /// </summary>
        public EntityQuery<JobReqProjectManagerList> GetJobReqProjectManagersQuery(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetJobReqProjectManagersQuery", parameters);
            return base.CreateQuery<JobReqProjectManagerList>("GetJobReqProjectManagers", parameters, false, true);
        }
        
        /// <summary>
        /// Uses the same steps again for resource creditors, with companyId as the only filter.
        /// </summary>
        public EntityQuery<JobReqResourceCreditorList> GetJobReqResourceCreditorsQuery(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetJobReqResourceCreditorsQuery", parameters);
            return base.CreateQuery<JobReqResourceCreditorList>("GetJobReqResourceCreditors", parameters, false, true);
        }
        
        /// <summary>
        /// Builds the filtered job request query. Every argument goes into the dictionary even when
        /// it is null, so the server always receives all six parameters and decides there what an
        /// absent filter means.
        /// </summary>
        public EntityQuery<JobReqList> GetJobRequestsQuery(int companyId, int[] statusIds, Nullable<int> respId, Nullable<int> pmId, Nullable<int> supplierId, Nullable<System.DateTime> deliveryDate)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // The statusIds array is passed exactly as given; a null or empty array is sent
            // unchanged, with no check on this side.
            parameters.Add("statusIds", statusIds);
            parameters.Add("respId", respId);
            parameters.Add("pmId", pmId);
            parameters.Add("supplierId", supplierId);
            // Because the contract method carries WebGet, all six values, including the array and
            // the optional date, travel in the request URL rather than a body.
            parameters.Add("deliveryDate", deliveryDate);
            // ValidateMethod checks the values against validation attributes on this method's
            // parameters and throws ValidationException before any request is made if one fails.
            // None of the parameters shown here carries such an attribute.
            this.ValidateMethod("GetJobRequestsQuery", parameters);
            // The operation name GetJobRequests must match the
            // BeginGetJobRequests/EndGetJobRequests pair in the contract, or the call cannot be
            // routed.
            return base.CreateQuery<JobReqList>("GetJobRequests", parameters, false, true);
        }
        #endregion
        #region Invoke Methods
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Uses the callback overload: the callback runs once the operation completes, whether
            // it succeeded or failed. userState is handed back on the returned handle so the
            // caller can tell calls apart.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flags the call as having side effects, so it does not use a GET. The byte
            // array travels in the request body, and the converted bytes become the handle's Value
            // on success.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Overload without a callback: the caller watches the returned handle's Completed event,
        /// or reads Value and Error once IsComplete is set.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The base method returns an untyped handle. The cast therefore relies on the object
            // created for a byte[] return type being an InvokeOperation<byte[]>; if it were not,
            // this line would throw InvalidCastException.
            return ((InvokeOperation<byte[]>)(InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Takes the same byte input as ConvertTextBytesToUTF8, but the result comes back as a
            // string instead of bytes. The conversion itself runs on the server, not here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Uses the same typed cast as the byte[] overload, here to InvokeOperation<string> to
            // match the string return type passed alongside.
            return ((InvokeOperation<string>)(InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // nameOrNumber is sent as one string. throwException is only forwarded; whether a
            // failure then arrives as the handle's Error or as some returned value is decided on
            // the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Dictionary.Add would throw on a duplicate key, so each parameter name may appear
            // only once; the two keys here are distinct.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Without a callback, a failure shows up only on the handle's HasError and Error after
        /// completion.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Works like GetBasicSetting but is scoped to one company. The key here is compId, not
            // companyId as in the queries, and it must match the parameter name in
            // BeginGetCompanySetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // Looks up a message text by numeric id. The string is available in the handle's Value
            // only after completion and is null before that.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Adds a locale identifier to the message lookup. lcid is sent as a plain int, with no
            // check on this side that it names a real culture.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // Reads one setting for one resource. Both ids are plain ints with no range check on
            // the client; any error comes back from the server through the handle.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'JobReqMakeVoucher' operation.
        /// </summary>
        /// <param name="reqId">The value for the 'reqId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation JobReqMakeVoucher(int reqId, Action<InvokeOperation> callback, object userState)
        {
            // Asks the server to act on one job request. Passing typeof(void) means the handle
            // carries no Value, only completion and error state.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqMakeVoucher", parameters);
            // Invoke calls do not touch the entity sets, so a row already loaded into JobReqLists
            // keeps its old values until the list is loaded again.
            return this.InvokeOperation("JobReqMakeVoucher", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// No cast is needed here, because a void operation already returns the untyped
        /// InvokeOperation.
        /// </summary>
        public InvokeOperation JobReqMakeVoucher(int reqId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            this.ValidateMethod("JobReqMakeVoucher", parameters);
            return this.InvokeOperation("JobReqMakeVoucher", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'JobReqSetStat' operation.
        /// </summary>
        /// <param name="reqId">The value for the 'reqId' parameter.</param>
        /// <param name="newStatusId">The value for the 'newStatusId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">Optional user state.</param>
        /// <returns>An operation handle used to identify the invoked call.</returns>
        public InvokeOperation JobReqSetStat(int reqId, int newStatusId, Action<InvokeOperation> callback, object userState)
        {
            // Sends a new status id for one job request. Both ids go out as given, and the local
            // JobReqLists rows are not updated by this call.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("JobReqSetStat", parameters);
            return this.InvokeOperation("JobReqSetStat", typeof(void), parameters, true, callback, userState);
        }
        
        public InvokeOperation JobReqSetStat(int reqId, int newStatusId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reqId", reqId);
            parameters.Add("newStatusId", newStatusId);
            this.ValidateMethod("JobReqSetStat", parameters);
            return this.InvokeOperation("JobReqSetStat", typeof(void), parameters, true, null, null);
        }
        #endregion
        /// <summary>
        /// Creates the entity container for this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base class calls this the first time it needs its container and keeps the
            // result, so each context owns exactly one container and one set per entity type.
            return new PurchaseOrderManagementDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the client contract's operations and the async pattern implementation.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPurchaseOrderManagementDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern pairs each Begin method with the End method of the same suffix. The
            /// DomainClient calls Begin with the parameter values and later End to collect the
            /// typed result. FaultContract lets a server error arrive as a DomainServiceFault
            /// rather than a bare communication failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8Dom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted bytes. A fault from the server is raised when this End method
            /// runs, and the client turns it into the operation's Error.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8S" +
                "tring", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8" +
                "StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/ConvertTextBytesToUTF8Str" +
                "ingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted string for the matching Begin call; the pairing is by name
            /// suffix alone.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetBasicSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting text; the throwException flag has already been sent with the
            /// Begin call.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetCompanySettingRespon" +
                "se")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetCompanySettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company setting text. The Begin parameter names compId, nameOrNumber and
            /// throwException are the names the dictionary keys must use.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet lets this query be sent as an HTTP GET. Only the four query operations carry
            /// it, which is consistent with their being created with no side effects, while every
            /// invoke operation lacks it.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesRespons" +
                "ible", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesRespon" +
                "sibleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqEmployeesRespo" +
                "nsibleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqEmployeesResponsible(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Query results come wrapped in QueryResult, which the client unpacks into entities
            /// for the JobReqEmployeeResponsibleLists set.
            /// </summary>
            QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.JobReqEmployeeResponsibleList> EndGetJobReqEmployeesResponsible(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagers" +
                "", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagersR" +
                "esponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqProjectManagers" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqProjectManagers(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unpacked into the JobReqProjectManagerLists set in the same way.
            /// </summary>
            QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.JobReqProjectManagerList> EndGetJobReqProjectManagers(System.IAsyncResult result);
            
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCre" +
                "ditors", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCreditor" +
                "sResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobReqResourceCre" +
                "ditorsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobReqResourceCreditors(int companyId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unpacked into the JobReqResourceCreditorLists set in the same way.
            /// </summary>
            QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.JobReqResourceCreditorList> EndGetJobReqResourceCreditors(System.IAsyncResult result);
            
            /// <summary>
            /// The six parameter names here must match the keys built in GetJobRequestsQuery,
            /// because values are matched to this signature by name.
            /// </summary>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequests", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequestsResponse" +
                "")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetJobRequestsDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetJobRequests(int companyId, int[] statusIds, System.Nullable<int> respId, System.Nullable<int> pmId, System.Nullable<int> supplierId, System.Nullable<System.DateTime> deliveryDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the job request rows that fill JobReqLists; a composed filter from the
            /// caller has already been applied on the server.
            /// </summary>
            QueryResult<WorkBook.Server.Services.FinanceAdministrator.Monthly.JobReqList> EndGetJobRequests(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDRe" +
                "sponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for a single id.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLcid" +
                "", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLcidRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetMessageByIDWithLc" +
                "idDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message text for the id and locale pair.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/GetResourceSettingRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/GetResourceSetting" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting text.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqMakeVoucher", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqMakeVoucherRes" +
                "ponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqMakeVoucherDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqMakeVoucher(int reqId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A void End method only completes the call or raises the server fault; there is no
            /// value to hand back.
            /// </summary>
            void EndJobReqMakeVoucher(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqSetStat", ReplyAction="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqSetStatResp" +
                "onse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PurchaseOrderManagementDomainService/JobReqSetStatDoma" +
                "inServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobReqSetStat(int reqId, int newStatusId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the status change in the same way, with no return value.
            /// </summary>
            void EndJobReqSetStat(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Contains the set of <see cref="EntitySet"/> properties exposed by the <see cref="PurchaseOrderManagementDomainContext"/>.
        /// </summary>
        internal sealed class PurchaseOrderManagementDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers the four entity types this context can hold. Looking up or loading a type
            /// that is not registered here throws.
            /// </summary>
            public PurchaseOrderManagementDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes each set read-only: adding, editing or removing
                // one of its entities throws, so SubmitChanges has nothing to send for these
                // types.
                this.CreateEntitySet<JobReqEmployeeResponsibleList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqList>(EntitySetOperations.None);
                this.CreateEntitySet<JobReqProjectManagerList>(EntitySetOperations.None);
                // Registration order does not matter, because each set is found later by its
                // entity type.
                this.CreateEntitySet<JobReqResourceCreditorList>(EntitySetOperations.None);
            }
        }
    }
}
