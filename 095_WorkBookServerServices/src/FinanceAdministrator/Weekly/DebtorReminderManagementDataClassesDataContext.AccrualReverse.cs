/*
 * Adds to the reminder data context a mapping of the stored procedure
 * dbo.JobInvoiceAccrualReverse, which the domain service's JobInvoiceAccrualReverse calls with the
 * current user's id, a date and an accrual id.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	// The accrual reversal procedure that the client's DebtorReminderManagementDomainContext calls and the data context
	// lacked.
	public partial class DebtorReminderManagementDataClassesDataContext
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobInvoiceAccrualReverse")]
		public int JobInvoiceAccrualReverse([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date", DbType="DateTime")] System.Nullable<System.DateTime> date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobInvoiceAccrualId", DbType="Int")] System.Nullable<int> jobInvoiceAccrualId)
		{
			// ExecuteMethodCall reads the procedure and parameter mapping from this method's
			// attributes, so the arguments must stay in the method's parameter order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, date, jobInvoiceAccrualId);
			// The procedure's return value is handed back as the result; the caller treats any
			// nonzero value as an error id.
			return ((int)(result.ReturnValue));
		}
	}
}
