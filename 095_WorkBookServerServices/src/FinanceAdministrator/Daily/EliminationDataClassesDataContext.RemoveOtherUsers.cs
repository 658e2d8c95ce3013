using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	// The procedure that clears other users' eliminations of an account, which the client's EliminationDomainContext
	// calls and the designer lacked.
	public partial class EliminationDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqRemoveOtherUsersEq")]
		public int ArpEqRemoveOtherUsersEq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpAccId);
			return ((int)(result.ReturnValue));
		}
	}
}
