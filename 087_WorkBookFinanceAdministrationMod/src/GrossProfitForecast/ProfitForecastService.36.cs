/*
 * Handles three profit forecast requests: checking a method's name, saving a method's finance
 * account row, and adding a detail row to forecast data. Each method works directly on the request
 * DTO through the OrmLite Db connection and returns that DTO. Saving the finance account looks up
 * its primary key first to choose between update and insert. Adding a detail first checks that the
 * caller may review the data, then inserts the row and announces it on a channel.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Responses.Job.Settings;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Responses.Print;
using WorkBook.Shared.ServiceModel.Responses.Job;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Settings;
using WorkBook.Report.Logic.Workflow;
using WorkBook.Shared.Models.Job;
using WorkBook.Report.DataAccess.DataSource;
using WorkBook.Shared.Media.Extensions;
using WorkBook.Shared.Media.Charts.Bar;
using WorkBook.Shared.Media.Color;
using WorkBook.Shared.Media.Charts;
using WorkBook.Report.Logic.Models;
using WorkBook.Report.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Financial;
using WorkBook.Shared.ServiceModel.DTO.Job.LEO;
using WorkBook.Shared.ServiceModel.DTO.Job.BOM;
using WorkBook.FinanceAdministration.Module.VisualizationFunction.Services;
using WorkBook.FinanceAdministration.Module.VisualizationFunction;
using WorkBook.Utility.Reporting;
using WorkBook.Shared.ServiceModel.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.Media.Excel.xlsxWriter.structs;
using WorkBook.Shared.Media.Excel.xlsxWriter;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    #region ProfitForecastService

    [Authenticate, RequiredRole("2")]
    public partial class ProfitForecastService : WorkBookService
    {
        #region Method Service



        public async Task<ProfitForecastMethod> UpdateConsts(ProfitForecastMethod request)
        {
            checkUserAccountType(2);

            // A null or empty name is rejected before the length check, so the Length call below
            // never runs on null.
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ParameterRequired));
            }
            // Names from 1 to 255 characters pass; a 256-character name fails here.
            if (request.Name.Length > 255)
            {
                // The message template's ¤T1¤ placeholder becomes the rejected name and ¤T2¤
                // becomes the limit, and the enum travels with the exception.
                throw new WorkBookMessageException(GetMessage(MessageEnum.MaximumNumberOfCharactersExceeded)
                    .Replace("¤T1¤", request.Name)
                    .Replace("¤T2¤", "255"),
                    MessageEnum.MaximumNumberOfCharactersExceeded
                    );
            }
            await CreateTransactionAsync(() =>
            {
                return Task.CompletedTask;
            });
            return request;


        }

        public async Task<ProfitForecastMethodFinanceAccount> UpdateConstFinanceAccount(ProfitForecastMethodFinanceAccount request)
        {
            checkUserAccountType(2);

            // exist is true when a row with the request's primary key is already stored.
            var exist = await Db.SingleByIdAsync<ProfitForecastMethodFinanceAccount>(request.GetId()) != null;
            // Acts as an upsert keyed on the primary key: the lookup above decides the branch, so
            // a request whose key is not yet stored becomes a new row.
            if (exist)
            {
                await Db.UpdateAsync(request);
            }
            else
            {
                await Db.InsertAsync(request, selectIdentity: true);


            }
            return request;


        }

        [ClientCanSwap]
        public async Task<ProfitForecastDataDetail> Post(ProfitForecastDataDetail request)
        {
            // This builds a query rather than running it; it matches responsible-employee rows
            // that tie the current user to this forecast data with ReviewAccess set.
            var ProfitForecastDataIdResponsibles = Db.From<ProfitForecastDataResponsibleEmployee>().Where(x => x.ProfitForecastDataId == request.ProfitForecastDataId && x.EmployeeId == UserSession.UserId && x.ReviewAccess).Select(x => x.Id);
            var responsible = await Db.ExistsAsync(ProfitForecastDataIdResponsibles);
            // Listed reviewers skip the company check; everyone else must pass finance access for
            // the companies of the forecast that owns this data.
            if (!responsible)
            {
                var companiesQuery = Db.From<ProfitForecast>();
                // Prefixing columns with table names keeps the joined query's shared column names,
                // such as Id, unambiguous.
                companiesQuery.PrefixFieldWithTableName = true;
                var companies = await Db.ScalarAsync<string>(companiesQuery
                   .Join<ProfitForecast, ProfitForecastData>((x, y) => y.ProfitForecastId == x.Id)
                   .Where<ProfitForecastData>(x => x.Id == request.ProfitForecastDataId)
                   .Select(x => x.Companies));

                // The finance access check runs only when the forecast's Companies value is
                // non-empty.
                if (!string.IsNullOrEmpty(companies))
                {
                    await CheckAccessToFinance(GetCompanies(companies), checkIsBookkeeper: true);
                }
            }

            // The identity returned by the insert is cast to int and written back, so both the
            // channel message and the response carry the new row's id.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);
            SendToChannel("ProfitForecastDataDetailCreated", new { ProfitForecastDataDetailId = request.Id, Type = "Insert" });

            return request;
        }

        #endregion
    }
    #endregion
}
