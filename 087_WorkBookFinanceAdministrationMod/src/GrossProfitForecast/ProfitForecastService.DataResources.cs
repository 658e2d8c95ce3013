/*
 * Serves two read-only endpoints of the ProfitForecastService partial class, which ServiceStack
 * opens only to authenticated sessions holding role "2" through the class attributes. One returns
 * the responsible-employee rows published for view on a single profit forecast data record. The
 * other finds stored profit forecasts whose method, currency and company set match a request. Both
 * call checkUserAccountType(2) before reading through the shared Db connection, and they share no
 * other state. Neither writes anything, and both return an empty list when nothing matches.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.AI.Interfaces.Services.AI.TextGenerator;
using WorkBook.FinanceAdministration.DataAccess.ContentDelivery;
using WorkBook.FinanceAdministration.Logic.Services.ContentDelivery;
using WorkBook.FinanceAdministration.Logic.Services.Currency;
using WorkBook.FinanceAdministration.Logic.Services.FiscalYear;
using WorkBook.FinanceAdministration.Logic.Services.FixedAccounts;
using WorkBook.FinanceAdministration.Logic.Services.JournalTransfer;
using WorkBook.FinanceAdministration.Logic.Services.GrossProfitForecast;
using WorkBook.FinanceAdministration.Logic.Services.ProfitForecastData;
using WorkBook.FinanceAdministration.BusinessModel.Interfaces;
using WorkBook.FinanceAdministration.DataAccess.FiscalYear;
using WorkBook.FinanceAdministration.DataAccess.FixedAccounts;
using WorkBook.FinanceAdministration.DataAccess.HourlyRateTemplates;
using WorkBook.FinanceAdministration.DataAccess.ProjectPayouts;
using WorkBook.FinanceAdministration.DataAccess.ProjectRevenues;
using WorkBook.FinanceAdministration.DataAccess.ProjectValuations;
using WorkBook.FinanceAdministration.DataAccess.SupplierPayout;
using WorkBook.Settings.DataAccess.MultipleCurrency;
using WorkBook.Settings.DataAccess.Resource;
using WorkBook.Settings.DataAccess.SerialLetter;
using WorkBook.Settings.DataAccess.UsefullLink;
using WorkBook.Settings.DataAccess.Vehicles;
using WorkBook.Shared.ServiceModel.Exceptions.Server;
using WorkBook.Shared.ServiceModel.Requests.Report.UserGenerator;
using WorkBook.Settings.Logic.Resource;
using WorkBook.Settings.Logic.Surcharge;
using WorkBook.Settings.Logic.VehicleRegistration;
using WorkBook.Shared.Constants.BusinessLogic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Reports.ReportsAdvanced;
using WorkBook.Shared.ServiceModel.Dto.Common;
using WorkBook.Shared.ServiceModel.DTO.Elements;
using WorkBook.Shared.ServiceModel.CustomTypes;
using WorkBook.Shared.ServiceModel.Dto.Accounting;
using WorkBook.Shared.ServiceModel.DTO.ContentDelivery;
using WorkBook.Shared.ServiceModel.DTO.Currency;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ESubscription;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.JournalTransfer;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProfitForecastData;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SupplierPayout;
using WorkBook.Shared.ServiceModel.DTO.Mail;
using WorkBook.Shared.ServiceModel.DTO.Reports;
using WorkBook.Shared.ServiceModel.Dto.Responses.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.JournalTransfer;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration;
using WorkBook.Utility.Abstractions.Communication.Services;
using WorkBook.Utility.Abstractions.Communication.Services.Messenger;
using WorkBook.Utility.Abstractions.FileHandling.Images;
using WorkBook.Utility.Abstractions.FileHandling.Logic;
using WorkBook.Utility.Abstractions.FileHandling.Logic.TimesheetsCompability;
using WorkBook.Utility.Abstractions.Messenger;
using WorkBook.Utility.Abstractions.Reporting;
using WorkBook.Utility.Abstractions.Security.Logic.Encryption;
using WorkBook.Utility.Abstractions.Security.Logic.Encryption.Rsa;
using WorkBook.Utility.Abstractions.Security.Logic.Password;
using WorkBook.Utility.Abstractions.Security.Logic.Security;
using WorkBook.Utility.Abstractions.TemplateHandling.Logic;
using WorkBook.Utility.FileHandling.Logic.CsvFile;
using WorkBook.Utility.FileHandling.Logic.ExcelFile;
using WorkBook.Utility.FileHandling.Logic.Media;
using WorkBook.Utility.FileHandling.Logic.TimesheetsCompability;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Images;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.Ocr;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.PdfGeneration;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.PdfMerger;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.PdfModification;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.PdfModification.Payroll;
using WorkBook.Utility.GdPicture.FileHandling.Logic.Media.PdfModification.PrintTemplate;
using WorkBook.Settings.Logic.Reporting;
using WorkBook.RestEngine;
using WorkBook.RestEngine.BusinessModel.ZIP;
using WorkBook.RestEngine.Extensions;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.BusinessModel.Constants;
using WorkBook.Settings.BusinessModel.Delegates;
using WorkBook.Settings.BusinessModel.Interfaces;
using WorkBook.Settings.DataAccess.Employees;
using WorkBook.Settings.DataAccess.Enums;
using WorkBook.Settings.DataAccess.Invoicing;
using WorkBook.Settings.Logic.Employees;
using WorkBook.Settings.Logic.Enums;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Sales;
using WorkBook.Shared.Constants.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Timesheets;
using WorkBook.Shared.ServiceModel.Abstractions;
using WorkBook.Shared.ServiceModel.Abstractions.Dtos;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Accounting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Configuration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.HR;
using WorkBook.Integration.Pagero.Logic.Services.Pagero;
using WorkBook.Integration.Skat.Logic.Services.Skat;
using WorkBook.Settings.Logic.Company;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Configuration.AbroadCar;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Configuration.Normative;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Interval;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPayouts;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectRevenues;
using WorkBook.Shared.ServiceModel.DTO.IntelliOffice.Configuration;
using WorkBook.Shared.ServiceModel.DTO.Protect;
using WorkBook.FinanceAdministration.BusinessModel.Services.Invoicing.SalesInvoiceHeaders;
using WorkBook.FinanceAdministration.BusinessModel.Services.Invoicing.SalesInvoiceLines;
using WorkBook.FinanceAdministration.BusinessModel.Services.Projects;
using WorkBook.FinanceAdministration.BusinessModel.Services.Projects.ProjectHandling;
using WorkBook.Settings.BusinessModel.Services.UsefullLink;
using WorkBook.FinanceAdministration.Logic.Services.DataExport.Project;
using WorkBook.FinanceAdministration.Logic.Services.Document;
using WorkBook.FinanceAdministration.Logic.Services.EntityHandling;
using WorkBook.FinanceAdministration.Logic.Services.Invoicing.SalesInvoiceHeaderOperations;
using WorkBook.FinanceAdministration.Logic.Services.Invoicing.SalesInvoiceHeaders;
using WorkBook.FinanceAdministration.Logic.Services.Invoicing.SalesInvoiceLines;
using WorkBook.FinanceAdministration.Logic.Services.Orders;
using WorkBook.FinanceAdministration.Logic.Services.Pagero;
using WorkBook.FinanceAdministration.Logic.Services.Reporting.AccountStatement;
using WorkBook.FinanceAdministration.Logic.Services.Reporting.PrimoYear;
using WorkBook.FinanceAdministration.Logic.Services.Skat;
using WorkBook.Settings.DataAccess.Company;
using WorkBook.FinanceAdministration.Logic.Services.payout;
using WorkBook.FinanceAdministration.Logic.Services.ProjectPayout;
using WorkBook.FinanceAdministration.Logic.Services.ProjectRevenue;
using WorkBook.FinanceAdministration.Logic.Services.ProjectValuation;
using WorkBook.FinanceAdministration.Logic.Services.Protect;
using WorkBook.FinanceAdministration.Logic.Services.ProtectInvoice;
using WorkBook.FinanceAdministration.Logic.Services.Shared;
using WorkBook.Settings.Logic.LayoutConfiguration;
using WorkBook.Settings.Logic.MultipleCurrencies;
using WorkBook.Settings.Logic.Report.ReportReference;
using WorkBook.Settings.Logic.Report.ReportResource;
using WorkBook.Settings.Logic.SerialLetter;
using WorkBook.Settings.Logic.UsefullLink;
using WorkBook.Settings.Logic.Vehicles;
using WorkBook.Report.DataAccess.Report;
using WorkBook.Report.Logic.Services.ReportsAdvanced;
using WorkBook.Report.Logic.Services.UserResourses;
using WorkBook.Settings.Logic.AgressoProjectBudget;
using WorkBook.Settings.DataAccess.Master;
using WorkBook.Shared.ServiceModel.CustomTypes.GoogleSheetApi;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalaryType;
using WorkBook.Shared.ServiceModel.DTO.Settings.Masters;
using WorkBook.Utility.Abstractions.Acl.Logic;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast;

[Authenticate]
[RequiredRole("2")]
public partial class ProfitForecastService : WorkBookService
{

    /// <summary>
    /// Handles ProfitForecastDataResourcesRequest, whose Id is matched against
    /// ProfitForecastDataId, so it names the parent forecast data record rather than an employee
    /// row. Rows with PublishViewAccess not set to true are left out, so an employee linked without
    /// that flag never appears here. An unknown Id yields an empty list.
    /// </summary>
    public async Task<List<ProfitForecastDataResponsibleEmployee>> Any(ProfitForecastDataResourcesRequest request)
    {
        // Called ahead of the query, so whatever this check enforces applies before any row is
        // read.
        checkUserAccountType(2);
        
        // The result of the filtered select goes straight back to the caller, with no further
        // shaping or ordering applied here.
        return await Db.WBSelectAsync(Db.From<ProfitForecastDataResponsibleEmployee>().Where(x => x.ProfitForecastDataId == request.Id && x.PublishViewAccess == true));
    }

    /// <summary>
    /// Returns forecasts compatible with the request, meaning the same MethodId, the same
    /// CurrencyId and a company list holding the same ids as request.Companies in any order. A
    /// request without a positive MethodId or without companies gets an empty list, as does one
    /// with no match.
    /// </summary>
    public async Task<List<ProfitForecast>> Get(ProfitForecastsCompatibleRequest request)
    {
        checkUserAccountType(2);

        // Starts empty and is replaced only when matches exist, so every path that finds nothing
        // returns an empty, non-null list.
        var result = new List<ProfitForecast>();

        var matchingProfitForecastIds = new List<int>();

        // The property pattern treats a null Companies list the same as an empty one, so neither
        // case reaches the database.
        if (request.MethodId > 0 && request.Companies is { Count: > 0 })
        {
            // Narrows candidates in SQL to the same method and currency and a non-null Companies
            // column. The company comparison is then done in memory below, because the column
            // holds a serialized list.
            var profitForecasts = await Db.SelectAsync(Db
                .From<ProfitForecast>()
                .Where(x => x.MethodId == request.MethodId && x.Companies != null && x.CurrencyId == request.CurrencyId));

            // Maps each candidate Id to its Companies value, deserialized into a list of ints, so
            // the loop can compare it with request.Companies.
            var profitForecastCompaniesDictionary =
                profitForecasts.ToDictionary(x => x.Id, x => x.Companies.Deserialize<List<int>>());

            if (profitForecastCompaniesDictionary.Count > 0)
            {
                foreach (var kvp in profitForecastCompaniesDictionary)
                {
                    // A length mismatch rules a candidate out cheaply, and together with the
                    // containment test below it makes the match order-insensitive. For example,
                    // stored [3, 5] against request [5, 3] has counts 2 = 2 and both 3 and 5 are
                    // contained, so it matches, while stored [3] fails here. Because only counts
                    // and containment are checked, stored [3, 3] against [3, 5] also passes.
                    if (kvp.Value.Count != request.Companies.Count) continue;

                    // Each stored id must appear in request.Companies. List.Contains scans
                    // linearly, so the cost grows with the product of the two list sizes.
                    if (kvp.Value.All(request.Companies.Contains))
                    {
                        matchingProfitForecastIds.Add(kvp.Key);
                    }
                }

                // Skips the second query when nothing matched, so no IN clause is built from an
                // empty id list.
                if (matchingProfitForecastIds.Count > 0)
                {
                    // Reloads the matched forecasts by Id through WBSelectAsync and WBIn instead
                    // of reusing the rows from the first query, so the returned rows come from
                    // this second read.
                    result = await Db.WBSelectAsync(Db.From<ProfitForecast>()
                        .WBIn(x => x.Id, matchingProfitForecastIds));
                }
            }
        }

        // Either the reloaded forecasts or the initial empty list.
        return result;
    }
}
