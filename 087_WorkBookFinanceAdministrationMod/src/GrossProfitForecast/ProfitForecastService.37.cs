using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Interfaces; (namespace held by no part)
// using WorkBook.RestEngine.Requests; (namespace held by no part)
using WorkBook.Shared.Constants;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.AdministrationSettings; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FinanceAccounts; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{
    /// <summary>
    /// Creates a new profit forecast (the route's PUT) and answers its id.
    /// </summary>
    public async Task<int> Put(ProfitForecastCreateRequest request)
    {
        return await CreateProfitForecast(request);
    }

    /// <summary>
    /// Validates the request, derives the period and finance year start, checks the method's
    /// responsible roles, and then creates the forecast in one transaction. Returns the new
    /// forecast's id.
    /// </summary>
    public async Task<int> CreateProfitForecast(ProfitForecastCreateRequest request)
    {
        // Make sure the user have access to all the companies
        if (request.Companies == null || request.Companies.Count == 0)
        {
            // An empty company list is rejected before the access check, which otherwise would
            // have nothing to check.
            throw new WorkBookMessageException(GetMessage(MessageEnum.valueCant_be_empty_or_missing), MessageEnum.valueCant_be_empty_or_missing);
        }

        await CheckAccessToFinance(request.Companies, true);

        // We also need the administration account type to be able to create a new forecast.
        checkUserAccountType(2);

        // Validate "request.OnlyActual" and "request.CopyProfitForecastId"
        if (request.OnlyActual == true && request.CopyProfitForecastId != null)
            throw new WorkBookServerException("It's not possible to copy from previous forecast when forecast is created with actual data only");

        // Set either from the chosen year for an actual-only forecast or from the finance year
        // covering the start month; the lookup at the method check below runs only while it is
        // still null.
        DateTime? finataYearStartDate = null;

        // A null OnlyActual counts as false here and when the forecast is built.
        if (request.OnlyActual == true)
        {
            if (request.OnlyActualFinanceYearId == null)
                throw new WorkBookServerException("Year provided is not valid.");

            var year = await Db.SingleByIdAsync<FinanceYear>(request.OnlyActualFinanceYearId);

            if (year == null)
                throw new WorkBookServerException("Year provided is not valid.");

            if (!request.Companies.Contains(year.CompanyId))
                throw new WorkBookServerException("Finance year does not belong to any of the companies provided.");

            // Counts calendar months inclusive of both ends, so a year from January 2024 to
            // December 2024 gives (12 - 1) + 12 * 0 + 1 = 12 months, and April 2024 to March 2025
            // gives (3 - 4) + 12 * 1 + 1 = 12.
            request.Months = ((year.EndDate.Month - year.StartDate.Month) + (12 * (year.EndDate.Year - year.StartDate.Year))) + 1;
            // For an actual-only forecast the start date is set to the year's start date; the
            // month count above is what spans the year.
            request.StartDate = year.StartDate;

            finataYearStartDate = year.StartDate;
            // An actual-only forecast never copies, so the copy id is cleared before it reaches
            // the create step.
            request.CopyProfitForecastId = null; // In case it was set; it's not relevant in this case
        }
        else if (request.CopyProfitForecastId != null) // Only validate that newly created forecast can support copy function
        {
            var profitForecast = await Db.SingleByIdAsync<ProfitForecast>(request.CopyProfitForecastId);

            if (profitForecast != null)
            {
                var companies = GetCompanies(profitForecast.Companies);

                if (request.MethodId != profitForecast.MethodId)
                    throw new WorkBookServerException("CopyProfitForecastId is not compatible.");

                // The copied forecast must cover exactly the same companies, in any order; equal
                // counts plus containment give set equality only when the stored list holds no
                // duplicates.
                if (request.Companies.Count != companies.Count || !request.Companies.All(companies.Contains))
                    throw new WorkBookServerException("CopyProfitForecastId is not compatible.");
            }
            else
                throw new WorkBookServerException("ForecastId provided to copy from doesn't exist.");
        }

        // Validate the profit forecast method
        var profitForecastMethod = await Get(new ProfitForecastMethodRequest { Id = request.MethodId });

        // The method must exist before its id is used to look up roles and accounts.
        if (profitForecastMethod == null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.profitForecastMethodNotFound), MessageEnum.profitForecastMethodNotFound);

        if (finataYearStartDate == null)
        {
            // Uses the first day of the start month, so any day within a month finds the finance
            // year that contains that month.
            var firstDayOfForecastDate = new DateTime(request.StartDate.Year, request.StartDate.Month, 1);

            var query = Db.From<FinanceYear>().WBIn(fy => fy.CompanyId, request.Companies)
                .Where(fy => firstDayOfForecastDate >= fy.StartDate && firstDayOfForecastDate <= fy.EndDate)
                .Select(fy => fy.StartDate).GroupBy(fy => fy.StartDate);
            // Grouping by start date makes companies that share one finance year collapse to a
            // single value, so only differing year starts count as a conflict.
            var distinctValues = await Db.ColumnDistinctAsync<DateTime?>(query);

            // This means there are more than one finance years active that are valid for this profit forecast. This should not be possible.
            if (distinctValues.Count() > 1)
                throw MessageException(MessageEnum.unableToCreateForecastBecauseOfConflictingFinanceYears);

            // Zero rows give null here, which means no selected company has a finance year
            // covering the start month.
            var startDate = distinctValues.SingleOrDefault();

            if (startDate == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.unableToCreateForecastBecauseYearsAreMissing), MessageEnum.unableToCreateForecastBecauseYearsAreMissing);

            // The null and multi-value cases are already rejected above, so this always yields the
            // single shared finance year start.
            finataYearStartDate = distinctValues.SingleOrDefault();
        }

        // Lookup the criteria for this profit forecast method
        var profitForecastMethodResponsibleRoles = await Db.SelectAsync(Db.From<ProfitForecastMethodResponsibleRole>().Where(x => x.ProfitForecastMethodId == profitForecastMethod.Id && (x.ReviewAccess || x.PublishViewAccess)));

        // Loads the method's finance accounts only for the requested companies; an empty result is
        // not rejected and is passed on as it is.
        var profitForecastFinanceAccounts = await Db.SelectAsync(Db.From<ProfitForecastMethodFinanceAccount>().WBIn(x => x.CompanyId, request.Companies)
            .Where(x => x.ProfitForecastMethodId == profitForecastMethod.Id));

        // Validate that there are exactly one administration manager review access and one administration user review access.

        var administraionManagerReviewAccessCount = profitForecastMethodResponsibleRoles.Where(x => x.ReferenceTypeId == 1 && x.ReviewAccess).Count();
        // Reference type 1 and 2 each need exactly one role with review access; roles that have
        // only publish view access still count for the empty check below.
        var administraionUserReviewAccessCount = profitForecastMethodResponsibleRoles.Where(x => x.ReferenceTypeId == 2 && x.ReviewAccess).Count();

        // This check runs before the counts are tested, so a method with no qualifying roles at
        // all gets its own message.
        if (!profitForecastMethodResponsibleRoles.Any())
            throw MessageException(MessageEnum.noProfitForecastMethodResponsibleRoleHasBeenDefined, profitForecastMethod.Name);

        if (administraionManagerReviewAccessCount == 0)
            throw MessageException(MessageEnum.noProfitForecastReadTypeAccessOnAdministrationManagerDefined, profitForecastMethod.Name);

        if (administraionManagerReviewAccessCount > 1)
            throw MessageException(MessageEnum.moreThanOneReadTypeProfitForecastRoleIsSet, profitForecastMethod.Name);

        if (administraionUserReviewAccessCount == 0)
            throw MessageException(MessageEnum.noProfitForecastReadTypeAccessOnAdministrationUserDefined, profitForecastMethod.Name);

        if (administraionUserReviewAccessCount > 1)
            throw MessageException(MessageEnum.noProfitForecastEditAccessOnAdministrationUserDefined, profitForecastMethod.Name);

        // Create the profit forecast
        var newProfitForecast = new ProfitForecast
        {
            Title = request.Title,
            MethodId = request.MethodId,
            StartDate = request.StartDate,
            Months = request.Months,
            CreateDate = DateTime.UtcNow,
            CreateResourceId = UserSession.UserId,
            Companies = string.Join(",", request.Companies),
            OnlyActual = request.OnlyActual ?? false,
            ApprovalStatus = (request.OnlyActual == true) ? 60 : 10,
            IncludePriceQuoteStat10 = profitForecastMethod.IncludePriceQuoteStatus10,
            IncludePriceQuoteStat20 = profitForecastMethod.IncludePriceQuoteStatus20,
            IncludePriceQuoteStat40 = profitForecastMethod.IncludePriceQuoteStatus40,
            IncludePriceQuoteStat50 = profitForecastMethod.IncludePriceQuoteStatus50,
            IncludePipelineStage0 = profitForecastMethod.IncludePipelineStage0,
            IncludePipelineStage1 = profitForecastMethod.IncludePipelineStage1,
            IncludePipelineStage2 = profitForecastMethod.IncludePipelineStage2,
            IncludePipelineStage3 = profitForecastMethod.IncludePipelineStage3,
            IncludePipelineStage4 = profitForecastMethod.IncludePipelineStage4,
            IncludePipelineStage5 = profitForecastMethod.IncludePipelineStage5,
            IncludeCustomerType1 = profitForecastMethod.IncludeCustomerType1,
            IncludeCustomerType2 = profitForecastMethod.IncludeCustomerType2,
            IncludeCustomerType3 = profitForecastMethod.IncludeCustomerType3,
            IncludeCustomerType4 = profitForecastMethod.IncludeCustomerType4,
            IncludeCustomerType5 = profitForecastMethod.IncludeCustomerType5,
            IncludeCustomerType6 = profitForecastMethod.IncludeCustomerType6,
            PricequoteForecastMethod = profitForecastMethod.PricequoteForecastMethod,
            PriceQuoteForecastMethodTimeAndMaterial = profitForecastMethod.PriceQuoteForecastMethodTimeAndMaterial,
            PiplineForecastMethod = profitForecastMethod.PiplineForecastMethod,
            IncludeBudget = profitForecastMethod.IncludeBudget,
            UseProbabilityOnPriceQuotes = profitForecastMethod.UseProbabilityOnPriceQuotes,
            UseProbabilityOnPipeline = profitForecastMethod.UseProbabilityOnPipeline,
            IncludeJobOnHold = profitForecastMethod.IncludeJobOnHold,
            PriceQuoteLimitations = profitForecastMethod.PriceQuoteLimitations,
            PriceQuoteLimitationsTimeAndMaterial = profitForecastMethod.PriceQuoteLimitationsTimeAndMaterial,
            CurrencyId = request.CurrencyId, // note that we do set the currency id.
            Active = true,
            NetOrGross = profitForecastMethod.NetOrGross,
            ExcludeNonBillableJobs = profitForecastMethod.ExcludeNonBillableJobs,
            FinanceYearStartDate = finataYearStartDate
        };

        // Make sure that no job is dirty. We don't want any dirty jobs while we're copying to the profit forecast
        await ForceUpdateDirtyJobs();

        // The transaction and the create step (.17's ProcessCopyFromExistedProfitForecast) share the same
        // connection, so the insert and everything the step writes commit or roll back together.
        ReuseConnection();
        await CreateTransactionAsync(async () =>
        {
            // ProcessCopyFromExistedProfitForecast sets the Id of the local entity, which is
            // returned after the transaction finishes.
            await ProcessCopyFromExistedProfitForecast(newProfitForecast, request, profitForecastMethodResponsibleRoles, profitForecastFinanceAccounts);
        });

        // Return the id of the created profit forecast
        return newProfitForecast.Id;
    }
}
