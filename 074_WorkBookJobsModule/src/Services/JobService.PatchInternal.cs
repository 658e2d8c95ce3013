using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;

using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Jobs.Logic.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Requests.ResourceFees; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.QuickReport; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using ServiceStack.OrmLite.SqlServer;
// using WorkBook.Shared.ServiceModel.Requests.File; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
// using WorkBook.Jobs.DataAccess.Queries.Job.Registration; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Shared.ServiceModel.Requests.Job.OrderQueue; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.OrderQueue; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Jobs.Logic.Job; (namespace held by no part)
using Microsoft.Data.SqlClient;
using System;
using ServiceStack.OrmLite;
// using WorkBook.Settings.Logic.Userinfo; (namespace held by no part)
using System.Linq;
using WorkBook.Conversation.Module.Services;
// using WorkBook.Jobs.Logic.Settings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Batch; (namespace held by no part)
using Microsoft.Extensions.Options;
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.DTS; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Handbook; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Customer; (namespace held by no part)
// using WorkBook.Job.Module.Services.Timetracking; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Setting.Company; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Queries.Job.StaffMaterialConsumption; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.DeviationPricingDefinition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.DeviationPricingDefinition; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Price.DeviationPricingDefinition; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Job.Batteries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Batteries; (namespace held by no part)
// using WorkBook.Jobs.Logic.Job.Batteries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Detail.Visualization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.Queries.Job.MilestoneOutdated; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Module; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.PersonalExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Timetracking; (namespace held by no part)
// using WorkBook.AI.Selvomex.Services.Job; (namespace held by no part)
// using WorkBook.AI.Interfaces.DataAccess.Result; (namespace held by no part)
// using WorkBook.AI.Selvomex.Services.Core; (namespace held by no part)
using WorkBook.Utility.Abstractions;
// using WorkBook.Dashboard.Job.Logic; (namespace held by no part)
// using WorkBook.Shared.Constants.Module; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Cache; (namespace held by no part)
// using WorkBook.Shared.DataAccess.DataAccess; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Utility.Delegates; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.Media.ServiceModels.DocumentProperty; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services
{
    /// <summary>
    /// Provides services related to job management, including CRUD operations, job duplications, and job-related data handling.
    /// </summary>
    public partial class JobService : WorkBookService
    {
        public async Task<GenericBoolResponse> Post(DimensionEditChangedEventJobRequest[] requests)
        {
            var postconfigs = await ResolveAsync<Dictionary<int, FinancePostingConfigurationDimensionResponse>>(requests.Select(x => new GetPostSpecificationForJobByJobIdRequest() { JobId = x.Id }).ToArray(), HttpMethods.Get);
            foreach (var request in requests)
            {
                if (postconfigs!.ContainsKey(request.Id))
                    await changePostingConfiguration(request.Id, postconfigs[request.Id], request.Changes);
            }
            return new GenericBoolResponse() { Success = true };
        }

        /// <summary>
        /// Re-applies the finance posting settings in response to a job, and patches them onto the
        /// job unless check returns false. Changes maps a dimension number to its old and new
        /// value. When the patch is not made, the responsible staff may be told through a queued
        /// notification.
        /// </summary>
        private async Task changePostingConfiguration(int jobId, FinancePostingConfigurationDimensionResponse response, Dictionary<int, DimensionValueChange> changes, Func<int, bool>? check = null)
        {
            // Runs only as an in-process call. A direct external request is rejected before the
            // job is read.
            if (!this.Request.IsInProcessRequest())
            {
                throw HttpError.MethodNotAllowed("This request is for internal use only");
            }
            var job = await Get(new JobRequest { Id = jobId});
            // If both the posting configuration and the configuration dimension already match,
            // nothing is loaded, patched or reported.
            if (job.PostSpecId != response.FinancePostingConfigurationId || job.FinancePostingConfigurationDimensionId != response.FinancePostingConfigurationDimensionId)
            {
                // A notification is only worth sending when the posting configuration itself would
                // change. A change of only the dimension id is applied silently.
                var informIfNotChanged = job.PostSpecId != response.FinancePostingConfigurationId;
                // When the dimension id changes too, the notification is dropped if the dimension
                // changes explain the switch only partly or not at all. For example, the old
                // dimension's value is left and the new one's is entered, or neither matches.
                if (informIfNotChanged && job.FinancePostingConfigurationDimensionId != response.FinancePostingConfigurationDimensionId)
                {
                    FinancePostingConfigurationDimension oldPostConfigDim = null, newPostConfigDim = null;
                    if (job.FinancePostingConfigurationDimensionId != null)
                    {
                        oldPostConfigDim = await Db.SingleByIdAsync<FinancePostingConfigurationDimension>(job.FinancePostingConfigurationDimensionId);
                    }
                    if (response.FinancePostingConfigurationDimensionId != null)
                    {
                        newPostConfigDim = await Db.SingleByIdAsync<FinancePostingConfigurationDimension>(response.FinancePostingConfigurationDimensionId);
                    }
                    var oldValueMatches = false;
                    var newValueMatches = false;
                    // The old rule counts as matched only if its dimension is in changes and that
                    // dimension's old value equals the detail the rule was keyed on.
                    if (oldPostConfigDim != null && changes.ContainsKey(oldPostConfigDim.DimensionNumber) &&
                        changes[oldPostConfigDim.DimensionNumber].OldValue == oldPostConfigDim.DimensionDetailId)
                    {
                        oldValueMatches = true;
                    }
                    if (newPostConfigDim != null && changes.ContainsKey(newPostConfigDim.DimensionNumber) &&
                        changes[newPostConfigDim.DimensionNumber].NewValue == newPostConfigDim.DimensionDetailId)
                    {
                        newValueMatches = true;
                    }
                    // If both sides match, or neither does, informIfNotChanged becomes false.
                    if (oldValueMatches == newValueMatches)
                    {
                        informIfNotChanged = false;
                    }
                }
                // This returns the same object with its posting fields overwritten. The fields are
                // read back below to build the patch.
                job = (JobViewVisualization)await ApplyPostingConfigurationToJob(job, response);
                // The patch carries every posting field from the configuration, not only the
                // changed ones, so the stored job ends up consistent with one configuration.
                var patch = new Dictionary<string, string>();

                patch.Add("Id", job.Id.ToString());
                patch.Add("PostSpecId", job.PostSpecId.ToString());
                patch.Add("PostMethodExt", job.PostMethodExt.ToString());
                patch.Add("PostMethodMat", job.PostMethodMat.ToString());
                patch.Add("PostMethodTime", job.PostMethodTime.ToString());
                patch.Add("AdjustmentHandlingExtExp", job.AdjustmentHandlingExtExp.ToString());
                patch.Add("AdjustmentHandlingExtExpCost", job.AdjustmentHandlingExtExpCost.ToString());
                patch.Add("AdjustmentHandlingExtraDiscount", job.AdjustmentHandlingExtraDiscount.ToString());
                patch.Add("AdjustmentHandlingMat", job.AdjustmentHandlingMat.ToString());
                patch.Add("AdjustmentHandlingTime", job.AdjustmentHandlingTime.ToString());
                patch.Add("CapitalizeSalesInvoice", job.CapitalizeSalesInvoice.ToString());
                // This value may be null. A null here clears the job's dimension link.
                patch.Add("FinancePostingConfigurationDimensionId", job.FinancePostingConfigurationDimensionId?.ToString());

                // The check callback can veto the write per job before any patch is attempted. If
                // the callback is absent, the patch is always tried.
                var changabled = true;
                if (check != null)
                {
                    changabled = check(job.Id);
                }
                if (changabled)
                {
                    // Item2 of the patch result decides whether the change counts as applied. A
                    // failed patch is reported the same way as a vetoed one.
                    changabled = (await JobPatchInternal(new JobPatchInternalRequest { Patch = patch, AllowContactUserEdit = true}, changabled)).Item2;
                }
                if (!changabled && informIfNotChanged)
                {
                    // This reads the title of the configuration still stored on the job, after the
                    // patch attempt, for the message.
                    var psQuery = Db.From<PostSpecification>();
                    psQuery.Join<PostSpecification, Job>((p, j) => p.Id == j.PostSpecId);
                    psQuery.Where<Job>(x => x.Id == jobId);
                    psQuery.Select(x => x.Title);
                    var currentPostSpec = await Db.ScalarAsync<string>(psQuery);
                    var psQuery2 = Db.From<PostSpecification>();
                    psQuery2.Where(x => x.Id == response.FinancePostingConfigurationId);
                    psQuery2.Select(x => x.Title);
                    var newPostSpec = await Db.ScalarAsync<string>(psQuery2);
                    // Only the dimensions whose numbers appear in changes are listed, one "id -
                    // name" per line.
                    var d = (await ResolveAsync<List<Dimension>>(new DimensionAllVisualizationRequest()))
                        .Where(x => changes.ContainsKey(x.Id));
                    var msgtxt = MessageEnum.PostConfigDims2Changed;
                    var msg = GetMessage(msgtxt);
                    // The ¤T1¤ to ¤T4¤ placeholders in the stored message text are filled with the
                    // job id, the current and the new configuration titles, and the changed
                    // dimensions.
                    msg = msg.Replace("¤T1¤", jobId.ToString()).Replace("¤T2¤", currentPostSpec).Replace("¤T3¤", newPostSpec).
                        Replace("¤T4¤", d.Select(x => x.Id.ToString() + " - " + x.Name).Join(Environment.NewLine));
                    // The notification runs as background work through
                    // Put(NotifyPostSpecificationNotChangedRequest), so this call does not wait
                    // for the conversation to be written.
                    CreateBackgroundWork(new CreateMessageQueueRequest
                    {
                        ErrorType = CreateTaskErrorType.Contacts,
                        Request = new NotifyPostSpecificationNotChangedRequest { JobId = job.Id, Comment = msg },
                        Verb = HttpMethods.Put
                    });
                    // The exception is recorded for development only. It is not thrown, so the
                    // caller carries on normally.
                    CreateException(new WorkBookMessageException(msg, msgtxt), includeOnlyInDev: true);
                }
                
            }
        }

        /// <summary>
        /// Internal patch entry point without post-spec handling. The flag telling whether the hour
        /// timer was stopped automatically is dropped here.
        /// </summary>
        public async Task<Job> Patch(JobPatchInternalRequest request)
        {
            var (job, hourPlugTimerAutoStopped) = await JobPatchInternal(request, false);
            return job;
        }

        /// <summary>
        /// The internal job patch that changePostingConfiguration and Patch(JobPatchInternalRequest) send their patch
        /// through (written: no file of this version holds it; the steps are those of the job patch of JobService.Patch,
        /// the patch being saved as given). The posting configuration fields
        /// stay as stored when allowPostSpecChange is false or when the job already has finance postings; the second
        /// value tells whether they were written.
        /// </summary>
        private async Task<(Job job, bool postingConfigurationChanged)> JobPatchInternal(JobPatchInternalRequest request, bool allowPostSpecChange)
        {
            var po = await this.PatchObject<Job>(request.Patch);
            var postingsExist = await ServiceStackHacks.ExistsAsync(Db, Db.WBFrom<FinancePosting>(SqlServerTableHint.Serializable).Where(x => x.JobId == po.Current.Id));
            if (postingsExist || !allowPostSpecChange)
            {
                po.ResetFields(JobFields.PostingConfigurationFields);
            }
            return (await po.Execute(true), allowPostSpecChange && !postingsExist);
        }

        private async Task<IJobPostingConfiguration> ApplyPostingConfigurationToJob(IJobPostingConfiguration job, FinancePostingConfigurationDimensionResponse response)
        {
            // This method mutates and returns the passed job. If the configuration and its
            // dimension are unchanged, the job is returned untouched.
            if (job.PostSpecId != response.FinancePostingConfigurationId || job.FinancePostingConfigurationDimensionId != response.FinancePostingConfigurationDimensionId)
            {
                var config = await ResolveAsync<PostSpecification>(new PostSpecificationRequest { Id = response.FinancePostingConfigurationId});
                if (config == null)
                {
                    // An unknown configuration id stops the update before any field on the job is
                    // changed.
                    throw new WorkBookServerException("Invalid posting configuration id");
                }
                job.PostSpecId = config.Id;
                job.PostMethodExt = config.PurchaseMethod;
                job.PostMethodMat = config.MaterialMethod;
                job.PostMethodTime = config.TimeMethod;
                job.AdjustmentHandlingExtExp = config.AdjustmentHandlingExternalExpense;
                job.AdjustmentHandlingExtExpCost = config.AdjustmentHandlingExternalExpenseCost;
                job.AdjustmentHandlingExtraDiscount = config.AdjustmentHandlingExtraDiscount;
                job.AdjustmentHandlingMat = config.AdjustmentHandlingMaterial;
                job.AdjustmentHandlingTime = config.AdjustmentHandlingTime;
                job.CapitalizeSalesInvoice = config.Capitalize;
                job.FinancePostingConfigurationDimensionId = response.FinancePostingConfigurationDimensionId;            
            }
            return job;
        }

        /// <summary>
        /// This method resolves which posting configuration applies from billable, company,
        /// customer, delivery-job flag and dimension values, then applies it to the job. If jobdims
        /// is not supplied, the job's stored dimension values are loaded by job.Id.
        /// </summary>
        private async Task<T> GetAndApplyPostingConfiguration<T>(T job, int customerId, DimensionValue jobdims = null) where T : IJobPostingConfiguration
        {
            if (jobdims == null)
            {
                jobdims = await ResolveAsync<DimensionValue>(new JobDimensionValuesRequest { Id = job.Id});
            }
            var response = await ResolveAsync<FinancePostingConfigurationDimensionResponse>(new GetPostSpecificationForJobRequest
            {
                Billable = job.Billable,
                CompanyId = job.CompanyId,
                CustomerId = customerId,
                ProjectRetainerDeliveryJob = job.ProjectRetainerDeliveryJob,
                DimensionValues = jobdims
            });
            return (T)await ApplyPostingConfigurationToJob(job, response);
        }
    }
}
