/*
 * Handles sales tax code accounts, activities and jurisdictions. Two private helpers run the same
 * filtered query expression: one reads only account ids and the other loads full account rows. Two
 * public handlers delete an activity or a jurisdiction. The jurisdiction handler first checks that
 * no related record still refers to it.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using FennoRel.FinanceAdministration.BusinessModel.Model;
using FennoRel.FinanceAdministration.Logic.BusinessLogic;
using FennoRel.FinanceAdministration.Logic.BusinessLogic.CreditorInvoice;
using FennoRel.FinanceAdministration.Logic.BusinessLogic.Jobs;
using FennoRel.FinanceAdministration.Logic.CountryLogic;
using FennoRel.FinanceAdministration.Logic.SalesTax;
using FennoRel.RestEngine;
using FennoRel.Report.Logic;
using FennoRel.Report.Shared.ServiceModel.DTO.FlexiReport;
using FennoRel.Shared.Constants;
using FennoRel.Shared.DataAccess.Extensions;
using FennoRel.Shared.ServiceModel.DTO.Article;
using FennoRel.Shared.ServiceModel.DTO.Common;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CountryCodePerson;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using FennoRel.Shared.ServiceModel.Exceptions;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

namespace FennoRel.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : FennoRelService
    {
        /// <summary>
        /// Projects the shared filter expression to Id so only the id column is read. For example,
        /// three matching accounts give a list of three ids, and no match gives an empty list.
        /// </summary>
        private async Task<List<int>> getFinanceAccountIdsFilteredAsync(SalesTaxCodeAccountFilterRequest request)
        {
            IDbConnection dbConnection = Db;
            return (await dbConnection.WBSelectAsync<SalesTaxCodeAccount, int>((await getFilteredTaxCodeAccountExpression(request)).Select(x => x.Id))).ToList();
        }

        /// <summary>
        /// Uses the same filter expression as the id lookup but loads whole SalesTaxCodeAccount
        /// rows, so for equal filters both helpers cover the same accounts.
        /// </summary>
        private async Task<List<SalesTaxCodeAccount>> getFinanceAccountDTOsAsync(SalesTaxCodeAccountsRequest request)
        {
            IDbConnection dbConnection = Db;

            var allTaxCodeAccounts = await dbConnection.SelectAsync(await getFilteredTaxCodeAccountExpression(request));
            return allTaxCodeAccounts;
        }

        public async Task<bool> Delete(SalesTaxCodeActivityDeleteRequest request)
        {
            // The access check runs before any database work, so if it throws, nothing is deleted.
            await CheckForFinanceAccessInAnyCompanyAsync();
            // A missing id is not an error: the delete is skipped and true is still returned, so
            // deleting the same id twice succeeds both times.
            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<SalesTaxCodeActivity>().Where(x => x.Id == request.Id)))
            {
                await CreateTransactionAsync(async () =>
                {
                    await Db.DeleteByIdAsync<SalesTaxCodeActivity>(request.Id);
                });
            }

            return true;
        }

        /// <summary>
        /// Deletion is refused while any of five tables still refers to this jurisdiction id: tax
        /// codes, expense entry, creditor invoice, finance journal entry and job invoice sales tax
        /// rows. Every check throws the same TaxCodeUsedInTaxCode message, so the caller cannot
        /// tell which table blocked the delete.
        /// </summary>
        public async Task<bool> DeleteSalesTaxCodeJurisdiction(SalesTaxCodeJurisdictionDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (await Db.ExistsAsync<SalesTaxCodeDTO>(x => x.JurisdictionId == request.Id))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TaxCodeUsedInTaxCode),
                    MessageEnum.TaxCodeUsedInTaxCode);
            }

            if (await Db.ExistsAsync<ExpenseEntrySalesTax>(x => x.JurisdictionId == request.Id))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TaxCodeUsedInTaxCode),
                    MessageEnum.TaxCodeUsedInTaxCode);
            }

            if (await Db.ExistsAsync<CreditorInvoiceSalesTax>(x => x.JuristdictionId == request.Id))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TaxCodeUsedInTaxCode),
                    MessageEnum.TaxCodeUsedInTaxCode);
            }

            if (await Db.ExistsAsync<FinanceJournalEntrySalesTax>(x => x.JurisdictionId == request.Id))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TaxCodeUsedInTaxCode),
                    MessageEnum.TaxCodeUsedInTaxCode);
            }

            if (await Db.ExistsAsync<JobInvoiceSalesTax>(x => x.JurisdictionId == request.Id))
            {
                throw new FennoRelMessageException(GetMessage(MessageEnum.TaxCodeUsedInTaxCode),
                    MessageEnum.TaxCodeUsedInTaxCode);
            }

            // Reached only when all five reference checks found nothing. True is returned whether
            // or not a row with this id existed.
            await Db.DeleteByIdAsync<SalesTaxCodeJurisdiction>(request.Id);
            return true;
        }
    }
}
