/*
 * Creates one or more copies of a source job and then copies its child records onto each copy. The
 * job numbers come either from the ascending JobNew ids that the current user has locked in the
 * requested range, or from a single null, which makes one pass. The copy relies on shared instance
 * fields that must be set before the call: the end date, the dimension values, the mandatory
 * dimensions and the list that collects created job ids. Children are read from the source job on
 * each pass, never from an earlier copy, and each kind is copied by resolving its own duplicate
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Jobs.Module.Services
{
    /// <summary>
    /// What the job duplicate (Any(JobDuplicateRequest), JobService.DuplicateJob) prepares and no file of the tree declares, written
    /// from that caller and the request's flags: the fields it fills and the copy itself. Each new job (one, or one for
    /// each number of the locked sequence) is created through this service's job create, marked as a copy, with the
    /// prepared dates, status, mandatory dimensions and billable flag; then the other dimension values and, by the
    /// request's Copy flags, the job descriptions, schedules, price quotes, invoices and purchase orders of the original
    /// job are copied onto it through their own duplicate requests.
    /// </summary>
    public partial class JobService
    {
        /// <summary>
        /// Used as EndDate for every created job. A null value passes null to the job create.
        /// </summary>
        private DateTime? duplicatedEndDate;
        /// <summary>
        /// Extra dimension values applied to each new job. It must not be null, because its Data is
        /// read on every pass.
        /// </summary>
        private DimensionValue dimensionvalues;
        /// <summary>
        /// It must not be null, since each create request copies it through the Dictionary
        /// constructor.
        /// </summary>
        private Dictionary<int, int> MandatoryDimensions;
        private DimensionValueData duplicatedJobDeliveryDimension;
        /// <summary>
        /// Ids of every job created are appended here. It is not cleared in this method, so it must
        /// exist before the call.
        /// </summary>
        private List<int> createdJobs;
        private CustomerCompanyPermission customerCompanyPermission;

        private async System.Threading.Tasks.Task InnerCreateDuplicate(JobViewVisualization job, JobDuplicateRequest request)
        {
            // With the sequence flag set, each locked id within [SequenceStart, SequenceEnd] gives
            // one job. For example, a range of 1000 to 1002 with locks on 1000 and 1002 gives two
            // jobs, in that order. If no rows match, the list is empty and nothing is created.
            var jobNumbers = request.CreateJobNumSequence
                ? (await Db.ColumnAsync<int>(Db.From<JobNew>()
                    .Where(x => x.RecordLockUserId == UserSession.UserId && x.Id >= request.SequenceStart && x.Id <= request.SequenceEnd)
                    .OrderBy(x => x.Id)
                    .Select(x => x.Id))).Select(x => (int?)x).ToList()
                : new List<int?> { null };

            // Read once and shared by every create request. It stays null when folder
            // configuration is not copied.
            var folderIds = request.CopyFolderConfiguration
                ? await Db.ColumnAsync<int>(Db.From<JobFolder>().Where(x => x.JobId == job.Id).Select(x => x.JobFolderId))
                : null;

            // Everything below runs once per number, so a sequence of three gets three full sets
            // of children.
            foreach (var jobNumber in jobNumbers)
            {
                // The name falls back to the source job's name when NewJobName is null or empty,
                // and the project falls back to the source job's project when ProjectId is null.
                // Each request gets its own copy of the mandatory dimensions, so a change to one
                // request's dictionary does not reach the shared field.
                var created = await ResolveAsync(new JobCreateRequest
                {
                    CompanyId = job.CompanyId,
                    Name = string.IsNullOrEmpty(request.NewJobName) ? job.JobName : request.NewJobName,
                    ProjectId = request.ProjectId ?? job.ProjectId,
                    JobStatusId = job.StatusId,
                    JobTypeId = job.JobTypeId,
                    CompanyDepartmentId = job.CompanyDepartmentId,
                    DeliveryDate = job.LeveringsDato,
                    StartDate = job.StartDate,
                    EndDate = duplicatedEndDate,
                    TeamId = job.TeamId,
                    JobManagerResourceId = job.ResponsibleId,
                    Chargeable = request.IsBillable,
                    DebtorId = job.DebtorId,
                    PriceListId = job.PricelistID,
                    ContactResourceId = job.ContactId,
                    SalesManagerId = job.SalesManagerEmpId,
                    ProductionManagerId = job.ProductionManagerEmpId,
                    FinanceManagerEmployeeId = job.FinanceManagerEmployeeId,
                    CustomerOrderNumber = job.CustomerOrderNumber,
                    DeliveryDebtorId = job.DeliveryDeptorId,
                    MandatoryDimensions = new Dictionary<int, int>(MandatoryDimensions),
                    JobId = jobNumber,
                    FolderIds = folderIds,
                    Copied = true
                });
                var newJobId = created.JobId;
                createdJobs.Add(newJobId);

                // A null Data makes the comparison false, so it is skipped just like an empty
                // list.
                if (dimensionvalues.Data?.Count > 0)
                {
                    await ResolveAsync((object)new DimensionValue
                    {
                        // The target is the new job, under the job reference key.
                        Id = newJobId,
                        Key = DimensionReferenceKey.Job,
                        Data = dimensionvalues.Data
                    }, "POST", null);
                }

                if (request.CopyDetailedDescription)
                {
                    // Ids are queried against the source job on every pass, not against the
                    // previous copy.
                    foreach (var descriptionId in await Db.ColumnAsync<int>(Db.From<JobDetail>().Where(x => x.JobId == job.Id).Select(x => x.Id)))
                        await ResolveAsync(new JobDescriptionCopyRequest { Id = descriptionId, TargetJobId = newJobId });
                }

                if (request.CopySchedule)
                {
                    // Every plan of the source job is duplicated with the same flags and the same
                    // new start date, whichever sequence number is being filled.
                    foreach (var planId in await Db.ColumnAsync<int>(Db.From<JobPlan>().Where(x => x.JobId == job.Id).Select(x => x.Id)))
                        await ResolveAsync(new JobPlanDuplicateRequest
                        {
                            Id = planId,
                            TargetJobId = newJobId,
                            CopyTaskRes = request.CopyTaskRes,
                            CopyResHrs = request.CopyResHrs,
                            CopyBriefings = request.CopyBriefing,
                            ActivateNewPlan = request.ActivatePlan,
                            NewStartDate = request.PlanStartDate
                        });
                }

                if (request.CopyPriceQuote)
                {
                    // Unlike invoices, price quotes also receive the only-null-or-zero update
                    // flag.
                    foreach (var priceId in await Db.ColumnAsync<int>(Db.From<JobPrice>().Where(x => x.JobId == job.Id).Select(x => x.Id)))
                        await ResolveAsync(new JobPriceDuplicateRequest
                        {
                            Id = priceId,
                            NewJobId = newJobId,
                            CopyMark = request.SetCopyMark,
                            UpdatePrice = request.UpdateHourPrices,
                            UpdatePriceHours = request.UpdatePriceHours,
                            UpdatePriceMaterials = request.UpdatePriceMaterials,
                            UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                            UpdatePricePurchases = request.UpdatePricePurchases,
                            UpdatePriceOnlyNullOrZero = request.UpdatePriceOnlyNullOrZero
                        });
                }

                if (request.CopyInvoice)
                {
                    // UpdateHourPrices is passed as the invoice's general UpdatePrice flag.
                    foreach (var invoiceId in await Db.ColumnAsync<int>(Db.From<Invoice>().Where(x => x.JobId == job.Id).Select(x => x.Id)))
                        await ResolveAsync(new InvoiceDuplicateRequest
                        {
                            OriginalInvoiceId = invoiceId,
                            JobId = newJobId,
                            UpdatePrice = request.UpdateHourPrices,
                            UpdatePriceHours = request.UpdatePriceHours,
                            UpdatePriceMaterials = request.UpdatePriceMaterials,
                            UpdatePriceProfitMargin = request.UpdatePriceProfitMargin,
                            UpdatePricePurchases = request.UpdatePricePurchases
                        });
                }

                if (request.CopyPurchaseOrder)
                {
                    // Purchase orders are copied last and take only their source id and the new
                    // job id.
                    foreach (var purchaseOrderId in await Db.ColumnAsync<int>(Db.From<PurchaseOrder>().Where(x => x.JobId == job.Id).Select(x => x.Id)))
                        await ResolveAsync(new PurchaseOrderDuplicateRequest { Id = purchaseOrderId, JobId = newJobId });
                }
            }
        }
    }
}
