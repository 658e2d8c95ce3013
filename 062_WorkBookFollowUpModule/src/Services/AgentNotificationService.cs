using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
// using WorkBook.Follow_Up.DataAccess; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;

namespace WorkBook.FollowUp.Module.Services;

/// <summary>
/// Only authenticated sessions reach this service.
/// </summary>
[Authenticate]
class AgentNotificationService : WorkBookService
{
    /// <summary>
    /// Either role is enough for the caller. The agent checked is the one named by
    /// request.PersonId.
    /// </summary>
    [RequiresAnyRole("Agent", "2")]
    public async Task<bool> Post(AgentNotification139OpenSalesInvoicesRequest request)
    {
        // Returns true only when request.PersonId is the responsible resource of a client with at
        // least one matching invoice, so no matching invoices means false. A client without a
        // responsible resource is not handled separately before the int cast.
        return await RunInProcessAsync(async () =>
        {
            // get the invoices without PD together with the resource responsible for the debtor
            var invoices = await SecondaryDb.SelectAsync<dynamic>(Db.From<FA_InvoiceHeaderView>()
                .Join<FA_ClientView>((i, c) => i.DebtorId == c.ClientId)
                .Where(x => Sql.In(x.InvoiceStatus, 2, 3, 4, 5, 6, 7))
                .Select<FA_InvoiceHeaderView, FA_ClientView>((i, c) => new { i.Amount, i.InvoiceStatus, c.ResponsibleResourceId }));

            // get all unique responsible resources of the open sales invoices
            var responsibleIds = invoices.Where(x => x.Amount != 0 || x.InvoiceStatus > 10)
                .Select(x => (int)x.ResponsibleResourceId)
                .Distinct()
                .ToList();

            // check if there are open sales invoices that have no projectdeal for clients under control of this agent / agency
            return responsibleIds.Contains(request.PersonId);
        });
    }
}
