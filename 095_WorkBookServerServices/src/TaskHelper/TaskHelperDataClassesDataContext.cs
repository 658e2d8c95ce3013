// The data context of TaskHelperDomainService: the tables of the client's TaskHelperDomainContext and the
// task/timer/conversion procedures it runs. AllowTimeRegTask, TimeRegUpdateHrs and TimeRegUpdateDescr are mapped as
// the simple task view's data context maps them; TaskTimerStart/TaskTimerStop with the job and time the client sends.
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.TaskHelper
{
    [Database(Name = "wbmaster")]
    public partial class TaskHelperDataClassesDataContext : DataContext
    {
        /// <summary>
        /// This mapping is read from the attributes on this class and on the entity types, and all
        /// instances share it, so it is not rebuilt for each context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the ConnectionString entry of the application configuration; if that entry is
        /// missing, the indexer returns null and this constructor throws NullReferenceException.
        /// </summary>
        public TaskHelperDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Lets a caller supply its own connection string, or an existing connection, instead of
        /// the configured one.
        /// </summary>
        public TaskHelperDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public TaskHelperDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// GetTable returns the context's single Table&lt;Task&gt;, so repeated reads cost little;
        /// queries built on it run only when they are enumerated.
        /// </summary>
        public Table<Task> Tasks
        {
            get { return this.GetTable<Task>(); }
        }

        public Table<JobPlan> JobPlans
        {
            get { return this.GetTable<JobPlan>(); }
        }

        public Table<Job> Jobs
        {
            get { return this.GetTable<Job>(); }
        }

        public Table<TaskTimer> TaskTimers
        {
            get { return this.GetTable<TaskTimer>(); }
        }

        public Table<Reminder> Reminders
        {
            get { return this.GetTable<Reminder>(); }
        }

        /// <summary>
        /// IsComposable marks a scalar SQL function rather than a procedure, so it can be called
        /// directly or used inside a LINQ query, where it is translated to SQL.
        /// </summary>
        [Function(Name = "dbo.AllowTimeRegTask", IsComposable = true)]
        public bool? AllowTimeRegTask([Parameter(Name = "EmpId", DbType = "Int")] int? empId, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "RegDate", DbType = "DateTime")] DateTime? regDate)
        {
            // GetCurrentMethod gives ExecuteMethodCall this method's attributes, from which it
            // builds the call, so the arguments must follow the parameter order.
            return (bool?)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), empId, taskId, regDate).ReturnValue;
        }

        [Function(Name = "dbo.TaskTimerStart")]
        public int TaskTimerStart([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ResourceId", DbType = "Int")] int? resourceId, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "StartTime", DbType = "DateTime")] DateTime? startTime)
        {
            // ReturnValue is the procedure's integer return code.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, resourceId, taskId, jobId, startTime).ReturnValue;
        }

        [Function(Name = "dbo.TaskTimerStop")]
        public ISingleResult<TaskTimerStopResult> TaskTimerStop([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ResourceId", DbType = "Int")] int? resourceId, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "StopTime", DbType = "DateTime")] DateTime? stopTime)
        {
            // The rows come back as an ISingleResult, which can be enumerated only once.
            return (ISingleResult<TaskTimerStopResult>)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, resourceId, taskId, jobId, stopTime).ReturnValue;
        }

        [Function(Name = "dbo.TimeRegUpdateHrs")]
        public int TimeRegUpdateHrs([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "RecId", DbType = "Int")] int? recId, [Parameter(Name = "RegHrs", DbType = "Money")] ref decimal? regHrs, [Parameter(Name = "IsUpdated", DbType = "Bit")] ref bool? isUpdated, [Parameter(Name = "OvrdHrsRem", DbType = "Money")] decimal? ovrdHrsRem, [Parameter(Name = "Traffic", DbType = "Bit")] bool? traffic, [Parameter(Name = "DoRoundHours", DbType = "Bit")] bool? doRoundHours)
        {
            // The ref parameters regHrs and isUpdated are sent with their current values and
            // mapped as output parameters, so the procedure can change them.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, recId, regHrs, isUpdated, ovrdHrsRem, traffic, doRoundHours);
            // The outputs are read back by position, counting from 0: index 2 is regHrs and index
            // 3 is isUpdated, so reordering the parameters means changing these indexes.
            regHrs = (decimal?)result.GetParameterValue(2);
            isUpdated = (bool?)result.GetParameterValue(3);
            // The int result is the procedure's status, which the domain service treats as an
            // error id when it is non-zero.
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.TimeRegUpdateDescr")]
        public int TimeRegUpdateDescr([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "RecId", DbType = "Int")] int? recId, [Parameter(Name = "RegDescr", DbType = "NVarChar(255)")] ref string regDescr, [Parameter(Name = "IsUpdated", DbType = "Bit")] ref bool? isUpdated, [Parameter(Name = "InternalDescription", DbType = "NVarChar(255)")] string internalDescription)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, recId, regDescr, isUpdated, internalDescription);
            // Index 2 is regDescr and index 3 is isUpdated, read back from the procedure's output
            // parameters.
            regDescr = (string)result.GetParameterValue(2);
            isUpdated = (bool?)result.GetParameterValue(3);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.ConversationConvert2Task")]
        public int ConversationConvert2Task([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "ConversationId", DbType = "Int")] int? conversationId, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "TaskEndDate", DbType = "DateTime")] DateTime? taskEndDate, [Parameter(Name = "PriorityId", DbType = "Int")] int? priorityId, [Parameter(Name = "TaskName", DbType = "NVarChar(500)")] string taskName, [Parameter(Name = "AddConversationsEmployeesToTask", DbType = "Bit")] bool? addConversationsEmployeesToTask, [Parameter(Name = "TaskId", DbType = "Int")] ref int? taskId)
        {
            // taskId goes in last as an output parameter; the domain service passes it as null.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, conversationId, jobId, taskEndDate, priorityId, taskName, addConversationsEmployeesToTask, taskId);
            // Index 7, the eighth parameter, returns the id of the task that was created.
            taskId = (int?)result.GetParameterValue(7);
            return (int)result.ReturnValue;
        }

        [Function(Name = "dbo.TaskConvert2Ticket")]
        public int TaskConvert2Ticket([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "TicketTypeId", DbType = "Int")] int? ticketTypeId, [Parameter(Name = "TicketCategoryId", DbType = "Int")] int? ticketCategoryId, [Parameter(Name = "AssignedResourceId", DbType = "Int")] int? assignedResourceId, [Parameter(Name = "Responsible", DbType = "Int")] int? responsible, [Parameter(Name = "TicketPriorityID", DbType = "Int")] int? ticketPriorityID, [Parameter(Name = "TicketStatusId", DbType = "Int")] int? ticketStatusId, [Parameter(Name = "ServiceLineId", DbType = "Int")] int? serviceLineId)
        {
            // Only the status code comes back; no output parameter is read.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, taskId, ticketTypeId, ticketCategoryId, assignedResourceId, responsible, ticketPriorityID, ticketStatusId, serviceLineId).ReturnValue;
        }

        [Function(Name = "dbo.TicketConvert2Task")]
        public int TicketConvert2Task([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TicketId", DbType = "Int")] int? ticketId)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, ticketId).ReturnValue;
        }

        [Function(Name = "dbo.SetTaskOnHold")]
        public int SetTaskOnHold([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "TaskId", DbType = "Int")] int? taskId, [Parameter(Name = "ReactivateDate", DbType = "DateTime")] DateTime? reactivateDate, [Parameter(Name = "Comment", DbType = "NVarChar(MAX)")] string comment, [Parameter(Name = "SetNewStartDate", DbType = "Bit")] bool? setNewStartDate)
        {
            // Comment is sent as NVarChar(MAX), so it has no 255-character limit like the
            // description parameters above.
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, taskId, reactivateDate, comment, setNewStartDate).ReturnValue;
        }
    }
}
