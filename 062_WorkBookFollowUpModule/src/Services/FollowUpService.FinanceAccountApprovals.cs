using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Get the finance accounts awaiting an approval decision of one approver (the request's Id, defaulting to the current
        /// user), as 031's approval flow services read it before unsubscribing an approver with nothing left to approve.
        /// Written from the visualization's members: ReferenceType 0 is a general ledger account (FinAccount) waiting under a
        /// financial account creation approver, 1 a debtor account (ArpAccount) waiting under a debtor or sub-debtor creation
        /// approver (FinGeneralApprover rows, as 031's approver updates write them) or with an open change request whose
        /// approver rows (ArpAccountChangeRequestApprover) name the resource. An open approver row is neither approved, rejected
        /// nor deleted. The company, when given, narrows the accounts to that company's.
        /// </summary>
        public async Task<List<FinanceAccountApprovalVisualization>> Get(FollowUpResourceFinanceAccountsRequest request)
        {
            return await Db.SelectAsync<FinanceAccountApprovalVisualization>(
                @"select a.RefId as ReferenceId, 0 as ReferenceType, a.RecordID as FinanceGeneralApproverId, null as FinancialPartnerChangeRequestId,
                         f.AccNo as AccountNumber, f.Name as AccountName, f.CompId as CompanyId, null as FinancialPartnerAccountType
                  from FinGeneralApprover a
                  join FinAccount f on f.AccId = a.RefId
                  where a.ResourceId = @resid and a.ApproveType = @accountCreation
                    and a.IsApproved = 0 and a.IsDeleted = 0 and a.RejectDate is null
                    and (@compid is null or f.CompId = @compid)
                  union all
                  select a.RefId, 1, a.RecordID, null, p.ArpAccNo, p.ArpAccName, p.CompId, p.ArpAccType
                  from FinGeneralApprover a
                  join ArpAccount p on p.ArpAccId = a.RefId
                  where a.ResourceId = @resid and a.ApproveType in (@debtorCreation, @subDebtorCreation)
                    and a.IsApproved = 0 and a.IsDeleted = 0 and a.RejectDate is null
                    and (@compid is null or p.CompId = @compid)
                  union all
                  select r.ArpAccountId, 1, 0, r.Id, p.ArpAccNo, p.ArpAccName, p.CompId, p.ArpAccType
                  from ArpAccountChangeRequestApprover ra
                  join ArpAccountChangeRequest r on r.Id = ra.RequestId
                  join ArpAccount p on p.ArpAccId = r.ArpAccountId
                  where ra.ResourceId = @resid and ra.Approved = 0 and ra.Deleted = 0
                    and (@compid is null or p.CompId = @compid)",
                new
                {
                    resid = request.Id ?? UserSession.UserId,
                    compid = request.CompanyId,
                    accountCreation = (int)ApprovalType.FinancialAccountCreation,
                    debtorCreation = (int)ApprovalType.DebtorCreation,
                    subDebtorCreation = (int)ApprovalType.SubDebtorCreation
                });
        }
    }
}
