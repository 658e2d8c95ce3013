using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
	// The list of active jobs with an expired close date that the client's FollowUpActiveJob context loads (the
	// designer's ActiveJobsList carries no table name).
	public partial class FollowUpActiveJobDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetActiveJobList", IsComposable=true)]
		public IQueryable<ActiveJobsList> GetActiveJobList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID)
		{
			return this.CreateMethodCallQuery<ActiveJobsList>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
		}
	}
}
