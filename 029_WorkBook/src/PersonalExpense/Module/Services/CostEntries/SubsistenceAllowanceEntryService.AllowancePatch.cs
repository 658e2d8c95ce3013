/*
 * Applies a partial update to a job subsistence allowance entry. Patch pairs the stored row with
 * the requested state and rejects the update if the entry was journaled or if the caller touched
 * fields the server maintains. It then checks employee and job access and rederives dependent
 * fields: company and creditor when the job moves to another company, rates and amounts from the
 * selected subsistence, and the date range or unit count depending on whether the unit is hourly.
 * Last, it stamps who updated the entry, notifies the user and executes the patch.
 */
using System.Threading.Tasks;

using System;

using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.Logging;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
using ServiceStack.Text;
// using WorkBook.Administration.BusinessModel.ServiceModel.DTO.EntityDataModel; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.ServiceModel.DTO.EntityDataModel; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.DataAccess; (namespace held by no part)
using WorkBook.PersonalExpense.Module.Logic;
// using WorkBook.Resources.BusinessModel.ServiceModel.DTO.EntityDataModel; (namespace held by no part)
// using WorkBook.Settings.BusinessModel.ServiceModel.DTO.EntityDataModel; (namespace held by no part)
// using WorkBook.Shared.Common; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.Interfaces; (namespace held by no part)
using WorkBook.Shared.Constants;

using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.PersonalExpense.Logic.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.CostEntries; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Logic.SubsistenceCalculator; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Dimensions; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

public partial class SubsistenceAllowanceEntryService : WorkBookService
{
    public async Task<JobSubsistenceAllowance> Patch(SubsistenceAllowancePatch request)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));

        // The patch object holds Original (the stored row) and Current (the row with request.Patch
        // applied). Changed compares the two, so every later check sees both the old and the
        // requested value.
        var patchObject = await this.PatchObject<JobSubsistenceAllowance>(_userSessionProvider, request.Patch);

        // A nonzero JournalNumber means the entry was sent to accounting, and from then on no
        // field may be patched.
        if (patchObject.Original.JournalNumber != 0)
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceCannotBeAlteredBecauseSentToAccounting), MessageEnum.SubsistenceAllowanceCannotBeAlteredBecauseSentToAccounting);

        // Because && binds tighter than ||, the first clause lets ApprovalStatus change only to 10
        // or 20. Any change to the other listed fields is rejected outright, because later steps
        // derive or stamp them.
        if (patchObject.Changed(x => x.ApprovalStatus) && patchObject.Current.ApprovalStatus != 10 && patchObject.Current.ApprovalStatus != 20 ||
            patchObject.Changed(x => x.CompanyId) || patchObject.Changed(x => x.CurrencyId) || patchObject.Changed(x => x.UpdateDate) || patchObject.Changed(x => x.UpdateResouceId) ||
            patchObject.Changed(x => x.RejectResourceId) || patchObject.Changed(x => x.RejectComment) || patchObject.Changed(x => x.RejectDate) || patchObject.Changed(x => x.CalculatorUnit) ||
            patchObject.Changed(x => x.Id) || patchObject.Changed(x => x.UnitRate) || patchObject.Changed(x => x.ResourceId) || patchObject.Changed(x => x.Cost) || patchObject.Changed(x => x.Sale) || patchObject.Changed(x => x.UnitRate))
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceCannotBeAlteredBecauseHasBeenApprovedOrRejected), MessageEnum.SubsistenceAllowanceCannotBeAlteredBecauseHasBeenApprovedOrRejected);

        // The null-forgiving operator does not guard .Value, so a stored entry with no resource
        // throws InvalidOperationException here.
        await employeeAccessCheck(patchObject.Original.ResourceId!.Value);

        // Past status 10, the only permitted edit is moving from 20 back to 10. Any other edit of
        // such an entry throws.
        if (patchObject.Original.ApprovalStatus > 10)
        {
            if (patchObject.Original.ApprovalStatus == 20 && patchObject.Current.ApprovalStatus == 10)
            {
                // The patch is rebuilt from the freshly read row with only the status set to 10,
                // so the remaining steps work from stored values rather than the rest of the
                // request. For example, a request with status 10 and a new JobId keeps the old
                // job.
                var original = await Db.SingleByIdAsync<JobSubsistenceAllowance>(patchObject.Original.Id);
                original.ApprovalStatus = 10;
                patchObject = await this.PatchObject<JobSubsistenceAllowance>(_userSessionProvider, CreatePatchDictionary(original));
            }
            else
                throw new WorkBookMessageException(GetMessage(MessageEnum.CostEntryCannotBeAlteredBecauseHasBeenApprovedOrRejected), MessageEnum.CostEntryCannotBeAlteredBecauseHasBeenApprovedOrRejected);
        }

        // Moving to status 20 clears any earlier rejection details.
        if (patchObject.Changed(x => x.ApprovalStatus) && patchObject.Current.ApprovalStatus == 20)
        {
            patchObject.Current.RejectResourceId = null;
            patchObject.Current.RejectComment = null;
            patchObject.Current.RejectDate = null;
        }

        // This runs only when the job or resource changes. The entry's resource must be able to
        // write allowances on the job. When the caller edits someone else's entry, the caller also
        // needs job-level subsistence write access.
        if (patchObject.Current.JobId != null && (patchObject.Changed(x => x.JobId) || patchObject.Changed(x => x.ResourceId)))
        {
            await ResolveAsync(new JobAccessCheckRequest { Id = patchObject.Current.JobId!.Value, ResourceId = patchObject.Current.ResourceId, AccessType = CompanyEmployeeAccess.SubsistenceAllowanceWrite });

            if (patchObject.Current.ResourceId != UserSession.UserId)
                await ResolveAsync(new JobAccessCheckRequest { Id = patchObject.Current.JobId!.Value, AccessType = CompanyEmployeeAccess.JobSubsistenceAllowanceWrite });
        }

        if (patchObject.Changed(x => x.JobId) && patchObject.Current.JobId != null)
        {
            // The job is loaded to compare companies. An unknown id throws rather than leaving a
            // dangling reference.
            var job = await Db.SingleByIdAsync<Job>(patchObject.Current.JobId!);
            if (job == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ReferredCostLineNotFound), MessageEnum.ReferredCostLineNotFound);

            // When the job belongs to a different company, the entry follows the job's company and
            // the subsistence is cleared. The next block turns that into clearing the rate, amount
            // and date fields.
            if (patchObject.Original.CompanyId != job.CompanyId)
            {
                patchObject.Current.CompanyId = job.CompanyId;
                patchObject.Current.SubsistenceId = null;

                if (patchObject.Original.ResourceId != null)
                {
                    // The query is filtered by employee, new company and the current creditor. An
                    // empty result means the creditor has no agreement in the new company, so it
                    // is dropped.
                    var companyAgreements = await Get(new SubsistenceAllowanceEmployeeCreditorsRequest { EmployeeId = patchObject.Original.ResourceId.Value, CompanyId = patchObject.Current.CompanyId, CreditorId = patchObject.Current.CreditorId });

                    if (companyAgreements.Count == 0)
                        patchObject.Current.CreditorId = null;
                }
                else
                    patchObject.Current.CreditorId = null;
            }
        }



        // Rates and amounts are copied from the subsistence for this job. If either id is missing,
        // they are cleared together with the date range.
        if (patchObject.Changed(x => x.SubsistenceId) || patchObject.Changed(x => x.JobId))
        {
            if (patchObject.Current.SubsistenceId == null || patchObject.Current.JobId == null)
            {
                patchObject.Current.CurrencyId = null;
                patchObject.Current.UnitRate = null;
                patchObject.Current.CalculatorUnit = null;
                patchObject.Current.Cost = null;
                patchObject.Current.Sale = null;
                patchObject.Current.FromDate = null;
                patchObject.Current.ToDate = null;
            }
            else
            {
                // The lookup is keyed by both the subsistence and the job, so a job change also
                // refreshes the rates.
                var subsistenceAllowance = await Get(new SubsistenceAllowanceJobSubsistanceRequest { Id = patchObject.Current.SubsistenceId!.Value, JobId = patchObject.Current.JobId!.Value });

                patchObject.Current.CurrencyId = subsistenceAllowance.CurrencyId;
                patchObject.Current.UnitRate = subsistenceAllowance.UnitRate;
                patchObject.Current.CalculatorUnit = subsistenceAllowance.CalculatorUnit;
                patchObject.Current.Cost = subsistenceAllowance.Cost;
                patchObject.Current.Sale = subsistenceAllowance.Sale;
            }
        }

        // A reversed range collapses to FromDate. If either date is null, the comparison is false
        // and nothing changes.
        if (patchObject.Current.FromDate > patchObject.Current.ToDate)
            patchObject.Current.ToDate = patchObject.Current.FromDate;

        // Non-hourly units are whole days, counted inclusively. Times are truncated to midnight
        // first so the day count comes out whole.
        if (patchObject.Current.CalculatorUnit != (int)SubsistenceAllowanceCalculatorUnit.Hourly)
        {
            if (patchObject.Current.FromDate != null)
                patchObject.Current.FromDate = patchObject.Current.FromDate.Value.Date;

            if (patchObject.Current.ToDate != null)
                patchObject.Current.ToDate = patchObject.Current.ToDate.Value.Date;

            // If Units was patched, Units drives ToDate. Otherwise the dates drive Units.
            if (patchObject.Changed(x => x.Units))
            {
                // Null or non-positive units clear the whole range.
                if (patchObject.Current.Units <= 0 || patchObject.Current.Units == null)
                {
                    patchObject.Current.Units = null;
                    patchObject.Current.FromDate = null;
                    patchObject.Current.ToDate = null;
                }
                else
                {
                    if (patchObject.Current.FromDate == null)
                        patchObject.Current.FromDate = DateTime.UtcNow;

                    // Example: FromDate on day 10 with Units 3 gives AddDays(2), so ToDate lands
                    // on day 12.
                    patchObject.Current.ToDate = patchObject.Current.FromDate.Value.AddDays((double)patchObject.Current.Units.Value - 1);
                }
            }
            else
            {
                // Example: day 10 to day 12 is 2 days plus 1, which gives 3 units, because both
                // ends count.
                if (patchObject.Current.FromDate != null && patchObject.Current.ToDate != null)
                    patchObject.Current.Units = (decimal)(patchObject.Current.ToDate.Value - patchObject.Current.FromDate.Value).TotalDays + 1;
                else
                    patchObject.Current.Units = null;
            }
        }
        else
        {
            // Hourly units are elapsed hours with no +1, and times of day are kept.
            if (patchObject.Changed(x => x.Units))
            {
                if (patchObject.Current.Units <= 0 || patchObject.Current.Units == null)
                {
                    patchObject.Current.Units = null;
                    patchObject.Current.FromDate = null;
                    patchObject.Current.ToDate = null;
                }
                else
                {
                    if (patchObject.Current.FromDate == null)
                        patchObject.Current.FromDate = DateTime.UtcNow;

                    // Example: FromDate 08:00 with Units 7.5 gives ToDate 15:30.
                    patchObject.Current.ToDate = patchObject.Current.FromDate.Value.AddHours((double)patchObject.Current.Units.Value);
                }
            }
            else
            {
                // Example: 08:00 to 15:30 gives 7.5 hours. With either date missing, Units is
                // cleared.
                if (patchObject.Current.FromDate != null && patchObject.Current.ToDate != null)
                    patchObject.Current.Units = (decimal)(patchObject.Current.ToDate.Value - patchObject.Current.FromDate.Value).TotalHours;
                else
                    patchObject.Current.Units = null;
            }
        }

        // The update stamps are set only here, which is why the request was barred from changing
        // them.
        patchObject.Current.UpdateDate = DateTime.UtcNow;
        patchObject.Current.UpdateResouceId = UserSession.UserId;

        // The notification is sent before Execute runs, so it goes out whether or not the write
        // succeeds.
        SendToUser(UserSession.UserId, "SubsistenceAllowanceEntryUpdated", new
        {
            id = patchObject.Original.Id,
            type = "Update"
        });

        // Execute writes Current and returns the saved entry to the caller.
        return await patchObject.Execute(true);
    }
}
