/*
 * Adds to the follow-up data context the two list tables and the stored procedures behind the
 * to-do lists of jobs and tasks. The tables are returned as deferred queries that
 * FollowUpDomainService filters by status and responsible employee. The Get procedures take the
 * employee id, plus an optional job id for tasks, and return their rows as Job or JobTask, which
 * the domain service wraps with AsQueryable. JobStatusChange is the write path: UpdateJob sends it
 * a job's new status and close date.
 */
namespace WorkBook.Server.Services.Todo
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	/// <summary>
	/// The tables and procedures of the follow-up lists the client's FollowUpDomainContext loads: the price
	/// quotes and invoices of their tables, the jobs and tasks of procedures named after their operations (README).
	/// </summary>
	public partial class FollowUpDataClassesDataContext
	{
		/// <summary>
		/// Nothing is read from the database until a query built on this table is enumerated.
		/// </summary>
		public System.Data.Linq.Table<JobPriceList> JobPriceLists
		{
			get
			{
				return this.GetTable<JobPriceList>();
			}
		}

		public System.Data.Linq.Table<JobInvoiceList> JobInvoiceLists
		{
			get
			{
				return this.GetTable<JobInvoiceList>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobsMissingInvoice")]
		public ISingleResult<Job> GetJobsMissingInvoice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes of this method to
			// build the procedure call, so the argument order must match the parameter list. The
			// ISingleResult it returns can be enumerated only once.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId);
			return ((ISingleResult<Job>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobsExceededCloseDate")]
		public ISingleResult<Job> GetJobsExceededCloseDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId);
			return ((ISingleResult<Job>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobStatusChange")]
		public int JobStatusChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobStatusId", DbType="Int")] System.Nullable<int> newJobStatusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AcceptWriteoff", DbType="Bit")] System.Nullable<bool> acceptWriteoff, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewJobCloseDate", DbType="DateTime")] System.Nullable<System.DateTime> newJobCloseDate)
		{
			// The result is the procedure's integer return code, and UpdateJob passes
			// AcceptWriteoff as null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, newJobStatusId, acceptWriteoff, newJobCloseDate);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobsMissingPriceEstimate")]
		public ISingleResult<Job> GetJobsMissingPriceEstimate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId);
			return ((ISingleResult<Job>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTasksNotFullyBooked")]
		public ISingleResult<JobTask> GetTasksNotFullyBooked([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			// A null jobId is sent to the procedure as SQL NULL, and which rows that yields is
			// decided inside the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, jobId);
			return ((ISingleResult<JobTask>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetTaskExtraTimeRequested")]
		public ISingleResult<JobTask> GetTaskExtraTimeRequested([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, jobId);
			return ((ISingleResult<JobTask>)(result.ReturnValue));
		}
	}
}
