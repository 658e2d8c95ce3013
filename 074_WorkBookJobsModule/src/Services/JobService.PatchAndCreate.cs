/*
 * Applies partial updates to an existing job and creates new jobs, then runs the billing,
 * conversation, planning and notification follow-ups each change needs. A patch passes access,
 * folder, closed-job and proposal-source checks, is written with one dynamic UPDATE, and then
 * drives fee and exchange-rate stored procedures, conversation membership sync, contact triggers
 * and a background digest refresh. A change of final billing method on a job with a closed-status
 * row starts ExecuteFinalBillingMethodChangeWF, which posts a private note on the job conversation
 * and can open a private conversation with a finance or accounting resource. Job creation checks
 * the job number, profile locks and permissions, inserts through the JobCreateFromExternalApi
 * procedure and then adds profile defaults, history, the job detail and planning.
 * createJobDetailAsync builds the first job detail from job type templates, and
 * jobDetailSetIndexAsync renumbers detail subjects.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.DataAccess;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.Notifications;
using WorkBook.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.ExtraProperties;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Media;
using WorkBook.Shared.ServiceModel.DTO.files;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.ChatSync;
using WorkBook.Shared.ServiceModel.DTO.Job.Components;
using WorkBook.Shared.ServiceModel.DTO.Job.DealReport.Employee;
using WorkBook.Shared.ServiceModel.DTO.Job.DealReport.Manager;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.Log;
using WorkBook.Shared.ServiceModel.DTO.Job.TimeRegistration;
using WorkBook.Shared.ServiceModel.DTO.Job.TimeRegistration.Employee;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Admin.Manager;
using WorkBook.Shared.ServiceModel.DTO.ProjectPlanning;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.ChatSync;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Job.DynamicFilter;
using WorkBook.Shared.ServiceModel.Requests.Job.JobAssets;
using WorkBook.Shared.ServiceModel.Requests.Job.Log;
using WorkBook.Shared.ServiceModel.Requests.Job.ProjectPlanning;
using WorkBook.Shared.ServiceModel.Requests.Job.TimeRegistration;
using WorkBook.Shared.ServiceModel.Requests.Personal.My;
using WorkBook.Shared.ServiceModel.Requests.ProjectPlanning.ProjectPlanning;
using WorkBook.Shared.ServiceModel.Requests.ProjectPlanning.ProjectPlanningActivities;
using WorkBook.Shared.ServiceModel.DTO.Job.JobEngine;
using WorkBook.Shared.ServiceModel.Requests.Job.JobEngine;
using ServiceStack.Web;
using System.Net.Http;
using WorkBook.Shared.ServiceModel.DTO.Job.RetainerEngine;
using WorkBook.Shared.ServiceModel.Requests.Job.RetainerEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.Proposal;
using WorkBook.Shared.ServiceModel.Requests.Job.Proposal;
using WorkBook.Shared.ServiceModel.DTO.AI;
using WorkBook.Jobs.Logic.Services.Request.AI.Content;
using WorkBook.Shared.ServiceModel.Requests.Job.TimeRegistration.AIIntelligence;
using WorkBook.Jobs.DataAccess.Repositories.Job.TimeRegistration.AIIntelligence;
using WorkBook.Shared.Extensions;
using WorkBook.Utility.Abstractions.Attributes;
using WorkBook.Shared.DataAccess.Attributes;
using WorkBook.Conversation.Module.Services;
using WorkBook.Jobs.BusinessModel.ProposalEngine.ProposalEngine;
using System.Globalization;
using WorkBook.Shared.ServiceModel.DTO.Job.JobAssets;
using WorkBook.Shared.ServiceModel.DTO.Billing;
using WorkBook.Shared.ServiceModel.Requests.Billing;
using WorkBook.Shared.DataAccess.ServiceHelper;
using WorkBook.Shared.ServiceModel.DTO.Job.JobModule;
using ServiceStack.Logging;
using WorkBook.Jobs.BusinessModel.Job.Service.JobModuleEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.JobErrors;
using System.Data.Common;
using ServiceStack.OrmLite.SqlServer.Data;
using System.Net;
using System.Security.Principal;
using System.Web;
using ServiceStack.OrmLite.Converters;
using WorkBook.Settings.Logic.Services.Request.Job;
using WorkBook.Settings.Logic.Services.Request.Job.JobModule;
using Microsoft.Data.SqlClient;
using WorkBook.AI.Selvomex.BusinessModels.Services.EmployeeAssistant;
using WorkBook.Shared.ServiceModel.Requests.AI.Selvomex.EmployeeAssistant;
using System.Collections.Concurrent;
using WorkBook.Settings.Logic.Services.Request.AI.EmployeeAssistant;
using WorkBook.Jobs.BusinessModel.Job.Service.JobModuleEngine.FinancialGuardrails;
using WorkBook.Shared.ServiceModel.DTO.Job.Retainer;
using WorkBook.Shared.ServiceModel.Requests.Job.Retainer;
using WorkBook.Shared.Extensions.AI;
using WorkBook.Shared.ServiceModel.DTO.Job.JobError;
using WorkBook.Shared.ServiceModel.DTO.Job.AlertCommunication;
using WorkBook.Shared.ServiceModel.Requests.Job.JobError;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Admin;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Employee;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;

namespace WorkBook.Jobs.Module.Services;

public partial class JobService : WorkBookService
{
    /// <summary>
    /// Public patch entry point; it copies only Patch and AllowJobFolderChange into an internal
    /// request, so internal-only fields such as EndDate, FinalTimeRegUpdateDone and
    /// UpdateRightsTask are not set from this path.
    /// </summary>
    public async Task<Job> Patch(JobPatchRequest request)
    {
        return await Patch(new JobPatchInternalRequest()
        {
            Patch = request.Patch,
            AllowJobFolderChange = request.AllowJobFolderChange,
        });
    }

    /// <summary>
    /// Core patch pipeline: validate, work out status and resource changes, write the UPDATE, then
    /// run the billing, notification and background follow-ups and return the reloaded job.
    /// allowPostSpecChange controls the proposal-approval column handling, the post-spec status
    /// progress call and the retainer engine worker.
    /// </summary>
    private async Task<(Job job, bool hourPlugTimerAutoStopped)> JobPatchInternal(JobPatchInternalRequest request, bool allowPostSpecChange)
    {
        // The access check request is awaited before any other read or write on the job.
        await Get(new JobAccessCheckRequest { Id = request.Patch.Id });

        // Existence-only query ("top 1 1") asking whether the job's resource has
        // EmployeeRelationshipId 7; the result gates the automatic fee block further down.
        var freelancerJob = await Db.ExistsAsync(Db.From<Job>()
                                                        .Join<Resource>((j, r) => j.ResourceId == r.Id)
                                                        .Where<Job>(j => j.Id == request.Patch.Id)
                                                        .Where<Resource>(r => r.EmployeeRelationshipId == 7)
                                                        .Select(_ => Sql.Custom("top 1 1")));

        var companyId = GetJobPropertyValue<int>(request.Patch.Id, JobQuotePropertyEnum.CustomerId).Result;

        // When post-spec changes are not allowed, the three proposal-approval columns are
        // registered on the patch through SetColumns before any later check reads the patch.
        if (!allowPostSpecChange)
            request.Patch.SetColumns<Job>(p => new
            {
                p.ProposalApproved,
                p.ProposalApprovalType,
                p.ProposalApprovalOther
            });

        var existingElementNames = Db.Column<string>(Db.From<JobPlanElement>().Where(j => j.JobId == request.Patch.Id).Select(e => e.PlanningElementName));

        // Any of the three folder columns being present in the patch counts as a folder move.
        if (request.Patch.ToValueArray<Job>(Db, o => o.JobFolderId.GetValueOrDefault() as object) ||
            request.Patch.ToValueArray<Job>(Db, o => o.JobFolderName) ||
            request.Patch.ToValueArray<Job>(Db, o => o.JobFolderPath))
        {
            // A folder move without AllowJobFolderChange stops the whole patch with 403 before
            // anything is written.
            if (!request.AllowJobFolderChange)
            {
                throw HttpError.Forbidden("You are not allowed to change the job folder location!");
            }
        }

        // A job with any JobClosed row can only be patched when the request marks the final time
        // registration update as done, or when the caller is the system session or is impersonated
        // by the system resource; every other caller gets a BadRequest.
        if ((await Db.ExistsAsync(Db.From<JobClosed>().Where(jc => jc.JobId == request.Patch.Id))) && 
            !request.FinalTimeRegUpdateDone &&
            !(UserSession.IsSystem() || (UserSession.IsImpersonated && UserSession.ImpersonatorUserId == WorkBook.Settings.Logic.Const.Resource.TheSystem)))
            throw HttpError.BadRequest(GetMessage(MessageEnum.CantChangeCompletedJob));

        // Set only when the patch touches FinalMethodId on a job whose JobClosed row has Status 1;
        // it triggers the final-billing workflow after the job is reloaded.
        bool jobHasFinalBilledBillingMathodChanged = false;
        int? newFinalBillingMethodId = null;

        // Billing-limit changes are blocked only when the patch also carries SourceId and that
        // source is listed among the company's proposal sources with fees.
        if ((request.Patch.ToValueArray<Job>(Db, o => o.MaxLimit) ||
            request.Patch.ToValueArray<Job>(Db, o => o.MaxLimitCurrencyId.GetValueOrDefault() as object) ||
            request.Patch.ToValueArray<Job>(Db, o => o.MaxHours) ||
            request.Patch.ToValueArray<Job>(Db, o => o.MethodId) ||
            request.Patch.ToValueArray<Job>(Db, o => o.MaxLimitCurrencyDate) ||
            request.Patch.ToValueArray<Job>(Db, o => o.MaxLimitCurrencyRate))
            &&
            request.Patch.ToValueArray<Job>(Db, o => o.SourceId.GetValueOrDefault() as object))
        {
            // The company variable is a comma-separated list; with "3,5" and SourceId 5 the
            // tokenized list contains "5" and the patch is rejected.
            var proposalSourcesWithFees = GetCompanyVariable<string>((int)UserSession.CompanyId, CompanyVariableEnum.ProposalSourcesWithFees).Tokenize(',');

            if(proposalSourcesWithFees.Contains(request.Patch.SourceId.ToString()))
            {
                throw HttpError.BadRequest(GetMessage(MessageEnum.CantChangeBillingMethodForProposalIdentifier));
            }
        }

        if (request.Patch.ToValueArray<Job>(Db, o => o.FinalMethodId.GetValueOrDefault() as object))
        {
            // Captured before the UPDATE so the Status 1 check sees the stored row and not any
            // state that later steps produce.
            jobHasFinalBilledBillingMathodChanged = await Db.ExistsAsync(Db.From<JobClosed>().Where(jc => jc.JobId == request.Patch.Id && jc.Status == 1));
            // Kept separately because the workflow at the end needs the new method id after the
            // patch object has gone through SetColumns and the UPDATE.
            newFinalBillingMethodId = request.Patch.FinalMethodId;
        }

        // security reasons, to prevent modifying non existing jobs by batch button usage
        using (IDbCommand cmd1 = Db.CreateCommand())
        {
            cmd1.CommandText = "SELECT * FROM Job WHERE Id = @id";
            cmd1.AddParam("@id", request.Patch.Id);

            await cmd1.ExecuteScalarAsync();
        }

        // Local copy of the id, used by the query lambdas and background work below.
        var jobId = request.Patch.Id;

        Job beforeJob;

        // beforeJob is loaded only when it can matter: when the patch moves the job to another
        // resource, or when the patch does not touch ResourceId at all.
        if (request.Patch.ToValueArray<Job>(Db, o => o.ResourceId.GetValueOrDefault() as object))
        {
            // The patch holds a different resource than the stored row, so a small snapshot of the
            // current values is kept for the conversation membership swap.
            if (await Db.ExistsAsync(Db.From<Job>().Where(j => j.Id == jobId && j.ResourceId != request.Patch.ResourceId)))
            {
                beforeJob = Db.LoadSelect<Job>(j => j.Id == jobId, j => new Job()
                {
                    Id = j.Id,
                    ResourceId = j.ResourceId,
                    CreateDate = j.CreateDate,
                    CompanyId = j.CompanyId,
                    RegionId = j.RegionId,
                    JobName = j.JobName
                })
                    .First();
            }
            else
            {
                // we have to set it to null
                request.Patch.ResourceId = 0;
                // Re-registers ResourceId after it is zeroed, so a patch that repeats the current
                // resource is written as the zero value.
                request.Patch.SetColumns(p => new
                {
                    p.ResourceId
                });
                beforeJob = null;
            }
        }
        else
        {
            // ResourceId is not part of the patch, so the snapshot simply records the current
            // owner.
            beforeJob = Db.LoadSelect<Job>(j => j.Id == jobId, j => new Job()
            {
                Id = j.Id,
                ResourceId = j.ResourceId,
                CreateDate = j.CreateDate,
                CompanyId = j.CompanyId,
                RegionId = j.RegionId,
                JobName = j.JobName
            })
                .First();
        }

        // True only for a real move; for example, stored resource 10 and patch resource 12 gives
        // true, while a zeroed or absent patch resource gives false.
        bool currentResourceHasChanged = beforeJob != null && beforeJob.ResourceId != request.Patch.ResourceId && request.Patch.ResourceId != 0;

        bool newStatusIsClosed = false;

        if (request.Patch.ToValueArray<Job>(Db, o => o.StatusId.GetValueOrDefault() as object))
        {
            if (!await Db.ExistsAsync(Db.From<JobClosed>()
                                        .Join<Status>((jc, s) => jc.Status == s.Id)
                                        .Where<JobClosed, Status>((jc, s) => jc.JobId == request.Patch.Id && jc.Status == 1 && (s.Id == 11 || s.Id == 12)))
                )
                return await JobPatchInternal(request);

            // True only when the target status has job type and id 11 or 12; this decides the
            // EndDate requirement and is passed to the planning handler.
            newStatusIsClosed = await Db.ExistsAsync(Db.From<Status>().Where(s => s.Id == request.Patch.StatusId && s.Type == (int)StatusTypes.Job && (s.Id == 11 || s.Id == 12)));
        }

        // A status counts as changed only if the patch carries StatusId and that id exists as a
        // job-type status.
        bool statusIsChanged = request.Patch.ToValueArray<Job>(Db, o => o.StatusId.GetValueOrDefault() as object) &&
            await Db.ExistsAsync(Db.From<Status>().Where(s => s.Id == request.Patch.StatusId && s.Type == (int)StatusTypes.Job));

        // Stays null unless the new status is one of the closing ones and an EndDate was supplied.
        JobStatusChangeCheckResponse jobConfirmationRequired = null;

        if (statusIsChanged)
        {
            // The current user is recorded as the one who set the status, and both columns are
            // registered so the dynamic UPDATE writes them together.
            request.Patch.StatusResourceId = UserSession.UserId;
            request.Patch.SetColumns(p => new
            {
                p.StatusId,
                p.StatusResourceId
            });

            if (newStatusIsClosed)
            {
                // A closing status without an EndDate on the request is handed to the
                // single-argument overload instead of continuing here.
                if (request.EndDate == null)
                    return await JobPatchInternal(request);

                // will set new end date
                request.Patch.EndDate = request.EndDate;
                // The request's EndDate is copied into the patch and registered so it is written
                // in the same UPDATE as the status.
                request.Patch.SetColumns(p => new
                {
                    p.EndDate
                });

                // Runs the completion check before the write; its response goes to
                // PlanningUpdateHandler further down.
                jobConfirmationRequired = await JobStatusChangeCompletedCheck(jobId, false);
            }
        }

        using (IDbCommand cmd1 = Db.CreateCommand())
        {
            // GetDynamicPatch renders the SET list from the patch's registered columns; UpdateDate
            // is always stamped with the database server's UTC time alongside it.
            cmd1.CommandText = string.Format("UPDATE Job SET {0}, UpdateDate = getutcdate() WHERE Id = @id",
                                                Db.GetDynamicPatch(request.Patch));
            cmd1.AddParam("@id", request.Patch.Id);

            cmd1.ExecuteNonQuery();

            // Reuses the same command to find the job's conversation group (reference type 2,
            // referenced by and attached to this job).
            cmd1.CommandText = "SELECT GroupId FROM conversation WHERE referenceid = @id and referencetype = 2 and jobid = @id";

            object resultObj = cmd1.ExecuteScalar();

            // Conversation membership is only touched when a job conversation exists and the patch
            // carried ResourceId.
            if (resultObj != null && request.Patch.ToValueArray<Job>(Db, o => o.ResourceId.GetValueOrDefault() as object))
            {
                // The cast needs the scalar to be a boxed int, so GroupId must come back as an int
                // column value.
                var conversationId = (int)resultObj;

                // Swaps the previous owner for the new one among the conversation's members.
                cmd1.CommandText = "UPDATE ConversationResource set ResourceId = @resourceid  where ResourceId = @oldresourceid and ConversationId = @id";
                cmd1.AddParam("@resourceid", request.Patch.ResourceId);
                cmd1.AddParam("@oldresourceid", beforeJob.ResourceId);
                cmd1.AddParam("@id", conversationId);
                cmd1.ExecuteNonQuery();

                cmd1.AddParam("@resourceid", request.Patch.ResourceId);
                cmd1.AddParam("@conversationid", conversationId);

                // A real owner change runs the shared archive sync query from ConversationLink;
                // otherwise only the conversation's ParentResourceId is set.
                if (currentResourceHasChanged)
                {
                    cmd1.CommandText = ConversationLink.ArchConversationParentResourceSQLSyncQuery;
                }
                else
                {
                    cmd1.CommandText = "UPDATE Conversation set ParentResourceId = @resourceid  WHERE Id = @conversationid";
                }

                cmd1.ExecuteNonQuery();
            }
        }

        // Any successful patch marks the job as not yet evaluated for financial guardrails when
        // that feature is enabled.
        if (FinancialGuardrailsService.IsEnabled(this))
        {
            FinancialGuardrailsService.SetEvaluated(this, jobId, false);
        }

        // Automatic fee and level are only reapplied for jobs flagged as freelancer above that
        // have a JobPaymentBilling row with DefaultFixedFee set.
        if (freelancerJob &&
            (Db.Exists(Db.From<JobPaymentBilling>().Where(jpb => jpb.JobId == jobId))) &&
            Db.Scalar<bool>(Db.From<JobPaymentBilling>().Where(jpb => jpb.JobId == jobId).Select(jpb => jpb.DefaultFixedFee)))
        {
            // after the patch - there is no default fixed fee or level, it have to be
            // Last parameter when true - there is no default fixed fee
            var spParams = new
            {
                JobId = jobId,
                ReturnCode = 0,
                DefaultFixedFee = Db.Scalar<bool>(Db.From<JobPaymentBilling>().Where(jpb => jpb.JobId == jobId).Select(jpb => jpb.DefaultFixedFee)),
                ResourceAccessTypeId = 0,
                ReturnMessage = ""
            };

            // SetAutomaticJobLevelAndFee is run with the values in spParams; a return of 0 from
            // ExecuteNonQuery leads to the two separate JobPaymentBilling updates and a payment
            // settings sync.
            using (IDbCommand sp = Db.SqlProc("SetAutomaticJobLevelAndFee", spParams))
            {
                var result = sp.ExecuteNonQuery();

                if (result == 0)
                {
                    // The billing row is read once to get its Id, since both updates below are
                    // keyed by Id and not by JobId.
                    var jobPaymentBilling = Db.LoadSelect<JobPaymentBilling>(jpb => jpb.JobId == jobId).First();

                    Db.Update(new JobPaymentBilling
                    {
                        Id = jobPaymentBilling.Id,
                        JobFee = spParams.ResourceAccessTypeId
                    });

                    Db.Update(new JobPaymentBilling
                    {
                        Id = jobPaymentBilling.Id,
                        FeeLevel = spParams.ReturnCode
                    });

                    // Check for revision penalty immediately upon setting new predefined fee and level
                    Dictionary<string, int> postProperties = new Dictionary<string, int>();

                    // An empty dictionary is passed so the sync runs without extra posted
                    // properties.
                    SyncJobPaymentSettings(jobId, 0, postProperties);
                }
            }
        }

        // A billing method change resets exchange-rate differences and, for default fixed fee
        // jobs, recalculates fee level.
        if (request.Patch.ToValueArray<Job>(Db, o => o.MethodId.GetValueOrDefault() as object))
        {
            // We have to reset the JobPaymentBilling.ExchangeRateDifference here
            // Removing all exchangerate differences previously.

            using (IDbCommand cmd1 = Db.CreateCommand())
            {
                // Exchange differences are only rebuilt when the job has no billing invoice with
                // Status 1.
                cmd1.CommandText = "SELECT TOP 1 Id FROM JobPaymentBillingInvoice WHERE JobId = @id and Status = 1";
                cmd1.AddParam("@id", jobId);

                object result1 = cmd1.ExecuteScalar();

                if (result1 == null)
                {
                    // Clears the job's existing Status 1 exchange-rate difference rows before new
                    // ones are created for the new method.
                    cmd1.CommandText = "DELETE FROM JobPaymentBillingExchangeRateDifference WHERE JobId = @id and Status = 1";
                    cmd1.AddParam("@id", jobId);

                    cmd1.ExecuteScalar();

                    // Adding for new method (if exists)

                    cmd1.CommandText = "SELECT TOP 1 Id FROM JobPaymentBillingWidgetBillingInvoice WHERE JobId = @id and Status = 1";
                    cmd1.AddParam("@id", jobId);

                    object result2 = cmd1.ExecuteScalar();

                    // New differences are created only if there is also no widget billing invoice
                    // with Status 1.
                    if (result2 == null)
                    {
                        // The source currency and its date come from the job's JobPaymentBilling
                        // row.
                        var fromCurrencyId = Db.Scalar<int>(Db.From<JobPaymentBilling>()
                                                                .Where(jpb => jpb.JobId == jobId)
                                                                .Select(jpb => jpb.TransactionCurrencyId));

                        var fromCurrencyDate = Db.Scalar<DateTime?>(Db.From<JobPaymentBilling>()
                                                                .Where(jpb => jpb.JobId == jobId)
                                                                .Select(jpb => jpb.TransactionCurrencyDate));

                        // The target is the company base currency: the job property gives the
                        // company id, whose BaseCurrencyId variable is then read.
                        var companyBaseCurrencyIds = GetJobPropertyValue<int>(request.Patch.Id, JobQuotePropertyEnum.CompanyBaseCurrencyId).Result;

                        var toCurrencyId = this.GetCompanyVariable<int>((int)companyBaseCurrencyIds, CompanyVariableEnum.BaseCurrencyId);

                        using (IDbCommand cmd2 = Db.CreateCommand())
                        {
                            // The stored procedure is called with ProposalOrderId, DocumentType
                            // and DocumentId as null, so it is tied to the job only, and is dated
                            // with the billing transaction date.
                            cmd2.CommandText = @"P_CreateExchangeDifferenceForBillingMethods";

                            cmd2.CommandType = CommandType.StoredProcedure;

                            cmd2.AddParam("@CompanyId", UserSession.CompanyId);
                            cmd2.AddParam("@FromCurrencyId", fromCurrencyId);
                            cmd2.AddParam("@ToCurrencyId", toCurrencyId);
                            cmd2.AddParam("@JobId", jobId);
                            cmd2.AddParam("@ProposalOrderId", null);
                            cmd2.AddParam("@DocumentType", null);
                            cmd2.AddParam("@DocumentId", null);
                            cmd2.AddParam("@DocumentDate", fromCurrencyDate);
                            cmd2.AddParam("@ResourceId", UserSession.UserId);
                            
                            cmd2.ExecuteNonQuery();
                        }
                    }
                }
            }

            using (IDbCommand cmd1 = Db.CreateCommand())
            {
                // Reads the method value as stored after the UPDATE; the cast requires a non-null
                // integer in that column.
                cmd1.CommandText = "SELECT Method FROM Job WHERE Id= @id";
                cmd1.AddParam("@id", request.Patch.Id);

                // possibility of re-setting method to "not defined" here
                var newMethod = (int)cmd1.ExecuteScalar();

                // Currently we are refreshing this value only for NO PFF jobs
                if (Db.Exists(Db.From<JobPaymentBilling>().Where(jpb => jpb.JobId == request.Patch.Id))
                    && Db.Scalar<bool>(Db.From<JobPaymentBilling>()
                                            .Where(jpb => jpb.JobId == request.Patch.Id)
                                            .Select(jpb => jpb.DefaultFixedFee)))
                {
                    // The exchange rate lookup uses the job's CurrencyId.
                    cmd1.CommandText = "SELECT ExchangeRate FROM Currency WHERE Id = @currencyId";
                    cmd1.AddParam("@currencyId", Db.Scalar<int>(Db.From<Job>().Where(j => j.Id == request.Patch.Id).Select(j => j.CurrencyId)));

                    var oldCurrencyRate = (int)cmd1.ExecuteScalar();
                    var newCurrencyRate = (int)cmd1.ExecuteScalar();

                    int billingMethodId;

                    // The command still carries its earlier parameters; @jobId is added for this
                    // query.
                    cmd1.CommandText = "SELECT BillingMethodId FROM JobPaymentBilling WHERE JobId = @jobId";
                    cmd1.AddParam("@jobId", request.Patch.Id);

                    using (var reader = cmd1.ExecuteReader())
                    {
                        // A default fixed fee job must have a JobPaymentBilling row with a billing
                        // method, otherwise the patch fails with the localized message after the
                        // UPDATE has already been executed.
                        if (!reader.Read())
                            throw new Exception(GetMessage(MessageEnum.BillingMethodNotSetForJob));

                        billingMethodId = reader.GetInt32(0);
                    }

                    // SP changes the following properties in the DB:
                    // HourlyRate(N'959' as numeric(15, 2)), 
                    // PreferedPartnerFee(N'0' as numeric(15, 2)), 
                    // PostedMaxHours(N'16.0' as numeric(5, 2)), 
                    // FullMaxHours(N'0' as numeric(5, 2)), 
                    // FeeLevel(N'3'), 
                    // PremiumRate(N'2153.13')

                    // SetAutomaticJobLevelAndFee(@JobId int, @DefaultFixedFee bit, @BillingMethodId int, @CurrencyId int, @OldCurrencyRate float, @NewCurrencyRate float, @ResourceAccess int, @ReturnCode int OUTPUT, @ReturnMessage nvarchar(max) OUTPUT)
                    using (IDbCommand sp = Db.SqlProc("SetAutomaticJobLevelAndFee", new
                    {
                        JobId = request.Patch.Id,
                        DefaultFixedFee = true,
                        BillingMethodId = billingMethodId,
                        CurrencyId = Db.Scalar<int>(Db.From<Job>().Where(j => j.Id == request.Patch.Id).Select(j => j.CurrencyId)),
                        OldCurrencyRate = oldCurrencyRate,
                        NewCurrencyRate = newCurrencyRate,
                        ResourceAccess = Db.Scalar<int>(Db.From<JobPaymentBilling>().Where(jb => jb.JobId == request.Patch.Id).Select(jb => jb.JobFee)),
                        ReturnCode = 0,
                        ReturnMessage = ""
                    }))
                    {
                        // The procedure is called with DefaultFixedFee true and the job's current
                        // JobFee as ResourceAccess; a return of 0 leads to the fee level update.
                        var result = sp.ExecuteNonQuery();

                        if (result == 0)
                        {
                             // FeeLevel is taken from the procedure's @ReturnCode output
                             // parameter, read from the command after execution.
                             await Db.UpdateOnlyAsync(() => new JobPaymentBilling
                            {
                                FeeLevel = (int)sp.GetParameter("@ReturnCode").Value
                            }, jb => jb.JobId == request.Patch.Id);

                            // Check for revision penalty immediately upon setting new fee and level
                            PostProperties.Clear();

                            // PostProperties is cleared first so the sync for the Independent
                            // access type runs without properties left from earlier calls.
                            SyncJobPaymentSettings(request.Patch.Id, ResourceAccessType.Independent);
                        }
                    }
                }
            }
        }

        (bool hourPlugTimerAutoStopped, bool plsPlannedDatesSaved) = await PlanningUpdateHandler(request, jobId, newStatusIsClosed, statusIsChanged, jobConfirmationRequired);

        // Notifications go out only when the session may use this service class; the status id is
        // included only when the status really changed.
        if (SecurityHelper.AllowClassAccess(UserSession, this, this.GetType()))
        {
            SendToChannel(new JobUpdatedNotification(jobId, statusIsChanged ? request.Patch.StatusId : null, NotificationType.Updated))
                .SendToChannel(new JobDetailUpdatedNotification(jobId, JobUpdateType.None));
        }

        // The contact trigger handler runs twice with two different contact property values; the
        // second call passes false as its extra flag.
        await JobContactAddOnDeleteTriggerHandler((JobContactProperty)200, jobId, request.Patch);
        await JobContactAddOnDeleteTriggerHandler((JobContactProperty)100, jobId, request.Patch, false);

        using (IDbCommand cmd1 = Db.CreateCommand())
        {
            // The job row is read straight after all updates so the time registration policy sync
            // sees the written values.
            cmd1.CommandText = "SELECT * FROM Job WHERE Id = @id";
            cmd1.AddParam("@id", request.Patch.Id);

            Job job = null;
            using (var reader = cmd1.ExecuteReader())
            {
                reader.Read();

                job = Db.CreateReaderObject<Job>(reader);
            }

            if (job != null)
            {
                // UpdateRightsTask defaults to false when the request leaves it unset.
                await TimeRegistrationJobPolicyResourceAccessSyncRequest(job, request.UpdateRightsTask.GetValueOrDefault());
            }
        }

        using (IDbCommand cmd = Db.CreateCommand())
        {
            // Refreshes the Updated stamp of the data row keyed by this job for channel 6.
            cmd.CommandText = "UPDATE data SET Updated = GetUTCDate() WHERE ChannelId = 6 and KeyId = @id";
            cmd.AddParam("@id", request.Patch.Id);
            cmd.ExecuteNonQuery();
        }

        // The full job is reloaded through the normal Get path; it is the value returned to
        // callers and the source of the amounts for the final billing workflow.
        var job1 = await Get(new JobRequest { Id = jobId });

        if (jobHasFinalBilledBillingMathodChanged)
        {
            // The workflow task is discarded, so the patch returns without waiting for it and
            // nothing it throws reaches this caller; FinalAmount is passed as the remaining
            // amount, PostJobAmount and PostMethodId as the old values.
            _ = ExecuteFinalBillingMethodChangeWF(jobId,
                                                            newFinalBillingMethodId,
                                                            job1.FinalAmount,
                                                            job1.PostJobAmount,
                                                            job1.PostMethodId);
        }

        // Post-spec status progress is only run for callers that allow post-spec changes, using
        // the reloaded status.
        if (allowPostSpecChange)
            await PostSpecJobStatusProgressedChange(jobId, job1.StatusId.Value, statusIsChanged);

        // The old digest hash is read before the background task rebuilds the digest, so both
        // versions can be handed to vector processing.
        var oldJobDetailDigest = await Db.ScalarAsync<JobIntelligenceInputObject>(Db.From<JobDetailDigest>()
                                                           .Where(j => j.JobId == request.Patch.Id)
                                                           .Select(j => new { j.HashCode }));


        // Fire and forget
        _ = Task.Run(async () =>
        {
            // Everything in this block runs after the patch has returned; the request is not
            // delayed by session offload, digest rebuild or vector processing.
            await OffloadSessionChangeHandler(jobId, job1);

            await UpdateDigestFromResource(this.Db, request.Patch.Id);

            var newJobDetailDigest = await GetDigestAsync(request.Patch.Id);

            // Outsider accounts send no new digest, only the old one.
            _ = Post(new TaskProcessVectorRequest
            {
                JobId = request.Patch.Id,
                NewJobDetailDigest = UserSession.UserAccountType != (int)UserAccountTypeEnum.Outsider ? newJobDetailDigest : null,
                OldJobDetailDigest = oldJobDetailDigest,
            });


            if (UserSession.UserAccountType != (int)UserAccountTypeEnum.Outsider)
            {
                // Session sync and the retainer worker are skipped for Outsider accounts.
                _ = Post(new OffloadJobSessionSyncRequest { JobId = jobId });
            }

            if (allowPostSpecChange && UserSession.UserAccountType != (int)UserAccountTypeEnum.Outsider)
                await PostSpecRetainerEngineWorker(jobId);


            return true;
        });

        // The second value reports whether PlanningUpdateHandler stopped a running hour timer.
        return (job1, hourPlugTimerAutoStopped);
    }

    /// <summary>
    /// Posts a private automatic note about a final billing method change on the job's conversation
    /// and, when a responsible resource can be found, opens a private conversation with that
    /// resource carrying the same text.
    /// </summary>
    public async Task ExecuteFinalBillingMethodChangeWF(int jobId,
                                                        int? billingMethodId = null,
                                                        decimal? remainingBillingAmount = null,
                                                        decimal? oldRemainingAmount = null,
                                                        int? oldBillingMethodId = null)
    {
        // The resource making the change supplies the name and initials placed in the message.
        var changingResource = await Db.SingleAsync<Resource>(x => x.Id == UserSession.UserId);
        int messageKind = 1;
        string message = "";

        // The access check is awaited before any message is built.
        await Get(new JobAccessCheckRequest { Id = jobId });

        // enum953 holds the description of the new method and enum953Old that of the old one;
        // either stays null when its id is null.
        wbEnum enum953 = null, enum953Old = null;

        if (oldBillingMethodId != null)
        {
            enum953Old = await ResolveAsync<wbEnum>(new WBEnumSingleRequest()
            {
                Id = WBEnumsEnum.RemainingAmountCurrencyIds,
                Value = (int)oldBillingMethodId
            }, "GET");

            // Kind 1 (method changed) when an old method is given; kind 2 (set) when only a new
            // one is given.
            messageKind = 1;
        }
        else if (billingMethodId != null)
        {
            messageKind = 2;
        }

        if (billingMethodId != null)
        {
            enum953 = await ResolveAsync<wbEnum>(new WBEnumSingleRequest()
            {
                Id = WBEnumsEnum.RemainingAmountCurrencyIds,
                Value = (int)billingMethodId
            }, "GET");
        }
        else
        {
            // A null new method always ends as kind 3 (removed), even when an old method was
            // given.
            messageKind = 3;
        }

        // Trace: old 4, new 7 gives kind 1; old null, new 7 gives 2; old 4, new null gives 3; both
        // null gives 3.
        switch (messageKind)
        {
            case 1:
                message = GetMessage(MessageEnum.JobFinalBillingMethodChanged);
                break;

            case 2:
                message = GetMessage(MessageEnum.JobCalculatorBillingMethodSetToFixed);
                break;

            case 3:
                message = GetMessage(MessageEnum.JobCalculatorBillingMethodRemoved);
                break;
        }

        // Amounts are formatted in the user's interface culture from its LCID.
        var cultureInfo = new CultureInfo(UserSession.InterfaceLCID);

        // Missing amounts become 0 so the message still gets a number.
        var rbDec = remainingBillingAmount.HasValue ? remainingBillingAmount.Value : 0;
        var oldRemainingDec = oldRemainingAmount.HasValue ? oldRemainingAmount.Value : 0;

        // Rounded to two places with midpoint away from zero, so 12.345 becomes 12.35 and then
        // "12.35", or "12,35" in a culture with a decimal comma.
        rbDec = Decimal.Round(rbDec, 2, MidpointRounding.AwayFromZero);
        oldRemainingDec = Decimal.Round(oldRemainingDec, 2, MidpointRounding.AwayFromZero);

        var oldRemainingStr = oldRemainingDec.ToString("0.00", cultureInfo);

        var rbStr = rbDec.ToString("0.00", cultureInfo);

        // Each message kind uses its own placeholder layout; kind 2 puts the method first and the
        // user second, and kind 3 fills no ¤T2¤.
        switch (messageKind)
        {
            case 1:
                message = message.Replace("¤T1¤", changingResource.Name + " (@" + changingResource.Initials + ")");
                message = message.Replace("¤T2¤", enum953 != null ? enum953.Description : "");
                message = message.Replace("¤T3¤", enum953Old != null ? enum953Old.Description : "");
                message = message.Replace("¤T4¤", rbStr);
                message = message.Replace("¤T5¤", oldRemainingStr);
                break;

            case 2:
                message = message.Replace("¤T1¤", enum953 != null ? enum953.Description : "");
                message = message.Replace("¤T2¤", changingResource.Name + " (@" + changingResource.Initials + ")");
                message = message.Replace("¤T3¤", rbStr);
                message = message.Replace("¤T4¤", oldRemainingStr);
                break;

            case 3:
                message = message.Replace("¤T1¤", changingResource.Name + " (@" + changingResource.Initials + ")");
                message = message.Replace("¤T3¤", enum953Old != null ? enum953Old.Description : "");
                message = message.Replace("¤T4¤", rbStr);
                message = message.Replace("¤T5¤", oldRemainingStr);
                break;
        }

        // Looks up the job conversation; if none exists one is created and mapped to a
        // ConversationDTO so the note has somewhere to go.
        var jobConv = await ResolveAsync<ConversationDTO>(new ConversationRequest()
        {
            ReferenceId = jobId,
            ReferenceType = (int)ConversationReferenceType.Job,
        }, "GET");

        if (jobConv == null)
        {
            // The created conversation carries a private automated comment marking it as
            // system-created.
            var newConv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
            {
                Comment = "Job conversation was created by system",
                PrivateComment = true,
                JobId = jobId,
                ReferenceId = jobId,
                ReferenceType = (int)ConversationReferenceType.Job,
                AutomatedComment = true
            }, "PUT");

            jobConv = new ConversationDTO()
            {
                CreateDate = newConv.Conversation.CreateDate,
                CreateResourceId = newConv.Conversation.CreateResourceId,
                GroupId = newConv.Conversation.GroupId,
                Id = newConv.Id,
                ReferenceId = newConv.ReferenceId,
                ReferenceType = (int)ConversationReferenceType.Job,
                IsDraft = newConv.Conversation.IsDraft,
                IsPrivate = newConv.Conversation.IsPrivate,
                JobId = newConv.Conversation.JobId,
                LastCommentId = newConv.Conversation.LastCommentId,
                LastPublicCommentId = newConv.Conversation.LastPublicCommentId,
                Locked = newConv.Conversation.Locked,
                ParentResourceId = newConv.Conversation.ParentResourceId,
                Pinned = newConv.Conversation.Pinned
            };
        }

        if (jobConv != null)
        {
            // The note is added as a private, automatically inserted comment with empty HTML.
            await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest()
            {
                ConversationId = jobConv.Id,
                IsPrivate = true,
                Text = message,
                HTML = "",
                AutoInserted = true
            }, "PUT");
        }
            
        // The job's finance manager is preferred; if the job has none, the accounting operations
        // responsible of the job's company is used.
        int? responsibleResourceId = await Db.SingleAsync<int?>(Db.From<Job>().Where(x => x.Id == jobId).Select(x => x.FinanceManagerEmployeeId));
        if (!responsibleResourceId.HasValue)
        {
            int jobCompanyId = await Db.SingleAsync<int>(Db.From<Job>().Where(x => x.Id == jobId).Select(x => x.CompanyId));
            responsibleResourceId = await Db.SingleAsync<int?>(Db.From<Company>().Where(x => x.Id == jobCompanyId).Select(x => x.AccountingOperationsResponsibleId));
        }

        if (responsibleResourceId.HasValue)
        {
            // A new private conversation is opened whose first comment is the job id, job name and
            // the same message.
            var newConv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
            {
                Comment = "New developments on job: " + jobId.ToString() + " - " + await Db.SingleAsync<string>(Db.From<Job>().Where(x => x.Id == jobId).Select(x => x.JobName)) + " | " + message,
                PrivateComment = true,
                ReferenceType = (int)ConversationReferenceType.Private,
                AutomatedComment = true
            }, "PUT");

            // The responsible resource is added as a member of that private conversation.
            await ResolveAsync<bool>(new ConversationAddResourceRequest()
            {
                ConversationId = newConv.Id,
                ResourceId = responsibleResourceId.Value
            }, "PUT");
        }
    }

    #region Job-level Communication Tools

    /// <summary>
    /// Creates a job from a request, filling gaps from an existing job or the session; returns null
    /// without creating anything when the resource already has another job with the same name.
    /// </summary>
    private async Task<JobCreateEmployeeResult> CreateJobEmployee(JobCreateRequest request)
    {
        var result = new JobCreateEmployeeResult();

        // A new job (JobId 0) is initialized and gets the company's default time estimate, or 0
        // when there is none.
        if (request.JobId == 0)
        {
            request.Initialize<JobCreateRequest>(Db);

            var value1 = JobTimeEstimation.GetJobTimeEstimationDefaultValue(this, UserSession.CompanyId ?? 0) ?? 0;

            request.EstimateHour = value1;
            request.SetColumns<JobCreateRequest>(p => new
            {
                p.EstimateHour
            });
        }

        // The existing job is loaded with the given id, or id 0 when none is set; its profile
        // drives the lock and permission checks below.
        var originalJob = await Post(new JobRequest { Id = request.JobId.GetValueOrDefault() });

        // For a job id above zero, a missing name, product or resource is copied from the existing
        // job.
        if (request.JobId.GetValueOrDefault() > 0 &&
           (string.IsNullOrEmpty(request.JobName) ||
           request.ProductId == null ||
           request.ResourceId == 0))
        {
            request.JobName ??= originalJob.JobName;
            request.ProductId ??= originalJob.ProductId;
            request.ResourceId = request.ResourceId == 0 ? originalJob.ResourceId :request.ResourceId;
        }

        string profileJobError = null;

        // A locked profile produces an error message naming the profile; the name is read from the
        // profile table when the job carries none.
        if (originalJob != null)
        {
            var profileLocked = await Db.ScalarAsync<bool?>(
                                    Db.From<Profile>()
                                        .Where(x => x.Id == originalJob.ProfileId)
                                        .Select(x => x.Locked));

            if (profileLocked == true)
            {
                if (string.IsNullOrEmpty(originalJob.ProfileName))
                {
                    var profileName = await Db.ScalarAsync<string>(
                                    Db.From<Profile>()
                                        .Where(x => x.Id == originalJob.ProfileId)
                                        .Select(x => x.Name));

                    if (!string.IsNullOrEmpty(profileName))
                        originalJob.ProfileName = profileName;
                }

                profileJobError = $"Job`s profile ({originalJob.ProfileName}) is locked";
            }
        }

        // The max-limit currency always follows the job currency, which falls back to the session
        // currency when unset.
        if (request.CurrencyId == null)
        {
            request.MaxLimitCurrencyId = request.CurrencyId = UserSession.CurrencyId;
        }
        else
        {
            request.MaxLimitCurrencyId = request.CurrencyId.GetValueOrDefault();
        }

        // The state falls back to JobInProgress when no StateId is given.
        if (request.StateId == null)
            request.State = (int)JobStateEnum.JobInProgress;
        else
            request.State = request.StateId.GetValueOrDefault();

        if (request.ResourceId == 0)
            request.ResourceId = UserSession.UserId;

        if (request.CompanyId == 0)
            request.CompanyId = (int)UserSession.CompanyId;

        // RegionId 0 means the session region; a different region that exists is passed to
        // VerifyRegionId.
        if (request.RegionId == 0)
            request.RegionId = UserSession.RegionId;
        else if (request.RegionId != null
                    && request.RegionId != UserSession.RegionId
                    && Db.Exists(Db.From<Region>().Where(r => r.Id == request.RegionId)))
        {
            VerifyRegionId(null, request.RegionId);
        }

        // check job番号
        if (string.IsNullOrEmpty(request.JobNo))
            throw new Exception(GetMessage(MessageEnum.JobNoCannotBeEmpty));

        // Job numbers must be non-empty and not yet counted by JobCountRequest; a count above zero
        // fails.
        var jobCont = (await Post(new JobCountRequest { JobNo = request.JobNo })).Count;

        if (jobCont > 0)
            throw new Exception(GetMessage(MessageEnum.JobProfileErrorJobNoDuplicate));

        // Permission to create under the profile is only checked when the profile is not locked; a
        // false Allowed value becomes the error.
        if(profileJobError ==  null)
        {
            var profileJobCanCreated = await Db.ScalarAsync<bool>(
                        Db.From<ProfileJobCanCreateItemView>()
                            .Where(x => x.Anonymous == "anonymous" && x.UserId == UserSession.UserId && x.ProfileId == originalJob.ProfileId)
                            .Select(x => x.Allowed));

            if (profileJobCanCreated == false)
                profileJobError = GetMessage(MessageEnum.JobProfileErrorJobCreateNotAllowed);
        }

        // A locked profile or a missing permission stops creation before anything is inserted.
        if (profileJobError != null)
            throw new Exception(profileJobError);

        // Validate job name of a job is unique
        if (!await Db.ExistsAsync<Job>(j => !j.Id.Equals(request.JobId) && j.ResourceId.Equals(request.ResourceId) && j.JobName.Equals(request.JobName)))
        {
            // The session change request runs before the insert and its result is passed to
            // ProcessTaskOffloadProcessCompletion.
            ProcessTaskOffloadProcessCompletion(await Post(new JobSessionChangeRequest
            {
                SessionInformationId = request.SessionInformationId,
                JobName = request.JobName,
                ProductId = request.ProductId.GetValueOrDefault(),
                JobNo = request.JobNo,
                ResourceId = request.ResourceId,
                TypeId = request.JobType,
                CategoryId = request.CategoryId,
                MethodId = request.MethodId,
                PaymentEnforcementId = request.PaymentEnforcementId,
                Desc = request.DescriptionM,
                BillingResourceId = request.BillingResourceId,
                StatusId = request.StateId,
                RegionId = request.RegionId,
                SourceId = request.SourceId,
                CurrencyId = request.CurrencyId.GetValueOrDefault(),
                MaxLimit = request.MaxLimit,
                MaxLimitCurrencyId = request.MaxLimitCurrencyId.GetValueOrDefault(),
                AccessCode = request.AccessCode,
                JobFolderName = request.JobFolderName,
                JobFolderPath = request.JobFolderPath,
                JobFolderId = request.JobFolderId,
                MaxHours = request.MaxHours,
                SkipMissingData = true,
                EstimateHour = request.EstimateHour,
                MaxLimitCurrencyCode = request.MaxLimitCurrencyCode,
                MaxLimitCurrencyDate = request.MaxLimitCurrencyDate,
                MaxLimitCurrencyRate = request.MaxLimitCurrencyRate,
                ResourceProposedPriceCurrencyId = request.ResourceProposedPriceCurrencyId,
                Priority = request.Priority
            }));

            // Company and region are reset to the session's values here, so values worked out
            // above do not reach the stored procedure.
            request.CompanyId = (int)UserSession.CompanyId;
            request.RegionId = UserSession.RegionId;

            // An end date is kept only when the state is Completed; otherwise null is sent.
            DateTime? endDate = request.EndDate;

            if (endDate != null && (StatusIdEnum)request.State != StatusIdEnum.Completed)
                endDate = null;

            int outputParam;

            // Method and source fall back to the customer defaults of the session company when the
            // request leaves them null.
            using (IDbCommand sp = Db.SqlProc("JobCreateFromExternalApi", new
            {
                JobName = request.JobName,
                JobTypeId = request.JobType,
                JobCategoryId = request.CategoryId,
                JobMethodId = request.MethodId ?? Db.Scalar<int>(Db.From<Customer>().Where(l => l.CompanyId == UserSession.CompanyId).Select(l => l.DefaultMethodJobId)),
                JobPaymentEnforcementId = request.PaymentEnforcementId,
                JobProductId = request.ProductId,
                JobNo = request.JobNo,
                JobResourceId = request.ResourceId,
                JobDesc = request.DescriptionM,
                JobBillingResourceId = request.BillingResourceId,
                JobStatusId = request.StateId,
                JobRegionId = request.RegionId,
                JobSourceId = request.SourceId ?? Db.Scalar<int>(Db.From<Customer>().Where(l => l.CompanyId == UserSession.CompanyId).Select(l => l.DefaultProposalSourceId)),
                JobCurrencyId = request.CurrencyId,
                JobDueDate = request.DueDate,
                JobMaxLimit = request.MaxLimit,
                JobMaxLimitCurrencyId = request.MaxLimitCurrencyId,
                JobAccessCode = request.AccessCode,
                JobFolderName = request.JobFolderName,
                JobFolderPath = request.JobFolderPath,
                JobFolderId = request.JobFolderId,
                JobMaxHours = request.MaxHours,
                JobEndDate = endDate,
                SkipMissingData = true,
                JobEstimateHour = request.EstimateHour,
                JobMaxLimitCurrencyCode = request.MaxLimitCurrencyCode,
                JobMaxLimitCurrencyDate = request.MaxLimitCurrencyDate,
                JobMaxLimitCurrencyRate = request.MaxLimitCurrencyRate,
                ForceResourceId = request.JobResourceIdForceAssignmentByBatchPerformRequest,
                ResourceProposedPriceCurrencyId = request.ResourceProposedPriceCurrencyId,
                Priority = request.Priority.GetValueOrDefault()
            }))
            {
                // The new job id comes back through the @jobId output parameter added here.
                var parameter = sp.CreateParameter();
                parameter.ParameterName = "@jobId";
                parameter.DbType = DbType.Int32;
                parameter.Direction = ParameterDirection.Output;

                sp.Parameters.Add(parameter);

                try
                {
                    // ADO.NET counts CommandTimeout in seconds, so this allows up to 600000
                    // seconds.
                    sp.CommandTimeout = 600000;
                    if (WorkBook.Shared.DataAccess.ServiceHelpers.DbEngineConstants.DAG == Db.GetDialectProvider())

                        await sp.ExecuteNonQueryAsync();


                    else
                    {
                        await sp.ExecuteNonQueryAsync();
                    }


                     // The output @jobId must come back as an Int32 for this cast.
                     outputParam = (Int32)parameter.Value;
                }
                catch (Exception e)
                {
                    // A violation of the IX_UniqueJobNo index is reported as a plain not-unique
                    // message; any other error is rethrown as is.
                    if (e.Message.IndexOf("IX_UniqueJobNo") != -1)
                        throw new Exception("Job number is not unique!");
                    else
                        throw;
                }
            }

            request.JobId = outputParam;

            // The new job is reloaded so profile, type, status and number are read as stored.
            var job = await Post(new JobRequest { Id = request.JobId.GetValueOrDefault() });

            if (await Db.ExistsAsync(Db.From<Job>().Where(m => m.Id == job.Id))) // m57 js fragment
            {
                // set Access Token for new jobs that have profiles with Default On
                using (IDbCommand cmd1 = Db.CreateCommand())
                {
                    // The job's profile row is read to see whether new jobs under it default to an
                    // access token.
                    cmd1.CommandText = "select * from Profile where Id = @id";
                    cmd1.AddParam("@id", job.ProfileId);

                    var profileDefaultScalar = false;
                    var jobAccessToken = false;

                    Profile profile = null;
                    using (var reader = cmd1.ExecuteReader())
                    {
                        reader.Read();

                        profile = Db.CreateReaderObject<Profile>(reader);
                    }

                    // The job's AccessToken is set only when the profile has DefaultScalar true.
                    if (profile != null && profile.DefaultScalar.GetValueOrDefault())
                        await Db.UpdateOnlyAsync(() => new Job
                        {
                            AccessToken = true
                        }, j => j.Id == job.Id);
                }
            }

            // A profile with a positive DefaultMaterialApproval copies it into JobPaymentBilling,
            // updating the row if one exists or inserting one with JobFee Independent.
            if (Db.Exists(Db.From<Profile>().Where(p => p.Id == job.ProfileId)
                                                        .And(p => p.DefaultMaterialApproval != null && p.DefaultMaterialApproval > 0)))
            {
                if (Db.Exists(Db.From<JobPaymentBilling>().Where(jpb => jpb.JobId == job.Id)))
                {
                    await Db.UpdateOnlyAsync(() => new JobPaymentBilling
                    {
                        MaterialApprovalId = Db.Scalar<int>(Db.From<Profile>().Where(p => p.Id == job.ProfileId).Select(p => p.DefaultMaterialApproval))
                    }, jb => jb.JobId == job.Id);
                }
                else
                {
                    using (IDbCommand cmd1 = Db.CreateCommand())
                    {
                        cmd1.CommandText = @"INSERT INTO JobPaymentBilling (JobId, JobFee, MaterialApprovalId) " +
                                                @"VALUES (@id, @jobfee, (SELECT DefaultMaterialApproval FROM Profile WHERE Id =  @profileid))";
                        cmd1.AddParam("@id", job.Id);
                        cmd1.AddParam("@jobfee", (int)ResourceAccessType.Independent);
                        cmd1.AddParam("@profileid", job.ProfileId);

                        cmd1.ExecuteNonQuery();
                    }
                }
            }

            // The history row records the two-digit year prefix of the job number; for JobNo
            // "230045" JobNoYear is 23, and a number shorter than two characters or with a
            // non-numeric prefix throws here.
            if (!Db.Exists(Db.From<JobNoJobTypeHistory>()
                                .Where(jth => jth.JobId == job.Id
                                    && jth.CalenderYear == CurrentYear
                                    && jth.JobNoYear == int.Parse(job.JobNo.Substring(0, 2)))))
                await Db.InsertOnlyAsync(() => new JobNoJobTypeHistory
                {
                    JobTypeId = job.Type.GetValueOrDefault(),
                    JobNoYear = int.Parse(job.JobNo.Substring(0, 2)),
                    CalenderYear = CurrentYear,
                    RegionId = UserSession.RegionId,
                    JobId = job.Id
                });

            // Stays 0 unless the job's status has type 1, in which case EditJobStatus supplies the
            // code returned in the result.
            var errorCode = 0;

            if (Db.Exists(Db.From<Status>().Where(s => s.Id == job.StatusId && s.Type == 1)))
                errorCode = EditJobStatus((int)job.StatusId.GetValueOrDefault(), false);

            // Make sure Job no is continuous
            using (IDbCommand sp = Db.SqlProc("JobNoMaintainContinuity", new
            {
                ReturnStatusCode = 0,
                JobId = job.JobId
            }))
            {
                // JobNoMaintainContinuity runs after the insert with the new job's JobId.
                sp.ExecuteNonQuery();
            }

            // These follow-ups run in order for every created job: closed record, payment
            // settings, a job log entry, then the initial job detail.
            EnsureJobClosedExists(job.Id);

            SyncJobPaymentSettings(job.Id);

            await PostJobLogAddRequest(job.Id, (int)JobObject.OverviewData, UserSession.UserId);

            // M35 - Create the job detail
            await createJobDetailAsync(UserSession.UserId, request.JobId.GetValueOrDefault(), request.JobType);

            // The web UI step runs only when the configured id divided by 100 equals 200; with
            // integer division 20015 qualifies and 20100 does not.
            var webUIError = ConfigSettings.JobCreateDefaultWebUIMessageResourceId / 100 == 200 ? loadWebUI((int)UserSession.UserId, request.JobId.GetValueOrDefault()) : null;

            // The conversation data is posted only when there was no web UI error.
            var syncJobData = WorkBook.Settings.Logic.Const.Job.ConvesationHandler.Process(job);

            result = new JobCreateEmployeeResult()
            {
                JobId = request.JobId.GetValueOrDefault(),
                StatusErrorCode = errorCode,
                WebUIError = webUIError
            };

            // Planning elements are created after the conversation so that planning written with
            // the conversation is replaced.
            if (result.WebUIError == null && syncJobData != null)
                await Post(syncJobData);

            // After the conversations - to get the overwriten planning if conversation for the job is created
            if (Db.Exists(Db.From<Profile>().Where(p => p.Id == job.ProfileId).And(p => p.DefaultPlanningScheme > 0)))
                await Put(new ProjectPlanningElementLogicCreateRequest()
                {
                    JobId = originalJob.Id,
                    JobVersion = 1,
                    UpdatePlannDates = true
                });

            // Listeners are notified once all setup steps have run.
            NotifyNewJob(job);

            return result;
        }

        // Reached only when another job of the same resource already uses this name.
        return null;
    }
    #endregion

    #region map Services
    /// <summary>
    /// Emulates the former JEODetail() code on JobModel.cs
    /// </summary>
    private async Task<int> createJobDetailAsync(int userId, int jobId, int jobTypeId)
    {
        // Builds the job's first detail: a title from the system template, one data row per active
        // subject of the job type, and a log entry; returns the new detail id.
        var jobTypeTitleExpression = Db.From<JobType>()
                                              .Where(jt => jt.Id == jobTypeId)
                                              .Select(jt => jt.Name);

        string jobTypeTitle = await Db.SingleAsync<string>(jobTypeTitleExpression);

        // The title template comes from the AutomaticTitleUsed system variable and falls back to
        // "<JobType>".
        string jobTitle = GetSystemVariable<string>(SystemVariableEnum.AutomaticTitleUsed);

        if (string.IsNullOrEmpty(jobTitle))
            jobTitle = "<JobType>";

        // Spaced tokens are first normalized, then replaced case-insensitively; for template "<Job
        // type> - <job no>", type "Design" and job 512 the title is "Design - 512", since the
        // number token takes the job id.
        jobTitle = jobTitle.ReplaceIgnoreCase(@"<Job type>", @"<JobType>")
                                .ReplaceIgnoreCase(@"<Job no>", @"<JobNo>")
                                .ReplaceIgnoreCase(@"<JobType>", jobTypeTitle)
                                .ReplaceIgnoreCase(@"<JobNo>", jobId.ToString());


        var newJobDetail = new JobDetail()
        {
            JobId = jobId,
            JobTypeId = jobTypeId,
            Title = jobTitle,
            Status = (int)JobDetailResourceEnum.Manager,
            StatusResourceId = userId,
            UpdateResourceId = userId,
            UpdateDate = DateTime.UtcNow,
        };

        // SaveAsync fills newJobDetail.Id, which the data rows and the log entry below need.
        await Db.SaveAsync<JobDetail>(newJobDetail);

        // Only active subjects of the job type are copied, each with its index, subject, content
        // and display flags.
        var jobTypeDetailExpression
            = Db.From<JobTypeDetail>()
                    .Where(jtd1 => jtd1.JobTypeId == jobTypeId &&
                            jtd1.Active == true)
                    .Select(jtd => new
                    {
                        jtd.DetailIndex,
                        jtd.Subject,
                        jtd.Content,
                        jtd.Show,
                        jtd.SubjectIsActive,
                        jtd.Id,
                    });

        var jobTypeDetails = (await Db.SelectAsync<JobTypeDetail>(jobTypeDetailExpression)).Select(jd => new JobDetailData
        {
            DetailId = newJobDetail.Id,
            SubjectNumber = jd.DetailIndex,
            SubjectText = jd.Subject,
            Context = jd.Content,
            DisplayLine = jd.Show,
            Active = jd.SubjectIsActive,
            SysJobTypeDetailId = jd.Id,
        }).ToList();

        // With no active subjects the list is empty and no data rows are added.
        await Db.InsertAllAsync(jobTypeDetails);

        await Put(new[]
        {
            new JobLogInsertInternalRequest()
            {
                // The log entry records the detail creation as an Add on the overview data,
                // pointing at the new detail id.
                JobId = jobId,
                ResourceId = userId,
                JobObject = (int)JobObject.OverviewData,
                UpdateType = (int)JobUpdateType.Add,
                ObjectId = newJobDetail.Id
            }
        });

        return newJobDetail.Id;
    }

    /// <summary>
    /// Renumbers a detail's subjects to 1, 2, 3 and so on in their current order, writing only rows
    /// whose number differs.
    /// </summary>
    private async Task jobDetailSetIndexAsync(int jobDetailId, int userId)
    {
        // Ties in SubjectNumber are broken by Id, so the renumbering order is stable.
        var allDetailsDataEntriesExpression
            = Db.From<JobDetailData>()
                .Where(jdd => jdd.DetailId == jobDetailId)
                .OrderBy(jdd => jdd.SubjectNumber)
                .ThenBy(jdd => jdd.Id)
                .Select(jdd => new { jdd.Id, jdd.SubjectNumber });

        List<JobDetailData> allDetailsDataEntries = await Db.SelectAsync<JobDetailData>(allDetailsDataEntriesExpression);

        // A detail without data rows is left alone.
        if (!allDetailsDataEntries.Any())
            return;

        var index = (short)1;

        foreach (var jobDetailData in allDetailsDataEntries)
        {
            var dataEntrySubjectNumberCheck = jobDetailData.SubjectNumber;

            var indexCheck = index;

            // Trace: rows A(2), B(2), C(5) give A set to 1, B kept at 2 and C set to 3.
            if (dataEntrySubjectNumberCheck != indexCheck)
            {
                await Db.UpdateOnlyAsync(() => new JobDetailData
                {
                    SubjectNumber = index
                },
                j => j.Id == jobDetailData.Id);
            }

            // The counter is a short and advances for every row, whether or not that row was
            // updated.
            index++;
        }
    }
    #endregion
}
