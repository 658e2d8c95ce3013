/*
 * Helpers for creating a job: writing its creation log entry, adding team members, creating
 * default folders, adjusting the intercompany settlement flag, checking the client's credit
 * maximum, and filtering custom codes. Each helper that takes the new job uses its Id as the key
 * for the rows or requests it produces, so the job must already have an Id when these helpers run.
 * Requests go out through ResolveAsync or Put, and folder setup is also read directly through Db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants.Dimensions;
using WorkBook.Shared.Constants.Documents;
using WorkBook.Shared.DataAccess.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Core.CustomCode;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Numbering;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Xpla;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Core;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Settings.Numbering;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Responses.Job;

namespace WorkBook.Jobs.Module.Services;

/// <summary>
/// Job service.
/// </summary>
public partial class JobService : WorkBookService
{
    /// <summary>
    /// Writes the creation log entry of a new job.
    /// </summary>
    /// <param name="request"></param>
    /// <param name="newJob"></param>
    /// <param name="jobLogNote"></param>
    private async Task CreateWorkFlowJobLog(JobCreateInternalRequest request, Shared.ServiceModel.DTO.Job.Job newJob, string jobLogNote)
    {
        // The entry is attributed to the current user, and ObjectId stores the job's status at
        // creation.
        JobLog logEntry = new JobLog
        {
            ResourceId = request.CurrentUser.Id,
            JobId = newJob.Id,
            JobObject = 1, //JOB
            UpdateType = 1, //CREATED
            ObjectId = newJob.StatusId,
            Status = null,
            Comment = jobLogNote
        };

        // The entry is sent as a PUT, and no result is kept.
        await ResolveAsync(logEntry, HttpMethods.Put);
    }

    /// <summary>
    /// Adds the team members to the job.
    /// </summary>
    /// <param name="newJob"></param>
    /// <param name="teamMembers"></param>
    /// <returns></returns>
    private async Task<List<JobTeam>> AddJobTeam(Shared.ServiceModel.DTO.Job.Job newJob, IEnumerable<int> teamMembers)
    {
        // Each resource id becomes one add request with JobAccess set, and duplicate ids pass
        // through unchanged. An empty sequence sends an empty array.
        return await Put(new JobTeamAddInternalRequest
        {
            Requests = teamMembers.Select(x => new JobTeamAddRequest
                { ResourceId = x, JobId = newJob.Id, JobAccess = true }).ToArray(),
            FilterInvalid = true,
            IgnoreUserAccess = true,
            GuardForDeadlocks = true
        });
    }

    public async Task CreateJobFolders(JobCreateInternalRequest request, Shared.ServiceModel.DTO.Job.Job newJob)
    {
        SqlExpression<JobFolder> folderExistQ = OrmLiteConfig.DialectProvider
            .SqlExpression<JobFolder>()
            .Where(x => x.JobId == newJob.Id);

        // Folders are created only when the job has none yet, so calling this again for the same
        // job adds no duplicates.
        var folderExists = await Db.ExistsAsync(folderExistQ);

        if (!folderExists)
        {
            // Reads the folder templates that have no ResourceId and whose CompanyResourceId is
            // either null or 2.
            var jobFolders = await Db.SelectAsync(Db.From<JobFolderSetup>()
                .Where(x => x.ResourceId == null && (
                                x.CompanyResourceId == null ||
                                x.CompanyResourceId == 2)
                ));

            // Every template is converted with the current user and one UtcNow reading per
            // template as the signature time.
            var folders = jobFolders.Select(jobFolderSetup =>
                    _jobFolderConverter.ConvertToJobFolder(jobFolderSetup, newJob.Id, false, SignatureLevel.Folder,
                        request.CurrentUser.Id, DateTime.UtcNow))
                .ToList();

            // All converted folders are written for the job in a single request.
            await ResolveAsync(new JobFolderUpdateInternalRequest { JobId = newJob.Id, JobFolders = folders });
        }
    }

    /// <summary>
    /// Limits the intercompany settlement to billable jobs unless intercompany accounting is enabled.
    /// </summary>
    /// <param name="setting"></param>
    /// <param name="newJob"></param>
    /// <param name="enableICAccounting"></param>
    /// <returns></returns>
    private static JobInterCompanySetting ApplyInterCompanySettlement(JobInterCompanySetting setting,
        Shared.ServiceModel.DTO.Job.Job newJob, bool enableICAccounting)
    {
        // The compound AND can only clear the flag, never set it. For example, a setting of true
        // on a non-billable job with intercompany accounting off gives true & (false | false) =
        // false. A billable job keeps true, and a setting that is already false stays false.
        setting.InterCompanySettlementEnabled &= newJob.Billable | enableICAccounting;
        return setting;
    }

    /// <summary>
    /// Checks the credit maximum of the client.
    /// </summary>
    /// <param name="client"></param>
    private async Task ValidateJobCreateClientAccess(Customer client)
    {
        CustomerCheckCreditMaxInternalRequest creditRequest = new()
        {
            CustomerId = client.Id
        };

        // The returned bool is not used, so the call matters only for whatever the resolved check
        // does.
        await ResolveAsync<bool>(creditRequest);
    }

    /// <summary>
    /// Checks whether the status is the requested job status.
    /// </summary>
    private static bool IsRequestedJobStatus(ValidateJobCreateInternalRequest request, int statusId)
    {
        return statusId == request.JobStatusId;
    }


    /// <summary>
    /// Keeps only the first custom code per code id.
    /// </summary>
    private static bool IsFirstCustomCode(HashSet<int> distinctCodes, CustomCode customCode)
    {
        // Used as a stateful filter: the set remembers every CodeId already seen. For example,
        // codes with ids 5, 5, 7 return true, false, true.
        if (!distinctCodes.Contains(customCode.CodeId))
        {
            distinctCodes.Add(customCode.CodeId);
            return true;
        }

        return false;
    }

}
