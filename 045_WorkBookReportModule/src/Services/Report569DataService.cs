/*
 * Builds report 569 job rows for one residence, with expense and earning totals up to a cut-off
 * date. Two grouped SQL queries sum amounts per JobId over transaction lines dated on or before
 * the CutDate parameter. Each query is limited by its own account type and account number prefix,
 * and each sum is multiplied by the conversion factor of the current company's first standard
 * currency. The rows are fetched, sorted in memory by client name and job id, and given the two
 * totals for their JobId, or null where a query returned none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.Services; (namespace held by no part)
// using WorkBook.Resources.DataSources.PayrollAccounts.Mapping; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;
using ParameterValues = WorkBook.Report.Module.Services.TemplateReportService.ReportParameterValues;

namespace WorkBook.Report.Module.Services
{
    /// <summary>
    /// Callers must be authenticated and hold the role "2".
    /// </summary>
    [ServiceStack.Authenticate]
    [ServiceStack.RequiredRole("2")]
    public class Report569DataService : TemplateReportService
    {
        public async Task<List<Report569DTO>> Get(Report569DataRequest request)
        {
            // Instantiate the parameter object
            var inputParameters = await GetInputParameters(new ReportParametersRequest
            {
                SubReportId = request.SubReportId
            });

            // Apply the input parameters
            var cutDate = inputParameters.Get<DateTime>("CutDate");

            var company = await request.CorrectToCompany<Core.CompanyRequest>()
                .Get<Company>();

            // ConversionToBase is passed as @1, after cutDate as @0; e.g. a job sum of 200 with a
            // factor of 0.5 gives an Amount of 100.
            var currency = await request.CorrectToCurrentCompany<CurrencyDTO>()
                .ForWhole<OrganizationEntity>()
                .SetRoundTwoDecimals()
                .ReturnFirstStandardCurrency();

            // Do the reporting!
            var expense = (await CreateFinanceReportSimpleSqlQuery<cp<int, decimal?>, FinanceSystemAccount>()
                    .RunSql("""
                            SELECT s."JobId", SUM(tľ.Amount) * @1 AS Amount
                            FROM dbo.SalaryPayrollValue s INNER JOIN
                                 dbo.TwoEntryLine tľ ON s.TransactionLineId = tľ.Id INNER JOIN
                                 dbo.FinanceAccount tĿ ON s.AccountId = tĿ.Id
                            WHERE (s."IsDeleted" = 0 AND s."IsArchived" = 0)
                                  AND (tľ."TransactionDate" <= @0)
                                  AND (tľ."CompanyId" = @residenceId)
                                  AND (tĿ."NumberTypeId" = 5) AND (tĿ."AccountNumber" LIKE '5%')
                            GROUP BY s."JobId"
                            """, cutDate, currency.ConversionToBase))
                .Select(x =>
                {
                    var o = (dynamic)x;
                    // Each result row is read dynamically and turned into a JobId and Amount pair.
                    // Amount is null when every summed line amount was null. GROUP BY gives one
                    // row per JobId, so ToDictionary meets no duplicate key.
                    return new cp<int, decimal?>((int)o.JobId, (decimal?)o.Amount);
                })
                .ToDictionary(x => x.JobId, y => y.Amount);

            // Same shape as the expense query, but with a different account filter and a name
            // passed to the query creator, so the two dictionaries share keys only for jobs with
            // lines in both.
            var income = (await CreateFinanceReportSimpleSqlQuery<cp<int, decimal?>, FinanceSystemAccount>("FinanceSystemAccount")
                    .RunSql("""
                            SELECT s."JobId", SUM(tľ.Amount) * @1 AS Amount
                            FROM dbo."SalaryPayrollValue" s INNER JOIN
                                dbo."TwoEntryLine" tľ ON s."TransactionLineId" = tľ.Id INNER JOIN
                                dbo."FinanceAccount" tĿ ON s."AccountId" = tĿ.Id
                            WHERE (s."IsDeleted" = 0 AND s."IsArchived" = 0)
                                 AND (tľ."TransactionDate" <= @0)
                                 AND (tľ."CompanyId" = @residenceId) AND (tĿ."NumberTypeId" = 3) AND (tĿ."AccountNumber" LIKE '3%')
                            GROUP BY s."JobId"
                            """, cutDate, currency.ConversionToBase))
                .Select(x =>
                {
                    var o = (dynamic)x;
                    return new cp<int, decimal?>((int)o.JobId, (decimal?)o.Amount);
                })
                .ToDictionary(x => x.JobId, y => y.Amount);

            // Sorting happens in memory after all rows for the residence are loaded.
            var data = (await GetDTO<Report569DTO>()
                    .GetResourceEntities(request.ResidenceId))
                .OrderBy(x => x.ClientName)
                .ThenBy(x => x.JobId)
                .ToList();

            foreach (var item in data)
            {
                // A job with no matching lines gets null rather than zero; e.g. JobId 12 with 150
                // in the expense totals only gets Expense 150 and Earning null.
                item.Expense = expense.TryGetValue(item.JobId, out var expenseAmount) ? expenseAmount : null;
                item.Earning = income.TryGetValue(item.JobId, out var incomeAmount) ? incomeAmount : null;
            }

            return data;
        }
    }
}
