/*
 * Acts as the client-side proxy to a matrix booking domain service. It exposes three read queries,
 * a set of remote operations that return strings, byte arrays or a bool, and local entity caches
 * where loaded entities land. Each public method packs its arguments into a dictionary keyed by
 * parameter name, checks them with ValidateMethod, and passes the operation name to the
 * DomainContext base. The base sends the call through the DomainClient built in the constructors,
 * against the nested service contract. Loaded entities are kept in the container from
 * CreateEntityContainer, and the contract's SubmitChanges pair carries edits back. Results arrive
 * later, on the returned operation object or its callback, not as direct return values.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// The 'MatrixBookingDomainContext' DomainContext.
    /// </summary>
    public sealed class MatrixBookingDomainContext : DomainContext
    {
        #region Constructors
        /// <summary>
        /// The parameterless constructor points at a relative service address, which the web client
        /// resolves against the application's own location. The path string has to match the name
        /// under which the server exposes the service, or no query, invoke or submit reaches it.
        /// </summary>
        public MatrixBookingDomainContext() : 
                this(new WebDomainClient<IMatrixBookingDomainServiceContract>(new System.Uri("WorkBook-Server-Services-SchedulingBook-MatrixBooking-MatrixBookingDomainSe" +
                            "rvice.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Lets a caller target a different service URI while keeping the same contract and web
        /// transport.
        /// </summary>
        public MatrixBookingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMatrixBookingDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Both other constructors end here. The base class keeps this DomainClient and routes
        /// every query, invoke and submit through it, so any DomainClient with the matching
        /// contract can be supplied.
        /// </summary>
        public MatrixBookingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        
        #region Entity Sets
        /// <summary>
        /// Typed view onto the container's Ress set. Entities appear here only after a load of
        /// GetRessesQuery completes. The set was created with EntitySetOperations.None, so adding,
        /// editing or removing through it is refused.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }
        
        /// <summary>
        /// This is the only public set the container creates with edit permission. Changes made to
        /// its entities are what a submit can send back through the contract's SubmitChanges
        /// operation.
        /// </summary>
        public EntitySet<ScheduleMatrixDataResource> ScheduleMatrixDataResources
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ScheduleMatrixDataResource>();
            }
        }
        
        /// <summary>
        /// Filled by loads of GetScheduleMatrixDataTaskQuery. The set is read-only like Resses, so
        /// task rows can be shown but not changed locally.
        /// </summary>
        public EntitySet<ScheduleMatrixDataTask> ScheduleMatrixDataTasks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ScheduleMatrixDataTask>();
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Ress}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery()
        {
            // With no arguments to check, null is passed in place of a parameter dictionary. The
            // method name given here must be the public method's own name, because validation
            // looks the method up by it.
            this.ValidateMethod("GetRessesQuery", null);
            // The two flags mark the query as free of side effects and as composable. The caller
            // may therefore add filtering, sorting or paging before the query is loaded.
            // "GetResses" must match the Begin/End pair in the contract.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ScheduleMatrixDataResource}"/> to query <see cref="ScheduleMatrixDataResource"/> entities.
        /// </summary>
        public EntityQuery<ScheduleMatrixDataResource> GetScheduleMatrixDataResourceQuery()
        {
            this.ValidateMethod("GetScheduleMatrixDataResourceQuery", null);
            // Same pattern and flags as GetRessesQuery. Loaded results land in
            // ScheduleMatrixDataResources, the one editable set.
            return base.CreateQuery<ScheduleMatrixDataResource>("GetScheduleMatrixDataResource", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{ScheduleMatrixDataTask}"/> to query <see cref="ScheduleMatrixDataTask"/> entities.
        /// </summary>
        public EntityQuery<ScheduleMatrixDataTask> GetScheduleMatrixDataTaskQuery(System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, System.Nullable<int> taskType, System.Nullable<int> jobStatus, System.Nullable<int> periodType)
        {
            // All seven arguments are added even when null, so the service always receives every
            // name with a possibly null value. The key strings must equal the server method's
            // parameter names, or the values are not bound to them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fromDate", fromDate);
            parameters.Add("scope", scope);
            parameters.Add("scopeRefId", scopeRefId);
            parameters.Add("showContacts", showContacts);
            parameters.Add("taskType", taskType);
            parameters.Add("jobStatus", jobStatus);
            parameters.Add("periodType", periodType);
            // Validation runs only after the dictionary is complete, because ValidateMethod checks
            // each argument by the name it was added under.
            this.ValidateMethod("GetScheduleMatrixDataTaskQuery", parameters);
            // The filter values travel with the query itself, and the returned entities land in
            // ScheduleMatrixDataTasks. Because the query is composable, a caller can still narrow
            // the result on top of these server-side filters.
            return base.CreateQuery<ScheduleMatrixDataTask>("GetScheduleMatrixDataTask", parameters, false, true);
        }
        
        /// <summary>
        /// Each invoke operation comes as a pair of overloads. This one hands a callback and user
        /// state to the base, which passes them to the operation when it finishes. The shorter
        /// overload passes null for both, and the caller reads the returned operation instead.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true flag marks the operation as having side effects, so the web client sends it
            // as a POST rather than a GET. typeof(byte[]) tells the base how to read the reply
            // into InvokeOperation.Value.
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Same request without a callback. The result is read from Value on the returned operation
        /// once it has completed without error.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Differs from ConvertTextBytesToUTF8 only in the declared return type. The service's
        /// reply is read as a string instead of a byte array.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form. Check HasError on the returned operation before reading Value.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// The delete runs as an invoke operation, not through SubmitChanges. No entity in the
        /// local sets is removed or marked, so loaded data stays as it was until it is reloaded.
        /// The bool result is whatever the service returns.
        /// </summary>
        public InvokeOperation<bool> DeleteTaskRes(System.Nullable<int> taskResId, Action<InvokeOperation<bool>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("DeleteTaskRes", parameters);
            return base.InvokeOperation<bool>("DeleteTaskRes", typeof(bool), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// A null taskResId is not rejected on the client. It is sent as null and left to the
        /// service to handle.
        /// </summary>
        public InvokeOperation<bool> DeleteTaskRes(System.Nullable<int> taskResId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("taskResId", taskResId);
            this.ValidateMethod("DeleteTaskRes", parameters);
            return base.InvokeOperation<bool>("DeleteTaskRes", typeof(bool), parameters, true, null, null);
        }
        
        /// <summary>
        /// throwException is forwarded together with nameOrNumber. The client does no lookup or
        /// caching of its own, so each call is a separate round trip.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetBasicSetting, with the same two arguments.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Adds compId ahead of the same two arguments that GetBasicSetting sends. The dictionary
        /// keys follow the parameter order of the contract's BeginGetCompanySetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form. The result string arrives in Value after completion.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return base.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends only the message id. GetMessageByIDWithLcid below sends an lcid as well.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByID.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Sends both the message id and the lcid, under the names the contract declares for
        /// BeginGetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetMessageByIDWithLcid.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Two int keys pick the setting: resourceId and settingId. Both are sent as values, never
        /// null.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Callback-free form of GetResourceSetting.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        #endregion
        /// <summary>
        /// The DomainContext base calls this once to build its cache. Returning the nested
        /// container fixes which entity sets exist and which edits each set allows.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new MatrixBookingDomainContextEntityContainer();
        }
        
        /// <summary>
        /// ServiceContract for domain service type 'MatrixBookingDomainService'.
        /// </summary>
        [ServiceContract()]
        public interface IMatrixBookingDomainServiceContract
        {
            /// <summary>
            /// Each service operation is an asynchronous Begin/End pair. The Action strings must
            /// match those the server answers to. A failure on the server comes back as a
            /// DomainServiceFault under the listed fault action.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
                    "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the IAsyncResult from the matching Begin call and yields the decoded reply. It
            /// is where a fault from the call surfaces.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/ConvertTextBytesToUTF8StringDomainSe" +
                    "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// The id is nullable here too, so a null from DeleteTaskRes reaches the wire
            /// unchanged.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/DeleteTaskRes", ReplyAction="http://tempuri.org/MatrixBookingDomainService/DeleteTaskResResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/DeleteTaskResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteTaskRes(System.Nullable<int> taskResId, System.AsyncCallback callback, object asyncState);
            
            bool EndDeleteTaskRes(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetCompanySettingDomainServiceFault" +
                    "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetMessageByIDWithLcidDomainService" +
                    "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetResourceSettingDomainServiceFaul" +
                    "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Query operations carry WebGet, so they can be sent as HTTP GET, in line with the
            /// no-side-effect flag given to CreateQuery. Their End methods return a QueryResult
            /// that wraps the entities.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetResses", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetRessesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataResource", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataResourceResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataResourceDomain" +
                    "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetScheduleMatrixDataResource(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ScheduleMatrixDataResource> EndGetScheduleMatrixDataResource(System.IAsyncResult result);
            
            /// <summary>
            /// The seven filter arguments appear in the same order and under the same names as the
            /// dictionary built in GetScheduleMatrixDataTaskQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataTask", ReplyAction="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataTaskResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/GetScheduleMatrixDataTaskDomainServ" +
                    "iceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetScheduleMatrixDataTask(System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeRefId, System.Nullable<bool> showContacts, System.Nullable<int> taskType, System.Nullable<int> jobStatus, System.Nullable<int> periodType, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ScheduleMatrixDataTask> EndGetScheduleMatrixDataTask(System.IAsyncResult result);
            
            /// <summary>
            /// Carries the pending change set from the context's editable sets. It returns the
            /// entries as processed by the server, and the base applies them back onto the local
            /// entities.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MatrixBookingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MatrixBookingDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MatrixBookingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class MatrixBookingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers five entity types. Emp and RessSelAfd have no public set or query on the
            /// context. They are still registered so that entities reached through associations,
            /// such as RessSelAfd.Emp, have a set to be tracked in.
            /// </summary>
            public MatrixBookingDomainContextEntityContainer()
            {
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                // Edit lets existing ScheduleMatrixDataResource entities be modified. Adding new
                // ones or removing them is still refused, because neither flag is given.
                this.CreateEntitySet<ScheduleMatrixDataResource>(EntitySetOperations.Edit);
                this.CreateEntitySet<ScheduleMatrixDataTask>(EntitySetOperations.None);
            }
        }
    }
}
