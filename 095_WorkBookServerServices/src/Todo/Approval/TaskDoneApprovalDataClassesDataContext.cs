/*
 * Gives the task-completion approval service the EmpListBasics table plus four database calls. One
 * composable function lists completed tasks for a resource. Three stored procedures each return an
 * integer code: two approve or reject one item, and one adds an approver to a task resource.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;
	using System.Linq;
	using System;

	/// <summary>
	/// The tables and functions that the TaskDoneApprovalDomainService reads and calls for the client's WorkBook.Server.Services.Todo.Approval.TaskDoneApprovalDomainContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class TaskDoneApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single mapping source is shared by every instance, so the attribute mapping for this
		/// context type is built only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Uses the configured connection string named ConnectionString. A missing entry makes the
		/// indexer return null and this constructor throw.
		/// </summary>
		public TaskDoneApprovalDataClassesDataContext() :
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public TaskDoneApprovalDataClassesDataContext(string connection) :
				base(connection, mappingSource)
		{
		}

		public TaskDoneApprovalDataClassesDataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Returns LINQ to SQL's table object for EmpListBasic in this context. Queries built on it
		/// are translated to SQL and run when enumerated.
		/// </summary>
		public System.Data.Linq.Table<EmpListBasic> EmpListBasics
		{
			get
			{
				return this.GetTable<EmpListBasic>();
			}
		}

		/// <summary>
		/// The C# name differs from the database function dbo.TaskDoneApprovalList; the Function
		/// attribute, not the method name, decides what is called.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskDoneApprovalList", IsComposable=true)]
		public IQueryable<TaskDoneApprovalListResult> GetTaskDoneApprovalList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			return this.CreateMethodCallQuery<TaskDoneApprovalListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resourceId);
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResDoneApprove")]
		public int TaskResDoneApprove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemId", DbType="Int")] System.Nullable<int> itemId)
		{
			// Calls dbo.TaskResDoneApprove with UID and ItemId, and returns the procedure's
			// integer return code.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, itemId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskResDoneReject")]
		public int TaskResDoneReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemId", DbType="Int")] System.Nullable<int> itemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(MAX)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, itemId, rejectComment);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TaskRessApproverAdd")]
		public int TaskRessApproverAddSP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaskRessId", DbType="Int")] System.Nullable<int> taskRessId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewApproverResourceId", DbType="Int")] System.Nullable<int> newApproverResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(MAX)")] string comment)
		{
			// Mapped to dbo.TaskRessApproverAdd despite the SP suffix on the method name.
			// Arguments go in the order UID, TaskRessId, NewApproverResourceId, Comment, and a
			// null argument reaches the procedure as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, taskRessId, newApproverResourceId, comment);
			return ((int)(result.ReturnValue));
		}
	}
}
