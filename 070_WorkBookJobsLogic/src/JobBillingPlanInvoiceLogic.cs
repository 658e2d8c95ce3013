/*
 * Turns the payment-schedule rows of one invoice batch into invoices, one row at a time. For each
 * row it reuses the connection, opens a transaction, looks up the customer company permission,
 * creates an invoice, copies the scheduled payment onto it and stores the new invoice id on the
 * row's batch connection through IJobInvoicesBatchConnectionLogic. An exception for a row is
 * written as error details on that same connection row, and the loop goes on with the next row.
 * GetDebtorId picks the debtor for each new invoice from the job's debtor list.
 */
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.DTO;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Logic;

public class JobBillingPlanInvoiceLogic: IJobBillingPlanInvoiceLogic
{
    /// <summary>
    /// Resolver through which the customer permission, invoice, payment-scheme and debtor requests
    /// in this class are sent.
    /// </summary>
    private readonly PelreTiaResolver _wbResolver;
    private readonly IJobBillingPlanInvoiceDbContext _dbContext;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly IDbConnector _dbConnector;
    private readonly IJobInvoicesBatchConnectionLogic _jobInvoicesBatchConnectionLogic;
    /// <summary>
    /// Asked to reuse the connection before each row's transaction is started.
    /// </summary>
    private readonly IConnectionReuser _connectionReuser;

    public JobBillingPlanInvoiceLogic(PelreTiaResolver wbResolver,
        IJobBillingPlanInvoiceDbContext dbContext,
        IConfigurationFromDbGetter configurationFromDbGetter,
        IDbConnector dbConnector,
        IJobInvoicesBatchConnectionLogic jobInvoicesBatchConnectionLogic,
        IConnectionReuser connectionReuser)
    {
        _wbResolver = wbResolver;
        _dbContext = dbContext;
        _configurationFromDbGetter = configurationFromDbGetter;
        _dbConnector = dbConnector;
        _jobInvoicesBatchConnectionLogic = jobInvoicesBatchConnectionLogic;
        _connectionReuser = connectionReuser;
    }
    
    /// <summary>
    /// Creates invoice considering job pricing plan and payment schedule
    /// </summary>
    /// <param name="jobInvoicesBatchId">jobInvoicesBatchId</param>
    /// <param name="toDate">toDate</param>
    public async Task CreateBatchInvoiceForJobPricePaymentSchedule(int jobInvoicesBatchId, DateTime toDate)
    {
        // Read once for the whole batch and used as the activity for every copied payment scheme.
        var defaultActivityId = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.DefaultActivityExternal);
        
        // Each returned row carries its own customer, company, job, debtor, payment and batch
        // connection ids.
        foreach (var billingPlan in await _dbContext.GetJobPricePaymentScheduleForInvoicing(jobInvoicesBatchId))
        {
            // The try wraps a single row, so one failing row does not stop the rows after it; its
            // message is saved instead.
            try
            {
                // Called inside the loop rather than once, so the reuse call comes before every
                // row's transaction.
                _connectionReuser.ReuseConnection();
                await _dbConnector.CreateTransactionAsync(async () =>
                {
                    // When this permission has an LCID, that LCID takes priority over the plan's
                    // own LCID on the invoice.
                    var customerCompanyPermission = await _wbResolver.ResolveAsync<CustomerCompanyPermission>(
                        new CustomerCompanyPermissionCustomerCompanyRequest
                        {
                            ClientId = billingPlan.CustomerId, 
                            CompanyId = billingPlan.CompanyId
                        }, "GET");
                    
                    // The debtor lookup is awaited while the request is built, so it runs before
                    // the invoice is created; the invoice date is the batch's toDate and all four
                    // flags are fixed at false.
                    var invoice = await _wbResolver.ResolveAsync<Invoice>(new InvoiceNewRequest
                    {
                        JobId = billingPlan.JobId,
                        InvoiceType = billingPlan.InvoiceType,
                        InvoiceDate = toDate,
                        LCID = customerCompanyPermission.LCID ?? billingPlan.LCID,
                        CurrencyId = billingPlan.CurrencyId,
                        DebtorId = await GetDebtorId(billingPlan.JobId, billingPlan.DebtorId, billingPlan.CustomerId, billingPlan.CompanyId),
                        SubtractOnAccountInvoice = false,
                        DoNotCapitalize = false,
                        SubtractCreditNotes = false,
                        ConsolidatedInvoice = false
                    }, "PUT");
                    
                    // Copies exactly one scheduled payment, this row's PaymentId, onto the invoice
                    // just created, with the row's invoice text and the default activity read
                    // above.
                    await _wbResolver.ResolveAsync<bool>(new CopyPriceQuotePaymentSchemeToInvoiceRequest
                    {
                        Id = invoice.Id,
                        InvouceText = billingPlan.InvoiceText,
                        PaymentId = new List<int>{billingPlan.PaymentId},
                        ActivityId = defaultActivityId
                    }, "PUT");

                    // Throws if the invoice id is not found; that exception reaches the catch
                    // below and ends up as the row's error details.
                    await _jobInvoicesBatchConnectionLogic.UpdateInvoiceId(billingPlan.InvoicesBatchConnectionId, invoice.Id);
                });
            }
            catch (Exception ex)
            {
                // Only the exception message is stored, keyed by the batch connection row rather
                // than the job.
                await _jobInvoicesBatchConnectionLogic.UpdateErrorDetails(billingPlan.InvoicesBatchConnectionId, ex.Message);
            }
        }
    }

    /// <summary>
    /// Get debtor Id in following priority.
    /// If one debtor found for the job return the debtor id
    /// If multiple debtor found,
    /// 1. validate the debtor id found at job
    /// 2. if not applicable, look for primary debtor id
    /// 3. return first debtor in the list
    /// </summary>
    public async Task<int?> GetDebtorId(int jobId, int? jobDebtorId, int customerId, int companyId)
    {
        // Requests the job's debtors with IncludeBlocked set to false.
        var debtorResult = await _wbResolver.ResolveAsync<List<DebtorListJob>>(new DebtorsJobRequest()
        {
            JobId = jobId,
            IncludeBlocked= false
        }, "GET");
        int? debtorId = null;
        // A single debtor wins outright, even when jobDebtorId names another one; an empty list
        // leaves the result null.
        if (debtorResult.Count == 1)
        {
            debtorId = debtorResult[0].Id;
        }
        else if (debtorResult.Count > 1)
        {
            var validateIdList = debtorResult.Select(x => x.Id).ToList();
            // Example: debtors 7 (not primary) and 9 (primary); jobDebtorId 7 gives 7, while
            // jobDebtorId 12 or null gives 9.
            var resultDebtorId = (jobDebtorId != null && validateIdList.Contains(jobDebtorId.Value)) 
                ? jobDebtorId 
                : debtorResult.FirstOrDefault(x => x.Primary == true)?.Id;
            
            // With no matching job debtor and no primary one, the first debtor in the list is
            // used, so a list of two or more never yields null.
            debtorId = resultDebtorId != null ? resultDebtorId : debtorResult[0].Id;
        }

        return debtorId;
    }
}
