/*
 * Clears the invoice link on a job price's payment schedule rows through OrmLite, using the
 * connection held by the injected connector.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using ServiceStack.OrmLite;

namespace WorkBook.Jobs.DataAccess;

public class JobPriceDbContext : IJobPriceDbContext
{

    private readonly IDbConnector _dbConnector;

    public JobPriceDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task RemoveBillingPlanAndInvoiceLink(int sourcePriceId)
    {
        // Only InvoiceId and Invoiced are written, on every schedule row whose PriceId matches;
        // the rows' other columns keep their values.
        await _dbConnector.Db.UpdateOnlyAsync(() => new JobPricePaymentSchedule
        {
            InvoiceId = null,
            Invoiced = false
        }, x => x.PriceId == sourcePriceId);
    }

}
