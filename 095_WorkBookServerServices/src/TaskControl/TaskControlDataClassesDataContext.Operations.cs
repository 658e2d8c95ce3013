// The views, lists and procedures of the task card that the client's TaskControlDomainContext reaches through
// TaskControlDomainService and the first part of this data context did not map.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.TaskControl
{
    public partial class TaskControlDataClassesDataContext
    {
        /// <summary>
        /// Each property returns the context's table for its entity; queries built on it run in the
        /// database when they are enumerated.
        /// </summary>
        public Table<TableChangeLogTaskView> TableChangeLogTaskViews
        {
            get { return this.GetTable<TableChangeLogTaskView>(); }
        }

        public Table<TableChangeLogTaskViewDaySummary> TableChangeLogTaskViewDaySummaries
        {
            get { return this.GetTable<TableChangeLogTaskViewDaySummary>(); }
        }

        public Table<EmpListBasic> EmpListBasics
        {
            get { return this.GetTable<EmpListBasic>(); }
        }

        public Table<JobContactList> JobContactLists
        {
            get { return this.GetTable<JobContactList>(); }
        }

        public Table<Pricelist> Pricelists
        {
            get { return this.GetTable<Pricelist>(); }
        }

        public Table<TaskResourceApprovalView> TaskResourceApprovalViews
        {
            get { return this.GetTable<TaskResourceApprovalView>(); }
        }

        /// <summary>
        /// The procedure's return value is an error id; the domain service treats 0 as success.
        /// Null arguments are sent as SQL NULL.
        /// </summary>
        [Function(Name = "dbo.CloseReopenTicket")]
        public int CloseReopenTicket([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TicketId", DbType = "Int")] int? ticketId, [Parameter(Name = "Close", DbType = "Bit")] bool? close, [Parameter(Name = "AutoAddComment", DbType = "Bit")] bool? autoAddComment, [Parameter(Name = "TicketStatusId", DbType = "Int")] int? ticketStatusId)
        {
            // ExecuteMethodCall maps the arguments to the procedure's parameters through the
            // attributes, in declaration order.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, ticketId, close, autoAddComment, ticketStatusId).ReturnValue;
        }

        /// <summary>
        /// JobId is passed by reference, so the procedure can hand back the new job's id through
        /// it.
        /// </summary>
        [Function(Name = "dbo.ConvertTask2Job")]
        public int ConvertTask2Job([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "JobName", DbType = "NVarChar(255)")] string jobName, [Parameter(Name = "JobStatusId", DbType = "Int")] int? jobStatusId, [Parameter(Name = "JobPmResourceId", DbType = "Int")] int? jobPmResourceId, [Parameter(Name = "ContactResId", DbType = "Int")] int? contactResId, [Parameter(Name = "CloseDate", DbType = "DateTime")] DateTime? closeDate, [Parameter(Name = "PricelistId", DbType = "Int")] int? pricelistId, [Parameter(Name = "IsChargable", DbType = "Bit")] bool? isChargable, [Parameter(Name = "JobId", DbType = "Int")] ref int? jobId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, taskId, jobName, jobStatusId, jobPmResourceId, contactResId, closeDate, pricelistId, isChargable, jobId);
            // Index 9 is the tenth parameter, JobId; it must stay in step with the parameter order
            // above.
            jobId = (int?)result.GetParameterValue(9);
            // The return value is the procedure's error id, 0 on success.
            return (int)result.ReturnValue;
        }
    }
}
