namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;
	using System;

	/// <summary>
	/// The monthly WIP adjustment list as a function of the list type (the project manager's jobs or a company's),
	/// as the client's MonthlyTALRATORAdjustmentDomainContext reads it (besides the designer part).
	/// </summary>
	public partial class MonthlyTALRATORAdjustmentDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTalratorMonthlyAdjustmentFunction", IsComposable=true)]
		public IQueryable<JobTalratorMonthlyAdjustmentFunctionResult> JobTalratorMonthlyAdjustmentFunction([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="Int")] System.Nullable<int> type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowWithNoExpenditure", DbType="Bit")] System.Nullable<bool> showWithNoExpenditure, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId)
		{
			return this.CreateMethodCallQuery<JobTalratorMonthlyAdjustmentFunctionResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, type, showWithNoExpenditure, companyId);
		}
	}
}
