using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
// using WorkBook.Conversation.ServiceModel; (namespace held by no part)
// using WorkBook.Conversation.ServiceModel.Requests; (namespace held by no part)
// using WorkBook.Jobs.Logic.Logic; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings;
// using WorkBook.Shared.ServiceModel.StringDataFilters; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.InvoiceReceipt; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Jobs.BusinessModel.Dto; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Requests; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.DataAccess; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.DataAccess.JobDataAccess; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.DataAccess.JobLogDataAccess; (namespace held by no part)
// using WorkBook.Jobs.Logic.Logic.JobConnectorLogic.Requests; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Logic; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.DTO.Resource; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Logic.Requests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.InvoiceRecord; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetDataToInvoiceRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Planning; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
// using GetResourceUserRequest = WorkBook.Shared.ServiceModel.Requests.Job.GetResourceUserRequest; (type held by no part)
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using JobPatchRequest = WorkBook.Shared.ServiceModel.Requests.Job.JobPatchRequest;
// using JobCommentPatchRequest = WorkBook.Shared.ServiceModel.Requests.Job.JobCommentPatchRequest; (type held by no part)
// using User = WorkBook.Shared.ServiceModel.DTO.Resource.User; (type held by no part)
// using UserPatchRequest = WorkBook.Shared.ServiceModel.Requests.Resource.UserPatchRequest; (type held by no part)
// using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Bucket; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
// using WorkBook.Shared.ServiceModel.Requests.Job.GetApplicationToRPLAUserWithExistingCustomerProjectRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetHourTypesToJobRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetLogData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetPersonBillItemRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetProductExpenseBillItemRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetProductTimeBillItemRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetPurchaseInvoiceBillItemRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetUnedittedToBConnectedFlexProjectsRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetUsersWorkRateToJobRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.UnedittedToBConnectedFlexProject; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.TimeLogStructure; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
// using WorkBook.Shared.ServiceModel.DTO.Sales.Debtor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FlexGroup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetAvailableTransportModesRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetInternalExternalRatioChartRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetJobFolderRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetJobsInformation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetJobTimeSheetValueSettingsRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetJobValuesRequest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetProductionPersonsInformationRequests; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.GetWebsiteResolvedAccountingProductList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.ProjectPatchRequest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.UpdateWorkAssignmentTimeLogRequest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Sales.GetCustomerProjectDebtorReferenceInformation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Sales.DebtorPatchRequest; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.GetRetainerProductSelection; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.ResourceExpanse; (namespace held by no part)
// using BillItemPurchaseInvoicePatchRequest = WorkBook.Shared.ServiceModel.Requests.Job.BillItemPurchaseInvoicePatchRequest; (type held by no part)
using CustomerProjectPatchRequest = WorkBook.Shared.ServiceModel.Requests.Resources.CustomerProjectPatchRequest;
// using JobPlanningEntryPatchRequest = WorkBook.Shared.ServiceModel.Requests.Planning.JobPlanningEntryPatchRequest; (type held by no part)
// using JobPlanningPatchRequest = WorkBook.Shared.ServiceModel.Requests.Planning.JobPlanningPatchRequest; (type held by no part)

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    public partial class JobService : WorkBookService
    {
        public async Task<List<JobTeam>> Put(JobTeamAddTeamRequest request)
        {
            // The team id is stored on the job first, before the members are added.
            await Patch(new JobPatchRequest
            {
                Patch = CreatePatchDictionary(
                    new JobViewVisualization { Id = request.JobId, TeamId = request.TeamId }, true)
            });

            var responses = await Db.SelectAsync(
                Db
                    .From<SystemTeamData>()
                    .Where(x => x.TeamId == request.TeamId)
                    .Select(x => x.ResourceId));

            // Every current member of the team is added to the job with job access enabled.
            var jobTeamAddRequests =
                responses.Select(x => new JobTeamAddRequest { ResourceId = x.ResourceId, JobId = request.JobId, JobAccess = true });

            await RunInProcessAsync(async () =>
            {
                // FilterInvalid drops members who fail the existence, activity or access checks
                // instead of failing the whole request, and IgnoreUserAccess lets the resolver see
                // resources hidden from the caller.
                await ResolveAsync<List<JobTeam>>(new JobTeamAddInternalRequest
                {
                    Requests = jobTeamAddRequests.ToArray(),
                    FilterInvalid = true,
                    IgnoreUserAccess = true
                }, "PUT");
            });

            // Returns the job's full team, which also includes members that were already on the job.
            return await Db.SelectAsync<JobTeam>(x => x.JobId == request.JobId);
        }

        /// <summary>
        /// Applies a partial update to one job. Side effects run in a fixed order around
        /// po.Execute, and any job logs collected along the way are saved only after the patch has
        /// run.
        /// </summary>
        public async Task<Job> Patch(JobPatchRequest request)
        {
            var po = await this.PatchObject<Job>(request.Patch);
            {
                var jobLogs = new List<JobLog>();

                // All change flags are read here, before any step changes po.Current or calls
                // Refresh. Later steps act on these captured values, not on a re-check after the
                // patch is applied.
                var changingCompany = po.Changed(x => x.PriceGroupId) ||
                                      po.Changed(x => x.CustomerId) ||
                                      po.Changed(x => x.ResourceGroupId);

                var changingBillable = po.Changed(x => x.Billable);

                var changingDimensions = po.Changed(x => x.CustomerProjectId) ||
                                         po.Changed(x => x.GroupId) ||
                                         po.Changed(x => x.MarketId) ||
                                         po.Changed(x => x.SectorId) ||
                                         po.Changed(x => x.ServiceLineId);

                var changingPostingConfiguration = po.Changed(x => x.AccountingId) ||
                                                   po.Changed(x => x.AccountingProductId) ||
                                                   po.Changed(x => x.ProductId) ||
                                                   po.Changed(x => x.TransportModeId) ||
                                                   po.Changed(x => x.OwnerResourceLogisticsCenterId) ||
                                                   po.Changed(x => x.ServiceLogisticsCenterId) ||
                                                   po.Changed(x => x.DimensionAccountingNetVisibleId);

                // This is captured up front so the debtor copy further down depends on the state
                // before the patch.
                var updateDebtorOnDeliveryJobs = RplaRetainerDeliveryJobChanged && po.Current.ProjectRetainerDeliveryJob == true;

                await PatchJob();
                await SaveJobLogs();

                return po.Current;

                async Task<bool> PatchJob()
                {
                    // Company recalculation runs before the billable and posting checks, because
                    // those later steps read the job it returns.
                    if (changingCompany)
                    {
                        // The log entry is only buffered here. It is written by SaveJobLogs after
                        // the patch has been executed.
                        var (job, jobLog) = await this.JobChangeCompany(po.Current);
                        po.Current = job;
                        jobLogs.Add(jobLog);
                    }

                    if (changingBillable)
                    {
                        po.Current = await this.JobChangeBillable(po.Current);
                    }

                    if (changingDimensions)
                    {
                        // The customer link is refreshed from the CustomerProject row matching the
                        // job's ProjectId. Both ids sent below come from that single scalar.
                        var customerProject = Db.From<CustomerProject>()
                            .Where(x => x.Id == po.Current.ProjectId)
                            .Select(x => x.ResourceId);
                        var newCustId = await Db.ScalarAsync<int>(customerProject);
                        // The connection is handed back for reuse before the in-process Post,
                        // which performs its own database work.
                        ReuseConnection();

                        await RunInProcessAsync(async () =>
                        {
                            await UpdateJobPostingConfiguration(po, newCustId);
                        });

                        // Refresh reloads the patch state, so changes made by the
                        // customer-resource request are seen by later steps.
                        await po.Refresh();
                    }

                    var postingsExist = false;

                    // The posting lookup runs only when the company, the billable flag or the
                    // posting fields change. Otherwise postingsExist stays false.
                    if (changingPostingConfiguration | changingCompany | changingBillable)
                    {
                        // The Serializable hint holds range locks on this job's postings until the
                        // transaction ends, so no posting can be inserted between this check and
                        // Execute.
                        var postings = Db.WBFrom<FinancePosting>(SqlServerTableHint.Serializable).Where(x => x.JobId == po.Current.Id);
                        postingsExist = await ServiceStackHacks.ExistsAsync(Db, postings);
                        if (postingsExist)
                        {
                            // Once any posting exists, the posting configuration fields are reset.
                            // The rest of the patch is still applied.
                            po.ResetFields(JobFields.PostingConfigurationFields);
                        }
                    }

                    List<GetJobFolderUncListResultDTO> previousFolders = null;

                    // The folder list must be read before Execute, while the job still points at
                    // its old project. After Execute it would resolve to the new project's
                    // folders.
                    if (po.Changed(x => x.ProjectId))
                    {
                        previousFolders = await RunInProcessAsync(() => GetJobFolderUncList(po));
                    }
                    // From here on the job row holds the new values, including ProjectId and
                    // DebtorId.
                    await po.Execute();

                    // The debtor is copied to every retainer delivery job on the same project.
                    // Each copy goes through Patch again, so it gets the same side effects as a
                    // direct edit.
                    if (updateDebtorOnDeliveryJobs)
                    {
                        var retainerDeliverJobs = await Db.SelectAsync<Job>(j => j.ProjectId == po.Current.ProjectId && j.ProjectRetainerDeliveryJob == true);
                        foreach (var retainerDeliverJob in retainerDeliverJobs)
                        {
                            retainerDeliverJob.DebtorId = po.Current.DebtorId;
                            await Patch(new Shared.ServiceModel.Requests.Job.JobPatchRequest {Patch = CreatePatchDictionary(retainerDeliverJob)});
                        }
                    }

                    // Folders are moved only when the project changed. The new folder list is read
                    // after Execute, so it reflects the new project.
                    if (previousFolders != null)
                    {
                        var newFolders = await RunInProcessAsync(() => GetJobFolderUncList(po));
                        await MoveJobFolders(previousFolders, newFolders);
                        // typeId 1 is the value clients on the DocumentsUpdated channel receive
                        // for this job.
                        this.SendToChannel("DocumentsUpdated", new {typeId = 1, id = po.Current.Id, message = "Update"});
                    }

                    // Schedule history is recorded on every patch, whether or not any tracked
                    // field changed.
                    await RunInProcessAsync(() => this.UpdateJobScheduleLog(po.Current));

                    // The result is true unless postings were found and the posting fields were
                    // reset.
                    return !postingsExist;
                }

                // Each buffered log is written with its own Put, in the order it was added. An
                // empty list writes nothing.
                async Task SaveJobLogs()
                {
                    foreach (var jobLog in jobLogs)
                    {
                        await Put(jobLog);
                    }
                }
            }
        }

        /// <returns>
        ///     The job created
        /// </returns>
        /// <param name="request"></param>
        public async Task<Job> Post(Job request)
        {
            // Checks access to the job before the post is turned into a patch.
            await Get(new JobAccessCheckRequest { Id = request.Id });
            return await Patch(new JobPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }


        /// <returns>
        ///     The patched jobs.
        /// </returns>
        /// <param name="requests">The patch requests.</param>
        public async Task<List<Job>> Patch(JobPatchRequest[] requests)
        {
            var jobs = new List<Job>();

            if (requests == null || requests.Length == 0)
                return jobs;

            // Patches run one at a time in request order; a failure stops the loop and earlier
            // patches stay applied.
            foreach (var request in requests)
                jobs.Add(await Patch(request));

            return jobs;
        }

        /// <summary>
        /// Whether a debtor change of a retainer delivery job is copied to the project's other delivery jobs: an
        /// application setting of that name (written: no file holds it; read as the job key figure snapshot setting
        /// of JobService.ProjectsAndPrices is); unset or not "true" leaves the delivery jobs as they are.
        /// </summary>
        private bool RplaRetainerDeliveryJobChanged =>
            _applicationSettings.TryGet(nameof(RplaRetainerDeliveryJobChanged), out string? setting)
            && bool.TryParse(setting, out var enabled) && enabled;

        /// <summary>
        /// Records the patched job's schedule (its start and end date) in the job log (written: no file holds it; the
        /// patch calls it after every save, whether or not a date changed).
        /// </summary>
        private async Task UpdateJobScheduleLog(Job job)
        {
            await Put(new JobLog
            {
                JobId = job.Id,
                ObjectId = job.Id,
                JobObject = (int)JobLogJobObjectEnum.Job,
                UpdateType = (int)JobLogUpdateTypeEnum.Update,
                Comment = $"{job.StartDate:yyyy-MM-dd} - {job.EndDate:yyyy-MM-dd}"
            });
        }
    }
}
