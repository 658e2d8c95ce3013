using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// Hidden from every channel. Used in-process by the invoice management filter to build the query over the
    /// invoice management rows (InvAdmList) that the current user may see, rather than to return rows.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DebtorInvoiceManagementIdsSqlExpressionRequest : IReturn<SqlExpression<DebtorInvoiceManagement>>
    {
    }
}
