/*
 * Data-access contract asking whether a price is final-invoiced, with a nullable answer.
 */
namespace WorkBook.Jobs.DataAccess;

public interface IJobPricePaymentScheduleDbContext
{
    Task<bool?> IsFinalInvoiced(int priceId);
}
