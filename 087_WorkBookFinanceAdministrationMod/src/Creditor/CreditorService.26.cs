/*
 * Read-only handlers for creditor payment proposals: one settlement visualization, settlement
 * lists, creditor summations, approvers, and proposals awaiting the current user's approval. Each
 * handler builds an OrmLite query and runs it asynchronously against Db. They limit access in
 * different ways: a finance-access check after loading, an inner join on the user's
 * finance-enabled company link, or an existence check on the proposal header that throws a message
 * exception when no header matches.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Model.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.Calculation;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.DM;
using WorkBook.FinanceAdministration.BusinessModel.Enums;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
  public partial class CreditorService : WorkBookService
  {
    public async Task<FinancialPartnerPaymentProposalSettlementVizulization?> Get(FinancialPartnerPaymentProposalVizulizationSettlementRequest request)
    {
      var paymentProposalSettlememt = await Db.SingleAsync<FinancialPartnerPaymentProposalSettlementVizulization>(x => x.Id == request.Id);

      // The access check runs only for a found row that has a company. A missing row returns null
      // instead of throwing, and a row without a company is returned unchecked.
      if (paymentProposalSettlememt != null && paymentProposalSettlememt.CompanyId != null)
      {
        await CheckAccessToFinance(paymentProposalSettlememt.CompanyId, true);
      }

      return paymentProposalSettlememt;
    }

    public async Task<List<FinancialPartnerPaymentProposalVisualizationSettlement>> Get(FinancialPartnerPaymentProposalVisualizationSettlementsRequest request)
    {
      var sqlExpression = FinancialPartnerPaymentProposalSettlementExpression();

      // The inner join keeps only companies where the session user has an employee-company link
      // with AllowFinance true, so rows of other companies are silently left out rather than
      // rejected.
      sqlExpression.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);

      // The request's FinancialPartnerPaymentPayId is matched against
      // FinancialPartnerPaymentProposalId, and both ids must match.
      sqlExpression.Where(x => x.FinancialPartnerProposalId == request.FinancialPartnerProposalId && x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId);

      return await Db.SelectAsync<FinancialPartnerPaymentProposalVisualizationSettlement>(sqlExpression);
    }

    public async Task<List<FinancialPartnerPaymentCreditorSummationVisualization>> Get(FinancialPartnerPaymentCreditorSummationVisualizationRequest request)
    {
      var paymentproposal = await paymentproposalSqlExpression(x => x.Id == request.FinancialPartnerPaymentPayId);

      // This lookup only checks that the header exists. The summation query below filters by the
      // id alone.
      if (await Db.SingleAsync<FinancialPartnerPaymentHeaderVisualization>(paymentproposal) == null)
      {
        throw MessageException(FinancialAdministrationCreditor.CreditorPaymentProposalWithGivenIdDoesNotExist);
      }

      return await Db.SelectAsync<FinancialPartnerPaymentCreditorSummationVisualization>(x => x.Id == request.FinancialPartnerPaymentPayId);
    }

    public async Task<List<FinancialPartnerPayableApprover>> Get(CreditorPaymentProposalApproversRequest request)
    {
      var paymentproposal = await paymentproposalSqlExpression(x => x.Id == request.Id);

      var paymentproposalResult = await Db.SingleAsync<FinancialPartnerPaymentHeaderVisualization>(paymentproposal);

      if (paymentproposalResult == null)
      {
        throw MessageException(FinancialAdministrationCreditor.CreditorPaymentProposalWithGivenIdDoesNotExist);
      }

      var sqlExpression = Db.From<FinancialPartnerPayableApprover>();

      // Approver rows point to their proposal through ArpPayId, which is matched against the
      // header id found above.
      sqlExpression.Where(x => x.ArpPayId == paymentproposalResult.Id);

      // A null IncludeDeleted counts as false, so deleted approvers are left out unless the caller
      // passes true.
      if (!request.IncludeDeleted.GetValueOrDefault())
      {
        sqlExpression.Where(x => x.Deleted == false);
      }

      return await Db.SelectAsync(sqlExpression);
    }

    public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(CreditorPaymentProposalsForApprovalRequest request)
    {
      // This selects approver rows for the session's legacy group that are not deleted and still
      // have Created status. Their ArpPayId values decide which proposals this user is asked to
      // approve.
      var additionalApproverPayableServices = Db.
        From<FinancialPartnerPayableApprover>().
        Where(x => x.Deleted == false && x.UserGroupId == UserSession.LegacyGroupId && x.ApprovalStatus == (int)PaymentProposalApprovalStatus.Created);

      var additionalApprovers = await Db.SelectAsync(additionalApproverPayableServices);

      // The joins keep only proposals that are linked as part of a media item, that sit in the
      // session's selected company, and that have a folder permission row.
      var sqlExpression = Db.
        From<FinancialPartnerPaymentHeaderVisualization>().
        Join<MediaTypeConnection>((y, z) => y.Id == z.PointerId && z.MediaTypeId == (int)MediaTypeConnections.ArpPayId && z.RelationTypeId == (int)MediaConnectionType.IsPartOf).
        Join<MediaFolder>((y, z) => y.Id == z.Id && z.CompanyId == UserSession.SelectedCompanyId).
        Join<UserMediaFolderPermission>().
        Where(x => additionalApprovers.Select(x => x.ArpPayId).Contains(x.Id)); 

      // When both status filters are set, they combine with AND. For example, an array of statuses
      // 1 and 2 plus a single status of 2 returns only proposals with status 2.
      if (!request.IncludeStatusesArray.IsNullOrEmpty())
        sqlExpression.Where(x => request.IncludeStatusesArray!.Contains(x.ProductionStatus));

      if (!request.IncludeStatuses.IsNullOrEmpty())
        sqlExpression.Where(x => x.ProductionStatus == request.IncludeStatuses);

            return await Db.SelectAsync(sqlExpression);
    }
  }
}
