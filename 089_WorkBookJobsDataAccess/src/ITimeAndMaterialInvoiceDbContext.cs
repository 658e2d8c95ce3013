/*
 * Data-access contract that selects time-and-material job ids for batch parameters and loads those
 * jobs per batch.
 */
using WorkBook.Jobs.DataAccess.DTO;

namespace WorkBook.Jobs.DataAccess;

public interface ITimeAndMaterialInvoiceDbContext
{
    Task<List<int>> GetTimeAndMaterialJobIds(JobInvoicesBatchParameter batchInvoicesParams);

    Task<List<TimeAndMaterialJob>> GetTimeAndMaterialJobs(int jobInvoicesBatchId);
}
