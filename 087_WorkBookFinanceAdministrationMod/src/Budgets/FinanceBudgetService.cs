using ServiceStack;
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.Budgets
{
    /// <summary>
    /// Reads a finance budget (FinBud) by its id. Written for 008's FinanceBudgetRequest, which 045's budget report (576)
    /// and 031's pipeline settings resolve in process and no file handled: both take a missing budget as null.
    /// </summary>
    [Authenticate]
    public class FinanceBudgetService : WorkBookService
    {
        public async Task<FinanceBudget> Get(FinanceBudgetRequest request)
        {
            var expression = Db.From<FinanceBudget>().Where(x => x.Id == request.Id);

            if (request.CompanyId != null)
            {
                expression.Where(x => x.CompanyId == request.CompanyId.Value);
            }

            if (request.Active != null)
            {
                expression.Where(x => x.Active == request.Active.Value);
            }

            // Approved is not mapped: a budget counts as approved once it has an approver or an approval date.
            if (request.Approved == true)
            {
                expression.Where(x => x.ApproverResourceId != null || x.ApproverDate != null);
            }
            else if (request.Approved == false)
            {
                expression.Where(x => x.ApproverResourceId == null && x.ApproverDate == null);
            }

            return await Db.SingleAsync(expression);
        }
    }
}
