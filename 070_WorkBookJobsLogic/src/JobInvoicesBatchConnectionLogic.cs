/*
 * Records which jobs, and for billing plans which plan, belong to an invoice batch, and later
 * stores each row's outcome. InsertJobInvoicesBatchConnection fills in the batch parameter,
 * gathers time-and-material job ids and job/billing-plan id pairs for the requested flow types,
 * checks that the referenced jobs, batches and plans exist, and inserts all rows together.
 * UpdateInvoiceId and UpdateErrorDetails write the result of processing one connection row, either
 * the created invoice or an error message.
 */
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.DataAccess.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.Logic;

public class JobInvoicesBatchConnectionLogic: IJobInvoicesBatchConnectionLogic
{
    private readonly IJobInvoicesBatchConnectionDbContext _dbContext;
    private readonly ITimeAndMaterialInvoiceDbContext _timeAndMaterialInvoiceDbContext;
    private readonly IJobBillingPlanInvoiceDbContext _jobBillingPlanInvoiceDbContext;
    private readonly IJobQuerier _jobQuerier;
    private readonly PelreTiaResolver _wbResolver;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

    public JobInvoicesBatchConnectionLogic(
        IJobInvoicesBatchConnectionDbContext dbContext,
        ITimeAndMaterialInvoiceDbContext timeAndMaterialInvoiceDbContext,
        IJobBillingPlanInvoiceDbContext jobBillingPlanInvoiceDbContext,
        IJobQuerier jobQuerier,
        PelreTiaResolver wbResolver,
        IConfigurationFromDbGetter configurationFromDbGetter)
    {
        _dbContext = dbContext;
        _timeAndMaterialInvoiceDbContext = timeAndMaterialInvoiceDbContext;
        _jobBillingPlanInvoiceDbContext = jobBillingPlanInvoiceDbContext;
        _jobQuerier = jobQuerier;
        _wbResolver = wbResolver;
        _configurationFromDbGetter = configurationFromDbGetter;
    }

    /// <summary>
    /// Inserts processing status bases on batch invoice type.
    /// For timeandmaterial invoice type, it inserts with the job id.
    /// For invoice at progress invoice type, it inserts with the job id and the job billing plan id
    /// </summary>
    public async Task InsertJobInvoicesBatchConnection(int jobInvoicesBatchId, JobInvoicesBatchParameter jobInvoicesBatchParameter)
    {
        // Both values are written onto the caller's parameter object before it is passed to the id
        // queries below, so the caller sees them changed after the call.
        jobInvoicesBatchParameter.AllowInvoiceForNonBillableJob = _configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.AllowInvoiceForNonBillableJob);
        
        // The ids of the jobs returned for this GET become the AccessibleJobIds list.
        var simpleJobVisualizations = await _wbResolver.ResolveAsync<List<JobSimpleVisualization>>(new JobSimpleVisualizationsRequest(), "GET");
        jobInvoicesBatchParameter.AccessibleJobIds = simpleJobVisualizations.Select(x => x.Id).ToList();
        
        var jobInvoicesBatchConnections = new List<JobInvoicesBatchConnection>();

        // Each requested flow type adds its own rows; a job returned by both queries gets one row
        // per type, and the billing-plan query can give one job several rows, one per returned
        // pair.
        if (jobInvoicesBatchParameter.BatchInvoiceTypeIds.Contains(BatchInvoiceProcessFlowType.TimeAndMaterial))
        {
            var timeMaterialJobIds = await _timeAndMaterialInvoiceDbContext.GetTimeAndMaterialJobIds(jobInvoicesBatchParameter);
            foreach (var jobId in timeMaterialJobIds)
            {
                jobInvoicesBatchConnections.Add(new JobInvoicesBatchConnection
                {
                    JobId = jobId,
                    ProcessFlowTypeId = (int)BatchInvoiceProcessFlowType.TimeAndMaterial,
                    JobInvoicesBatchId = jobInvoicesBatchId
                });
            }
        }

        if (jobInvoicesBatchParameter.BatchInvoiceTypeIds.Contains(BatchInvoiceProcessFlowType.JobBillingPlan))
        {
            var jobBillingIds = await _jobBillingPlanInvoiceDbContext.GetJobAndBillingPlanIdsForBatchInvoiceConnection(jobInvoicesBatchParameter);
            foreach (var (jobId, billingPlanId) in jobBillingIds)
            {
                jobInvoicesBatchConnections.Add(new JobInvoicesBatchConnection
                {
                    JobId = jobId,
                    JobBillingPlanId = billingPlanId,
                    ProcessFlowTypeId = (int)BatchInvoiceProcessFlowType.JobBillingPlan,
                    JobInvoicesBatchId = jobInvoicesBatchId
                });
            }
        }
        
        // With nothing collected, the method returns before validating or inserting, so an empty
        // selection is not an error.
        if (!jobInvoicesBatchConnections.Any())
        {
            return;
        }

        // Validation runs over the whole list first, so one missing job, batch or plan throws and
        // nothing is inserted.
        await ValidateJobInvoiceBatchConnection(jobInvoicesBatchConnections);
        await _dbContext.InsertAll(jobInvoicesBatchConnections);
    }
    
    /// <summary>
    /// validates the record before inserting
    /// </summary>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task ValidateJobInvoiceBatchConnection(List<JobInvoicesBatchConnection> jobInvoicesBatchConnections)
    {
        // Job and batch ids are collected without duplicates, while billing plan ids are added as
        // they come.
        var jobIds = new List<int>();
        var jobInvoicesBatchIds = new List<int>();
        var billingPlanIds = new List<int>();

        foreach (var jobInvoicesBatchConnection in jobInvoicesBatchConnections)
        {
            if (!jobIds.Contains(jobInvoicesBatchConnection.JobId))
            {
                jobIds.Add(jobInvoicesBatchConnection.JobId);
            }
            
            if (!jobInvoicesBatchIds.Contains(jobInvoicesBatchConnection.JobInvoicesBatchId))
            {
                jobInvoicesBatchIds.Add(jobInvoicesBatchConnection.JobInvoicesBatchId);
            }

            // Only billing-plan rows that have a plan id contribute, so time-and-material rows
            // never take part in the plan check.
            if (jobInvoicesBatchConnection.ProcessFlowTypeId == (int)BatchInvoiceProcessFlowType.JobBillingPlan &&
                jobInvoicesBatchConnection.JobBillingPlanId != null)
            {
                billingPlanIds.Add(jobInvoicesBatchConnection.JobBillingPlanId.Value);
            }
        }

        // Each check covers the whole id list at once, so the messages do not say which id failed.
        if (!await _jobQuerier.JobsExist(jobIds))
        {
            throw new WorkBookServerException($"Job id does not exist.");
        }
        
        if (!await _dbContext.JobInvoicesBatchExist(jobInvoicesBatchIds))
        {
            throw new WorkBookServerException($"Job invoices batch id does not exist.");
        }

        // Skipped when no plan ids were gathered, for example in a batch made only of
        // time-and-material rows.
        if (billingPlanIds.Any() && !await _dbContext.JobBillingPlansExist(billingPlanIds))
        {
            throw new WorkBookServerException($"Job billing plan does not exist.");
        }
    }
    
    /// <summary>
    /// validates the existence of invoice id in system before update job batch connection table invoice id
    /// </summary>
    /// <exception cref="WorkBookServerException"></exception>
    public async Task UpdateInvoiceId(int Id, int invoiceId)
    {
        // Id is the batch connection row; when invoiceId is not found, the row is not updated and
        // the exception propagates to the caller.
        if (!await _dbContext.InvoiceExists(invoiceId))
        {
            throw new WorkBookServerException($"Invoice does not exist.");
        }

        await _dbContext.UpdateInvoiceId(Id, invoiceId);
    }

    /// <summary>
    /// updates the error details
    /// </summary>
    public async Task UpdateErrorDetails(int Id, string errorDetails)
    {
        // Passes straight to the data context; the billing-plan invoice loop uses it to store a
        // row's exception message.
        await _dbContext.UpdateErrorDetails(Id, errorDetails);
    }
}
