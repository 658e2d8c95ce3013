/*
 * Reports whether a price's final payment-schedule instalment has been invoiced by reading the
 * Invoiced flag of its FinalInvoice row through OrmLite on the injected connector's connection.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.DataAccess;

public class JobPricePaymentScheduleDbContext : IJobPricePaymentScheduleDbContext
{
    private readonly IDbConnector _dbConnector;

    public JobPricePaymentScheduleDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<bool?> IsFinalInvoiced(int priceId)
    {
        var query = _dbConnector.Db
            .From<JobPricePaymentSchedule>()
            .Where(x=>x.PriceId == priceId)
            .Where(x => x.FinalInvoice)
            .Select(x => x.Invoiced);
        // The nullable result lets a price with no final schedule row come back as null, distinct
        // from false.
        return await _dbConnector.Db.SingleAsync<bool?>(query);
    }
}
