/*
 * Request DTOs for the expenditure summary of a job. They fetch rows for three summary grids
 * (department share, department profit split, and estimated cost at completion), send a command
 * that moves a set of purchases onto another task, and read a purchase order's expenditures broken
 * down by activity. Where a route contains {JobId}, that segment fills JobId; every other value
 * comes from the query string. The grid requests return lists of visualization DTOs, the task
 * change returns nothing, and the purchase order read is typed as an IEnumerable.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Expenditure;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Expenditure
{
    /// <summary>
    /// Used to get data for the expense summary share grid
    /// </summary>
    [Route("/job/{JobId}/expenditure/visualization/summary/departmentshare", HttpMethods.Get, Summary = "Get records for the expense summary department share grid")]
    public class ExpenditureSummaryDepartmentShareVisualizationRequest : IReturn<List<DepartmentShareVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

    }
    /// <summary>
    /// Used to get data for the expense summary profit split department grid
    /// </summary>
    [Route("/job/{JobId}/expenditure/visualization/summary/departmentprofitsplit", HttpMethods.Get, Summary = "Get records for the expense summary department profit split grid")]
    public class ExpenditureSummaryDepartmentProfitSplitVisualizationRequest : IReturn<List<DepartmentProfitSplitVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// When this flag is omitted it stays false, the same as sending false.
        /// </summary>
        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }

        /// <summary>
        /// A plain integer code; the set of accepted grouping values is not defined in this class.
        /// </summary>
        [ApiMember(Name = "DepartmentGrouping", Description = "the selected Department grouping", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int DepartmentGrouping { get; set; }
    }

    /// <summary>
    /// Used to get data for the expense summary eac grid
    /// </summary>
    [Route("/job/{JobId}/expenditure/visualization/summary/eac", HttpMethods.Get, Summary = "Get varius job values including estimated cost at completion based on activities")]
    public class ExpenditureSummaryVisualizationEACRequest : IReturn<List<JobExpenseSummaryEACVisualization>>
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// ShowType and GroupingType are nullable, so a value left out of the query string binds as
        /// null rather than 0.
        /// </summary>
        [ApiMember(Name = "ShowType", Description = "The selected showtype", IsRequired = true, ParameterType = "query")]
        public int? ShowType { get; set; }

        [ApiMember(Name = "ShowInCompanyCurrency", Description = "displays data in companycorrency", IsRequired = true, ParameterType = "query", DataType = "boolean")]
        public bool ShowInCompanyCurrency { get; set; }

        [ApiMember(Name = "GroupType", Description = "The selected grouping", IsRequired = true, ParameterType = "query")]
        public int? GroupingType { get; set; }
    }

    /// <summary>
    /// Used to change task on purchase
    /// </summary>
    [Route("/job/expenditure/voucher/change/task", HttpMethods.Post, Summary = "Change task on purchase")]
    public class ExpendituresChangeTaskOnPurchase : IReturnVoid
    {
        [ApiMember(Name = "JobId", Description = "the selected job jobId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int JobId { get; set; }

        /// <summary>
        /// Each id in the list is a purchase whose task is to become TaskId. For example, Ids [3,
        /// 8] with TaskId 20 covers two purchases.
        /// </summary>
        [ApiMember(Name = "Ids", Description = "The purchase ids", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public List<int> Ids { get; set; }

        [ApiMember(Name = "TaskId", Description = "The new task Id", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
        public int TaskId { get; set; }
    }

    /// <summary>
    /// The response is typed as IEnumerable rather than List, so typed clients receive a plain
    /// sequence of activity rows.
    /// </summary>
    [Route("/job/expenditure/vouchers/purchaseorder", HttpMethods.Get, Summary = "Get exenditures on a purchase order by activity")]
    public class PurchaseOrderActivityExpenditureVisualizationRequest : IReturn<IEnumerable<PurchaseOrderActivityExpenditureVisualization>>
    {
        /// <summary>
        /// The route has no placeholder, so this value comes only from the query string, as in
        /// ?PurchaseOrderId=42.
        /// </summary>
        [ApiMember(Name = "PurchaseOrderId", Description = "The ID of the purchase order to get an activity summar for", IsRequired = true, ParameterType = "query", DataType = "integer", Format ="int32")]
        public int PurchaseOrderId { get; set; }
    }
}
