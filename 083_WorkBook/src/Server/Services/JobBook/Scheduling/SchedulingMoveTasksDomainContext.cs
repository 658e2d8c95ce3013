using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.Scheduling;


namespace WorkBook.Server.Services.JobBook.Scheduling
{
    /// <summary>
    /// The 'SchedulingMoveTasksDomainContext' context.
    /// </summary>
    [GeneratedCode("DomainClientCodeGenerator", "1.2.1.0")]
    public sealed class SchedulingMoveTasksDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingMoveTasksDomainContext"/> class.
        /// </summary>
        public SchedulingMoveTasksDomainContext() : 
                this(new WebDomainClient<ISchedulingMoveTasksDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-Scheduling-SchedulingMoveTasksDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingMoveTasksDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">A <see cref="Uri"/> containing the service's address.</param>
        public SchedulingMoveTasksDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ISchedulingMoveTasksDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SchedulingMoveTasksDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public SchedulingMoveTasksDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the set of <see cref="Emp"/> entities.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Emp>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="TaskResourceMultiMoveBooking"/> entities.
        /// </summary>
        public EntitySet<TaskResourceMultiMoveBooking> TaskResourceMultiMoveBookings
        {
            get
            {
                return base.EntityContainer.GetEntitySet<TaskResourceMultiMoveBooking>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> that can be used to query the 'GetEmployees' operation.
        /// </summary>
        public EntityQuery<Emp> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Emp>("GetEmployees", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TaskResourceMultiMoveBooking}"/> that can be used to query the 'GetTaskResourceMultiMoveBooking' operation.
        /// </summary>
        public EntityQuery<TaskResourceMultiMoveBooking> GetTaskResourceMultiMoveBookingQuery()
        {
            this.ValidateMethod("GetTaskResourceMultiMoveBookingQuery", null);
            return base.CreateQuery<TaskResourceMultiMoveBooking>("GetTaskResourceMultiMoveBooking", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'CleanUp' operation.
        /// </summary>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation CleanUp(Action<InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("CleanUp", null);
            return base.InvokeOperation("CleanUp", typeof(void), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'CleanUp' operation.
        /// </summary>
        public InvokeOperation CleanUp()
        {
            this.ValidateMethod("CleanUp", null);
            return base.InvokeOperation("CleanUp", typeof(void), null, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return base.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The value for the 'data' parameter.</param>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return base.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return base.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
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
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The value for the 'compId' parameter.</param>
        /// <param name="nameOrNumber">The value for the 'nameOrNumber' parameter.</param>
        /// <param name="throwException">The value for the 'throwException' parameter.</param>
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
        /// Invokes the 'getJobText' operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> getJobText(int jobId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getJobText", parameters);
            return base.InvokeOperation<string>("getJobText", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'getJobText' operation.
        /// </summary>
        /// <param name="jobId">The value for the 'jobId' parameter.</param>
        public InvokeOperation<string> getJobText(int jobId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("jobId", jobId);
            this.ValidateMethod("getJobText", parameters);
            return base.InvokeOperation<string>("getJobText", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return base.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The value for the 'messageID' parameter.</param>
        /// <param name="lcid">The value for the 'lcid' parameter.</param>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return base.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The value for the 'resourceId' parameter.</param>
        /// <param name="settingId">The value for the 'settingId' parameter.</param>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return base.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TaskResourceMultiMoveBookingExecuteSP' operation.
        /// </summary>
        /// <param name="allowOverbooking">The value for the 'allowOverbooking' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation TaskResourceMultiMoveBookingExecuteSP(bool allowOverbooking, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("allowOverbooking", allowOverbooking);
            this.ValidateMethod("TaskResourceMultiMoveBookingExecuteSP", parameters);
            return base.InvokeOperation("TaskResourceMultiMoveBookingExecuteSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskResourceMultiMoveBookingExecuteSP' operation.
        /// </summary>
        /// <param name="allowOverbooking">The value for the 'allowOverbooking' parameter.</param>
        public InvokeOperation TaskResourceMultiMoveBookingExecuteSP(bool allowOverbooking)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("allowOverbooking", allowOverbooking);
            this.ValidateMethod("TaskResourceMultiMoveBookingExecuteSP", parameters);
            return base.InvokeOperation("TaskResourceMultiMoveBookingExecuteSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'TaskResourceMultiMoveBookingPrepareSP' operation.
        /// </summary>
        /// <param name="sourceMoveId">The value for the 'sourceMoveId' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <param name="limitToJobId">The value for the 'limitToJobId' parameter.</param>
        /// <param name="includeNonActivePlans">The value for the 'includeNonActivePlans' parameter.</param>
        /// <param name="includeTaskOnHold">The value for the 'includeTaskOnHold' parameter.</param>
        /// <param name="callback">Callback to invoke on completion.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        public InvokeOperation TaskResourceMultiMoveBookingPrepareSP(int sourceMoveId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> limitToJobId, bool includeNonActivePlans, bool includeTaskOnHold, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("sourceMoveId", sourceMoveId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("limitToJobId", limitToJobId);
            parameters.Add("includeNonActivePlans", includeNonActivePlans);
            parameters.Add("includeTaskOnHold", includeTaskOnHold);
            this.ValidateMethod("TaskResourceMultiMoveBookingPrepareSP", parameters);
            return base.InvokeOperation("TaskResourceMultiMoveBookingPrepareSP", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'TaskResourceMultiMoveBookingPrepareSP' operation.
        /// </summary>
        /// <param name="sourceMoveId">The value for the 'sourceMoveId' parameter.</param>
        /// <param name="fromDate">The value for the 'fromDate' parameter.</param>
        /// <param name="toDate">The value for the 'toDate' parameter.</param>
        /// <param name="limitToJobId">The value for the 'limitToJobId' parameter.</param>
        /// <param name="includeNonActivePlans">The value for the 'includeNonActivePlans' parameter.</param>
        /// <param name="includeTaskOnHold">The value for the 'includeTaskOnHold' parameter.</param>
        public InvokeOperation TaskResourceMultiMoveBookingPrepareSP(int sourceMoveId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> limitToJobId, bool includeNonActivePlans, bool includeTaskOnHold)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("sourceMoveId", sourceMoveId);
            parameters.Add("fromDate", fromDate);
            parameters.Add("toDate", toDate);
            parameters.Add("limitToJobId", limitToJobId);
            parameters.Add("includeNonActivePlans", includeNonActivePlans);
            parameters.Add("includeTaskOnHold", includeTaskOnHold);
            this.ValidateMethod("TaskResourceMultiMoveBookingPrepareSP", parameters);
            return base.InvokeOperation("TaskResourceMultiMoveBookingPrepareSP", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="SchedulingMoveTasksDomainContextEntityContainer"/> class.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new SchedulingMoveTasksDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the operation contract for the context's domain service.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface ISchedulingMoveTasksDomainServiceContract
        {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/CleanUp", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/CleanUpResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/CleanUpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginCleanUp(System.AsyncCallback callback, object asyncState);
            
            void EndCleanUp(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8DomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/ConvertTextBytesToUTF8String" +
                "DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetBasicSettingDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetCompanySettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetEmployees", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetEmployeesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetEmployeesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Emp> EndGetEmployees(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/getJobText", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/getJobTextResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/getJobTextDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BegingetJobText(int jobId, System.AsyncCallback callback, object asyncState);
            
            string EndgetJobText(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByID", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByIDDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetMessageByIDWithLcidDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetResourceSettingDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetTaskResourceMultiMoveBooking", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/GetTaskResourceMultiMoveBooking" +
                            "Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/GetTaskResourceMultiMov" +
                "eBookingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskResourceMultiMoveBooking(System.AsyncCallback callback, object asyncState);
            
            QueryResult<TaskResourceMultiMoveBooking> EndGetTaskResourceMultiMoveBooking(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMoveBookingE" +
                "xecuteSP", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMoveBookingE" +
                "xecuteSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMov" +
                "eBookingExecuteSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResourceMultiMoveBookingExecuteSP(bool allowOverbooking, System.AsyncCallback callback, object asyncState);
            
            void EndTaskResourceMultiMoveBookingExecuteSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMoveBookingP" +
                "repareSP", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMoveBookingP" +
                "repareSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/TaskResourceMultiMov" +
                "eBookingPrepareSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResourceMultiMoveBookingPrepareSP(int sourceMoveId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> limitToJobId, bool includeNonActivePlans, bool includeTaskOnHold, System.AsyncCallback callback, object asyncState);
            
            void EndTaskResourceMultiMoveBookingPrepareSP(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SchedulingMoveTasksDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SchedulingMoveTasksDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SchedulingMoveTasksDomainService/SubmitChangesDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Represents the EntityContainer for the SchedulingMoveTasksDomainContext domain context.
        /// </summary>
        [GeneratedCode("DomainClientEntityContainerGenerator", "1.2.1.0"), EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class SchedulingMoveTasksDomainContextEntityContainer : EntityContainer
        {
            
            public SchedulingMoveTasksDomainContextEntityContainer()
            {
                base.CreateEntitySet<Emp>(EntitySetOperations.None);
                base.CreateEntitySet<TaskResourceMultiMoveBooking>(EntitySetOperations.Edit);
            }
        }
    }
}
