/*
 * Defines the client-side WCF service contract that JobSchedulingDomainContext uses to reach the
 * job-scheduling domain service, with one asynchronous Begin/End pair for each server operation. A
 * caller starts an operation with a Begin method, passing the arguments, an AsyncCallback and a
 * state object. It finishes the operation by handing the returned IAsyncResult to the matching End
 * method, which gives back the result or raises the server fault. Operations marked WebGet are
 * sent as HTTP GET requests and return QueryResult wrappers. The others are posted and return
 * plain values, single entities, void or change-set entries. The last pair sends entity change
 * sets back to the server.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    public sealed partial class JobSchedulingDomainContext : DomainContext {
        
        /// <summary>
        /// Contract interface for invoking domain service operations.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IJobSchedulingDomainServiceContract {
            
            /// <summary>
            /// Because AsyncPattern is true, WCF joins this Begin method and EndAddTaskJournal into
            /// one operation, AddTaskJournal, named after the Begin method without its prefix. The
            /// Action and ReplyAction strings must match the server's exactly, or the request is
            /// not dispatched. There is no WebGet, so the TaskJournalNoteView entity is serialized
            /// into a POST body. The FaultContract means server errors come back as a typed
            /// DomainServiceFault.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/AddTaskJournal", ReplyAction="http://tempuri.org/JobSchedulingDomainService/AddTaskJournalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/AddTaskJournalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginAddTaskJournal(TaskJournalNoteView journal, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Takes the IAsyncResult returned by BeginAddTaskJournal and yields the int result.
            /// Passing a result from any other Begin call is invalid. A declared DomainServiceFault
            /// is rethrown here as FaultException&lt;DomainServiceFault&gt;, so this method must be
            /// called to observe a failure even when the number is not needed.
            /// </summary>
            int EndAddTaskJournal(System.IAsyncResult result);

            /// <summary>
            /// WebGet makes this an HTTP GET whose arguments would travel in the query string. This
            /// call has none, so only the operation name reaches the server. The callback and
            /// asyncState stay on the client and are handed back when the reply arrives.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/AllocationList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/AllocationListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/AllocationListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginAllocationList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult rather than a bare list. The PickList entities sit inside it
            /// next to any included entities and a total count, so callers unwrap the results
            /// instead of enumerating the return value.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndAllocationList(System.IAsyncResult result);

            /// <summary>
            /// Same shape as AllocationList: a GET with no arguments that names only the
            /// CategoryList operation. Reusing that pattern for a new pick list means copying both
            /// Action strings and the FaultContract with the operation name changed consistently in
            /// all four places.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/CategoryList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/CategoryListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/CategoryListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginCategoryList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Yields the CategoryList reply as a QueryResult of PickList. The element type is the
            /// same one used by the other pick-list queries here, so one consumer can render any of
            /// them.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndCategoryList(System.IAsyncResult result);

            /// <summary>
            /// Posts a raw byte array under the name data and expects a byte array back. Without
            /// WebGet the bytes go in the message body, not the URL, so a large array does not run
            /// into URL length limits.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the byte array produced by the ConvertTextBytesToUTF8 operation. Any fault
            /// raised on the server surfaces as an exception from this call.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Takes the same byte-array input as ConvertTextBytesToUTF8 but is a separate
            /// operation with its own Action strings. Its reply is declared as a string rather than
            /// bytes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the string reply of ConvertTextBytesToUTF8String once the call started by
            /// its Begin counterpart has finished.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// A GET query taking planId and identifier. Both become query-string values, so a long
            /// identifier makes the request URL longer. GanttTask shares this
            /// planId-plus-identifier pairing with TaskListFillData, and UpdateTaskList also takes
            /// an identifier.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GanttTask", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GanttTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GanttTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGanttTask(int planId, string identifier, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Unwraps to a QueryResult of TaskList. This is the only operation here whose result
            /// element type is TaskList.
            /// </summary>
            QueryResult<TaskList> EndGanttTask(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET for the GetAct operation. Its reply type is the shared PickList,
            /// so the request name is all that sets it apart from the other pick-list queries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetAct", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetActResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetActDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAct(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetAct reply wrapped as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetAct(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET for GetApprovedList, declared the same way as the other
            /// argument-free pick-list queries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetApprovedList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetApprovedListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetApprovedListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetApprovedList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetApprovedList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetApprovedList(System.IAsyncResult result);

            /// <summary>
            /// Not marked WebGet, so this read is posted. The nameOrNumber string and the
            /// throwException flag go in the body unchanged. GetCompanySetting adds a company id to
            /// the same pair of arguments.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the setting value as a string. A DomainServiceFault raised on the server
            /// comes out of this method as an exception.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// A GET with no arguments for the GetBookingList operation, returning the shared
            /// pick-list shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetBookingList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetBookingListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetBookingListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetBookingList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetBookingList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetBookingList(System.IAsyncResult result);

            /// <summary>
            /// Posted like GetBasicSetting, with an extra compId int in front of the nameOrNumber
            /// string and the throwException flag. The parameter names are message part names on
            /// the wire, so renaming them changes the request the server receives.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the company setting string from the completed call.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// A GET taking one int, empId, which is placed in the query string. The reply is typed
            /// as EmpActivity rather than a pick list.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetDefaultActivity", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetDefaultActivityResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetDefaultActivityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetDefaultActivity(int empId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of EmpActivity. Because it is a collection wrapper, the reply
            /// can hold zero, one or several entries, and callers should not assume exactly one.
            /// </summary>
            QueryResult<EmpActivity> EndGetDefaultActivity(System.IAsyncResult result);

            /// <summary>
            /// A GET keyed by jobId for GetGeneralTaskApprover. The reply is RessTaskApprover
            /// entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetGeneralTaskApprover", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetGeneralTaskApproverResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetGeneralTaskApproverDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetGeneralTaskApprover(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetGeneralTaskApprover reply as a QueryResult of RessTaskApprover.
            /// </summary>
            QueryResult<RessTaskApprover> EndGetGeneralTaskApprover(System.IAsyncResult result);

            /// <summary>
            /// A GET keyed by jobId whose reply entities are CompHoli.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetHolidayList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetHolidayListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetHolidayListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetHolidayList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetHolidayList reply as a QueryResult of CompHoli.
            /// </summary>
            QueryResult<CompHoli> EndGetHolidayList(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET for GetJobList. GetJobList2 has an identical signature and
            /// result type and differs only in its operation name and Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetJobList(System.IAsyncResult result);

            /// <summary>
            /// The second job-list query. Since its signature matches GetJobList exactly, only the
            /// Action strings route a call to one operation or the other, so those strings must not
            /// be swapped.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobList2", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobList2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobList2(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobList2 reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetJobList2(System.IAsyncResult result);

            /// <summary>
            /// planId is a Nullable&lt;int&gt;, so a caller can send no value at all. Under GET, a
            /// null argument is written differently in the query string from a number, and the
            /// server receives that absence as it is.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobPlanBookingStatusByPlanId", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobPlanBookingStatusByPlanIdResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobPlanBookingStatusByPlanIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPlanBookingStatusByPlanId(System.Nullable<int> planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the booking-status reply as a QueryResult of JobPlanBookingStatus.
            /// </summary>
            QueryResult<JobPlanBookingStatus> EndGetJobPlanBookingStatusByPlanId(System.IAsyncResult result);

            /// <summary>
            /// The method and Action names begin with a lowercase get. Because the operation name
            /// is taken from the Begin method minus its prefix, changing that casing here would
            /// break the match with the Action strings and the server. The query is keyed by jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntrySeqDataList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntrySeqDataListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntrySeqDataListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetJobPlanTimeEntrySeqDataList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The lowercase prefix follows the Begin method, and End names must match it for WCF
            /// to pair them. The reply is a QueryResult of JobPlanTimeEntrySeqDataList.
            /// </summary>
            QueryResult<JobPlanTimeEntrySeqDataList> EndgetJobPlanTimeEntrySeqDataList(System.IAsyncResult result);

            /// <summary>
            /// Another lowercase-named GET keyed by jobId, with the same casing constraint as
            /// getJobPlanTimeEntrySeqDataList. The reply entities are tasksDDN.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntryTasks", ReplyAction="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntryTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/getJobPlanTimeEntryTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetJobPlanTimeEntryTasks(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of tasksDDN once BegingetJobPlanTimeEntryTasks has completed.
            /// </summary>
            QueryResult<tasksDDN> EndgetJobPlanTimeEntryTasks(System.IAsyncResult result);

            /// <summary>
            /// Takes a nullable planId in the same way as GetJobPlanBookingStatusByPlanId, and the
            /// reply is PlanSaleSum entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobPlanTotalPriceInfo", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobPlanTotalPriceInfoResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobPlanTotalPriceInfoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobPlanTotalPriceInfo(System.Nullable<int> planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobPlanTotalPriceInfo reply as a QueryResult of PlanSaleSum.
            /// </summary>
            QueryResult<PlanSaleSum> EndGetJobPlanTotalPriceInfo(System.IAsyncResult result);

            /// <summary>
            /// A GET with two nullable ids and a required hideJobTeamMembers flag. All three go
            /// into the query string. Only the bool always carries a value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobResources", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobResources(System.Nullable<int> jobId, System.Nullable<int> scopeId, bool hideJobTeamMembers, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobResources reply as a QueryResult of GetJobResourceListResult.
            /// </summary>
            QueryResult<GetJobResourceListResult> EndGetJobResources(System.IAsyncResult result);

            /// <summary>
            /// A jobId-keyed GET. It is the only one of the three job-team queries that replies
            /// with PickList rather than GetJobTeamListResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobTeamListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTeamList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobTeamList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetJobTeamList(System.IAsyncResult result);

            /// <summary>
            /// Has the same jobId argument and GetJobTeamListResult reply type as GetJobTeamListEx.
            /// The two are distinguished only by operation name and Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamList2", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobTeamList2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTeamList2(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobTeamList2 reply as a QueryResult of GetJobTeamListResult.
            /// </summary>
            QueryResult<GetJobTeamListResult> EndGetJobTeamList2(System.IAsyncResult result);

            /// <summary>
            /// Shares its signature with GetJobTeamList2. Calling the wrong one compiles and
            /// deserializes cleanly, so only the Action string decides which server operation runs.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamListEx", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobTeamListExResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamListExDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTeamListEx(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobTeamListEx reply as a QueryResult of GetJobTeamListResult.
            /// </summary>
            QueryResult<GetJobTeamListResult> EndGetJobTeamListEx(System.IAsyncResult result);

            /// <summary>
            /// A jobId-keyed GET that replies with Ress entities, the same entity type used by
            /// GetRess, GetRessActive, GetRessEmployeesAndContacts and GetTaskBookedByRess.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamResources", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetJobTeamResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetJobTeamResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetJobTeamResources(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetJobTeamResources reply as a QueryResult of Ress.
            /// </summary>
            QueryResult<Ress> EndGetJobTeamResources(System.IAsyncResult result);

            /// <summary>
            /// A posted call that sends a single messageID and expects text back.
            /// GetMessageByIDWithLcid takes the same id plus an lcid.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string from the completed GetMessageByID call.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Adds an int lcid after messageID. Both values go in a POST body, as there is no
            /// WebGet on this operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the message string from the completed GetMessageByIDWithLcid call.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Posts five nullable arguments: a resource id, a booking level, an hours decimal and
            /// two dates. Any of them can be sent empty, and each reaches the server as null rather
            /// than a default such as 0 or DateTime.MinValue.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetNewTaskUserStartAndEndDate", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetNewTaskUserStartAndEndDateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetNewTaskUserStartAndEndDateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetNewTaskUserStartAndEndDate(System.Nullable<int> resId, System.Nullable<int> bookingLevel, System.Nullable<decimal> hours, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a sequence of Nullable&lt;DateTime&gt;. Its type lets any element be null,
            /// so callers should check HasValue before using an entry.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.Nullable<System.DateTime>> EndGetNewTaskUserStartAndEndDate(System.IAsyncResult result);

            /// <summary>
            /// A planId-keyed GET with a PickList reply. GetPhaseList2 and JobPhases take the same
            /// argument but reply with TaskPh.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPhaseListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPhaseList(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetPhaseList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetPhaseList(System.IAsyncResult result);

            /// <summary>
            /// Same planId argument as GetPhaseList but with a TaskPh reply type, which JobPhases
            /// also uses.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseList2", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPhaseList2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPhaseList2(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetPhaseList2 reply as a QueryResult of TaskPh.
            /// </summary>
            QueryResult<TaskPh> EndGetPhaseList2(System.IAsyncResult result);

            /// <summary>
            /// A planId-keyed GET with a PickList reply, declared the same way as GetPhaseList
            /// apart from its name and Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseListForPortal", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPhaseListForPortalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPhaseListForPortalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPhaseListForPortal(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetPhaseListForPortal reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetPhaseListForPortal(System.IAsyncResult result);

            /// <summary>
            /// A planId-keyed GET whose reply type is GetPlanBookingForecastResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPlanBookingForecast", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPlanBookingForecastResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPlanBookingForecastDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPlanBookingForecast(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the forecast reply as a QueryResult of GetPlanBookingForecastResult.
            /// </summary>
            QueryResult<GetPlanBookingForecastResult> EndGetPlanBookingForecast(System.IAsyncResult result);

            /// <summary>
            /// A jobId-keyed GET whose reply entities are JobPlan2. JobPlans takes the same
            /// argument but replies with JobPlan.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPlanList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPlanListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPlanListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPlanList(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetPlanList reply as a QueryResult of JobPlan2.
            /// </summary>
            QueryResult<JobPlan2> EndGetPlanList(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET for GetPriorityList, returning the shared pick-list shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetPriorityList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetPriorityListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetPriorityListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetPriorityList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetPriorityList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetPriorityList(System.IAsyncResult result);

            /// <summary>
            /// Posted with a required resId and an optional date. A missing date is sent as null.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResCapProfile", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResCapProfileResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResCapProfileDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResCapProfile(int resId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a single Nullable&lt;DateTime&gt;, not a collection, so a null reply is a
            /// valid outcome that callers must handle.
            /// </summary>
            System.Nullable<System.DateTime> EndGetResCapProfile(System.IAsyncResult result);

            /// <summary>
            /// Posts a plan id, a resource id, an optional from-to range and an optional
            /// bookingLevel. The range bounds are independent nullables, so either or both may be
            /// missing when the request is sent.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResourceCapacity", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResourceCapacityResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResourceCapacityDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceCapacity(int planId, int resId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> bookingLevel, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns one GetPlanResourceCapacityDataResult object. Because this is a posted
            /// invoke rather than a GET query, it is not wrapped in QueryResult.
            /// </summary>
            GetPlanResourceCapacityDataResult EndGetResourceCapacity(System.IAsyncResult result);

            /// <summary>
            /// A GET that takes a nullable jobId and replies with GetResourceListNotInJobTeamResult
            /// entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResourceListNotInJobTeam", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResourceListNotInJobTeamResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResourceListNotInJobTeamDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourceListNotInJobTeam(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetResourceListNotInJobTeam reply as a QueryResult of
            /// GetResourceListNotInJobTeamResult.
            /// </summary>
            QueryResult<GetResourceListNotInJobTeamResult> EndGetResourceListNotInJobTeam(System.IAsyncResult result);

            /// <summary>
            /// Posted like the other setting reads, keyed by resourceId and settingId, and replying
            /// with a string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the resource setting as a string from the completed call.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET whose reply entities are ResourcesSchedulingEnabled.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResourcesSchedulingEnabled", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResourcesSchedulingEnabledResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResourcesSchedulingEnabledDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResourcesSchedulingEnabled(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetResourcesSchedulingEnabled reply as a QueryResult of
            /// ResourcesSchedulingEnabled.
            /// </summary>
            QueryResult<ResourcesSchedulingEnabled> EndGetResourcesSchedulingEnabled(System.IAsyncResult result);

            /// <summary>
            /// A GET that takes a nullable jobId and replies with Emp entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetResponsibleList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetResponsibleListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetResponsibleListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetResponsibleList(System.Nullable<int> jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetResponsibleList reply as a QueryResult of Emp.
            /// </summary>
            QueryResult<Emp> EndGetResponsibleList(System.IAsyncResult result);

            /// <summary>
            /// The first of three parameterless GET operations that all reply with Ress entities.
            /// The three differ only in their operation names.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetRess", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetRess reply as a QueryResult of Ress.
            /// </summary>
            QueryResult<Ress> EndGetRess(System.IAsyncResult result);

            /// <summary>
            /// Has the same signature and reply type as GetRess. Only the GetRessActive Action
            /// string routes the request differently.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetRessActive", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetRessActiveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetRessActiveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessActive(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetRessActive reply as a QueryResult of Ress.
            /// </summary>
            QueryResult<Ress> EndGetRessActive(System.IAsyncResult result);

            /// <summary>
            /// The third parameterless Ress query, told apart from GetRess and GetRessActive only
            /// by its name and Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetRessEmployeesAndContacts", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetRessEmployeesAndContactsResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetRessEmployeesAndContactsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRessEmployeesAndContacts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetRessEmployeesAndContacts reply as a QueryResult of Ress.
            /// </summary>
            QueryResult<Ress> EndGetRessEmployeesAndContacts(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET for GetStatusList, returning the shared pick-list shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetStatusList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetStatusListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetStatusListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetStatusList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetStatusList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetStatusList(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET whose reply entities are SysTeam.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetSysTeamList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetSysTeamListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetSysTeamListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetSysTeamList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetSysTeamList reply as a QueryResult of SysTeam.
            /// </summary>
            QueryResult<SysTeam> EndGetSysTeamList(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET that returns Tag entities, the same type that UpdateTag posts
            /// back to the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTagList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTagListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTagListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTagList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTagList reply as a QueryResult of Tag.
            /// </summary>
            QueryResult<Tag> EndGetTagList(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET that replies with TagRef entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTagRefList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTagRefListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTagRefListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTagRefList(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTagRefList reply as a QueryResult of TagRef.
            /// </summary>
            QueryResult<TagRef> EndGetTagRefList(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single taskId. Unlike most reads here, it returns one entity rather
            /// than a QueryResult.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTask", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTask(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns one Task. This Task is not System.Threading.Tasks.Task, which this file does
            /// not import. Adding that using would make Task ambiguous here and for TaskStatus
            /// below.
            /// </summary>
            Task EndGetTask(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET that replies with Ress entities.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskBookedByRess", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskBookedByRessResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskBookedByRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskBookedByRess(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTaskBookedByRess reply as a QueryResult of Ress.
            /// </summary>
            QueryResult<Ress> EndGetTaskBookedByRess(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET whose reply entities are TaskColor.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskColor", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskColorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskColorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskColor(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTaskColor reply as a QueryResult of TaskColor.
            /// </summary>
            QueryResult<TaskColor> EndGetTaskColor(System.IAsyncResult result);

            /// <summary>
            /// A GET with five nullable arguments: a task id, a from-to range, a viewPoint int and
            /// a viewFromDate. All of them go into the query string, where a null is written
            /// differently from a value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskManualHourAllocationList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskManualHourAllocationListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskManualHourAllocationListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskManualHourAllocationList(System.Nullable<int> taskId, System.Nullable<System.DateTime> from, System.Nullable<System.DateTime> to, System.Nullable<int> viewPoint, System.Nullable<System.DateTime> viewFromDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the manual-hour allocation reply as a QueryResult of
            /// GetTaskManualHourAllocationListResult.
            /// </summary>
            QueryResult<GetTaskManualHourAllocationListResult> EndGetTaskManualHourAllocationList(System.IAsyncResult result);

            /// <summary>
            /// A parameterless GET whose reply entities are TaskRe.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskRes", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskResResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskResDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskRes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTaskRes reply as a QueryResult of TaskRe.
            /// </summary>
            QueryResult<TaskRe> EndGetTaskRes(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET whose reply entities are TaskResourceDayBooking.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskResourceDayBooking", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskResourceDayBookingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskResourceDayBookingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskResourceDayBooking(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTaskResourceDayBooking reply as a QueryResult of
            /// TaskResourceDayBooking.
            /// </summary>
            QueryResult<TaskResourceDayBooking> EndGetTaskResourceDayBooking(System.IAsyncResult result);

            /// <summary>
            /// A lowercase-named GET keyed by taskId. As with the other lowercase operations, the
            /// casing of the Begin name and both Action strings must stay the same.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/getTaskStatus", ReplyAction="http://tempuri.org/JobSchedulingDomainService/getTaskStatusResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/getTaskStatusDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetTaskStatus(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of TaskStatus. This name also exists in
            /// System.Threading.Tasks, so the import caution noted for Task applies here too.
            /// </summary>
            QueryResult<TaskStatus> EndgetTaskStatus(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET whose reply entities are TaskUsers, the type RejectTask later
            /// takes as a list.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetTaskUsers", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetTaskUsersResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetTaskUsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTaskUsers(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetTaskUsers reply as a QueryResult of TaskUsers.
            /// </summary>
            QueryResult<TaskUsers> EndGetTaskUsers(System.IAsyncResult result);

            /// <summary>
            /// A lowercase-named GET keyed by jobId whose reply entities are TimeReg. Keep the
            /// casing of the method and Action names as they are.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/getTimeReg", ReplyAction="http://tempuri.org/JobSchedulingDomainService/getTimeRegResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/getTimeRegDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BegingetTimeReg(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the getTimeReg reply as a QueryResult of TimeReg.
            /// </summary>
            QueryResult<TimeReg> EndgetTimeReg(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET that returns the shared pick-list shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/GetUsersToAdd", ReplyAction="http://tempuri.org/JobSchedulingDomainService/GetUsersToAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/GetUsersToAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUsersToAdd(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the GetUsersToAdd reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetUsersToAdd(System.IAsyncResult result);

            /// <summary>
            /// A planId-keyed GET that replies with TaskPh entities, the same signature and reply
            /// type as GetPhaseList2.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobPhases", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobPhasesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobPhasesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobPhases(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobPhases reply as a QueryResult of TaskPh.
            /// </summary>
            QueryResult<TaskPh> EndJobPhases(System.IAsyncResult result);

            /// <summary>
            /// A GET with five arguments: a required jobId, an optional fromDate, an optional scope
            /// and scopeId pair, and a required allJobs flag. Every one of them is encoded into the
            /// query string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobPlanBooking", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobPlanBookingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobPlanBookingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobPlanBooking(int jobId, System.Nullable<System.DateTime> fromDate, System.Nullable<int> scope, System.Nullable<int> scopeId, bool allJobs, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobPlanBooking reply as a QueryResult of JobPlanResourceBookingView.
            /// </summary>
            QueryResult<JobPlanResourceBookingView> EndJobPlanBooking(System.IAsyncResult result);

            /// <summary>
            /// A jobId-keyed GET whose reply entities are JobPlan, while GetPlanList replies with
            /// JobPlan2.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobPlans", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobPlansResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobPlansDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobPlans(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobPlans reply as a QueryResult of JobPlan.
            /// </summary>
            QueryResult<JobPlan> EndJobPlans(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET that replies with TaskResEx, the type PlanDelResource later
            /// posts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobTaskResources", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobTaskResourcesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobTaskResourcesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobTaskResources(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the JobTaskResources reply as a QueryResult of TaskResEx.
            /// </summary>
            QueryResult<TaskResEx> EndJobTaskResources(System.IAsyncResult result);

            /// <summary>
            /// A planId-keyed GET with two required flags, hideLow and hideCompleted. Both are
            /// always present in the query string because neither is nullable.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobTasks", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginJobTasks(int planId, bool hideLow, bool hideCompleted, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a QueryResult of Task, the entity type that GetTask returns singly.
            /// </summary>
            QueryResult<Task> EndJobTasks(System.IAsyncResult result);

            /// <summary>
            /// Posted with a planId and a title string. A null title is sent as null rather than
            /// being replaced with an empty string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/JobTemplateListUpdate", ReplyAction="http://tempuri.org/JobSchedulingDomainService/JobTemplateListUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/JobTemplateListUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobTemplateListUpdate(int planId, string title, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of JobTemplateListUpdate.
            /// </summary>
            int EndJobTemplateListUpdate(System.IAsyncResult result);

            /// <summary>
            /// Posts three nullable ints: planId, moveMethod and moveDays. For the server, an empty
            /// moveDays is a different request from zero.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/MultiTaskMove", ReplyAction="http://tempuri.org/JobSchedulingDomainService/MultiTaskMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/MultiTaskMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiTaskMove(System.Nullable<int> planId, System.Nullable<int> moveMethod, System.Nullable<int> moveDays, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of MultiTaskMove.
            /// </summary>
            int EndMultiTaskMove(System.IAsyncResult result);

            /// <summary>
            /// Posts a whole TaskPh entity as entry, the same type GetPhaseList2 and JobPhases
            /// return.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PhaseCreateNew", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PhaseCreateNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PhaseCreateNewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPhaseCreateNew(TaskPh entry, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PhaseCreateNew.
            /// </summary>
            int EndPhaseCreateNew(System.IAsyncResult result);

            /// <summary>
            /// Posted with phsNo followed by planId. Both are ints, so swapping them at a call site
            /// compiles silently and sends the wrong values.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PhaseDelete", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PhaseDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PhaseDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPhaseDelete(int phsNo, int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it still has to be called so the operation completes and any
            /// DomainServiceFault is raised.
            /// </summary>
            void EndPhaseDelete(System.IAsyncResult result);

            /// <summary>
            /// Posts five nullable ints: planId, action, phaseNo, param1 and param2. Their
            /// positions matter, since all share one type and the compiler cannot catch a
            /// reordering.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PhaseUpdate", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PhaseUpdateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PhaseUpdateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPhaseUpdate(System.Nullable<int> planId, System.Nullable<int> action, System.Nullable<int> phaseNo, System.Nullable<int> param1, System.Nullable<int> param2, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PhaseUpdate.
            /// </summary>
            int EndPhaseUpdate(System.IAsyncResult result);

            /// <summary>
            /// Sends taskId, an optional ressId and a required decimal under the name Hours.
            /// Parameter names become message part names, so renaming Hours to match the lowercase
            /// style would change the request the server sees.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanAddResource", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanAddResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanAddResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanAddResource(int taskId, System.Nullable<int> ressId, decimal Hours, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanAddResource.
            /// </summary>
            int EndPlanAddResource(System.IAsyncResult result);

            /// <summary>
            /// Posts an optional planId and a planTitle string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanCopy", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanCopyResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanCopyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanCopy(System.Nullable<int> planId, string planTitle, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanCopy.
            /// </summary>
            int EndPlanCopy(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single jobId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanCreateNew", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanCreateNewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanCreateNewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanCreateNew(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanCreateNew.
            /// </summary>
            int EndPlanCreateNew(System.IAsyncResult result);

            /// <summary>
            /// Its single argument is sent under the name jobId. That name is part of the wire
            /// message, so it has to stay aligned with the server's parameter.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanDelete", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDelete(int jobId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanDelete.
            /// </summary>
            int EndPlanDelete(System.IAsyncResult result);

            /// <summary>
            /// Posts a whole TaskResEx entity, the type JobTaskResources returns.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanDelResource", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanDelResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanDelResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDelResource(TaskResEx res, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to finish the call and surface a server
            /// fault.
            /// </summary>
            void EndPlanDelResource(System.IAsyncResult result);

            /// <summary>
            /// Posts twelve arguments. Only planId and copyTaskResources are non-nullable,
            /// newPlanName is a string, and the other nine are nullable. TemplateCopy and
            /// DeactivateCurrentPlan keep their capitalized names because those names appear on the
            /// wire.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanDuplicateSP", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanDuplicateSPResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanDuplicateSPDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanDuplicateSP(int planId, bool copyTaskResources, System.Nullable<System.DateTime> newStartDate, System.Nullable<bool> copyResourceHoursAllocation, string newPlanName, System.Nullable<bool> activateNewPlan, System.Nullable<System.DateTime> endDate, System.Nullable<bool> TemplateCopy, System.Nullable<int> copyMethod, System.Nullable<int> bookingLevel, System.Nullable<int> bookingMethod, System.Nullable<bool> DeactivateCurrentPlan, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a Nullable&lt;int&gt;, so a completed call can yield no value. Callers
            /// should check HasValue before using it.
            /// </summary>
            System.Nullable<int> EndPlanDuplicateSP(System.IAsyncResult result);

            /// <summary>
            /// Posted with one int whose wire name is PlanId, with a capital P.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanPhaseAddTasks", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanPhaseAddTasksResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanPhaseAddTasksDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanPhaseAddTasks(int PlanId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanPhaseAddTasks.
            /// </summary>
            int EndPlanPhaseAddTasks(System.IAsyncResult result);

            /// <summary>
            /// Sends a nullable planId and a required taskId. A taskId of zero is still transmitted
            /// as 0, not as an absent value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanRecalc", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanRecalcResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanRecalcDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanRecalc(System.Nullable<int> planId, int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanRecalc.
            /// </summary>
            int EndPlanRecalc(System.IAsyncResult result);

            /// <summary>
            /// Posted with planId and sortType.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanSort", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanSortResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanSortDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanSort(int planId, int sortType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to complete the operation and receive
            /// any fault.
            /// </summary>
            void EndPlanSort(System.IAsyncResult result);

            /// <summary>
            /// Posts four nullable values and a taskName string: planID, phaseNo, activityId and a
            /// date. PlanTaskAddWithResource takes the same five arguments plus two resource
            /// values.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAdd", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAdd(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskAdd.
            /// </summary>
            int EndPlanTaskAdd(System.IAsyncResult result);

            /// <summary>
            /// Takes a JobPlanTask from the SchedulingBook services namespace, written fully
            /// qualified because that type is not imported here.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddForPortal", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddForPortalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddForPortalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAddForPortal(WorkBook.Server.Services.SchedulingBook.JobPlanTask task, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskAddForPortal.
            /// </summary>
            int EndPlanTaskAddForPortal(System.IAsyncResult result);

            /// <summary>
            /// Extends the PlanTaskAdd argument list with an optional taskResourceId and an
            /// optional taskResourceHours. Either can be sent empty on its own.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddWithResource", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddWithResourceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskAddWithResourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskAddWithResource(System.Nullable<int> planID, System.Nullable<int> phaseNo, System.Nullable<int> activityId, string taskName, System.Nullable<System.DateTime> date, System.Nullable<int> taskResourceId, System.Nullable<decimal> taskResourceHours, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskAddWithResource.
            /// </summary>
            int EndPlanTaskAddWithResource(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single taskId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDelete", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskDeleteResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskDelete(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskDelete.
            /// </summary>
            int EndPlanTaskDelete(System.IAsyncResult result);

            /// <summary>
            /// Takes a nullable planId, although PlanTaskDelete itself is keyed by taskId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDeleteCheck", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskDeleteCheckResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDeleteCheckDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskDeleteCheck(System.Nullable<int> planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a Nullable&lt;int&gt;, so a null reply must be handled separately from any
            /// number.
            /// </summary>
            System.Nullable<int> EndPlanTaskDeleteCheck(System.IAsyncResult result);

            /// <summary>
            /// Posted with taskId and copyMethod. The operation name is spelled Dublicate, and it
            /// has to stay that way to match the Action strings.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDublicate", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskDublicateResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskDublicateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskDublicate(int taskId, int copyMethod, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskDublicate.
            /// </summary>
            int EndPlanTaskDublicate(System.IAsyncResult result);

            /// <summary>
            /// Sends a taskId and a required moveUp flag.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskMove", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskMoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskMoveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskMove(int taskId, bool moveUp, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of PlanTaskMove.
            /// </summary>
            int EndPlanTaskMove(System.IAsyncResult result);

            /// <summary>
            /// Posts TaskId and TeamId with capitalized wire names, a decimal hours value and an
            /// incContact flag.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskResAddTeam", ReplyAction="http://tempuri.org/JobSchedulingDomainService/PlanTaskResAddTeamResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/PlanTaskResAddTeamDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPlanTaskResAddTeam(int TaskId, int TeamId, decimal hours, bool incContact, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it has to be called to finish the operation and raise a server
            /// fault.
            /// </summary>
            void EndPlanTaskResAddTeam(System.IAsyncResult result);

            /// <summary>
            /// Posts six arguments, including a List of TaskUsers, which is serialized whole into
            /// the body. The two comment strings and three ints are positional, so their order at
            /// call sites matters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/RejectTask", ReplyAction="http://tempuri.org/JobSchedulingDomainService/RejectTaskResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/RejectTaskDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginRejectTask(int taskResId, string rejectComment, int taskId, int userToAdd, string userComment, System.Collections.Generic.List<TaskUsers> taskUsers, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to complete RejectTask and observe any
            /// fault.
            /// </summary>
            void EndRejectTask(System.IAsyncResult result);

            /// <summary>
            /// A GET with one int, sent under the plain name id. The reply is the shared pick-list
            /// shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/ScopeList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/ScopeListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/ScopeListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginScopeList(int id, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the ScopeList reply as a QueryResult of PickList.
            /// </summary>
            QueryResult<WorkBook.Server.BusinessLogic.PickList> EndScopeList(System.IAsyncResult result);

            /// <summary>
            /// A GET keyed by taskResId whose reply entities are TableChangeLogTaskResView.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TableChangeLogTaskResView", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TableChangeLogTaskResViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TableChangeLogTaskResViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginTableChangeLogTaskResView(int taskResId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the change-log reply as a QueryResult of TableChangeLogTaskResView.
            /// </summary>
            QueryResult<TableChangeLogTaskResView> EndTableChangeLogTaskResView(System.IAsyncResult result);

            /// <summary>
            /// A taskId-keyed GET that returns TaskJournalNoteView, the same entity type
            /// AddTaskJournal posts.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskJournal", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskJournalResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskJournalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginTaskJournal(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the TaskJournal reply as a QueryResult of TaskJournalNoteView.
            /// </summary>
            QueryResult<TaskJournalNoteView> EndTaskJournal(System.IAsyncResult result);

            /// <summary>
            /// Posted with planId and identifier, like GanttTask, plus two optional values,
            /// showActiveTasks and showBaseLineFromDate, and a required showUserTask flag.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskListFillData", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskListFillDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskListFillDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskListFillData(int planId, string identifier, System.Nullable<bool> showActiveTasks, System.Nullable<System.DateTime> showBaseLineFromDate, bool showUserTask, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns a single string rather than a QueryResult, since this is a posted invoke.
            /// </summary>
            string EndTaskListFillData(System.IAsyncResult result);

            /// <summary>
            /// A GET with one required showAllEmployees flag.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApprovalView", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApprovalViewResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApprovalViewDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginTaskResBookingApprovalView(bool showAllEmployees, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the approval reply as a QueryResult of TaskResBookingApprovalView.
            /// </summary>
            QueryResult<TaskResBookingApprovalView> EndTaskResBookingApprovalView(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single taskResId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApprove", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResBookingApprove(int taskResId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it has to be called so the approval completes and a server
            /// fault is raised if one occurred.
            /// </summary>
            void EndTaskResBookingApprove(System.IAsyncResult result);

            /// <summary>
            /// Posts taskResId, bookingResourceId, a decimal hours value and an approveMessage
            /// string. The first two are both ints, so swapping them compiles without warning.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveAndChangeData", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveAndChangeDataResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveAndChangeDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResBookingApproveAndChangeData(int taskResId, int bookingResourceId, decimal hours, string approveMessage, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to finish the call and surface faults.
            /// </summary>
            void EndTaskResBookingApproveAndChangeData(System.IAsyncResult result);

            /// <summary>
            /// Sends a whole IEnumerable&lt;int&gt; of ids in the POST body. The sequence is
            /// serialized when the call is sent, so later changes to the source collection are not
            /// included.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveMultiple", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveMultipleResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingApproveMultipleDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResBookingApproveMultiple(System.Collections.Generic.IEnumerable<int> taskResIds, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the int reply of TaskResBookingApproveMultiple.
            /// </summary>
            int EndTaskResBookingApproveMultiple(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single taskId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingEnabled", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingEnabledResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingEnabledDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResBookingEnabled(int taskId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the bool reply of TaskResBookingEnabled.
            /// </summary>
            bool EndTaskResBookingEnabled(System.IAsyncResult result);

            /// <summary>
            /// Posts a collection of taskResIds together with one rejectComment string shared by
            /// all of them.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingReject", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskResBookingRejectResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskResBookingRejectDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskResBookingReject(System.Collections.Generic.IEnumerable<int> taskResIds, string rejectComment, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it has to be called to complete the rejection and observe a
            /// fault.
            /// </summary>
            void EndTaskResBookingReject(System.IAsyncResult result);

            /// <summary>
            /// Posted with a single planId.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/TaskUpdatePrice", ReplyAction="http://tempuri.org/JobSchedulingDomainService/TaskUpdatePriceResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/TaskUpdatePriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginTaskUpdatePrice(int planId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to finish TaskUpdatePrice and receive
            /// any fault.
            /// </summary>
            void EndTaskUpdatePrice(System.IAsyncResult result);

            /// <summary>
            /// Posts a whole Tag entity, the type GetTagList returns.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/UpdateTag", ReplyAction="http://tempuri.org/JobSchedulingDomainService/UpdateTagResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/UpdateTagDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTag(Tag tag, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it has to be called so the update completes and a server fault
            /// is raised.
            /// </summary>
            void EndUpdateTag(System.IAsyncResult result);

            /// <summary>
            /// Posts eight arguments: a nullable TaskId, the identifier also used by GanttTask and
            /// TaskListFillData, three strings, two optional dates and an optional parentId. Their
            /// capitalized names are wire names and must stay as they are.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/UpdateTaskList", ReplyAction="http://tempuri.org/JobSchedulingDomainService/UpdateTaskListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/UpdateTaskListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTaskList(System.Nullable<int> TaskId, string identifier, string TaskName, System.Nullable<System.DateTime> StartDate, System.Nullable<System.DateTime> EndDate, string Predecessor, string AssignedResources, System.Nullable<int> parentId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it must still be called to finish UpdateTaskList and observe
            /// any fault.
            /// </summary>
            void EndUpdateTaskList(System.IAsyncResult result);

            /// <summary>
            /// Posts a List of GanttActivityViewCustom items, serialized in full into one request.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/UpdateTaskList2", ReplyAction="http://tempuri.org/JobSchedulingDomainService/UpdateTaskList2Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/UpdateTaskList2DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateTaskList2(System.Collections.Generic.List<GanttActivityViewCustom> items, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns nothing, but it has to be called so the batch update completes and a server
            /// fault is raised.
            /// </summary>
            void EndUpdateTaskList2(System.IAsyncResult result);

            /// <summary>
            /// Sends a set of ChangeSetEntry objects, each describing one entity change, to the
            /// SubmitChanges operation. The server handles the batch in one request rather than one
            /// request per entity.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobSchedulingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobSchedulingDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/JobSchedulingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ChangeSetEntry objects for the submitted changes. These returned entries,
            /// not the originals, carry any server-side values, validation errors or conflicts back
            /// to the client.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
