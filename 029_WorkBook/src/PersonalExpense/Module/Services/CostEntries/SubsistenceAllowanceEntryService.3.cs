using System.Data;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Results.Query; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Prototypes.Provider; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;
using WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries;

[Authenticate]
public partial class SubsistenceAllowanceEntryService : WorkBookService
{
    #region Get - Subsistence

    /// <summary>
    /// Returns the setup entry for request.Id, overlaid with values from the job's allowance group
    /// when the group's row for it is active and not marked DoNotUse; otherwise the setup values
    /// come back unchanged.
    /// </summary>
    public async Task<SubsistenceAllowance> Get(SubsistenceAllowanceJobSubsistanceRequest request)
    {
        var job = await Db.SingleByIdAsync<Job>(request.JobId) ?? throw new WorkBookMessageException(
            GetMessage(MessageEnum.JobCouldNotBeFoundForTheItemWithTheId), MessageEnum.JobCouldNotBeFoundForTheItemWithTheId);

        var subsistence = await Get(new SubsistenceAllowanceSetupEntryRequest { Id = request.Id });

        if (subsistence is null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceNoEntryFound),
                MessageEnum.SubSistanceNoEntryFound);
        }

        if (job.SubsistenceAllowanceGrpId.HasValue)
        {
            var subsistenceSetup = await
                ResolveAsync<SubsistenceAllowanceGroupDataVisualization>(
                    new SubsistenceAllowanceSetupAllowanceEntriesSingleRequest
                    {
                        CompanyId = job.CompanyId, GroupId = job.SubsistenceAllowanceGrpId.Value,
                        SubsistenceId = request.Id
                    });

            // A null DoNotUse counts as false, so only an explicit true suppresses the group
            // values.
            if (subsistenceSetup is { Active: true } && !subsistenceSetup.DoNotUse.GetValueOrDefault())
            {
                if (subsistenceSetup.CurrencyId.HasValue)
                {
                    subsistence.CurrencyId = subsistenceSetup.CurrencyId.Value;
                }

                if (subsistenceSetup.UnitRate.HasValue)
                {
                    subsistence.UnitRate = subsistenceSetup.UnitRate.Value;
                }

                // CalculatorUnit is copied even when null, unlike the other fields, which keep the
                // setup value when the group has none.
                subsistence.CalculatorUnit = subsistenceSetup.CalculatorUnit;

                // Cost prefers the group's Cost, then its DefaultCost; with neither, the setup
                // cost stays.
                if (subsistenceSetup.Cost.HasValue)
                {
                    subsistence.Cost = subsistenceSetup.Cost.Value;
                }
                else if (subsistenceSetup.DefaultCost.HasValue)
                {
                    subsistence.Cost = subsistenceSetup.DefaultCost.Value;
                }

                if (subsistenceSetup.UnitRateSale.HasValue)
                {
                    subsistence.Sale = subsistenceSetup.UnitRateSale.Value;
                }
            }
        }

        return subsistence;
    }

    [RequiredRole("Employee")]
    public async Task<SubsistenceAllowanceApprover> Patch(SubsistenceAllowanceApproverRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // The entry is looked up from the original (pre-patch) approver row, so a patch that
        // changes SubsistenceId is still checked against the entry the approver belonged to.
        var po = await this.PatchObject(_userSessionProvider, request.Patch);

        var entry = await Db.SingleByIdAsync<JobSubsistenceAllowance>(po.Original.SubsistenceId) ??
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceNoEntryFound),
                        MessageEnum.SubSistanceNoEntryFound);

        // ApprovalStatus above 10 counts as approved; approvers may only change while the entry is
        // at 10 or below. The check reads the stored entry, so it reflects the current state
        // rather than anything in the patch.
        if (entry.ApprovalStatus > 10)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApprovedNoChange),
                MessageEnum.SubSistanceApprovedNoChange);
        }

        // Audit fields are set on the patched object after the status check, so a rejected patch
        // never stamps them.
        po.Current.UpdateDate = DateTime.UtcNow;
        po.Current.UpdateResourceId = UserSession.UserId;

        return await po.Execute(true);
    }

    [RequiredRole("Employee")]
    public async Task<bool> Delete(SubsistenceAllowanceDeleteApproverRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        var approver = await Db.SingleByIdAsync<SubsistenceAllowanceApprover>(request.Id) ??
                       throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApproverNotFound),
                           MessageEnum.SubSistanceApproverNotFound);

        // Only approvers with RoleId 30 can be removed here; any other role is reported as a link
        // mismatch.
        if (approver.RoleId != 30)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceLinkMismatched),
                MessageEnum.SubSistanceLinkMismatched);
        }

        // Employees may remove only approvers they added themselves.
        if (approver.AddedByResourceId != UserSession.UserId)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApproverAccessNoRemove),
                MessageEnum.SubSistanceApproverAccessNoRemove);
        }

        var subsistence = await Db.SingleByIdAsync<JobSubsistenceAllowance>(approver.SubsistenceId) ??
                          throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceNoEntryFound),
                              MessageEnum.SubSistanceNoEntryFound);

        // Same approval gate as Patch: once the entry's status exceeds 10, its approvers are
        // fixed.
        if (subsistence.ApprovalStatus > 10)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApprovedNoChange),
                MessageEnum.SubSistanceApprovedNoChange);
        }

        await Db.DeleteByIdAsync<SubsistenceAllowanceApprover>(request.Id);

        return true;
    }
    public async Task<List<EmployeeCreditorMappingVisualization>> Get(SubsistenceAllowanceEmployeeCreditorsRequest request)
    {
        // An unknown employee raises an error instead of returning an empty list, so callers can
        // tell the two apart.
        if (!await Db.ExistsAsync<Employee>(x => x.Id == request.EmployeeId))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeCouldNotBeFound),
                MessageEnum.EmployeeCouldNotBeFound);
        }

        var expr = Db.From<EmployeeCreditorMappingVisualization>();

        // Only unblocked creditor mappings flagged for subsistence allowance are offered.
        // CompanyId and CreditorId narrow the list further when given.
        expr.Where(x => !x.Blocked && x.UseSubsistenceAllowance && x.EmployeeId == request.EmployeeId);

        if (request.CompanyId.HasValue)
        {
            expr.Where(x => x.CompanyId == request.CompanyId.Value);
        }

        if (request.CreditorId.HasValue)
        {
            expr.Where(x => x.AccountId == request.CreditorId.Value);
        }

        return await Db.SelectAsync(expr);
    }

    public async Task<List<JobCustomerVisualization>> Get(SubsistenceAllowanceEmployeeJobsRequest request)
    {
        var job = request.CustomQuery
            .QueryResults<JobCustomerVisualization>()
            .FilterQuery();

        var expr = Db.From<JobCustomerVisualization>();

        // NoUse != true keeps rows where NoUse is null as well as false. The caller's custom query
        // filters are combined on top of these fixed conditions, so they can narrow the result but
        // not widen it to other employees or non-jobs.
        expr.Where(x => x.EmployeeId == request.EmployeeId && x.IsJob && x.NoUse != true);

        job.CombineQuery(expr);

        return await Db.SelectAsync(expr);
    }
    #endregion
}
