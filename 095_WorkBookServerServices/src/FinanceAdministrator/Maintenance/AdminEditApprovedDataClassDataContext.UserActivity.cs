using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance
{
	// The activity list function that the client's AdminEditApprovedDomainContext reads and the designer lacked (the
	// function whose rows the client's TimeEntryUserActivityListResult names).
	public partial class AdminEditApprovedDataClassDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TimeEntryUserActivityList", IsComposable=true)]
		public IQueryable<TimeEntryUserActivityListResult> TimeEntryUserActivityList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpId", DbType="Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RegDate", DbType="DateTime")] System.Nullable<System.DateTime> regDate)
		{
			return this.CreateMethodCallQuery<TimeEntryUserActivityListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empId, jobId, regDate);
		}
	}
}
