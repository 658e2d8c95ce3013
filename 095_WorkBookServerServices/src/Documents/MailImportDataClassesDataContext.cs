/*
 * Maps the wbmaster tables and database routines used for importing mail through one LINQ to SQL
 * DataContext. The table properties give deferred, queryable access to the mapped entity types.
 * Routines marked composable return queries that run only when enumerated, while the others
 * execute their stored procedure at the moment of the call. MailImportConvert2Task also hands a
 * value back through a ref parameter, alongside the procedure's integer return code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Documents
{
    [Database(Name = "wbmaster")]
    public partial class MailImportDataClassesDataContext : DataContext
    {
        /// <summary>
        /// One static mapping source is shared by every instance, so each context reuses the same
        /// attribute-derived mapping instead of holding its own.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDataClassesDataContext"/> class.
        /// </summary>
        public MailImportDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDataClassesDataContext"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public MailImportDataClassesDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDataClassesDataContext"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        public MailImportDataClassesDataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDataClassesDataContext"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="mappingSource">The mapping source.</param>
        public MailImportDataClassesDataContext(string connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MailImportDataClassesDataContext"/> class.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="mappingSource">The mapping source.</param>
        public MailImportDataClassesDataContext(IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property returns this context's table for one entity type: queries built on
        /// it are translated to SQL and run when enumerated, and inserts or edits made through it
        /// are sent by SubmitChanges.
        /// </summary>
        public Table<RessMailArchive> RessMailArchives
        {
            get
            {
                return this.GetTable<RessMailArchive>();
            }
        }

        public Table<Pipeline> Pipelines
        {
            get
            {
                return this.GetTable<Pipeline>();
            }
        }

        public Table<RichTextStorage> RichTextStorages
        {
            get
            {
                return this.GetTable<RichTextStorage>();
            }
        }

        public Table<Ress> Resses
        {
            get
            {
                return this.GetTable<Ress>();
            }
        }

        public Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }

        public Table<RessProjekter> RessProjekters
        {
            get
            {
                return this.GetTable<RessProjekter>();
            }
        }

        /// <summary>
        /// Load the TreeView on MailImport page base on ressource object
        /// </summary>
        /// <param name="resourceId"></param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetMailImportTreeView", IsComposable = true)]
        public IQueryable<GetMailImportTreeViewResult> GetMailImportTreeView([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId)
        {
            // Composable, so the ResourceId filter is applied inside the database function, and
            // the returned query can be narrowed or ordered further in SQL before it runs.
            return this.CreateMethodCallQuery<GetMailImportTreeViewResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), resourceId);
        }

        /// <summary>
        /// Create Task from Email
        /// </summary>
        /// <param name="uID">user id</param>
        /// <param name="mailImportId">email id</param>
        /// <param name="taskId">created task id</param>
        /// <param name="taskName">task name</param>
        /// <param name="jobId">created job id</param>
        /// <param name="planId">job projectplan</param>
        /// <param name="phaseId">job main phase</param>
        /// <param name="activityId">job main activity</param>
        /// <param name="taskResponsibleId">job resource responsible</param>
        /// <param name="taskResourceId">job resource</param>
        /// <param name="priority">jobpriority</param>
        /// <param name="hours">worked hours</param>
        /// <param name="start">planned task start date</param>
        /// <param name="startTime">actual task start date</param>
        /// <param name="end">planned task end date</param>
        /// <param name="endTime">actual task end date</param>
        /// <param name="allowUseOffDay">allow true holidays or weekends</param>
        /// <param name="archiveMail">use arcive mail</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.MailImportConvert2Task")]
        public int MailImportConvert2Task([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MailImportId", DbType = "Int")] System.Nullable<int> mailImportId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaskId", DbType = "Int")] ref System.Nullable<int> taskId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaskName", DbType = "NVarChar(250)")] string taskName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PlanId", DbType = "Int")] System.Nullable<int> planId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PhaseId", DbType = "Int")] System.Nullable<int> phaseId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ActivityId", DbType = "Int")] System.Nullable<int> activityId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaskResponsibleId", DbType = "Int")] System.Nullable<int> taskResponsibleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TaskResourceId", DbType = "Int")] System.Nullable<int> taskResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Priority", DbType = "Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Hours", DbType = "Money")] System.Nullable<decimal> hours, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Start", DbType = "DateTime")] System.Nullable<System.DateTime> start, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "StartTime", DbType = "DateTime")] System.Nullable<System.DateTime> startTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "End", DbType = "DateTime")] System.Nullable<System.DateTime> end, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EndTime", DbType = "DateTime")] System.Nullable<System.DateTime> endTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "AllowUseOffDay", DbType = "Bit")] System.Nullable<bool> allowUseOffDay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ArchiveMail", DbType = "Int")] System.Nullable<int> archiveMail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "BookingLevel", DbType = "Int")] System.Nullable<int> bookingLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ForceFullBooking", DbType = "Bit")] System.Nullable<bool> forceFullBooking)
        {
            // The procedure runs immediately; LINQ to SQL binds these arguments by position to the
            // attributed parameters, so their order must match the method signature, and taskId
            // goes in with its current value.
            global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodBase.GetCurrentMethod())), uID, mailImportId, taskId, taskName, jobId, planId, phaseId, activityId, taskResponsibleId, taskResourceId, priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail, bookingLevel, forceFullBooking);
            // Index 2 is taskId's zero-based position (uID 0, mailImportId 1, taskId 2), so the
            // procedure's output value is copied back into the caller's ref argument; moving that
            // parameter would read back a different one.
            taskId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            // Only the procedure's integer return code is returned here; the task id reaches the
            // caller solely through taskId.
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Load Enum Data
        /// </summary>
        /// <param name="enumHdrId">EnumHdr Id</param>
        /// <returns>Enum of EnumTableResult</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.EnumTable", IsComposable = true)]
        public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EnumHdrId", DbType = "Int")] System.Nullable<int> enumHdrId)
        {
            // Composable, so the rows for enumHdrId come from a database function and can be
            // filtered or ordered in SQL before execution.
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), enumHdrId);
        }

        /// <summary>
        /// Get All Active Jobs for Resource
        /// </summary>
        /// <param name="uID">Resource ID</param>
        /// <returns>List of GetJobCustListActiveJobsResult</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.GetJobCustListActiveJobs")]
        public ISingleResult<GetJobCustListActiveJobsResult> GetJobCustListActiveJobs([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID)
        {
            // Runs the procedure at once for the given uID, unlike the composable routines above.
            IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodBase.GetCurrentMethod())), uID);
            // The single result yields the procedure's rows once; callers that need them again
            // must copy them, for example with ToList.
            return ((ISingleResult<GetJobCustListActiveJobsResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Create Contact or Angsuggestion
        /// </summary>
        /// <param name="uID">ressource id</param>
        /// <param name="mailImportId">email id</param>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.MailImportSuggestion")]
        public int MailImportSuggestion([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MailImportId", DbType = "Int")] System.Nullable<int> mailImportId)
        {
            // Executes at once, and only the procedure's integer return code comes back to the
            // caller.
            global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodBase.GetCurrentMethod())), uID, mailImportId);
            return ((int)(result.ReturnValue));

        }

        /// <summary>
        /// Like the tables above, this and the following tables share the context's connection and
        /// change tracker, so one SubmitChanges sends pending edits across all of them together.
        /// </summary>
        public Table<TypeItem> TypeItems
        {
            get
            {
                return this.GetTable<TypeItem>();
            }
        }

        public Table<MailImport> MailImports
        {
            get
            {
                return this.GetTable<MailImport>();
            }
        }

        public Table<MailImportReceiver> MailImportReceivers
        {
            get
            {
                return this.GetTable<MailImportReceiver>();
            }
        }

        public Table<MailImportAttachment> MailImportAttachments
        {
            get
            {
                return this.GetTable<MailImportAttachment>();
            }
        }
    }
}
