namespace WorkBook.FinanceAdministration.Module.Services
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using ServiceStack;
    using ServiceStack.OrmLite;
    using ServiceStack.Web;

    using WorkBook.FinanceAdministration.BusinessModel;
    // using WorkBook.FinanceAdministration.Logic.SalesTax; (namespace held by no part)
    using WorkBook.FinanceAdministration.Module.Extensions;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Patching;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Validation;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Notifications;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;

    /// <summary>
    /// The sales tax service.
    /// </summary>
    [Authenticate]
    public partial class SalesTaxService : WorkBookService
    {
        /// <summary>
        /// Performs a complicated patch of an existing sales tax code account
        /// </summary>
        /// <param name="request">
        /// The SalesTaxCodeAccountPatchRequest request.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> with <see cref="SalesTaxCodeAccount"/>.
        /// </returns>
        /// <exception cref="WorkBookServerException">
        /// If the user is not logged in.
        /// If no sales tax code account is found.
        /// If no debtor account are found matching the incoming id.
        /// If no creditor account are found matching the incoming id.
        /// </exception>
        public async Task<SalesTaxCodeAccount> Patch(SalesTaxCodeAccountPatchRequest request)
        {
            IPatchDataObject<SalesTaxCodeAccount> salesTaxCodeAccountPatch = await this.PatchObject(this._userSessionProvider, request.Patch);

            await this.CheckForFinanceAccessInAnyCompanyAsync(salesTaxCodeAccountPatch.Original.CompanyId);

            salesTaxCodeAccountPatch.CheckForDisallowedChanges(x => new
            {
                x.TaxCodeId,
                x.CompanyId
            });

            if (salesTaxCodeAccountPatch.Current.DebtorAccountId is not null && salesTaxCodeAccountPatch.Changed(x => x.DebtorAccountId)
                && !await this.Db.ExistsAsync(this.Db.From<FinanceAccount>().Where(x => x.Id == salesTaxCodeAccountPatch.Current.DebtorAccountId && x.CompanyId == salesTaxCodeAccountPatch.Original.CompanyId)))
            {
                throw new WorkBookServerException("DebtorAccount does not exist");
            }

            if (salesTaxCodeAccountPatch.Current.CreditorAccountId is not null && salesTaxCodeAccountPatch.Changed(x => x.CreditorAccountId)
                && !await this.Db.ExistsAsync(this.Db.From<FinanceAccount>().Where(x => x.Id == salesTaxCodeAccountPatch.Current.CreditorAccountId && x.CompanyId == salesTaxCodeAccountPatch.Original.CompanyId)))
            {
                throw new WorkBookServerException("CreditorAccount does not exist");
            }

            await salesTaxCodeAccountPatch.Execute();
            this.SendToChannel(new SalesTaxCodeAccountNotification(salesTaxCodeAccountPatch.Current, NotificationType.Patch));

            return salesTaxCodeAccountPatch.Current;
        }

        /// <summary>
        /// Performs a complicated patch of an existing sales tax code activity
        /// </summary>
        /// <param name="request">
        /// The SalesTaxCodeActivityPatchRequest request.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/> with <see cref="SalesTaxCodeActivity"/>.
        /// </returns>
        /// <exception cref="WorkBookServerException">
        /// If the user is not logged in.
        /// If no sales tax code account is found.
        /// If no activity is found matching the incoming id.
        /// If usedOnEnum is not a valid enum
        /// If validFrom date isn't valid.
        /// </exception>
        public async Task<SalesTaxCodeActivity> Patch(SalesTaxCodeActivityPatchRequest request)
        {
            await this.CheckForFinanceAccessInAnyCompanyAsync();

            IPatchDataObject<SalesTaxCodeActivity> salesTaxCodeActivityPatch = await this.PatchObject(this._userSessionProvider, request.Patch);

            salesTaxCodeActivityPatch.CheckForDisallowedChanges(x => new { x.TaxCodeId });

            if (salesTaxCodeActivityPatch.Changed(x => x.ActivityId)
                && !await this.Db.ExistsAsync(this.Db.From<Activity>().Where(x => x.Id == salesTaxCodeActivityPatch.Current.ActivityId)))
            {
                throw new WorkBookServerException("ActivityId does not exist");
            }

            if (salesTaxCodeActivityPatch.Changed(x => x.UsedOnEnum) && !this.EnumValueCheck(WBEnumsEnum.SalesTaxCodeActivityAccountUsedOn, salesTaxCodeActivityPatch.Current.UsedOnEnum))
            {
                throw new WorkBookServerException("See enum 674 for valid UsedOn enum.");
            }

            if (salesTaxCodeActivityPatch.Changed(x => x.ValidFrom))
            {
                SqlParametersValidator.ValidateDateTime(salesTaxCodeActivityPatch.Current.ValidFrom, "ValidFrom");
            }

            await salesTaxCodeActivityPatch.Execute();

            return salesTaxCodeActivityPatch.Current;
        }
    }
}
