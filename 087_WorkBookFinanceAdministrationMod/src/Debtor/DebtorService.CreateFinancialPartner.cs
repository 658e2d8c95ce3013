/*
 * Creates a financial partner from an existing project partner, looked up by request.Id, with
 * NoSuchProjectPartner as the message for a missing one. After finance access to its company is
 * checked, the project partner's account number, company, country, groups, categories, price
 * group, limit and payment terms are copied into a new active, undeleted FinancialPartner owned by
 * the current user. The stored partner is returned through the FinancialPartnerUpdateRequest
 * handler.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    public partial class DebtorService : WorkBookService
    {
        /// <summary>
        /// Create a new financial partner with data from a Project Partner.
        /// </summary>
        /// <param name="request">
        /// The <see cref="CreateNewAccountRequest"/>.
        /// </param>
        /// <returns>
        /// An instance of a single <see cref="FinancialPartner"/>.
        /// </returns>
        [RequiredRole("2")]
        public async Task<FinancialPartner> Put(CreateNewAccountRequest request)
        {
            var pp = this.MessageCheckIfNull(await Db.SingleByIdAsync<ProjectPartner>(request.Id), MessageEnum.NoSuchProjectPartner);
            await CheckAccessToFinance(pp.CompanyId);
            // The project partner's single PriceGroupId fills both the creditor and the debtor
            // price group. Both product groups are set to 2, and the creditor ledger is always on.
            var fp = new FinancialPartner
            {
                AccountNumber = pp.AccountNumber,
                AccountType = request.RegisterType,
                Active = 1,
                CompanyId = pp.CompanyId,
                CompanyName = pp.CompanyName,
                CountryId = pp.CountryId,
                Created = DateTime.UtcNow,
                CreditorCategoryId = pp.CreditorCategoryId,
                CreditorGroupId = pp.CreditorGroupId,
                CreditorPriceGroupId = pp.PriceGroupId,
                DebtorCategoryId = pp.DebtorCategoryId,
                DebtorGroupId = pp.DebtorGroupId,
                DebtorPriceGroupId = pp.PriceGroupId,
                DefaultReferenceName = pp.DefaultReferenceName,
                ExternalPartyId = pp.ExternalPartyId,
                ProjectPartnerId = pp.Id,
                CreditorLimit = pp.CreditorLimit,
                Deleted = 0,
                ProductPurchaseGroup = 2,
                ProductSaleGroup = 2,
                TermOfPaymentId = pp.TermOfPaymentId,
                Updated = DateTime.UtcNow,
                UserId = _userSessionProvider.UserSession.UserId,
                CreditorLedger = true
            };

            // Only register types above 1 add the debtor ledger. RegisterType 1 gives a
            // creditor-only partner, while 2 or higher puts the partner on both ledgers.
            if (request.RegisterType > 1)
            {
                fp.DebtorLedger = true;
            }

            // The insert returns the new identity, which the follow-up lookup needs.
            fp.Id = (int)await Db.InsertAsync(fp, true);
            // Resolving another handler returns the partner as that handler builds it, not the
            // object assembled here.
            return await ResolveAsync<FinancialPartner>(new FinancialPartnerUpdateRequest { Id = fp.Id });
        }
    }
}
