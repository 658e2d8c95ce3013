/*
 * Supplies two steps for creditor payment proposal approvals: loading each requested proposal's Id
 * and CompanyId as approval items, then passing those items and the approval roles to the Db
 * approver helper. The second method takes the items the first returns.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Static.ApproverUpdate;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Settings.Module.Services.ApprovalFlow
{
    internal partial class CreditorPaymentProposalApprovalService
    {
        /// <summary>
        /// The payment proposals to find approvers for, with their company.
        /// </summary>
        private async Task<IEnumerable<GenericApprovalItem>> getCreditorPaymentProposalApprovalItems(HashSet<int> ids)
        {
            var query = Db.From<FinancialPartnerPayableHeader>();
            query.WBIn(x => x.Id, ids);
            // Only Id and CompanyId are selected, the two values read into each
            // GenericApprovalItem.
            query.Select(x => new { x.Id, x.CompanyId });

            return await Db.WBSelectAsync<FinancialPartnerPayableHeader, GenericApprovalItem>(query);
        }

        /// <summary>
        /// Each role of the proposal's company gives its resource as approver.
        /// </summary>
        private async Task<List<GenericApprover>> getCreditorPaymentProposalApprovers(IEnumerable<GenericApprovalItem> items, Dictionary<int, IGrouping<int, GenericApprovalRole>> roleDict)
        {
            // One role item per proposal, carrying only the proposal's Id.
            var roleResources = items.Select(x => new GenericApprovalRoleItem { Id = x.Id }).ToList();

            // The grouped roles are flattened into one sequence, so the dictionary keys play no
            // part here.
            return (await Db.GetGenericApproversFromQuery(roleResources, items, roleDict.Values.SelectMany(x => x))).ToList();
        }
    }
}
