/*
 * Returns the debtor sync overview for the company id in the request by handing it to a logic
 * command; no access check is made here and nothing else from the request is passed on.
 */
using ServiceStack;
using WorkBook.Logic.Debtor;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

using DebtorOverview = WorkBook.Logic.Debtor.DebtorOverview;
using WorkBook.Logic.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;
    
public partial class DebtorService
{
    public async Task<DebtorOverview> Get(DebtorSyncOverviewGetRequest request)
    {
        return await new GetDebtorOverviewSyncCommand
        {
            CompanyId = request.CompanyId
        }.ExecuteAsync();
    }
}
