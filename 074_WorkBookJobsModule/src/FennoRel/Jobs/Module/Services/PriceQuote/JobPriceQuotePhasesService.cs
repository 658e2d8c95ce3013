using ServiceStack;
using System.Threading.Tasks;
using WorkBook.Jobs.Module.Services;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using System;
using System.Linq;
using FennoRelService = WorkBook.RestEngine.WorkBookService;
using FennoRelMessageException = WorkBook.Shared.ServiceModel.Exceptions.WorkBookMessageException;
using Job = WorkBook.Shared.ServiceModel.DTO.Job;

namespace FennoRel.Jobs.Module.Services.PriceQuote;

/// <summary>
/// REST service that provides CRUD operations for <see cref="JobPricePhase"/> instances.
/// </summary>
[Authenticate]
internal class JobPriceQuotePhasesService : FennoRelService
{
    /// <summary>
    /// Request meta:
    /// {
    ///    "Route": "/job/pricephase/{JobId}/{PriceQuoteId}/{JphaseNumber}",
    ///    "Verb": "GET",
    ///    "Notes": "Retrieves an existing Job Price Phase"
    /// }
    /// </summary>
    /// <returns>The requested job price phase.</returns>
    /// <param name="request">The request DTO</param>
    [RequiredRole(Roles.Employee)]
    public async Task<JobPricePhase> Get(JobPriceQuotePhaseRequest request)
    {
        // Note - Don't use the requested folders as we need to see the whole job we may not have permissions on other folders
        var jobExpression = (await ResolveAsync(new JobSqlExpressionRequest()))
            .Join<Job.Job, JobPrice>((j, jp) => j.Id == jp.JobId)
            .Join<JobPrice, JobPricePhase>((jp, jpa) => jp.Id == jpa.PriceId)
            .Where<JobPricePhase>(x => x.Id == request.Id);

        return await Db.SingleAsync<JobPricePhase>(jobExpression);
    }

    /// <summary>
    /// Request meta:
    /// {
    ///     "Route": "/job/pricephase",
    ///     "Verb": "PATCH",
    ///     "Notes": "Updates an existing Job Price Phase"
    /// }
    /// Notes: Expects a Patch in request body.
    ///     Patch should contain modified values only !!
    /// </summary>
    /// <returns>The updated job price phase.</returns>
    /// <param name="request">The request DTO</param>
    [RequiredRole("2")]
    public async Task<JobPricePhase> Patch(JobPriceQuotePhasePatchRequest request)
    {
        var po = await this.PatchObject<JobPricePhase>(_userSessionProvider, request.Patch);

        // The edit-rights check uses the stored PriceId, and a patch that changes PriceId is also
        // checked against the quote the phase is moved to.
        await ResolveAsync(new CanEditJobPriceRequest { Id = po.Original.PriceId });
        if (po.Changed(x => x.PriceId)) {
            await ResolveAsync(new CanEditJobPriceRequest { Id = po.Current.PriceId });
        }

        // Phase numbers start at 1, so zero and negative numbers are refused.
        if (po.Current.PhaseNumber <= 0) {
            throw new FennoRelMessageException(GetMessage(MessageEnum.JOB_ERROR_RESQPROCESSPHASEORDERINVALID), MessageEnum.JOB_ERROR_RESQPROCESSPHASEORDERINVALID);
        }

        // Phase numbers must be unique within one price. The row being patched is excluded, so
        // keeping its own number is not reported as a clash.
        var phaseOrderExists = await Db.ExistsAsync<JobPricePhase>(jpp => jpp.PriceId == po.Original.PriceId && jpp.PhaseNumber == po.Current.PhaseNumber && jpp.Id != po.Current.Id);
        if (phaseOrderExists) {
            throw new FennoRelMessageException(GetMessage(MessageEnum.JOB_ERROR_RESQPROCESSPHASEORDEREXISTS).Replace("¤T1¤", po.Original.PhaseNumber.ToString()), MessageEnum.JOB_ERROR_RESQPROCESSPHASEORDEREXISTS);
        }

        // A changed PageBreak that is not a valid enum value is not rejected. It falls back to the
        // stored value if that one is valid, and otherwise to None.
        if (po.Changed(x => x.PageBreak) && !EnumValueCheck(WBEnumsEnum.JOB_PRICE_PHASE_PAGEBREAK, po.Current.PageBreak)) {
            if (EnumValueCheck(WBEnumsEnum.JOB_PRICE_PHASE_PAGEBREAK, po.Original.PageBreak)) {
                po.Current.PageBreak = po.Original.PageBreak;
            } else {
                po.Current.PageBreak = (int) JobPricePhasePageBreakEnum.None;
            }
        }

        // Notifications are only sent after this call has written the patch.
        var updatedRecord = await po.Execute(true);

        // The phase only holds the price id, so the job id for the notification is read from the
        // price.
        var jobPrice = await Db.SingleByIdAsync<JobPrice>(updatedRecord.PriceId);

        SendToChannel(new PricePhaseUpdateNotification
        {
            Id = updatedRecord.Id,
            PriceQuoteId = updatedRecord.PriceId,
            JobId = jobPrice.JobId,
            Type = NotificationType.Updated
        });

        return updatedRecord;
    }

    /// <summary>
    /// Request meta:
    ///  {
    ///     "Route": "/job/pricephase/{Id}",
    ///     "Verb": "DELETE",
    ///     "Notes": "Deletes an existing Job Price Phase"
    ///  }
    /// </summary>
    /// <returns>True if Job Price Phase was deleted else false.</returns>
    /// <param name="request">The request DTO</param>
    [RequiredRole("2")]
    public async Task<bool> Delete(JobPriceQuotePhaseDeleteRequest request)
    {
        var phase = await Db.SingleByIdAsync<JobPricePhase>(request.Id);

        // Return TRUE as job price phase no longer exits
        if (phase == null) {
            // Deleting a phase that is already gone counts as success, so repeating the request
            // gives the same result.
            return true;
        }

        await ResolveAsync(new CanEditJobPriceRequest { Id = phase.PriceId });

        // Activities link to a phase by price and phase number, not by id. A phase that still has
        // activities cannot be deleted, because they would be left pointing at a number that no
        // longer exists.
        if (await Db.ExistsAsync<JobPriceActivity>(jpa => jpa.PriceId == phase.PriceId && jpa.PhaseNumber == phase.PhaseNumber)) {
            throw MessageException(MessageEnum.JOB_ERROR_PRICEQUOTEACTIVITYPHASE_CANNOTBEDELETED);
        }

        // The last-phase check and the delete share one transaction, so two concurrent deletes on
        // the same quote cannot each see the other phase and leave the quote with no phases.
        await CreateTransactionAsync(async () => {
            // LOCK as constraint or if primary key changes
            var constraintQry = Db.WBFrom<JobPricePhase>(WBSqlServerTableHint.UpdateLock);
            constraintQry.Where<JobPricePhase>(jpp => jpp.PriceId == phase.PriceId && jpp.Id != phase.Id);

            // A quote must keep at least one phase. If no other phase of this price exists, the
            // delete is refused.
            if (!await Db.ExistsAsync(constraintQry)) {
                throw MessageException(MessageEnum.JOB_ERROR_PRICEQUOTEONEPHASE);
            }

            await Db.DeleteByIdAsync<JobPricePhase>(phase.Id);
        });

        // This runs after the transaction has committed, so clients are never told about a delete
        // that was rolled back.
        var jobPrice = await Db.SingleByIdAsync<JobPrice>(phase.PriceId);

        SendToChannel(new PricePhaseUpdateNotification
        {
            Id = phase.Id,
            PriceQuoteId = phase.PriceId,
            JobId = jobPrice.JobId,
            Type = NotificationType.Deleted
        });

        return true;
    }
}
