/*
 * Serves creditor API operations for the signed-in user: listing the session company's creditors
 * with payment-mode and balance data, reading one creditor, listing an account's transactions,
 * finding creditor accounts linked to a supplier, checking a creditor's primary open header for
 * transactions, and marking a payment proposal deleted. The queries built on GetFinancialPartner
 * start from one shared base query and add their own joins and filters. Company scoping comes
 * either from the session's company id or from an inner join on EmployeeCompany that keeps only
 * companies where the current user has finance access.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Supplier;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Export;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.FinanceAdministration.Logic.Services.Suppliers;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        /// <summary>
        /// Rejects portal users, loads the partner by id and runs it through
        /// ExtractFinancialPartner; a null result raises InputIncorrect. The result is true when at
        /// least one account transaction sits on the partner's primary open header, and false
        /// otherwise.
        /// </summary>
        public async Task<bool> Put(CreditorPostingGroupChangeAllowedRequest request)
        {
            if (this.UserSession.PortalUser)
            {
                throw new System.UnauthorizedAccessException("Portal users are not allowed to utilize this API.");
            }

            var creditor = await ExtractFinancialPartner(await Db.LoadSingleByIdAsync<FinancialPartner>(request.Id));

            if (creditor == null)
            {
                throw new BusinessLogicException(MessageEnum.InputIncorrect, "Unable to find item");
            }
            return await Db.ExistsAsync<AccountTransaction>(x => x.HeaderId == creditor.PrimaryOpenHeaderId);
        }

        public async Task Put(FinancialPartnerPaymentProposalSettlement settlement, FinancialPartnerPayableHeader header)
        {
            // A null header also throws here, because header?.JournalNumber is then null, and null
            // differs from 0; only a header whose journal number is exactly 0 gets past.
            if (header?.JournalNumber != 0)
            {
                throw MessageException(MessageEnum.AlreadyPosted);
            }

            // Without a proposal id nothing is changed and the call simply completes.
            if (settlement.FinancialPartnerPaymentProposalId != null)
            {
                await CreateTransactionAsync(() =>
                {
                    // The update runs synchronously inside the transaction callback, so the
                    // callback returns a completed task; the company condition leaves a proposal
                    // with the same id in another company untouched.
                    Db.UpdateOnly(() => new FinancialPartnerPaymentProposal { Status = "Deleted" },
                        where: x => x.CompanyId == settlement.CompanyId &&
                                    x.FinancialPartnerPaymentProposalId == settlement.FinancialPartnerPaymentProposalId);

                    return Task.CompletedTask;
                });
            }
        }

        public async Task<List<CreditorListVisualization>> Get(CreditorListByIdRequest request)
        {
            if (this.UserSession.PortalUser)
            {
                throw new System.UnauthorizedAccessException("Portal users are not allowed to utilize this API.");
            }

            // Left joins keep creditors that have no matching payment mode or balance row, with
            // those columns empty; a payment mode matches only when method id, definition type and
            // company all agree.
            var query = GetFinancialPartner()
                    .LeftJoin<PaymentModeVisualization>((x, y) => x.CreditorPaymentMethodId == y.ReferenceId &&
                                                                  x.CreditorPaymentDefinitionId == y.ReferenceType &&
                                                                  x.CompanyId == y.CompanyId)
                    .LeftJoin<AccountReceivablePayableBalanceVisualization>((x, y) => x.Id == y.Id)
                    .Where(x => x.CompanyId == this.UserSession.CompanyId && x.AccountType == 1);

            return await Db.SelectAsync<CreditorListVisualization>(query);
        }

        public async Task<CreditorListVisualization> Get(CreditorListRequest request)
        {
            var query = GetFinancialPartner()
                    .LeftJoin<PaymentModeVisualization>((x, y) => x.CreditorPaymentMethodId == y.ReferenceId && 
                                                                  x.CreditorPaymentDefinitionId == y.ReferenceType && 
                                                                  x.CompanyId == y.CompanyId)
                    .LeftJoin<AccountReceivablePayableBalanceVisualization>((x,y) => x.Id == y.Id)
                    .Where(x => x.CompanyId == this.UserSession.CompanyId &&
                                x.AccountType == 1 &&
                                x.Id == request.Id);

            // Yields null when no creditor of the session's company with account type 1 has the
            // requested id.
            return await Db.SingleAsync<CreditorListVisualization>(query);
        }

        public async Task<List<Transactions>> Get(CreditorTransactionRequest request)
        {
            // The inner join on EmployeeCompany returns nothing unless the current user has
            // finance access to the requested company, so a company id outside that access yields
            // an empty list.
            var query = Db.From<Transactions>()
                .Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == this.UserSession.UserId && y.AllowFinance == true)
                .Where(x => x.CompanyId == request.CompanyId && x.AccountId == request.Id && x.SubInvoice <= 0);

            List<Transactions> response = await Db.SelectAsync(query);

            return response;
        }

        public async Task<List<CreditorSupplierVisualization>> Get(CreditorSupplierVisualizationRequest request)
        {
            var result = GetFinancialPartner();
            // Table-prefixed field names keep the generated joins and filters unambiguous next to
            // the hand-written select list, whose ArpAccount, Comp and Country prefixes must match
            // the joined tables' names.
            result.PrefixFieldWithTableName = true;
            result.UnsafeSelect(@"
                ArpAccount.ArpAccId AS Id,
                ArpAccount.ArpAccNo AS AccountNumber,
                ArpAccount.ArpAccName AS CreditorName,
                Comp.CompName AS CompanyName,
                Comp.CompInitial AS Initials,
                Country.CountryName AS CountryName");

            result.Join<Company>((x, y) => x.CompanyId == y.Id);
            result.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == this.UserSession.UserId && y.AllowFinance == true);
            // Left join so a creditor with no country still appears, with a null country name.
            result.LeftJoin<CountryDTO>((x, y) => x.CountryId == y.Id);
                          
            result.Where(x => x.SupplierResourceID == request.Id);
            result.OrderBy(x => x.SupplierResourceID);

            var response = await Db.SelectAsync<CreditorSupplierVisualization>(result);

            return response;
        }
    }
}
