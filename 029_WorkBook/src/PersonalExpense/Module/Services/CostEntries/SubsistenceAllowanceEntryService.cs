/*
 * Reads, updates and creates subsistence allowance entries on jobs for the signed-in user. Both
 * Get handlers run employeeAccessCheck on the resources involved before returning rows. Post wraps
 * the submitted entity in a patch dictionary and passes it to Patch, so creating and updating
 * share one validation path. Patch builds a patch object holding Original and Current copies and
 * rejects changes to protected fields. It then handles approval changes, re-checks job access and
 * refreshes company, creditor and rate fields from the job and its allowance. Finally it
 * reconciles Units with FromDate and ToDate, stamps update fields, notifies the user and saves.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class SubsistenceAllowanceEntryService : WorkBookService
    {
        #region Get

        public async Task<List<JobSubsistenceAllowance>> Get(SubsistenceAllowanceEntriesRequest request)
        {
            // The query starts unfiltered; the filters below narrow it by resource and,
            // optionally, by status.
            var q = Db.From<JobSubsistenceAllowance>();

            // With no resource ids, only the caller's own entries are returned, so no access check
            // is run.
            if (request.ResourceIds.Count() == 0)
                q.Where(x => x.ResourceId == UserSession.UserId);
            else
            {
                // Each requested resource is checked one awaited call at a time, before the query
                // runs.
                foreach (var resourceId in request.ResourceIds)
                    await employeeAccessCheck(resourceId);

                q.WBIn(x => x.ResourceId, request.ResourceIds);
            }

            // A null ApprovalStatus returns entries of any status.
            if (request.ApprovalStatus != null)
                q.Where(x => x.ApprovalStatus == request.ApprovalStatus);

            return await Db.WBSelectAsync(q);
        }

        public async Task<JobSubsistenceAllowance> Get(SubsistenceAllowanceEntryRequest request)
        {
            // SingleAsync gives null when no row matches; the null-conditional below then skips
            // the check and null is returned.
            var entry = await Db.SingleAsync<JobSubsistenceAllowance>(x => x.Id == request.Id);

            if (entry?.ResourceId != null)
                await employeeAccessCheck(entry.ResourceId.Value);

            return entry;
        }

        #endregion

        #region Patch

        [RequiredRole("Employee")]
        public async Task<JobSubsistenceAllowance> Patch(SubsistenceAllowanceEntryUpdateRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // po.Original holds the stored values and po.Current the values after request.Patch is
            // applied; Changed compares the two for one property.
            var po = await this.PatchObject<JobSubsistenceAllowance>(_userSessionProvider, request.Patch);

            // An entry with a nonzero JournalNumber accepts no patch at all.
            if (po.Original.JournalNumber != 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceEntryCannotBeChanged), MessageEnum.SubsistenceAllowanceEntryCannotBeChanged);

            // ApprovalStatus may only change to Approved or WaitingForApproval. The other listed
            // fields are set by this method or fixed, so a patch that touches any of them is
            // rejected. Because && binds tighter than ||, the status test is one alternative among
            // the field checks.
            if (po.Changed(x => x.ApprovalStatus) && (po.Current.ApprovalStatus != ApprovalStatus.Approved && po.Current.ApprovalStatus != ApprovalStatus.WaitingForApproval)
                || po.Changed(x => x.CompanyId)
                || po.Changed(x => x.CurrencyId)
                || po.Changed(x => x.UpdateDate)
                || po.Changed(x => x.UpdateResouceId)
                || po.Changed(x => x.RejectResourceId)
                || po.Changed(x => x.RejectComment)
                || po.Changed(x => x.RejectDate)
                || po.Changed(x => x.CalculatorUnit)
                || po.Changed(x => x.Id)
                || po.Changed(x => x.UnitRate)
                || po.Changed(x => x.ResourceId)
                || po.Changed(x => x.Cost)
                || po.Changed(x => x.Sale)
                || po.Changed(x => x.UnitRate))
                throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceEntryCannotChange), MessageEnum.SubsistenceAllowanceEntryCannotChange);

            // Access is checked against the stored owner, not a patched one.
            await employeeAccessCheck(po.Original.ResourceId.Value);

            // Statuses above WaitingForApproval are final, except for a move from Approved back to
            // WaitingForApproval. In that case the entry is reloaded with only its status changed
            // and the patch object is rebuilt from it, so any other values in the request are
            // dropped.
            if (po.Original.ApprovalStatus > ApprovalStatus.WaitingForApproval)
                if (po.Original.ApprovalStatus == ApprovalStatus.Approved && po.Current.ApprovalStatus == ApprovalStatus.WaitingForApproval)
                {
                    var entry = await Db.SingleByIdAsync<JobSubsistenceAllowance>(po.Original.Id);
                    entry.ApprovalStatus = ApprovalStatus.WaitingForApproval;
                    po = await this.PatchObject<JobSubsistenceAllowance>(_userSessionProvider, CreatePatchDictionary(entry));
                }
                else
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubsistenceAllowanceEntryHasAlreadyBeenApproved), MessageEnum.SubsistenceAllowanceEntryHasAlreadyBeenApproved);

            // Approving an entry clears any earlier rejection details.
            if (po.Changed(x => x.ApprovalStatus) && po.Current.ApprovalStatus == ApprovalStatus.Approved)
            {
                po.Current.RejectResourceId = null;
                po.Current.RejectComment = null;
                po.Current.RejectDate = null;
            }

            if (po.Current.JobId != null)
            {
                // Access is checked again only when the job or the owner changed. The owner needs
                // Register access on the job, and the caller also needs JobAdmin access when
                // registering for someone else.
                if (po.Changed(x => x.JobId) || po.Changed(x => x.ResourceId))
                {
                    await ResolveAsync(new JobAccessCheckRequest { Id = po.Current.JobId.Value, ResourceId = po.Current.ResourceId, AccessType = CompanyEmployeeAccess.Register });

                    if (po.Current.ResourceId != UserSession.UserId)
                        await ResolveAsync(new JobAccessCheckRequest { Id = po.Current.JobId.Value, AccessType = CompanyEmployeeAccess.JobAdmin });
                }
            }

            // Moving to a job in another company resets company-bound fields. SubsistenceId is
            // cleared, and CreditorId is kept only if the employee-creditors lookup still finds it
            // for the new company.
            if (po.Changed(x => x.JobId) && po.Current.JobId != null)
            {
                var j = await Db.SingleByIdAsync<Job>(po.Current.JobId);
                if (j == null)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.JobObjectDoesNotExist), MessageEnum.JobObjectDoesNotExist);
                else if (po.Original.CompanyId != j.CompanyId)
                {
                    po.Current.CompanyId = j.CompanyId;
                    po.Current.SubsistenceId = null;

                    // Without a stored owner the creditor cannot be looked up, so it is cleared.
                    if (po.Original.ResourceId != null)
                    {
                        if ((await Get(new SubsistenceAllowanceEmployeeCreditorsRequest { EmployeeId = po.Original.ResourceId.Value, CompanyId = po.Current.CompanyId, CreditorId = po.Current.CreditorId })).Count == 0)
                            po.Current.CreditorId = null;
                    }
                    else
                        po.Current.CreditorId = null;
                }
            }

            // Rate fields are copied from the job's subsistence allowance whenever the allowance
            // or the job changes. When either one is missing, the rate fields are wiped together
            // with the dates.
            if (po.Changed(x => x.SubsistenceId) || po.Changed(x => x.JobId))
                if (po.Current.SubsistenceId == null || po.Current.JobId == null)
                {
                    po.Current.CurrencyId = null;
                    po.Current.UnitRate = null;
                    po.Current.CalculatorUnit = null;
                    po.Current.Cost = null;
                    po.Current.Sale = null;
                    po.Current.FromDate = null;
                    po.Current.ToDate = null;
                }
                else
                {
                    var allowance = await Get(new SubsistenceAllowanceJobSubsistanceRequest { Id = po.Current.SubsistenceId.Value, JobId = po.Current.JobId.Value });
                    po.Current.CurrencyId = allowance.CurrencyId;
                    po.Current.UnitRate = allowance.UnitRate;
                    po.Current.CalculatorUnit = allowance.CalculatorUnit;
                    po.Current.Cost = allowance.Cost;
                    po.Current.Sale = allowance.Sale;
                }

            // A reversed range is collapsed so that it starts and ends at FromDate.
            if (po.Current.FromDate > po.Current.ToDate)
                po.Current.ToDate = po.Current.FromDate;

            // When CalculatorUnit is not 1, Units counts whole days over an inclusive range of
            // dates truncated to midnight. For example, Units 3 from 1 March gives ToDate 3 March,
            // and 1 to 3 March gives Units 3.
            if (po.Current.CalculatorUnit != 1)
            {
                if (po.Current.FromDate != null)
                    po.Current.FromDate = po.Current.FromDate.Value.Date;

                if (po.Current.ToDate != null)
                    po.Current.ToDate = po.Current.ToDate.Value.Date;

                if (po.Changed(x => x.Units))
                {
                    // Zero, negative or null Units also clear both dates.
                    if (po.Current.Units <= 0 || po.Current.Units == null)
                    {
                        po.Current.Units = null;
                        po.Current.FromDate = null;
                        po.Current.ToDate = null;
                    }
                    else
                    {
                        // A missing start defaults to the current UTC time.
                        if (po.Current.FromDate == null)
                            po.Current.FromDate = DateTime.UtcNow;

                        po.Current.ToDate = po.Current.FromDate.Value.AddDays((double)po.Current.Units.Value - 1);
                    }
                }
                else
                if (po.Current.FromDate == null || po.Current.ToDate == null)
                    po.Current.Units = null;
                else
                    po.Current.Units = (decimal)((po.Current.ToDate.Value - po.Current.FromDate.Value).TotalDays) + 1;
            }
            else
            if (po.Changed(x => x.Units))
            {
                if (po.Current.Units <= 0 || po.Current.Units == null)
                {
                    po.Current.Units = null;
                    po.Current.FromDate = null;
                    po.Current.ToDate = null;
                }
                else
                {
                    if (po.Current.FromDate == null)
                        po.Current.FromDate = DateTime.UtcNow;

                    // When CalculatorUnit is 1, Units counts hours: ToDate is FromDate plus Units
                    // hours, or Units is derived as fractional hours between the dates. For
                    // example, 08:00 to 11:30 gives 3.5.
                    po.Current.ToDate = po.Current.FromDate.Value.AddHours((double)po.Current.Units.Value);
                }
            }
            else
            if (po.Current.FromDate == null || po.Current.ToDate == null)
                po.Current.Units = null;
            else
                po.Current.Units = (decimal)(po.Current.ToDate.Value - po.Current.FromDate.Value).TotalHours;

            // Stamped after all checks; a patch that sets these two fields directly is rejected
            // above.
            po.Current.UpdateDate = DateTime.UtcNow;
            po.Current.UpdateResouceId = UserSession.UserId;

            // The notification is sent before the save runs.
            SendToUser(UserSession.UserId, "SubsistenceAllowanceEntryUpdated", new { id = po.Original.Id, type = "Update" });

            // Execute persists Current, and its result is what the caller receives.
            return await po.Execute(true);
        }

        #endregion

        #region Post

        [RequiredRole("Employee")]
        public async Task<JobSubsistenceAllowance> Post(JobSubsistenceAllowance request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Builds patch entries from the submitted entity, so a new entry passes through every
            // check in Patch.
            return await Patch(new SubsistenceAllowanceEntryUpdateRequest() { Patch = CreatePatchDictionary(request) });
        }

        #endregion
    }
}
