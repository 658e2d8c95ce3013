using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Adjustment;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobAdjustmentService : WorkBookService
{
    /// <summary>
    /// Creates or updates the job's open adjustment for the date and gives its number (written: no file holds it; the
    /// route's "Get an adjustment number", and Get(JobAdjustmentsDetailsRequest) calls it when the job has no
    /// details yet). The phase rule reads company variable 75 of the job's company.
    /// </summary>
    public async Task<int?> Post(JobAdjustmentsDetailsRequest request)
    {
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });
        var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });
        return await SetAdjustmentDetailsAsync(request, GetCompanyVariable<int>(job.CompanyId, CompanyVariableEnum.JobAdjustmentMethod));
    }

    /// <summary>
    /// The approvers of an adjustment (written: no file of this version holds the route's handler; the route's
    /// description: deleted approvers only when Deleted is true).
    /// </summary>
    public async Task<List<JobAdjustmentApprover>> Get(JobAdjustmentApproversRequest request)
    {
        var adjustment = await Db.SingleByIdAsync<JobAdjustment>(request.Id) ?? throw MessageException(MessageEnum.EntityNotFound);
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = adjustment.JobId });
        var query = Db.From<JobAdjustmentApprover>().Where(x => x.AdjustmentId == request.Id);
        if (request.Deleted != true)
        {
            query.Where(x => !x.Deleted);
        }
        return await Db.SelectAsync(query);
    }

    /// <summary>
    /// Adds a resource as approver of an adjustment (written: no file holds the route's PUT; the monthly adjustment
    /// approval, JobAdjustmentService.MonthlyApproval, sends it for each manual approver with the approver's priority). As the purchase
    /// order approver add does, the caller must reach the adjustment's job and a resource that already approves it (a row
    /// not deleted) is refused.
    /// </summary>
    public async Task<bool> Put(JobAdjustmentApproverRequest request)
    {
        var adjustment = await Db.SingleByIdAsync<JobAdjustment>(request.Id) ?? throw MessageException(MessageEnum.EntityNotFound);
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = adjustment.JobId });
        if (await Db.ExistsAsync<JobAdjustmentApprover>(x => !x.Deleted && x.AdjustmentId == request.Id && x.ResourceId == request.ResourceId))
        {
            throw MessageException(MessageEnum.ResourceIdAlreadyExists);
        }

        await Db.InsertAsync(new JobAdjustmentApprover
        {
            AdjustmentId = request.Id,
            ResourceId = request.ResourceId,
            Priority = request.ApproverPriority,
            AddedByResourceId = UserSession.UserId,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.Now
        });
        return true;
    }

    /// <summary>
    /// Approves an adjustment as administrator, without being one of its approvers (written: the left-out
    /// JobAdjustmentService.2 reads this DTO as a GET of approvers through WBTaskPriceQueries, which no file shows). The
    /// approval is the JobAdjustmentApprove procedure that the multi approval of adjustments (JobExpenditureService.MovesAndLogs)
    /// runs, with its refusal of a rejected adjustment and its two notifications.
    /// </summary>
    public async Task<bool> Post(JobTALRATORApproveAdjustmentAdminRequest request)
    {
        if (UserSession.UserAccountType != (int)UserAccountTypeEnum.Administrator)
        {
            throw MessageException(MessageEnum.AccessDenied);
        }

        var adjustment = await Db.SingleByIdAsync<JobAdjustment>(request.Id) ?? throw MessageException(MessageEnum.EntityNotFound);
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = adjustment.JobId });
        if (adjustment.ApprovalStatus == (int)ApprovalStatusOptions.AwaitingApproval && adjustment.ApprovalRejectResourceId.HasValue)
        {
            throw MessageException(MessageEnum.JobRejectedAdjustmentCannotBeApproved_InJobExpenditure);
        }

        using (var sp = Db.SqlProc("JobAdjustmentApprove", new { userId = UserSession.UserId, adjustmentId = request.Id }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        var statusId = await Db.ScalarAsync<int>(Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>()
                                                   .Where(x => x.Id == adjustment.JobId)
                                                   .Select(x => x.StatusId));
        SendToChannel(new WorkBook.Shared.ServiceModel.Notifications.JobUpdatedNotification(adjustment.JobId, statusId, NotificationType.Update));
        SendToChannel("JobTALRATORAdjustmentApprovalUpdated", new { Id = request.Id, JobId = adjustment.JobId, ApprovalStatus = true, Action = "Update" });
        return true;
    }

    /// <summary>
    /// One adjustment's details by id (written after the left-out JobAdjustmentService.2, whose Get reads them through
    /// WBTaskPriceQueries.Details, a query class no file shows): the JobAdjustmentDetails row, its job reachable as for
    /// the other detail reads; answered on POST, the one verb of the DTO's route.
    /// </summary>
    public async Task<JobAdjustmentDetails> Post(JobAdjustmentDetails request)
    {
        var details = await Db.SingleByIdAsync<JobAdjustmentDetails>(request.Id) ?? throw MessageException(MessageEnum.EntityNotFound);
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = details.JobId });
        return details;
    }

    /// <summary>
    /// The open adjustments with their approvers (written: the left-out JobAdjustmentService.5 answers another version of
    /// this DTO, reading its rows by resolving this same request). An adjustment is open while it awaits approval
    /// (ApprovalStatus AwaitingApproval and not rejected, as the multi approval of JobExpenditureService.MovesAndLogs reads it), on a job
    /// the job query gives the user; its total is in the job's company currency. The approvers (rows not deleted) are split
    /// into those that have approved and those still missing; with a resource, only the adjustments that resource has still
    /// to approve.
    /// </summary>
    public async Task<List<OpenJobAdjustmentVisualization>> Get(OpenJobAdjustmentVisualizationRequest request)
    {
        var query = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
        query.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobAdjustment>((j, ja) => j.Id == ja.JobId);
        query.Where<JobAdjustment>(ja => ja.ApprovalStatus == (int)ApprovalStatusOptions.AwaitingApproval && ja.ApprovalRejectResourceId == null);
        query.Select<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobAdjustment, WorkBook.Shared.ServiceModel.DTO.Core.Company, WorkBook.Shared.ServiceModel.DTO.Resources.Customer>((j, ja, c, cu) => new
        {
            ja.Id,
            ja.JobId,
            ja.Date,
            ja.Total,
            ja.Comment,
            ja.CreateResourceId,
            ja.ApprovalStatus,
            ja.ApprovalRejectResourceId,
            ja.ApprovalRejectComment,
            ja.ApprovalRejectDate,
            ja.JournalNumber,
            CurrencyId = c.CurrencyID,
            CustomerId = cu.Id,
            j.CompanyId
        });
        var adjustments = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, OpenJobAdjustmentVisualization>(query);
        if (adjustments.Count == 0)
        {
            return adjustments;
        }

        var approvers = Db.From<JobAdjustmentApprover>().Where(x => !x.Deleted);
        approvers.WBIn(x => x.AdjustmentId, adjustments.Select(x => x.Id));
        var approversByAdjustment = (await Db.SelectAsync(approvers)).ToLookup(x => x.AdjustmentId);
        foreach (var adjustment in adjustments)
        {
            adjustment.HaveApprovedResourceIds = approversByAdjustment[adjustment.Id].Where(x => x.Approved).Select(x => x.ResourceId).ToList();
            adjustment.MissingApprovalResourceIds = approversByAdjustment[adjustment.Id].Where(x => !x.Approved).Select(x => x.ResourceId).ToList();
        }

        return request.ResourceId == null
            ? adjustments
            : adjustments.Where(x => x.MissingApprovalResourceIds.Contains(request.ResourceId.Value)).ToList();
    }

    /// <summary>
    /// Deletes the dimension values saved on an adjustment line (written: no file of this version holds the route's
    /// handler; the values are the JobAdjustmentDimensionValue rows JobAdjustmentService.MonthlyApproval deletes with their lines).
    /// </summary>
    public async Task Delete(JobAdjustmentLineDimensionRequest request)
    {
        var line = await Db.SingleByIdAsync<JobAdjustmentLine>(request.Id) ?? throw MessageException(MessageEnum.EntityNotFound);
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = line.JobId });
        await Db.DeleteAsync<JobAdjustmentDimensionValue>(x => x.JobAdjustmentLineId == request.Id);
    }

    /// <summary>
    /// The dimension access check of job adjustments (written: no file of this version holds it): as the invoice and
    /// price checks do, the adjustments are mapped to their jobs and the job check decides; portal users are denied.
    /// </summary>
    public async Task<bool> Get(DimensionAccessCheckJobAdjustmentRequest[] requests)
    {
        if (UserSession.PortalUser)
        {
            return false;
        }

        var query = Db.From<JobAdjustment>();
        query.WBIn(x => x.Id, requests.Select(x => x.Id));
        query.Select(x => x.JobId).GroupBy(x => x.JobId);
        var jobIds = await Db.WBSelectAsync<JobAdjustment, int>(query);

        return await ResolveAsync<bool>(jobIds.Select(x => new DimensionAccessCheckJobRequest { Id = x }).ToArray());
    }

    /// <summary>
    /// Approves the job's monthly adjustment (written: no file holds the route's handler; the approval itself is
    /// JobAdjustmentService.MonthlyApproval's ApproveMonthlyTalratorAdjustment, which answers the new adjustment id).
    /// </summary>
    public async Task<int> Post(JobTALRATORAdjustmentApproveRequest request)
    {
        await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });
        var job = await ResolveAsync<JobViewVisualization>(new JobRequest { Id = request.JobId });
        return await ApproveMonthlyTalratorAdjustment(request, job);
    }

    /// <summary>
    /// Sets the adjustment details for a job.
    /// </summary>
    private async Task<int> SetAdjustmentDetailsAsync(JobAdjustmentsDetailsRequest request, int companyVariable75)
    {
        // Stays null when a phase id is given or the procedure returns no number; the lookup below
        // then falls back to the open adjustment for the date.
        int? adjustmentNumber = null!;

        // A phase id is rejected unless company variable 75 is 3, before anything is written.
        if (companyVariable75 != 3 && request.PhaseId != null)
        {
            throw new WorkBookServerException("Phase id is only allowed if company variable 75 is set to option 3.");
        }

        if (request.PhaseId == null)
        {
            using var adjustmentIdCommand = Db.SqlProc("JobTalratorMonthlyAdjustmentSetDetails", new
            {
                UserId = UserSession.UserId, JobId = request.JobId, AdjustmentDate = request.AdjustmentDate,
                    CalculationMethodId = request.CalculationMethodId ?? 0, AllowCreateOnSameDate = request.AllowCreateOnSameDate ?? false,
                    AdjustmentPercent = request.AdjustmentPercent
            }, false);

            // Added after SqlProc so the procedure can return the adjustment number as an output
            // parameter.
            IDbDataParameter? result = adjustmentIdCommand.AddParam("AdjustmentNumber", null, ParameterDirection.Output);

            await adjustmentIdCommand.ExecuteNonQueryAsync();

            // A null or DBNull output leaves the number unset rather than converting it to zero.
            if (result!.Value is not null and not DBNull)
            {
                adjustmentNumber = Convert.ToInt32(result.Value);
            }
        }

        // Calculation method 1 uses no percent, so a supplied percent is replaced with zero; this
        // also makes the line-building check below see a non-null percent.
        if (request.CalculationMethodId == 1)
        {
            request.AdjustmentPercent = 0m;
        }

        JobAdjustmentDetails details;

        // if adjustment id was returned, then it was updated
        if (adjustmentNumber != null)
        {
            details = await Db.SingleAsync<JobAdjustmentDetails>(jad => jad.JobId == request.JobId && jad.AdjustmentNumber == adjustmentNumber);
        }
        else
        {
            // Matches the adjustment with no reservation on that date; SingleAsync gives null if
            // none exists, which is reported as an error.
            details = await Db.SingleAsync<JobAdjustmentDetails>(jad => jad.JobId == request.JobId && jad.ReservationId == null && jad.AdjustmentDate == request.AdjustmentDate);

            if (details == null)
            {
                throw new WorkBookServerException("No open adjustment exists for the given date.");
            }
        }

        // Lines are rebuilt only for adjustment method 3 with a percent or calculation method 4,
        // and never for calculation methods 0 or 2.
        if (details.JobAdjustmentMethod == 3 && (request.AdjustmentPercent != null || request.CalculationMethodId == 4) && request.CalculationMethodId != 0 && request.CalculationMethodId != 2)
        {
            var lines = new JobAdjustmentLinesRequest()
            {
                JobId = request.JobId,
                CompletionRate = request.AdjustmentPercent,
                AdjustmentNumber = details.AdjustmentNumber,
                Date = request.AdjustmentDate
            };

            // A phase narrows the lines to that phase's price and phase number.
            if (request.PhaseId != null)
            {
                var price = await ResolveAsync<JobPricePhase>(new JobPricePhaseRequest() { Id = request.PhaseId.Value });

                lines.PriceId = price.PriceId;
                lines.PhaseNumber = price.PhaseNumber;
            }

            await Post(lines);
        }
        else if (details.JobAdjustmentMethod != 3 || request.CalculationMethodId == 0 || request.CalculationMethodId == 2)
        {
            await Delete(new JobAdjustmentLinesRequest()
            {
                JobId = request.JobId
            });
        }

        return details.AdjustmentNumber;
    }

    public async Task Delete(JobAdjustmentLinesRequest request)
    {
        // The access check runs before any query is built, so a caller without access to the
        // job changes nothing.
        await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

        var query = this.Db
            .From<JobAdjustmentLine>()
            .Where(jal => jal.JobAdjustmentId == request.AdjustmentId)
            .Where(jal => jal.JobId == request.JobId);

        // A given Id narrows to one price line, and PhaseNumber and PriceId are then ignored.
        // Without Id, either or both may narrow the set; with neither, every line of the
        // adjustment on this job is matched.
        if (request.Id.HasValue)
        {
            query.Where(jal => jal.PriceLineId == request.Id);
        }
        else
        {
            if (request.PhaseNumber.HasValue)
            {
                query.Where(jal => jal.PhaseNumber == request.PhaseNumber);
            }

            if (request.PriceId.HasValue)
            {
                query.Where(jal => jal.PriceId == request.PriceId);
            }
        }

        // The rows are soft-deleted by setting IsDeleted inside a transaction, so all matched
        // lines change together or none do.
        await this.CreateTransactionAsync(() =>
        {
            this.Db.UpdateOnlyFields(new JobAdjustmentLine() { IsDeleted = true }, query.Update(jal => jal.IsDeleted));
            return Task.CompletedTask;
        });
    }

    /// <summary>
    /// Fetch adjustment details with lines, part of post create service after creating adjustment visualization
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<JobAdjustmentDetails>> Get(JobAdjustmentsDetailsRequest request)
    {
        // ReuseConnection keeps this request on one connection, so the Post call and the
        // selects below share it.
        this.ReuseConnection();

        await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

        if (request.AdjustmentId.HasValue)
        {
            // With an adjustment id the rows are read directly, with no create step, and an
            // empty list comes back when none match.
            return await this.Db.SelectAsync<JobAdjustmentDetails>(x => x.ReservationId == request.AdjustmentId && x.JobId == request.JobId);
        }

        // The base Job expression comes from JobSqlExpressionRequest, so any restrictions it
        // applies also limit which details are returned.
        var query = await this.ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
        query.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, JobAdjustmentDetails>((j, ja) => j.Id == ja.JobId);
        // This branch runs only when AdjustmentId is null, so the comparison is to a null
        // AdjustmentId.
        query.Where<JobAdjustmentDetails>(x => x.JobId == request.JobId && x.ReservationId == request.AdjustmentId);

        // The existence check runs on a clone so the SELECT below still uses the original
        // expression. When nothing matches, Post(request) runs first and the query is then
        // executed again.
        if (!await this.Db.ExistsAsync(query.Clone()))
        {
            await this.Post(request);
        }

        return await this.Db.SelectAsync<JobAdjustmentDetails>(query);
    }

    /// <summary>
    /// Fetch all lines for given adjustment optionally phase number filter
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    public async Task<List<JobAdjustmentLine>> Post(JobAdjustmentLinesRequest request)
    {
        this.ReuseConnection();

        await this.ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId });

        // The filters match Delete, so the lines listed here are the ones a Delete with the
        // same request would flag.
        var query = this.Db.From<JobAdjustmentLine>();

        query.Where(jal => jal.JobAdjustmentId == request.AdjustmentId);
        query.Where(jal => jal.JobId == request.JobId);

        if (request.Id.HasValue)
        {
            query.Where(jal => jal.PriceLineId == request.Id);
        }
        else
        {
            if (request.PhaseNumber.HasValue)
            {
                query.Where(jal => jal.PhaseNumber == request.PhaseNumber);
            }

            if (request.PriceId.HasValue)
            {
                query.Where(jal => jal.PriceId == request.PriceId);
            }
        }

        // The shown code adds no IsDeleted filter, so lines flagged by Delete are filtered out
        // only if SelectAsync does so.
        return await this.Db.SelectAsync(query);
    }
}
