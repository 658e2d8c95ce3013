/*
 * Maps a LINQ to SQL context onto the wbmaster database. Fifteen Table properties expose the
 * ticket tables and views, and six methods call stored procedures. Each procedure method hands its
 * own arguments to ExecuteMethodCall, which builds the call from the current method's Function and
 * Parameter attributes. Each then returns the procedure's integer return value, and TicketCreate
 * also reads back its TaskId output. All three constructors share one attribute mapping source.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.Ticket
{
    /// <summary>The tickets' tables and procedures (the client's TicketDomainContext's service).</summary>
    [Database(Name="wbmaster")]
    public partial class TicketDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Built once and shared by every instance, so the attribute mapping of the entity types is
        /// read once for the process rather than once per context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the entry named ConnectionString from the configuration's connection strings; if
        /// that entry is absent, the indexer yields null and reading its ConnectionString throws
        /// before the base constructor runs.
        /// </summary>
        public TicketDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes the connection string directly, so configuration is not read at all.
        /// </summary>
        public TicketDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs on a connection object the caller has already built, instead of on a connection
        /// string.
        /// </summary>
        public TicketDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Every table property calls GetTable on each access; the returned Table is a query root
        /// whose queries run only when enumerated, and inserts or deletes queued on it are written
        /// by SubmitChanges.
        /// </summary>
        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        public Table<Job> Jobs
        {
            get { return this.GetTable<Job>(); }
        }

        public Table<JobPlan> JobPlans
        {
            get { return this.GetTable<JobPlan>(); }
        }

        public Table<Resource> Resources
        {
            get { return this.GetTable<Resource>(); }
        }

        public Table<ServiceLine> ServiceLines
        {
            get { return this.GetTable<ServiceLine>(); }
        }

        public Table<SysTeam> SysTeams
        {
            get { return this.GetTable<SysTeam>(); }
        }

        public Table<Task> Tasks
        {
            get { return this.GetTable<Task>(); }
        }

        public Table<TaskResource> TaskResources
        {
            get { return this.GetTable<TaskResource>(); }
        }

        public Table<TicketCategory> TicketCategories
        {
            get { return this.GetTable<TicketCategory>(); }
        }

        public Table<TicketIcon> TicketIcons
        {
            get { return this.GetTable<TicketIcon>(); }
        }

        public Table<TicketResource> TicketResources
        {
            get { return this.GetTable<TicketResource>(); }
        }

        public Table<TicketStatus> TicketStatus
        {
            get { return this.GetTable<TicketStatus>(); }
        }

        public Table<TicketType> TicketTypes
        {
            get { return this.GetTable<TicketType>(); }
        }

        public Table<TicketView> TicketViews
        {
            get { return this.GetTable<TicketView>(); }
        }

        /// <summary>
        /// Used like a table; TicketDomainService filters it by EmpId to get the current user's
        /// jobs.
        /// </summary>
        public Table<UserListJobsWithActivePlan> UserListJobsWithActivePlans
        {
            get { return this.GetTable<UserListJobsWithActivePlan>(); }
        }

        /// <summary>As the REST ticket service calls it: the new ticket's task id comes back in TaskId.</summary>
        [Function(Name="dbo.TicketCreate")]
        public int TicketCreate([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="ResourceId", DbType="Int")] Nullable<int> resourceId, [Parameter(Name="Name", DbType="NVarChar(255)")] string name, [Parameter(Name="JobId", DbType="Int")] Nullable<int> jobId, [Parameter(Name="TeamId", DbType="Int")] Nullable<int> teamId, [Parameter(Name="TypeID", DbType="Int")] Nullable<int> typeID, [Parameter(Name="CategoryID", DbType="Int")] Nullable<int> categoryID, [Parameter(Name="PriorityID", DbType="Int")] Nullable<int> priorityID, [Parameter(Name="DueDate", DbType="DateTime")] Nullable<DateTime> dueDate, [Parameter(Name="ResponsibleResourceId", DbType="Int")] Nullable<int> responsibleResourceId, [Parameter(Name="AssignedResourceId", DbType="Int")] Nullable<int> assignedResourceId, [Parameter(Name="ServiceLineId", DbType="Int")] Nullable<int> serviceLineId, [Parameter(Name="TicketStatusId", DbType="Int")] Nullable<int> ticketStatusId, [Parameter(Name="Hours", DbType="Decimal(18,2)")] Nullable<decimal> hours, [Parameter(Name="TaskId", DbType="Int")] ref Nullable<int> taskId)
        {
            // GetCurrentMethod lets ExecuteMethodCall read this method's Function and Parameter
            // attributes, so the argument order here must match the parameter list exactly; taskId
            // goes in as the ref value.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, resourceId, name, jobId, teamId, typeID, categoryID, priorityID, dueDate, responsibleResourceId, assignedResourceId, serviceLineId, ticketStatusId, hours, taskId);
            // Index 14 is the zero-based position of taskId, the fifteenth parameter, so the
            // procedure's TaskId output is copied back into the caller's ref variable.
            taskId = (Nullable<int>)result.GetParameterValue(14);
            // The procedure's return code; TicketDomainService treats any nonzero value as an
            // error.
            return (int)result.ReturnValue;
        }

        /// <summary>As the REST ticket service calls it (UserId, TaskId, TicketStatusId), with the operation's CloseConversation.</summary>
        [Function(Name="dbo.TicketClose")]
        public int TicketClose([Parameter(Name="UserId", DbType="Int")] Nullable<int> userId, [Parameter(Name="TaskId", DbType="Int")] Nullable<int> taskId, [Parameter(Name="TicketStatusId", DbType="Int")] Nullable<int> ticketStatusId, [Parameter(Name="CloseConversation", DbType="Bit")] Nullable<bool> closeConversation)
        {
            // Same pattern without output parameters, so only the return code comes back.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), userId, taskId, ticketStatusId, closeConversation);
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.DeleteTicketView")]
        public int DeleteTicketView([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TaskId", DbType="Int")] Nullable<int> taskId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, taskId);
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.MergeTicket")]
        public int MergeTicket([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TicketId", DbType="Int")] Nullable<int> ticketId, [Parameter(Name="MergeToTicketId", DbType="Int")] Nullable<int> mergeToTicketId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, ticketId, mergeToTicketId);
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.TicketMove")]
        public int TicketMove([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TaskId", DbType="Int")] Nullable<int> taskId, [Parameter(Name="PlanId", DbType="Int")] Nullable<int> planId, [Parameter(Name="JobId", DbType="Int")] Nullable<int> jobId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, taskId, planId, jobId);
            return (int)result.ReturnValue;
        }

        [Function(Name="dbo.SendTicketLink")]
        public int SendTicketLink([Parameter(Name="UID", DbType="Int")] Nullable<int> uID, [Parameter(Name="TaskId", DbType="Int")] Nullable<int> taskId, [Parameter(Name="ResourceId", DbType="Int")] Nullable<int> resourceId, [Parameter(Name="LinkKey", DbType="NVarChar(255)")] string linkKey)
        {
            // LinkKey may be null, as when TicketDomainService finds no stored key for the
            // resource.
            IExecuteResult result = this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), uID, taskId, resourceId, linkKey);
            return (int)result.ReturnValue;
        }
    }
}
