/*
 * Job-service endpoints for copying a job plan, checking a client's project code against its job
 * number range, reading custom codes and building a resource query. The plan copy runs first and
 * the job is then read back in expanded form, so the response includes the copied plan.
 * Project-code validation reads the client's settings, may derive a user code from the settings
 * that apply to a blank new job, pads both into a job number and tests that number against the
 * client's range. Custom-code and resource calls pass the service's company, client and user
 * context to repositories or query builders.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Conversation.Module.Utilities;
using WorkBook.Jobs.BusinessModel.Enums;
using WorkBook.Jobs.DataAccess.DataAccess;
using WorkBook.Jobs.Logic.Utilities;
using WorkBook.Jobs.Module.Utilities;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Core;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Lookup;
using WorkBook.Shared.ServiceModel.DTO.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Utility.Abstractions.Enums;
using WorkBook.Utility.Abstractions.Helpers;

namespace WorkBook.Jobs.Module.Services
{
    using WorkBook.AI.Interfaces;
    using WorkBook.Conversation.Module.ServiceModels;
    using WorkBook.Conversation.Module.Services;
    using WorkBook.Core.Module.Services;
    using WorkBook.Jobs.BusinessModel.Job;
    using WorkBook.Jobs.BusinessModel.Lookup;
    using WorkBook.Jobs.DataAccess.ResultModels;
    using WorkBook.Jobs.Logic.BlobHandling;
    using WorkBook.Jobs.Logic.Core.BusinessLogic;
    using WorkBook.Jobs.Logic.Factories;
    using WorkBook.Jobs.Logic.Logic;
    using WorkBook.Resources.Module.Services;
    using WorkBook.Settings.DataAccess.ServiceModels;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel.DTO.Jobs.JobPlanning;
    using WorkBook.Shared.ServiceModel.DTO.Resources.Audit;
    using WorkBook.Shared.ServiceModel.Requests.Job.Status;
    using WorkBook.Shared.ServiceModel.Routing;
    using static WorkBook.Conversation.Module.Services.ConversationService;

    public partial class JobService : WorkBookService
    {
        public async Task<JobResponse> Post(JobPlanCopyProcedure requests)
        {
            // A missing JobId becomes 0 here and in the read below; the copy must finish before
            // the read so the returned job shows the copied plan.
            await CopyJobPlan(requests.JobId ?? 0, 0);

            var retVal = await JobHandler.GetExpandedJob(this.Db, requests.JobId ?? 0, this.ClientId, this.CompanyId, this.UserId, this.RestrictedGet);
            return retVal;
        }
        /// <summary>
        /// The client is read with restrictedGet set; if none is found every tuple element is null,
        /// and ValidateProjectCode then returns false at its blank-code check.
        /// </summary>
        private async Task<(string projectCode, string defUserCode, int? clientMaxJobNumberLen, int? clientMaxJobNumber)> GetValidationProjectInfo(int jobId, int companyId, int clientId)
        {
            var clientRepo = Client.Repository(this.Db);
            var readExp = await clientRepo.GetClientAsync(restrictedGet: true, companyId: companyId, clientId: clientId);
            return (readExp?.ProjectCode, readExp?.DefUserCode, readExp?.MaxJobNumberLen, readExp?.MaxJobNumber);
        }

        public async Task<bool> ValidateProjectCode(int jobId, int companyId, int clientId, int? userId) {
            (string projectCode, string defUserCode, int? clientMaxJobNumberLen, int? clientMaxJobNumber) = await GetValidationProjectInfo(jobId, companyId, clientId);
            if (string.IsNullOrWhiteSpace(projectCode))
                return false;
            // The range comes from the client's maximum job number length and maximum number, and
            // the same range is used for the final CheckJobNumberRange call.
            JobNumberValidRange validRange = this.GetClientJobNumberValidRange(clientMaxJobNumberLen, clientMaxJobNumber);
            this.ValidateProjectCodeRange(validRange, projectCode, clientMaxJobNumberLen, clientMaxJobNumber);
            // Stays null when the client has no default user code; otherwise a blank derived code
            // is replaced with an empty string before padding.
            string finalUserCode = null;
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
                // A job holding only company and client is run through the applicable settings,
                // with a possibly null user id, so the user code is derived as for a newly created
                // job.
                Job newJob = new Job() { CompanyId = companyId, ClientId = clientId, };
                var finalSettings = await CoreUtilities.RetrieveApplicableSettings<JobService>(Db, companyId, clientId, userId, postedSettings, "0");
                var finalJob = CoreUtilities.RetrieveFinalJob(Db, finalSettings, newJob);

                finalUserCode = JobUtils.GetFinalUserCode(this, finalJob, client, company);
                if (string.IsNullOrWhiteSpace(finalUserCode))
                    finalUserCode = string.Empty;
            }

            // The project code and user code are padded into one job number, and that number
            // decides the result.
            var jobNumber = JobUtils.PadJobCode(projectCode, finalUserCode, "Client.MaxJobNumberLen");
            // Check number range
            var retVal = CheckJobNumberRange(jobNumber, validRange);
            return retVal;
        }

        public async Task<List<CustomCode.CustomCode>> GetCustomCode(int jobId, int referenceType, int referenceId) {
            // A jobId of 0 switches the lookup to read-only; a zero referenceType or referenceId
            // is passed as null rather than 0.
            bool readOnly = jobId == 0;
            var repo = CustomCode.Repository(this.Db);
            var retVal = await repo.GetCustomCodes(this.CompanyId, this.ClientId, this.UserId, jobId, referenceType == 0 ? (int?)null : (int)referenceType, null, referenceId == 0 ? (int?)null : (int?)referenceId, readOnly); // null refer to CustomCodeState
            return retVal;
        }

        /// <summary>
        /// Only the SQL expression for the given resource type, job and active/booked filters is
        /// built and returned; no rows are read here.
        /// </summary>
        public async Task<ServiceStack.OrmLite.SqlExpression<Resource>> Get(ResourcesGetRequest query) {
            var finalQueryExpr = await this.ComputeResourceGetSql(query.ResType, query.JobId, query.OnlyActive, query.OnlyBooked);
            return finalQueryExpr;
        }
    }
}
