/*
 * Answers three read-only queries for gross profit forecasts: a filtered list of forecasts, the
 * responsible roles defined on a forecast method, and the responsible roles of one forecast. The
 * forecast list is first narrowed in SQL by method, active flag and, in publish view, the current
 * user's publish-view grants. It is then narrowed in memory by the companies where the user has
 * finance access. A forecast with no roles of its own returns copies of its method's roles
 * instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    [Authenticate]
    [RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Filters left null are not applied, so a request with no filters and PublishView false
        /// returns every forecast that passes the company check, newest Id first.
        /// </summary>
        public async Task<List<ProfitForecast>> Get(ProfitForecastsRequest request)
        {
            var forecasts = Db.From<ProfitForecast>();

            if (request.MethodId != null)
                forecasts.Where(x => x.MethodId == request.MethodId.Value);

            if (request.Active != null)
                forecasts.Where(x => x.Active == request.Active.Value);

            if (request.PublishView)
            {
                // The two joins keep only forecasts that have a data row where the current user
                // holds publish-view access. SelectDistinct keeps a forecast from appearing once
                // per matching row.
                forecasts
                        .Join<ProfitForecastData>((pf, pfd) => pf.Id == pfd.ProfitForecastId)
                        .Join<ProfitForecastData, ProfitForecastDataResponsibleEmployee>((pfd, pfdre) => pfd.Id == pfdre.ProfitForecastDataId && pfdre.PublishViewAccess && pfdre.EmployeeId == UserSession.UserId)
                        .SelectDistinct();

                // PublishView is true inside this branch, so this keeps only published forecasts.
                forecasts.Where(x => x.Publish == request.PublishView);
            }

            forecasts.OrderByDescending(x => x.Id);
            var profitforecasts = await Db.SelectAsync(forecasts);

            var filteredForecasts = new List<ProfitForecast>();

            var userEmployeeCompaniesWithFinanceAccess = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>()
                .Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true)
                .Select(x => x.CompanyId));

            foreach (var forecast in profitforecasts)
            {
                // This check runs before the access test, so forecasts with a blank company list
                // are dropped even in publish view.
                if (string.IsNullOrWhiteSpace(forecast.Companies))
                    continue;

                // In publish view a forecast is kept even when the user has no finance access to
                // its companies, because the SQL joins already limited the rows to the user's
                // grants.
                if (CheckIfUserHasFinanceAccessToCompanies(userEmployeeCompaniesWithFinanceAccess, GetCompanies(forecast.Companies)) || request.PublishView)
                    filteredForecasts.Add(forecast);
            }

            return filteredForecasts;
        }

        public async Task<List<ProfitForecastMethodResponsibleRole>> Get(ProfitForecastMethodResponsibleRolesRequest request)
        {
            var methodResponsibleRoles = Db.From<ProfitForecastMethodResponsibleRole>()
                    .Where(x => x.ProfitForecastMethodId == request.ProfitForecastMethodId);

            // Without ReferenceTypeId, roles of every reference type on the method are returned.
            if (request.ReferenceTypeId != null)
                methodResponsibleRoles.Where(x => x.ReferenceTypeId == request.ReferenceTypeId.Value);

            return await Db.SelectAsync(methodResponsibleRoles);
        }

        public async Task<List<ProfitForecastResponsibleRole>> Get(ProfitForecastResponsibleRolesRequest request)
        {
            var profitForecastResponsibleRoles = await Db.SelectAsync<ProfitForecastResponsibleRole>(x =>
                x.ProfitForecastId == request.ProfitForecastId && x.ReferenceTypeId == request.ReferenceTypeId);

            if (profitForecastResponsibleRoles.Any())
                return profitForecastResponsibleRoles;

            var profitForecast = await Db
                .SingleByIdAsync<ProfitForecast>(request.ProfitForecastId);

            // The method's roles become unsaved forecast roles stamped with the requested forecast
            // id. Callers get the same type either way, but these objects have no stored Id.
            return await Db.SelectAsync<ProfitForecastMethodResponsibleRole>(x =>
                    x.ProfitForecastMethodId == profitForecast.MethodId && x.ReferenceTypeId == request.ReferenceTypeId)
                .ContinueWith(responsibleRolesTask =>
                {
                    return responsibleRolesTask.Result.Select(x => new ProfitForecastResponsibleRole()
                    {
                        ProfitForecastId = request.ProfitForecastId,
                        ReferenceTypeId = x.ReferenceTypeId,
                        ReadAccess = x.ReadAccess,
                        WriteAccess = x.WriteAccess,
                        PublishViewAccess = x.PublishViewAccess,
                        RoleTemplateId = x.RoleTemplateId,
                    }).ToList();
                });
        }
    }
}
