using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

public partial class RequiredResourceFieldApproverUpdateService
{
    /// <summary>
    /// The resources whose required fields wait for approval (the approval's id is the resource id), with the resource's
    /// company, its account type and the company it is employed in (the limitations the roles are set up with).
    /// </summary>
    private async Task<IEnumerable<GenericApprovalItem>> GetRequiredResourceFieldApprovalItems(HashSet<int> ids)
    {
        var query = Db.From<ResourceRequiredApproval>();
        query.Join<ResourceRequiredApproval, Resource>((rra, r) => rra.Id == r.Id);
        query.WBIn(rra => rra.Id, ids);
        query.Select<ResourceRequiredApproval, Resource>((rra, r) => new
        {
            Id = rra.Id,
            ResourceId = r.Id,
            CompanyId = r.CompanyId,
            ApprovalFlowLimitationResourceTypeId = r.UserAccountType,
            ApprovalFlowLimitationEmployeeInCompanyId = r.CompanyId
        });

        return await Db.WBSelectAsync<ResourceRequiredApproval, GenericApprovalItem>(query);
    }

    /// <summary>
    /// Each role of the resource's company gives its resource as approver where its resource type and company triggers
    /// match the resource.
    /// </summary>
    private async Task<List<GenericApprover>> GetRequiredResourceFieldApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
    {
        var roleResources = items.Select(x => new GenericApprovalRoleItem
        {
            Id = x.Id,
            ResourceTypeIdForTrigger = x.ApprovalFlowLimitationResourceTypeId,
            EmployeeInCompanyIdForTrigger = x.ApprovalFlowLimitationEmployeeInCompanyId
        }).ToList();

        var approvers = await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x),
            new GenericApproverFilterOptions { FilterResourceTypeId = true, FilterEmployeeInCompanyId = true });

        return approvers.ToList();
    }
}
