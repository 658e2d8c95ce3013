/*
 * Read handlers for a gross profit forecast's responsible roles, finance accounts and a single
 * budget version. Both list handlers first load the forecast by id and throw
 * ProfitForecastNotFound if it is absent, then select child rows for that forecast, optionally
 * narrowed by one extra filter. The budget handler instead reads the owning forecast's Companies
 * value through a join and runs the finance access check before loading the budget by id.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.DataLoaders;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

/// <summary>
/// Service til håndtering af bruttofortjenesteprognose
/// </summary>
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Henter GET - Hent specifik bruttofortjenesteprognoses ansvarlige medarbejdere
    /// </summary>
    public async Task<List<ProfitForecastResponsibleRole>> Get(ProfitForecastResponsibleRolesRequest request)
    {
        // Hent aktuelle prognose
        var profitForecast = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(request.ProfitForecastId);
        // Checking the forecast first gives an unknown id a not-found error rather than an empty
        // list.
        if (profitForecast == null)
            throw MessageException(MessageEnum.ProfitForecastNotFound);

        var q = Db.From<ProfitForecastResponsibleRole>()
                  .Where(x => x.ProfitForecastId == request.ProfitForecastId);
        // A second Where call is joined with AND, so forecast 7 with ReferenceTypeId 2 returns
        // only rows matching both.
        if (request.ReferenceTypeId != null)
            q.Where(x => x.ReferenceTypeId == request.ReferenceTypeId.Value);

        // Hent liste
        var result = await Db.SelectAsync(q);
        return result;
    }

    /// <summary>
    /// Henter GET - Hent specifik bruttofortjenesteprognoses finanskonti
    /// </summary>
    public async Task<List<ProfitForecastFinanceAccount>> Get(ProfitForecastFinanceAccountsRequest request)
    {
        // Hent aktuelle prognose
        var profitForecast = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>(request.ProfitForecastId);
        if (profitForecast == null)
            throw MessageException(MessageEnum.ProfitForecastNotFound);

        var q = Db.From<ProfitForecastFinanceAccount>()
                  .Where(x => x.ProfitForecastId == request.ProfitForecastId);
        // With no CompanyId, rows for every company on the forecast are returned.
        if (request.CompanyId != null)
            q.Where(x => x.CompanyId == request.CompanyId.Value);

        // Hent liste
        var result = await Db.SelectAsync(q);
        return result;
    }

    /// <summary>
    /// Henter GET - Hent specifik bruttofortjenesteprognoseversion
    /// </summary>
    public async Task<ProfitForecastBudget> Get(ProfitForecastBudgetRequest request)
    {
        // Tjek efter adgang via firmatilhørsforhold
        var q = Db.From<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast>();
        // Both tables have an Id column, so prefixing field names with table names keeps the
        // budget Id filter unambiguous.
        q.PrefixFieldWithTableName = true;
        q.Join<Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast.ProfitForecast, ProfitForecastBudget>((x, y) => y.ProfitForecastId == x.Id)
         .Where<ProfitForecastBudget>(x => x.Id == request.Id)
         .Select(x => x.Companies);
        var companies = await Db.ScalarAsync<string>(q);
        // If no forecast row matches the budget id, the scalar is null and the access check is
        // skipped.
        if (!companies.IsNullOrEmpty())
        {
            // Adgangskontrol, udfør adgangskontrol for alle firmaer
            await CheckAccessToFinance(GetCompanies(companies), true);
        }

        // Hent data over en bruttofortjenesteprognoseversioner
        var result = await Db.SingleByIdAsync<ProfitForecastBudget>(request.Id);
        // Unlike the list handlers, a missing budget yields null rather than a not-found error.
        return result;
    }
}
