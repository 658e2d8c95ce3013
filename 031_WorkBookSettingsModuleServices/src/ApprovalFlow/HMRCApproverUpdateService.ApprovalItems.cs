using ServiceStack.OrmLite;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

#nullable enable
partial class HMRCApproverUpdateService
{
    /// <summary>
    /// The obligations to find approvers for, with the company they are filed for.
    /// </summary>
    async Task<IEnumerable<GenericApprovalItem>> getHMRCObligationApprovalItems(HashSet<int> ids)
    {
        var query = Db.From<HMRCObligation>();
        query.WBIn(x => x.Id, ids);
        query.Select(x => new { x.Id, x.CompanyId });

        return await Db.WBSelectAsync<HMRCObligation, GenericApprovalItem>(query);
    }

    /// <summary>
    /// Each role of the obligation's company gives its resource as approver.
    /// </summary>
    async Task<List<GenericApprover>> getHMRCObligationApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
    {
        var roleResources = items.Select(x => new GenericApprovalRoleItem { Id = x.Id }).ToList();

        return (await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x))).ToList();
    }
}
