using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Conversation.Module.Utilities; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Enums; (namespace held by no part)
// using WorkBook.Jobs.DataAccess.DataAccess; (namespace held by no part)
// using WorkBook.Jobs.Logic.Utilities; (namespace held by no part)
// using WorkBook.Jobs.Module.Utilities; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Lookup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Utility.Abstractions.Enums; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Helpers; (namespace held by no part)

namespace WorkBook.Jobs.Module.Services
{
    using WorkBook.AI.Interfaces;
    // using WorkBook.Conversation.Module.ServiceModels; (namespace held by no part)
    // using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
    using WorkBook.Core.Module.Services;
    // using WorkBook.Jobs.BusinessModel.Job; (namespace held by no part)
    // using WorkBook.Jobs.BusinessModel.Lookup; (namespace held by no part)
    // using WorkBook.Jobs.DataAccess.ResultModels; (namespace held by no part)
    // using WorkBook.Jobs.Logic.BlobHandling; (namespace held by no part)
    // using WorkBook.Jobs.Logic.Core.BusinessLogic; (namespace held by no part)
    // using WorkBook.Jobs.Logic.Factories; (namespace held by no part)
    // using WorkBook.Jobs.Logic.Logic; (namespace held by no part)
    using WorkBook.Resources.Module.Services;
    // using WorkBook.Settings.DataAccess.ServiceModels; (namespace held by no part)
    using WorkBook.Shared.DataAccess.Extensions;
    // using WorkBook.Shared.ServiceModel.DTO.Jobs.JobPlanning; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.DTO.Resources.Audit; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Requests.Job.Status; (namespace held by no part)
    // using WorkBook.Shared.ServiceModel.Routing; (namespace held by no part)
    // using static WorkBook.Conversation.Module.Services.ConversationService; (type held by no part)

    public partial class JtalteVo : WorkBookService
    {
        /// <summary>
        /// Returns only the requests whose (ResourceId, JobId) pair is not already a JobTeam row,
        /// so the caller can add them without creating duplicates. Nothing is inserted here;
        /// duplicate pairs within the request array are all kept.
        /// </summary>
        public async Task<IEnumerable<JobTeamAddRequest>> Post(JobPlanCopyJobTeamAddRequest[] requests)
        {
            var recIds = requests.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId});
            // One query fetches every existing pair at once. The hash set makes each later lookup
            // cheap instead of querying once per request.
            var recExist = (await Db.WBSelectAsync(Db.From<JobTeam>().WBMultiIn(x => x.ResourceId, x => x.JobId, recIds))).Select(x => new WBMultiIds(x.ResourceId, x.JobId)).ToWBHashSet();
            // The filter is lazy and runs when the caller enumerates the result. The set is
            // already materialised, so no further database access happens then.
            var retVal = requests.Where(x=> recExist.Contains(new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }) == false);
            return retVal;
        }

        public async Task<JobResponse> Post(JobPlanCopyProcedure requests)
        {
            // A null JobId becomes 0 for both the copy and the reload. The plan must be copied
            // before the expanded job is read so the response reflects the copied plan.
            await CopyJobPlan(requests.JobId ?? 0, 0);

            var retVal = await JobHandler.GetExpandedJob(this.Db, requests.JobId ?? 0, this.ClientId, this.CompanyId, this.UserId, this.RestrictedGet);
            return retVal;
        }
        /// <summary>
        /// Same filter as the plan-copy overload: keeps only team additions whose resource and job
        /// pair does not exist yet.
        /// </summary>
        public async Task<IEnumerable<JobTeamAddRequest>> Post(JobTeamAddRequest[] requests)
        {
            var recIds = requests.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId });
            var recExist = (await Db.WBSelectAsync(Db.From<JobTeam>().WBMultiIn(x => x.ResourceId, x => x.JobId, recIds))).Select(x => new WBMultiIds(x.ResourceId, x.JobId)).ToWBHashSet();
            var retVal = requests.Where(x => recExist.Contains(new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }) == false);
            return retVal;
        }

        /// <summary>
        /// jobId is not used. All four values come from the client record and are all null when no
        /// client is found.
        /// </summary>
        private async Task<(string projectCode, string defUserCode, int? clientMaxJobNumberLen, int? clientMaxJobNumber)> GetValidationProjectInfo(int jobId, int companyId, int clientId)
        {
            var clientRepo = Client.Repository(this.Db);
            var readExp = await clientRepo.GetClientAsync(restrictedGet: true, companyId: companyId, clientId: clientId);
            return (readExp?.ProjectCode, readExp?.DefUserCode, readExp?.MaxJobNumberLen, readExp?.MaxJobNumber);
        }

        public async Task<bool> ValidateProjectCode(int jobId, int companyId, int clientId, int? userId) {
            (string projectCode, string defUserCode, int? clientMaxJobNumberLen, int? clientMaxJobNumber) = await GetValidationProjectInfo(jobId, companyId, clientId);
            // With no project code there is nothing to pad or range-check, so the code is treated
            // as invalid.
            if (string.IsNullOrWhiteSpace(projectCode))
                return false;
            // The range is worked out once and then used both for the pre-check and for the final
            // number check.
            JobNumberValidRange validRange = this.GetClientJobNumberValidRange(clientMaxJobNumberLen, clientMaxJobNumber);
            this.ValidateProjectCodeRange(validRange, projectCode, clientMaxJobNumberLen, clientMaxJobNumber);
            string finalUserCode = null;
            // A user code is only added when the client defines a default one. Otherwise
            // finalUserCode stays null when passed to PadJobCode.
            if (string.IsNullOrWhiteSpace(defUserCode) == false)
            {
                var companyRepo = Company.Repository(this.Db);
                var company = await companyRepo.GetCompanyAsync(companyId, clientId, true);
                var client = await Client.Repository(this.Db).GetClientAsync(companyId, clientId, this.RestrictedGet);
                PostedSettingsRequest postedSettings = new PostedSettingsRequest()
                {
                    CompanyId = companyId,
                    ClientId = clientId,
                };
                // A blank job carrying only company and client lets the resolved settings produce
                // the user code a new job would get.
                Job newJob = new Job() { CompanyId = companyId, ClientId = clientId, };
                var finalSettings = await CoreUtilities.RetrieveApplicableSettings<JtalteVo>(Db, companyId, clientId, userId, postedSettings, "0");
                var finalJob = CoreUtilities.RetrieveFinalJob(Db, finalSettings, newJob);

                finalUserCode = JobUtils.GetFinalUserCode(this, finalJob, client, company);
                // A blank or whitespace result becomes an empty string, so padding never sees null
                // on this path.
                if (string.IsNullOrWhiteSpace(finalUserCode))
                    finalUserCode = string.Empty;
            }

            var jobNumber = JobUtils.PadJobCode(projectCode, finalUserCode, "Client.MaxJobNumberLen");
            // Check number range
            var retVal = CheckJobNumberRange(jobNumber, validRange);
            return retVal;
        }

        public async Task<List<CustomCode.CustomCode>> GetCustomCode(int jobId, int referenceType, int referenceId) {
            // Job id 0 means no existing job, so custom codes are requested read-only.
            bool readOnly = jobId == 0;
            var repo = CustomCode.Repository(this.Db);
            // A reference type or reference id of 0 is passed as null, which drops that filter.
            var retVal = await repo.GetCustomCodes(this.CompanyId, this.ClientId, this.UserId, jobId, referenceType == 0 ? (int?)null : (int)referenceType, null, referenceId == 0 ? (int?)null : (int?)referenceId, readOnly); // null refer to CustomCodeState
            return retVal;
        }

        /// <summary>
        /// Returns the query expression unexecuted, so the caller can still add to it before
        /// running it.
        /// </summary>
        public async Task<ServiceStack.OrmLite.SqlExpression<Resource>> Get(ResourcesGetRequest query) {
            var finalQueryExpr = await this.ComputeResourceGetSql(query.ResType, query.JobId, query.OnlyActive, query.OnlyBooked);
            return finalQueryExpr;
        }
    }
}
