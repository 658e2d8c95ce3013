/*
 * Creates consolidation accounts linking an operating company to its consolidation (group)
 * company, after checking that both companies exist, that they are linked, and that the caller has
 * finance access. The work happens in two steps. createConsolidationAccounts validates the pair
 * and then hands it to maintainConsolidationAccounts. maintainConsolidationAccounts inserts the
 * accounts inside a transaction, then looks for consolidation accounts that are still unmapped.
 */
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Account;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.Shared.ServiceModel.Settings;

namespace WorkBook.FinanceAdministration.Module.Services.Account;

/// <summary>
/// Used only for consolidation
/// </summary>
public partial class ConsolidationAccountService : WorkBookService
{
    /// <summary>
    /// The checks run in a fixed order: access, existence of both companies, the consolidation
    /// link, then the operating company's type. Accounts are only created if every check passes.
    /// </summary>
    private async Task createConsolidationAccounts(int consolidationCompanyId, int operatingCompanyId)
    {
        // Controller-level finance access is required on both companies, not just the
        // consolidation company.
        await CheckAccessToFinance([consolidationCompanyId, operatingCompanyId], hasRoleController: true);

        var operatingCompany = await Db.SingleByIdAsync<Company>(operatingCompanyId);
        var consolidationCompany = await Db.SingleByIdAsync<Company>(consolidationCompanyId);
        if (operatingCompany is null) throw new WorkBookServerException("The operating company does not exist.");
        if (consolidationCompany is null) throw new WorkBookServerException("The consolidation company does not exist.");

        // A ConsolidationOperatingCompany row must already pair these two ids, or the operating
        // company is not treated as a member of the group.
        var consolidationOperatingCExiste = await Db.ExistsAsync(Db.From<ConsolidationOperatingCompany>()
                                                        .Where(x => x.CompanyId == consolidationCompanyId && x.OperatingCompanyId == operatingCompanyId));

        // The message template's ¤T1¤ placeholder is filled with the consolidation company's name
        // and ¤T2¤ with the operating company's name.
        if (!consolidationOperatingCExiste) throw new WorkBookMessageException(GetMessage(MessageEnum.Consolidation_OperatingCompany_does_not_belong_to_Group_X_MustBeDefinedInTheGroup_Y).Replace("¤T1¤", consolidationCompany.Name).Replace("¤T2¤", operatingCompany.Name), MessageEnum.Consolidation_OperatingCompany_does_not_belong_to_Group_X_MustBeDefinedInTheGroup_Y);
        // An operating company whose type is Group is rejected, so a group cannot be consolidated
        // into another group here.
        if (operatingCompany.CompanyType == (int)CompanyTypeEnum.Group) throw MessageException(MessageEnum.It_is_not_possible_to_create_a_consolidation_account_to_a_group_type_company);

        await maintainConsolidationAccounts(consolidationCompanyId, operatingCompanyId, true);
    }

    /// <summary>
    /// A null operatingCompanyId widens the unmapped-account check to every operating company of
    /// the consolidation company. A throwMessage of false or null skips the exception, because only
    /// an explicit true throws.
    /// </summary>
    private async Task maintainConsolidationAccounts(int consolidationCompanyId, int? operatingCompanyId, bool? throwMessage)
    {
        // Only the insert runs inside the transaction; the check below runs after the transaction
        // block has completed.
        await CreateTransactionAsync(async () =>
        {
            await insertConsolidationAccounts(consolidationCompanyId, operatingCompanyId);
        });

        // Rows with a null AccountId are consolidation accounts that have not been mapped to an
        // account.
        var result = Db.From<ConsolidationAccount>()
            .Where(x => x.CompanyId == consolidationCompanyId && x.AccountId == null);

        // OrmLite expressions are mutable, so this Where adds the filter to the same query without
        // reassigning result.
        if (operatingCompanyId.HasValue)
            result.Where(x => x.OperatingCompanyId == operatingCompanyId);

        var exists = await Db.ExistsAsync(result);
        if (exists)
        {
            // For example, throwMessage true plus one unmapped row for operating company 7 throws;
            // the same row with throwMessage null returns quietly.
            if (throwMessage == true)
            {
                throw MessageException(MessageEnum.Consolidation_OperatingCompany_does_not_belong_to_Group_X_MustBeDefinedInTheGroup_Y);
            }
        }
    }
}
