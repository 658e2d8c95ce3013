#pragma warning disable 1591

using System.Data.Linq;
using System.Linq;

namespace WorkBook.Server.Services.FinanceAdministrator.Followup
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class FinAccountCreationApprovalDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		public FinAccountCreationApprovalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public FinAccountCreationApprovalDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public FinAccountCreationApprovalDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public FinAccountCreationApprovalDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public FinAccountCreationApprovalDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<GeneralFinancialCreationApprovalStatus> GeneralFinancialCreationApprovalStatus
		{
			get
			{
				return this.GetTable<GeneralFinancialCreationApprovalStatus>();
			}
		}

		public System.Data.Linq.Table<TableChangeLogView> TableChangeLogViews
		{
			get
			{
				return this.GetTable<TableChangeLogView>();
			}
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpJobMileage", IsComposable=true)]
        public IQueryable<GetAdminFollowUpJobMileageResult> GetAdminFollowUpJobMileage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
            return this.CreateMethodCallQuery<GetAdminFollowUpJobMileageResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId, scope);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpJobMatExp", IsComposable=true)]
        public IQueryable<GetAdminFollowUpJobMatExpResult> GetAdminFollowUpJobMatExp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
            return this.CreateMethodCallQuery<GetAdminFollowUpJobMatExpResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId, scope);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpJobSubsistenceAllowance", IsComposable=true)]
        public IQueryable<GetAdminFollowUpJobSubsistenceAllowanceResult> GetAdminFollowUpJobSubsistenceAllowance([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
            return this.CreateMethodCallQuery<GetAdminFollowUpJobSubsistenceAllowanceResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId, scope);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminFollowUpPersonalExpenseEntry", IsComposable=true)]
        public IQueryable<GetAdminFollowUpPersonalExpenseEntryResult> GetAdminFollowUpPersonalExpenseEntry([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope)
		{
            return this.CreateMethodCallQuery<GetAdminFollowUpPersonalExpenseEntryResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId, scope);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpReject")]
		public int JobMatExpReject([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RejectComment", DbType="NVarChar(250)")] string rejectComment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, jobMatExpId, rejectComment);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatExpDelete")]
		public int JobMatExpDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, jobMatExpId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
        public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
            return this.CreateMethodCallQuery<EnumTableResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdministrativeApproval")]
		public int AdministrativeApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApproverType", DbType="Int")] System.Nullable<int> approverType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, approverType, refId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetAdminAbsenceRequestForApproval", IsComposable=true)]
        public IQueryable<GetAdminAbsenceRequestForApprovalResult> GetAdminAbsenceRequestForApproval([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId)
		{
            return this.CreateMethodCallQuery<GetAdminAbsenceRequestForApprovalResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), compId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AbsenceRequestDelete")]
		public int AbsenceRequestDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AbsenceRequestId", DbType="Int")] System.Nullable<int> absenceRequestId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), uID, absenceRequestId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
