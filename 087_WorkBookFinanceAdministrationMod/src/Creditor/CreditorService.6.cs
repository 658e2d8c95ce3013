/*
 * Serves the creditor payment proposal reads (settlements, creditor summations, approvers,
 * proposals awaiting approval) and the approve actions. Settlement reads are limited to companies
 * where the current user has finance access, using an inner join on EmployeeCompany. The summation
 * and approver reads first load the proposal header through paymentproposalSqlExpression and throw
 * message 67027 when nothing is found. The approve overloads for a single request and for an array
 * both build a CreditorPaymentProposalsApproveRequest. That request goes to the Ids-list overload,
 * which hands the ids to ApproveInternal.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using WorkBook.FinanceAdministration.Logic;
// using WorkBook.FinanceAdministration.Module.Services.AR.Accounting; (namespace held by no part)
using WorkBook.Integration.Skat.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Extensions.Approve;
// using WorkBook.RestEngine.Extensions.FinanceImport; (namespace held by no part)
// using WorkBook.RestEngine.Extensions.WBAccessControl; (namespace held by no part)
// using WorkBook.RestEngine.Extensions.WBODataExt; (namespace held by no part)
// using WorkBook.RestEngine.Extensions.WBSmartSearch; (namespace held by no part)
// using WorkBook.Settings.Logic.Extensions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.DataImport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.BankAccount; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.EntityRelation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.ImportExport; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ODataModel; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.ODataModel.Helpers; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Report.Creation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.SmartSearch; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.SmartSearch; (namespace held by no part)
using WorkBook.StorageProvider;
using WorkBook.Utility.Abstractions;
// using static WorkBook.FinanceAdministration.Module.AccountModuleEnums; (class held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    public partial class CreditorService : WorkBookService
    {
        #region Payment Proposal Settlement Calculation


        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentProposalVisualizationSettlement>> Get(FinancialPartnerPaymentProposalVisualizationSettlementsRequest request)
        {
            // The inner join drops every settlement whose company has no EmployeeCompany row for
            // the current user with AllowFinance set, so a user without finance access gets an
            // empty list rather than an error.
            var query = FinancialPartnerPaymentProposalSettlementExpression();
            query.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId
                                 && y.EmployeeId == UserSession.UserId
                                 && y.AllowFinance == true);
            // Both ids must match, and the request's FinancialPartnerPaymentPayId is compared with
            // the settlement's FinancialPartnerPaymentProposalId column.
            query.Where(x => x.FinancialPartnerProposalId == request.FinancialPartnerProposalId && x.FinancialPartnerPaymentProposalId == request.FinancialPartnerPaymentPayId);
            return await Db.SelectAsync<FinancialPartnerPaymentProposalVisualizationSettlement>(query);
        }


        [RequiredRole(RoleEnum.LoggedInUser)]
        public async Task<List<FinancialPartnerPaymentCreditorSummationVisualization>> Get(FinancialPartnerPaymentCreditorSummationVisualizationRequest request)
        {
            // Confirms the proposal exists before reading summations, so an unknown id throws
            // 67027 instead of returning an empty list.
            var paymentproposal = await Db.SingleAsync(await paymentproposalSqlExpression(x => x.Id == request.FinancialPartnerPaymentPayId));
            if (paymentproposal == null)
            {
                throw MessageException(MessageEnum._67027_PaymentProposalNotFound);
            }
            // Summation rows are matched on their own Id against the pay id, and unlike the
            // settlement read no company access join is applied here.
            return (await Db.SelectAsync<FinancialPartnerPaymentCreditorSummationVisualization>(x => x.Id == request.FinancialPartnerPaymentPayId));
        }


        private SqlExpression<FinancialPartnerPaymentProposalSettlement>
            FinancialPartnerPaymentProposalSettlementExpression()
        {
            var query = Db.From<FinancialPartnerPaymentProposalSettlement>();

            // The inner join keeps only settlements that point at an existing receivable
            // transaction.
            query.Join<FinancialPartnerPaymentProposalSettlement, AccountReceivableTransactions>((fppps, art) =>
                fppps.FinancialPartnerTransactionId == art.Id);
            // Both joins are left joins because a transaction references either a creditor invoice
            // or a credit note journal entry, chosen by ReferenceType. For a row with
            // ReferenceType CreditorInvoice the CreditorInvoice columns are filled and the
            // FinanceJournalEntry columns stay null, and the reverse holds for CreditorCreditNote.
            query.LeftJoin<AccountReceivableTransactions, CreditorInvoice>((art, vi) =>
                vi.Id == art.ReferenceId && art.ReferenceType == (int)ReferenceTypeEnum.CreditorInvoice);
            query.LeftJoin<AccountReceivableTransactions, FinanceJournalEntry>((art, fje) =>
                fje.Id == art.ReferenceId && art.ReferenceType ==
                (int)ReferenceTypeEnum.CreditorCreditNote);

            return query;
        }

        #endregion
        #region Approvers
        [RequiredRole("Employee")]
        public async Task<List<FinancialPartnerPayableApprover>> Get(CreditorPaymentProposalApproversRequest request)
        {
            var paymentproposal = await Db.SingleAsync(await paymentproposalSqlExpression(x => x.Id == request.Id));
            if (paymentproposal == null)
            {
                throw MessageException(MessageEnum._67027_PaymentProposalNotFound);
            }
            SqlExpression<FinancialPartnerPayableApprover> query = Db.From<FinancialPartnerPayableApprover>();
            // Filters on the id of the loaded header, which was already checked for existence
            // above.
            query.Where(x => x.ArpPayId == paymentproposal.Id);

            // A null IncludeDeleted counts as false, so deleted approvers are hidden unless the
            // caller asks for them.
            if (!request.IncludeDeleted.GetValueOrDefault())
            {
                query.Where(x => x.Deleted == false);
            }

            return await Db.SelectAsync(query);
        }
        #endregion



        [RequiredRole("Employee")]
        public async Task<List<FinancialPartnerPaymentHeaderVisualization>> Get(CreditorPaymentProposalsForApprovalRequest request)
        {
            // Only approver rows that are still pending and not deleted are considered.
            var query = Db.From<FinancialPartnerPayableApprover>()
                          .Where(x => !x.Approved && !x.Deleted);

            // Without ResourceId, pending rows for every resource are collected, not just those of
            // the caller.
            if (request.ResourceId.HasValue)
            {
                query.Where(x => x.ResourceId == request.ResourceId.Value);
            }
            // The shared approve helper is applied while the query still works on approver rows,
            // before it is projected down to proposal ids.
            ApproveStaticMethods<FinancialPartnerPayableApprover, FinancialPartnerPayableHeader>.NoLowerPriortyApprover(query);
            // Grouping on ArpPayId yields each proposal id once, even when several approvers are
            // pending on it.
            query.Select(x => x.ArpPayId)
                .GroupBy(x => x.ArpPayId);

            List<int> ids = await Db.ColumnAsync<int>(query);

            // A proposal with pending approver rows is still left out unless its header status is
            // WaitingApproval.
            var queryInvoice = await paymentproposalSqlExpression(x => x.ApprovalStatus == (int)ApprovalStatusEnum.WaitingApproval);
            queryInvoice.WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync(queryInvoice);

        }


        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalApproveRequest request)
        {
            // The header is loaded through the Get overload first, and its Id, not request.Id, is
            // passed on.
            var paymentproposal = await Get(new FinancialPartnerPaymentHeader { Id = request.Id });

            return await Post(new CreditorPaymentProposalsApproveRequest()
            {
                Ids = new List<int> { paymentproposal.Id }
            });
        }


        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalApproveRequest[] requests)
        {
            // Each request contributes its Id in array order, and duplicate ids are passed through
            // unchanged.
            return await Post(new CreditorPaymentProposalsApproveRequest()
            {
                Ids = requests.Select(x => x.Id).ToList()
            });
        }

        [RequiredRole("Employee")]
        public async Task<bool> Post(CreditorPaymentProposalsApproveRequest request)
        {
            // A null or empty Ids list returns false without calling ApproveInternal.
            if ((request.Ids?.Count ?? 0) == 0)
            {
                return false;
            }
            return await ApproveInternal(request.Ids, request.AdministrativeApproval, null, true);
        }
    }
}
