/*
 * Persists links between jobs and invoice batches, and checks that the rows those links point to
 * exist. InsertAll adds a list of links inside one transaction and writes each new identity back
 * into its object. Two update methods each change a single column of one link, found by id. The
 * existence checks query invoices, job billing plans and invoice batches through the same
 * connector.
 */
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Jobs.DataAccess;

public class JobInvoicesBatchConnectionDbContext : IJobInvoicesBatchConnectionDbContext
{
    private readonly IDbConnector _dbConnector;

    public JobInvoicesBatchConnectionDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
    }
    
    /// <summary>
    /// Inserts one statement per item in list order and sets each item's Id from the selected
    /// identity. The same list instance is returned, so callers see the new ids on their own
    /// objects. An empty list runs no insert and comes back empty.
    /// </summary>
    public async Task<List<JobInvoicesBatchConnection>> InsertAll(List<JobInvoicesBatchConnection> jobInvoicesBatchConnections)
    {
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            foreach (var x in jobInvoicesBatchConnections)
            {
                var id = await _dbConnector.Db.InsertAsync<JobInvoicesBatchConnection>(x, selectIdentity: true);
                x.Id = (int)id;
            }
        });

        return jobInvoicesBatchConnections;
    }

    public async Task UpdateInvoiceId(int id, int invoiceId)
    {
        // UpdateOnlyAsync writes only the InvoiceId column. An id that matches no row updates zero
        // rows without an error.
        await _dbConnector.Db.UpdateOnlyAsync<JobInvoicesBatchConnection>(() => new JobInvoicesBatchConnection()
        {
            InvoiceId = invoiceId
        }, x=>x.Id == id);
    }

    public async Task UpdateErrorDetails(int id, string errorDetails)
    {
        await _dbConnector.Db.UpdateOnlyAsync<JobInvoicesBatchConnection>(() => new JobInvoicesBatchConnection()
        {
            ErrorDetails = errorDetails
        }, x=>x.Id == id);
    }
    
    public async Task<bool> InvoiceExists(int invoiceId)
    {
        return await _dbConnector.Db.ExistsAsync<Invoice>(x => x.Id == invoiceId);
    }
    
    /// <summary>
    /// Counts the rows matched for the given ids and returns true only when that count equals the
    /// list's Count, which includes any repeated ids.
    /// </summary>
    public async Task<bool> JobBillingPlansExist(List<int> billingPlanIds)
    {
        var query = _dbConnector.Db.From<JobPricePaymentSchedule>();

        query.WBIn(x => x.Id, billingPlanIds);
        
        var result = await _dbConnector.Db.WBCountAsync(query);

        return result == billingPlanIds.Count;
    }
    
    public async Task<bool> JobInvoicesBatchExist(List<int> jobInvoicesBatchIds)
    {
        var query = _dbConnector.Db.From<InvoicesBatch>();

        query.WBIn(x => x.Id, jobInvoicesBatchIds);
        
        var result = await _dbConnector.Db.WBCountAsync(query);

        return result == jobInvoicesBatchIds.Count;
    }  
    
}
