using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Settings.Module.Services.ApprovalFlow;

public partial class FinancialPartnerChangeRequestApproverUpdateService
{
    /// <summary>
    /// The change requests to find approvers for, with the company of the financial partner (debtor / creditor account)
    /// they change.
    /// </summary>
    private async Task<IEnumerable<GenericApprovalItem>> getFinancialPartnerChangeRequestApprovalItems(HashSet<int> ids)
    {
        var query = Db.From<FinancialPartnerChangeRequest>();
        query.Join<FinancialPartnerChangeRequest, FinancialPartner>((cr, fp) => cr.AccountId == fp.Id);
        query.WBIn(x => x.Id, ids);
        query.Select<FinancialPartnerChangeRequest, FinancialPartner>((cr, fp) => new { Id = cr.Id, CompanyId = fp.CompanyId });

        return await Db.WBSelectAsync<FinancialPartnerChangeRequest, GenericApprovalItem>(query);
    }

    /// <summary>
    /// Each role of the partner's company gives its resource as approver.
    /// </summary>
    private async Task<List<GenericApprover>> getFinancialPartnerChangeRequestApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
    {
        var roleResources = items.Select(x => new GenericApprovalRoleItem { Id = x.Id }).ToList();

        return (await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x))).ToList();
    }
}
