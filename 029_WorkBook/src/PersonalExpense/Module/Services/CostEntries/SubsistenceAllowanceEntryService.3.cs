/*
 * Handles three employee requests around subsistence allowances: patching an approver record,
 * removing an approver, and listing job rows for an employee. Patch and Delete both load the
 * parent JobSubsistenceAllowance and refuse any change once its ApprovalStatus is above 10. Delete
 * also requires RoleId 30 and that the caller added the approver. Get merges a client-supplied
 * query with a fixed employee and job filter before selecting.
 */
using System.Data;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Results.Query;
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

    [RequiredRole("Employee")]
    public async Task<SubsistenceAllowanceApprover> Patch(SubsistenceAllowanceApproverRequest request)
    {
        if (request is null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        // The parent lookup below uses Original.SubsistenceId, so the status check runs against
        // the allowance the record belonged to before the patch.
        var po = await this.PatchObject(_userSessionProvider, request.Patch);

        var entry = await Db.SingleByIdAsync<JobSubsistenceAllowance>((object)po.Original.SubsistenceId) ??
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceNoEntryFound),
                        MessageEnum.SubSistanceNoEntryFound);

        // The status is compared numerically. A status of 10 still allows the patch, while 11 or
        // higher throws.
        if (entry.ApprovalStatus > 10)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApprovedNoChange),
                MessageEnum.SubSistanceApprovedNoChange);
        }

        // The audit fields are stamped only after the status check passes. They overwrite whatever
        // the client sent for them.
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

        // Only approver links with RoleId 30 can be removed here. Any other role throws the
        // mismatch message.
        if (approver.RoleId != 30)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceLinkMismatched),
                MessageEnum.SubSistanceLinkMismatched);
        }

        // Only the resource recorded as having added this approver may remove it.
        if (approver.AddedByResourceId != UserSession.UserId)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApproverAccessNoRemove),
                MessageEnum.SubSistanceApproverAccessNoRemove);
        }

        // The parent is checked only after the role and ownership checks. A missing allowance is
        // reported only to a caller who owns the link.
        var subsistence = await Db.SingleByIdAsync<JobSubsistenceAllowance>(approver.SubsistenceId) ??
                          throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceNoEntryFound),
                              MessageEnum.SubSistanceNoEntryFound);

        if (subsistence.ApprovalStatus > 10)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.SubSistanceApprovedNoChange),
                MessageEnum.SubSistanceApprovedNoChange);
        }

        // The delete runs only after every check passes. Failures throw rather than returning
        // false.
        await Db.DeleteByIdAsync<SubsistenceAllowanceApprover>(request.Id);

        return true;
    }
    public async Task<List<JobCustomerVisualization>> Get(SubsistenceAllowanceEmployeeJobsRequest request)
    {
        var job = request.CustomQuery
            .QueryResults<JobCustomerVisualization>()
            .FilterQuery();

        var expr = Db.From<JobCustomerVisualization>();

        // This keeps rows for the requested employee that are jobs and whose NoUse is not true.
        expr.Where(x => x.EmployeeId == request.EmployeeId && x.IsJob && x.NoUse != true);

        // The client query's conditions are combined into the same expression, so the fixed filter
        // still applies to the select.
        job.CombineQuery(expr);

        return await Db.SelectAsync(expr);
    }
    #endregion
}
