/*
 * Adds to the LINQ to SQL context a call of dbo.FinGetVouchSeq, which takes a company, a sequence,
 * a sequence code and a bank account. It hands back a voucher number through the ref argument,
 * together with the procedure's integer return value.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	// The voucher sequence procedure that the client's FinanceEndDomainContext calls (mapped as the built general ledger
	// entry context maps it).
	public partial class FinancialEndDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinGetVouchSeq")]
		public int FinGetVouchSeq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FinSeqId", DbType="Int")] System.Nullable<int> finSeqId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="nvarchar(50)")] ref string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SeqCd", DbType="nvarchar(10)")] string seqCd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BankArpAccId", DbType="Int")] System.Nullable<int> bankArpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, finSeqId, vouchNo, seqCd, bankArpAccId);
			// Index 2 is the third mapped parameter, VouchNo, counted from compId. Reordering the
			// parameters would make this read another value.
			vouchNo = ((string)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
	}
}
