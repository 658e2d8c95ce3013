/*
 * Loads Pagero application response rows through OrmLite on the Db connection inherited from the
 * Repository base, filtered by the invoice they belong to.
 */
namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;

using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

public class PageroApplicationResponseRepository : Repository<PageroApplicationResponseModel>,
    IPageroApplicationResponseRepository
{
    public PageroApplicationResponseRepository(IDbConnector dbConnector) : base(dbConnector)
    {
    }

    /// <summary>
    /// Returns all PageroApplicationResponse records for a given Invoice Id.
    /// </summary>
    public async Task<IReadOnlyList<PageroApplicationResponseModel>> GetByInvoiceId(int invoiceId)
    {
        // Matches on InvoiceId alone, so every response stored for that invoice is returned, or an
        // empty list when there are none.
        var expression = Db.From<PageroApplicationResponseModel>()
            .Where(x => x.InvoiceId == invoiceId);
        
        return await Db.SelectAsync(expression);
    }
}
