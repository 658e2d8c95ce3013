/*
 * Approves job prices, copies plans and purchase orders between jobs, and converts price lines
 * into invoice lines. Approval loads the job, may check its actual cost against bounds derived
 * from the summed price activity amounts, then consolidates activities, patches the price and
 * notifies the job channel. Invoice conversion has two steps: a Get that previews the stored
 * procedure's lines grouped by source job, and a Put that turns every activity of the price into
 * an invoice activity inside one transaction. The public copy requests only validate and then
 * forward their fields to internal request handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
// using WorkBook.Jobs.Module.Logic.Job.Planning.Conversation; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.IUnitOfWork; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Shared.ServiceModel.DTO.Productivity.ActualCost; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price;

public partial class JobPriceService : WorkBookService
{
    // Its Put(JobPriceCopyLinesRequest) was moved, unchanged, to the built JobPriceService.9.

    [RequiredRole("2")]
    public async Task Put(JobPriceCopyPlanRequest request)
    {
        await RunInProcessAsync(async () =>
        {
            // JobId is nullable on the public request, but the internal request needs a value, so
            // a price quote with no job is rejected before any access check or copy.
            if (request.JobId is null)
            {
                throw MessageException(MessageEnum.PriceQuoteNotConnectedToJob);
            }

            // Access to the source job is checked only when it differs from the target job;
            // copying within the same job skips this call.
            if (request.SourceJobId != request.JobId)
            {
                await ValidateJobAccessibilityAsync(request.SourceJobId);
            }

            // Every option is forwarded unchanged, with JobId unwrapped now that it is known to be
            // non-null.
            await Put(new JobPriceCopyPlanInternalRequest
            {
                JobId = request.JobId.Value,
                SourceJobId = request.SourceJobId,
                Multiply = request.Multiply,
                MultiplyValue = request.MultiplyValue,
                DayOffset = request.DayOffset,
                ModelId = request.ModelId,
                SkipStat = request.SkipStat,
                NewStat = request.NewStat,
                Approve = request.Approve,
                CopyDateSpam = request.CopyDateSpam
            });
        });
    }

    /// <summary>
    /// All work depends on the price belonging to a job: when price.JobId is zero or negative, the
    /// call returns without consolidating, patching or notifying.
    /// </summary>
    public async Task Post(JobPriceApproveInternalRequest request)
    {
        await RunInProcessAsync(async () =>
        {
            var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });

            if (price.JobId > 0)
            {
                // For jobs with a retainer master, approval is refused unless CanEditAllActivity
                // succeeds for the job.
                var priceHasRetainer = await _hasRetainerMasterLogic.HasRetainerMasterAsync(price.JobId);

                if (priceHasRetainer)
                {
                    var isValid = await _jobSetLogic.CanEditAllActivity(price.JobId);
                    if (!isValid)
                        throw MessageException(MessageEnum.SetNeedToSelectEditActivity);
                }


                var job = await Db.SingleByIdAsync<Job>(price.JobId);

                if (job == null)
                {
                    throw MessageException(MessageEnum.JobNotFound);
                }

                // This company variable acts as a status threshold: it is compared with the job's
                // current StatusId for the cost check and with request.NewStat for expense
                // creation.
                var sysVar1058 = GetCompanyVariable<decimal>(job.CompanyId, CompanyVariableEnum.SysVar1058);

                var actualCost = new ActualCost();
                var hasProductivity = job.Productivity;
                // The cost bounds check runs only when all four hold: Approve is true, the job
                // status is above the threshold, SkipSysvar1058 is not true, and the job has
                // Productivity set.
                if (request.Approve == true && job.StatusId > sysVar1058 && request.SkipSysvar1058 != true &&
                    hasProductivity)
                {
                    actualCost.JobId = job.JobID;
                    //Get actual total
                    actualCost.ActualTotal = Db.Scalar<decimal>(
                        Db.From<ActualCost>()
                            .Where(ac => ac.JobId == Convert.ToInt32(job.JobID)).Select(ac => ac.ActualTotal));

                    // An actual total of zero or below stops the approval before the bounds are
                    // computed.
                    if (actualCost.ActualTotal == null || actualCost.ActualTotal <= 0)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.JobActualCostMustBeMoreThanZero));
                    }

                    //Get price total from job price activity
                    actualCost.JobTotalAmount = Db.Scalar<decimal>(
                        Db.From<JobPriceActivity>().Where(act => act.JobId == Convert.ToInt32(job.JobID))
                            .Select(act =>
                                Sql.Sum(act.AmountNetCurrency)));
                    // decimal.Divide turns the integer percentages into decimals, so they are not
                    // cut off by integer division. For example, with a price total of 1000,
                    // SysVar1054 = 110 and SysVar1060 = 10, the max is 1000 × 1.10 = 1100 and the
                    // min is 1000 × 0.90 = 900. In that case an actual total of 950 passes and
                    // 1200 fails.
                    actualCost.MaxActualCostAllowed = actualCost.JobTotalAmount *
                                                      decimal.Divide(GetCompanyVariable<int>(job.CompanyId,
                                                          CompanyVariableEnum.SysVar1054), 100);
                    actualCost.MinActualCostAllowed = actualCost.JobTotalAmount *
                                                      decimal.Divide(100 - GetCompanyVariable<int>(job.CompanyId,
                                                          CompanyVariableEnum.SysVar1060), 100);
                    // The two checks fail with different message codes. Each message carries the
                    // min, max and actual values, so the caller can see which bound was crossed.
                    if (actualCost.ActualTotal > actualCost.MaxActualCostAllowed)
                    {
                        var messageToServer = $"Max and min values for actual cost. ";
                        messageToServer += $"MinActualCost: {actualCost.MinActualCostAllowed}, ";
                        messageToServer += $"MaxActualCost: {actualCost.MaxActualCostAllowed}, ";
                        messageToServer += $"ActualCostCalculated: {actualCost.ActualTotal}";

                        throw new WorkBookMessageException(messageToServer,
                            MessageEnum.JobActualCostMoreThanMaxAllowed);
                    }
                    else if (actualCost.ActualTotal < actualCost.MinActualCostAllowed)
                    {
                        var messageToServer = $"Max values for actual cost. ";
                        messageToServer += $"MinActualCost: {actualCost.MinActualCostAllowed}, ";
                        messageToServer += $"MaxActualCost: {actualCost.MaxActualCostAllowed}, ";
                        messageToServer += $"ActualCostCalculated: {actualCost.ActualTotal}";
                        throw new WorkBookMessageException(messageToServer,
                            MessageEnum.JobActualCostLessThanMinAllowed);
                    }
                }

                // Consolidation runs before the price is patched and before any links are deleted.
                using var sp2 = Db.SqlProc("JobPriceConsolidateActivity", new { priceid = request.PriceId });
                await sp2.ExecuteNonQueryAsync();

                // PriceId is always sent in the patch. NewStat is sent as null when absent.
                // Approve is sent as "true" when approving with RemoveLinks, and otherwise as the
                // nullable bool's own text.
                var result = await ResolveAsync<JobPrice>(
                    new JobPricePatchRequest
                    {
                        Patch = new()
                        {
                            { nameof(request.PriceId), request.PriceId.ToString() },
                            { nameof(request.NewStat), request.NewStat?.ToString() },
                            {
                                nameof(request.Approve), request.Approve.GetValueOrDefault() && request.RemoveLinks
                                    ? "true"
                                    : request.Approve.ToString()
                            }
                        }
                    }
                );

                // Links are deleted only when the request approves and also sets RemoveLinks.
                if (request.Approve.GetValueOrDefault() && request.RemoveLinks)
                {
                    await ResolveAsync<JobPriceLink>(
                        new JobPriceLinkDeleteRequest { PriceId = request.PriceId }
                    );
                }

                // The job notification carries the requested new status, even when NewStat is
                // null.
                var ev = new JobUpdatedNotification(price.JobId, request.NewStat, NotificationType.JobAction);
                SendToChannel(ev);
                var jobTitle = job.Title ?? "";

                // Expense creation is started on a worker task and not awaited, so the request
                // completes without waiting for it. When the cost check branch was skipped,
                // actualCost holds only default values.
                if (request.NewStat >= sysVar1058 && request.SkipSysvar1058 != true)
                {
                    var task = Task.Run(() => CreateExpenseAsync(jobTitle, actualCost, price.Name));
                }
            }
        });
    }

    /// <summary>
    /// Returns false when the job does not exist and true otherwise. For a retainer delivery job,
    /// it sends a job update notification for the project's master job.
    /// </summary>
    private async Task<bool> updateMasterJob(int jobId)
    {
        var job = await Db.SingleAsync(Db.From<Job>()
            .Where(x => x.JobID == jobId)
            .Select(x => new { x.ProjectRetainerDeliveryJob, x.ProjectId }));

        if (job == null)
            return false;

        if (job.ProjectRetainerDeliveryJob)
        {
            var connectedJobMaster = await Db.SelectAsync(Db.From<Job>()
                .Where(x => x.ProjectId == job.ProjectId && x.ProjectRetainerMasterJob == true).Select(x => x.JobID));

            // A project with more than one master job is rejected; otherwise the notification goes
            // to the first master found.
            if (connectedJobMaster.Count > 1)
            {
                throw new WorkBookMessageException("Only one master job is allowed");
            }

            SendToChannel(new JobUpdatedNotification(connectedJobMaster[0].JobID, connectedJobMaster[0].StatusId,
                NotificationType.JobAction));
        }

        return true;
    }

    public async Task<List<InvoiceConvertVisualization>> Get(JobPriceConvertInvoiceRequest request)
    {
        // The stored procedure returns one row per convertible line for the given price.
        var jobPriceConvertInvoiceResultList = await Db.SqlListAsync<JobPriceConvertInvoiceResult>(
            "EXEC JobPriceConvertInvoices @priceId", new { priceId = request.PriceId });
        // Groups keep the order in which each SourceJobId first appears. For example, rows from
        // source jobs 5, 5, 7 give two entries, with NumLines 2 and 1. Each entry takes its name
        // from its group's first row.
        var groupedBySource = jobPriceConvertInvoiceResultList.GroupBy(r => r.SourceJobId);
        List<InvoiceConvertVisualization> propList = [];

        foreach (var group in groupedBySource)
        {
            var numLines = group.Count();

            InvoiceConvertVisualization prop = new()
            {
                SourceJobName = group.First().Name,
                SourceJobId = group.Key,
                NumLines = numLines,
                JobPriceConvertInvoiceVisualizationResults =
                [
                    ..
                    from p in @group
                    select p
                ]
            };

            propList.Add(prop);
        }

        return propList;
    }

    // Its convertByRate was moved, unchanged, to the built JobPriceService.Copy (the line copy converts through it).

    [RequiredRole("2")]
    public async Task Put(JobPriceConvertInvoicePutRequest request)
    {
        ReuseConnection();

        var price = await ResolveAsync<JobPrice>(new JobPriceRequest { Id = request.PriceId });
        if (price == null)
            throw MessageException(MessageEnum.PriceQuoteNotFound);

        var invoice = await ResolveAsync<Invoice>(new InvoiceRequest { Id = request.InvoiceId });
        if (invoice == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceNotFound), MessageEnum.InvoiceNotFound);

        // The HashSet collapses the price's job and the invoice's job into one entry when they are
        // the same, so that job's access is checked only once.
        var jobIds = new HashSet<int>
        {
            price.JobId,
            invoice.JobId
        };

        foreach (var jobId in jobIds)
            await ResolveAsync<bool>(new JobAccessCheckRequest { Id = jobId });

        // Creating the invoice activities, moving them and recalculating the invoice all run
        // inside one transaction, together with the notification.
        await CreateTransactionAsync(async () =>
        {
            var jobPriceActivities = await Db
                .SelectAsync<JobPriceActivity>(Db.From<JobPriceActivity>()
                    .Where(a => a.PriceId == price.Id));

            foreach (var jobPriceActivity in jobPriceActivities)
            {
                // Each price activity first gets an invoice activity created from it. That
                // activity is then patched to point at the requested invoice.
                var invoiceActivity =
                    await ResolveAsync<InvoiceActivity>(
                        new CreateAutoInvoiceActivityRequest { ActivityId = jobPriceActivity.Id });

                await ResolveAsync<InvoiceActivity>(new InvoiceActivityPatchRequest
                {
                    Patch = new()
                    {
                        { nameof(InvoiceActivity.Id), invoiceActivity.Id.ToString() },
                        { nameof(InvoiceActivity.InvoiceId), request.InvoiceId.ToString() }
                    }
                });
            }

            // The invoice is recalculated once, after all activities have been moved onto it.
            await recalculateInvoice(request.InvoiceId);

            var invoiceNotification = new InvoiceDirtyCalcNotification
                { Id = invoice.Id, JobId = invoice.JobId, Type = NotificationType.JobAction };
            SendToChannel(invoiceNotification);
        });
    }

    [RequiredRole("Employee")]
    public async Task<int> Put(JobPricePurchaseOrderCopyRequest request)
    {
        // Maps the public request onto the internal copy request field by field and returns only
        // the Id of the copy it produces.
        var result = await Put(new JobPricePurchaseOrderCopyInternalRequest
        {
            Id = request.Id,
            SupplierId = request.SupplierId,
            CopyNote = request.CopyNote,
            CopyMaterialCalculation = request.CopyMaterialCalculation,
            CopyActivity = request.CopyActivity,
            ExcludeOutOfScopeActivities = request.ExcludeOutOfScopeActivities,
            SaveCalculationAndSuppliersToMaterial = request.SaveCalculationAndSuppliersToMaterial
        });

        return result.Id;
    }
}

