/*
 * Builds the mileage and car-benefit expense report for one resource over a date range. Get reads
 * the filters through SetReport396Parameters, then runs three queries: the matching expense rows,
 * the approver and approval date of every mileage or car-benefit record, and the selected
 * resource's work-phone address rows. Each expense row is then turned into a Report395DTO in
 * memory. Along the way it gets a voucher pay date from GetVoucherPayDate, may get an address
 * appended to its start location, and gets a company-currency amount and a split of its cost into
 * paid and unpaid parts. The finished list is sorted by approval status.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Report.Logic.Services; (namespace held by no part)
using WorkBook.RestEngine.Shared;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.DataManagement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Setup; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Report;

namespace WorkBook.Report.Module.Services
{
    [Authenticate]
    [RequiredRole(new string[] { "Employee" })]
    public class Report395DataService : TemplateReportService
    {
        // Filter values for one run, filled by SetReport396Parameters, which supplies defaults for
        // the resource, status and date range when the caller leaves them out.
        private struct InputParameters {
            public int SelectedResourceId { get; set; }
            public int ExpenseApprovalStatus { get; set; }
            public bool ShowOnlyNonPaidEntries { get; set; }
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }
            public bool InclAddressInLocation { get; set; }
        }

        // Receives one row of the resource address query. Country and CountryName both hold the
        // country name, and only Country is read when the start location is built.
        [DatabaseTable(false)]
        private class ResourceCountryVisualization
        {
            public int ResourceId { get; set; }
            public int CountryId { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string PostCode { get; set; }
            public string City { get; set; }
            public string CountryName { get; set; }
            public string Country { get; set; }
            public string CountryCode { get; set; }
        }

        // Receives one projected row of the expense query, one per matching expense record.
        // TripDate arrives as text and Get parses it back with DateTime.Parse.
        [DatabaseTable(false)]
        private class Report395ColumnOutput
        {
            public int JobMileageId { get; set; }
            public int EmployeeId { get; set; }
            public string EmployeeName { get; set; }
            public string PublicNum { get; set; }
            public int JobId { get; set; }
            public string JobNavn { get; set; }
            public string TripDate { get; set; }
            public string Comment { get; set; }
            public string StartLocation { get; set; }
            public string EndLocation { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public decimal? DistanceTotal { get; set; }
            public string IsoCode { get; set; }
            public string CompanyCurrencyCode { get; set; }
            public int? MileageRateId { get; set; }
            public string RateName { get; set; }
            public decimal AmtNet { get; set; }
            public decimal AmtVat { get; set; }
            public decimal? JobUnitCost { get; set; }
            public int ApprovalStatus { get; set; }
            public string VouchNo { get; set; }
            public string ApprovalStatusText { get; set; }
            public decimal Cost { get; set; }
            public int? CompanyCurrencyId { get; set; }
            public int? MileageCurrencyId { get; set; }
            public int CompanyId { get; set; }
            public decimal? RemAmt { get; set; }
            public string CompanyName { get; set; }
            public string CarType { get; set; }
            public string CarRegNo { get; set; }
        }

        // Approver name and approval date per expense record. Get uses the date to choose the day
        // of the exchange-rate lookup.
        [DatabaseTable(false)]
        private class MileageApproverVisualization
        {
            public int MileageId { get; set; }
            public DateTime ApprovalDate { get; set; }
            public string EmployeeName { get; set; }
        }

        // Returns an empty list when no expense row matches, and then none of the per-row pay-date
        // or exchange-rate lookups run.
        public async Task<List<Report395DTO>> Get(Report395DataRequest request) {
            TemplateReportService.ReportParameterValues val = await GetReportParameters(request.Params);
            Report395DataService.InputParameters parameters = this.SetReport396Parameters(val);

            // The inner joins drop an expense record whose mileage, employee, default resource
            // language, job or mileage rate is missing. A status parameter of 100 or 101 disables
            // the approval-status filter. ShowOnlyNonPaidEntries keeps only rows whose mileage has
            // no ApprovedPer. The trip-date range includes both ends.
            SqlExpression<FinanceExpenseRec> mileageQuery = Db.From<FinanceExpenseRec>()
                .Join<JobMileageDto>((e, jm) => e.ExpenseRecId == jm.Id)
                .Join<JobMileageDto, Employee>((jm, emp) => jm.EmployeeId == emp.Id)
                .Join<Employee, ResourceLanguage>((emp, rl) => rl.ResourceId == emp.Id && rl.IsDefault == true)
                .Join<JobMileageDto, Job>((jm, j) => jm.JobId == j.Id)
                .Join<JobMileageDto, MileageRate>((jm, mr) => jm.MileageRateId == mr.Id)
                .Where<FinanceExpenseRec, JobMileageDto>((e, jm) =>
                    (e.ExpenseRecType == ExpenseRecType.MileageClaim || e.ExpenseRecType == ExpenseRecType.CarBenefit)
                    && (!parameters.ShowOnlyNonPaidEntries || jm.ApprovedPer == null)
                    && (parameters.ExpenseApprovalStatus == 100 || parameters.ExpenseApprovalStatus == 101 || (int)e.ExpenseApprovalStatus == parameters.ExpenseApprovalStatus)
                    && jm.TripDate >= parameters.FromDate && jm.TripDate <= parameters.ToDate
                    && jm.EmployeeId == parameters.SelectedResourceId)
                .Select(e => new
                {
                    JobMileageId = e.JobMileage.Id,
                    EmployeeId = e.JobMileage.EmployeeId,
                    EmployeeName = e.JobMileage.Employee.Person.FirstName + " " + e.JobMileage.Employee.Person.LastName,
                    PublicNum = e.JobMileage.Employee.PublicNum,
                    JobId = e.JobMileage.JobId,
                    JobNavn = e.JobMileage.Job.Name,
                    TripDate = e.JobMileage.TripDate,
                    Comment = e.JobMileage.Comment,
                    StartLocation = e.JobMileage.StartLocation,
                    EndLocation = e.JobMileage.EndLocation,
                    Address1 = parameters.InclAddressInLocation ? "" : null,
                    Address2 = parameters.InclAddressInLocation ? "" : null,
                    DistanceTotal = e.JobMileage.DistanceTotal,
                    IsoCode = e.ExpenseRecType == ExpenseRecType.MileageClaim ? e.JobMileage.MileageExpenseCurrency.IsoCode : (e.CurrencyId == default(int) ? e.Company.CurrencyPeriod.ExternalCurrency.IsoCode : e.Currency.IsoCode),
                    CompanyCurrencyCode = e.Company.CurrencyPeriod.ExternalCurrency.IsoCode,
                    MileageRateId = e.JobMileage.MileageRateId,
                    RateName = e.JobMileage.MileageRate.ExternalName,
                    AmtNet = e.AmtNet,
                    AmtVat = e.AmtVat,
                    JobUnitCost = e.JobMileage.JobUnitCost,
                    ApprovalStatus = e.ExpenseApprovalStatus,
                    VouchNo = e.VouchNo,
                    ApprovalStatusText = Db.Single(Db.From<wbEnum>()
                        .Join<LanguageLayer>((x, y) => x.Id == y.ObjectId && y.ObjectType == 4)
                        .Join<LanguageLayer, LanguageLayerLookup>((szl, szll) => szl.Id == szll.LanguageLayerId)
                        .Where(x => (int)x.HeaderId == 790 && x.Value == e.ExpenseApprovalStatus)).Description,
                    Cost = (e.ExpenseRecType == ExpenseRecType.MileageClaim) ? (e.JobMileage.DistanceTotal.Value * e.JobMileage.JobUnitCost.Value) : e.JobMileage.Cost,
                    CompanyCurrencyId = e.Company.CurrencyPeriod.CurrencyId,
                    MileageCurrencyId = e.JobMileage.MileageExpenseCurrencyId,
                    CompanyId = e.Employee.CompanyId,
                    RemAmt = (e.ApRecs.Any() ? e.ApRecs[0].RemAmt : (e.ArDets.Any() ? e.ArDets[0].RemAmt : default(decimal))),
                    CompanyName = e.Company.Company.Name,
                    CarType = e.ExpenseRecType == ExpenseRecType.CarBenefit ? e.JobMileage.MileageExpenseType.Description : e.JobMileage.MileageExpenseType.VehicleType.Description,
                    CarRegNo = e.ExpenseRecType == ExpenseRecType.CarBenefit ? e.CareCreditCardLog.VehicleRegNo : e.JobMileage.VehicleRegNo
                });
            // For mileage claims, IsoCode is the mileage expense currency; otherwise it is the
            // record's own currency, or the company's external currency when CurrencyId is 0. Cost
            // for a mileage claim is distance times unit cost (42 km at 3.5 gives 147); otherwise
            // it is the mileage Cost. RemAmt comes from the first payable record, else the first
            // receivable detail, else 0. Address1 and Address2 are empty strings when
            // InclAddressInLocation is set and null otherwise.
            List<Report395DataService.Report395ColumnOutput> rows = await Db.SelectAsync<Report395ColumnOutput, FinanceExpenseRec>(mileageQuery);

            // Not limited by resource or date, so it returns approvers for every mileage and
            // car-benefit record; the loop matches them to rows by record id. InsertTS serves as
            // the approval date.
            SqlExpression<FinanceExpenseRec> approverQuery = Db.From<FinanceExpenseRec>()
                .Join<Employee>((e, emp) => e.ExpenseApprovalPersonId == emp.Id)
                .Where(e => e.ExpenseRecType == ExpenseRecType.MileageClaim || e.ExpenseRecType == ExpenseRecType.CarBenefit)
                .Select(e => new
                {
                    MileageId = e.ExpenseRecId,
                    ApprovalDate = e.InsertTS.ToDateTime(),
                    EmployeeName = e.ExpenseApprovalPerson.FirstName + " " + e.ExpenseApprovalPerson.LastName
                });
            List<Report395DataService.MileageApproverVisualization> mileageApprovers = await Db.SelectAsync<MileageApproverVisualization, FinanceExpenseRec>(approverQuery);

            // Returns every work-phone row of the selected resource; when there are several, the
            // loop uses the first.
            SqlExpression<ResourceWorkPhone> resourceQuery = Db.From<ResourceWorkPhone>()
                .Join<Resource>((rwp, r) => rwp.ResourceId == r.Id)
                .Where<Resource>(r => r.Id == parameters.SelectedResourceId)
                .Select(e => new
                {
                    ResourceId = e.ResourceId,
                    CountryId = e.CountryId.Value,
                    Address1 = e.Address1,
                    Address2 = e.Address2,
                    PostCode = e.PostCode,
                    City = e.City,
                    CountryName = e.Country.Name,
                    Country = e.Country.Name,
                    CountryCode = e.Country.CountryCode
                });
            List<Report395DataService.ResourceCountryVisualization> resourcesInfo = await Db.SelectAsync<ResourceCountryVisualization, ResourceWorkPhone>(resourceQuery);

            List<Report395DTO> expenseDTOs = new List<Report395DTO>();
            // Each iteration may await up to two database calls, the pay-date lookup and the
            // exchange-rate lookup.
            foreach (Report395DataService.Report395ColumnOutput item in rows)
            {
                Report395DTO outputItem = new Report395DTO();

                // JobMileageId is the mileage id, which the join makes equal to the record's
                // ExpenseRecId, so this value also matches MileageId in the approver rows.
                outputItem.ExpenseRecId = item.JobMileageId;
                outputItem.IdCo = item.CompanyId;
                outputItem.EmployeeID = item.EmployeeId;
                outputItem.Employee = item.EmployeeName;
                outputItem.EmployeeNumber = item.PublicNum;
                outputItem.EmployeeAddress1 = item.Address1;
                outputItem.EmployeeAddress2 = item.Address2;
                // A row without a voucher shows eleven zeros and an empty pay date, and the
                // pay-date lookup is skipped.
                if (item.VouchNo == null)
                {
                    outputItem.VouchNo = new string('0', 11);
                    outputItem.PayDate = string.Empty;
                }
                else
                {
                    // The first two characters are dropped and the rest is left-padded to 11
                    // digits for the lookup only. For example, "AP123" is looked up as
                    // "00000000123", while the DTO keeps "AP123". Substring throws on a voucher
                    // shorter than two characters.
                    string voucherNumber = item.VouchNo.Substring(2);
                    if (voucherNumber.Length < 11)
                    {
                        voucherNumber = voucherNumber.PadLeft(11, '0');
                    }
                    outputItem.VouchNo = item.VouchNo;
                    outputItem.PayDate = await GetVoucherPayDate(item.CompanyId, voucherNumber);
                    // Only text that passes IsInt is reformatted, and only when the request asks
                    // for formatted text. The value then goes through ToDateTime and is rendered
                    // in the session locale.
                    if (outputItem.PayDate.IsInt())
                    {
                        // False when the request is null or FormattedText is unset.
                        bool flag = ((request != null) ? request.FormattedText.HasValue : default(bool)) && request.FormattedText.Value;
                        outputItem.PayDate = (flag ? UiUtilities.ConvertDateString(outputItem.PayDate.ToDateTime(), UserSession.LocaleCode) : outputItem.PayDate);
                    }
                }

                // DateTime.Parse throws if the projected trip date text is not a parseable date.
                outputItem.TripDate = DateTime.Parse(item.TripDate);
                outputItem.JobRef = item.JobId.ToString();
                outputItem.JobName = item.JobNavn;
                // Matched on employee id. Because the address query is limited to the selected
                // resource, this is null for any other employee.
                Report395DataService.ResourceCountryVisualization resDetail = resourcesInfo.FirstOrDefault(rc => outputItem.EmployeeID == rc.ResourceId);
                // The address is appended when the flag asks for it, or when the start location is
                // empty. The parts are joined with no separators and null parts drop out, so "A",
                // "B", null, "C" give "ABC".
                if (resDetail != null && (parameters.InclAddressInLocation || string.IsNullOrEmpty(item.StartLocation)))
                {
                    string[] addressParts = new string[] { item.StartLocation, resDetail.Address1, resDetail.Address2, resDetail.PostCode, resDetail.City, resDetail.Country };
                    outputItem.Start = string.Concat(addressParts);
                }
                else
                {
                    outputItem.Start = item.StartLocation;
                }
                outputItem.Stop = item.EndLocation;
                // The comment, a colon, then the distance or, without one, the cost, followed by
                // the currency code: comment "Visit" with 42 km in EUR gives "Visit:42 EUR".
                outputItem.Transport = item.Comment + ":" + (item.DistanceTotal.HasValue ? (item.DistanceTotal.ToString() + " " + item.IsoCode) : (item.Cost + " " + item.IsoCode));
                outputItem.ApprovalStatus = item.ApprovalStatus;
                outputItem.ApprovalStatusText = item.ApprovalStatusText;
                // "km- 42" for a 42 km trip; empty without a distance.
                outputItem.UnitsUom = item.DistanceTotal.HasValue ? ("km- " + item.DistanceTotal.ToString()) : "";
                outputItem.UnitsCost = item.Cost;

                // Equal currency ids, including both being null, mean no conversion: the rate is
                // 1, and the company amount is the cost only when the row's currency code matches
                // the company's, otherwise 0.
                if (item.CompanyCurrencyId == item.MileageCurrencyId)
                {
                    outputItem.ExchRate = 1m;
                    outputItem.CompAmount = (item.IsoCode == item.CompanyCurrencyCode) ? item.Cost : 0m;
                    outputItem.LocCurrencyCode = item.CompanyCurrencyCode;
                }
                else
                {
                    // The rate runs from the mileage currency to the company currency, for the
                    // matching approver's approval date or else the trip date. It is formatted
                    // with the company currency's decimal format and parsed back into a decimal.
                    // Value throws here if either currency id is null.
                    outputItem.ExchRate = Decimal.Parse(UiUtilities.FormatNumberUsingCurrencyDecimalFormat(item.CompanyCurrencyId.Value, await new ExchangeRateService(Db, UserSession).ExchangeRateForDate(item.MileageCurrencyId.Value, item.CompanyCurrencyId.Value, mileageApprovers.FirstOrDefault(ma => ma.MileageId == outputItem.ExpenseRecId)?.ApprovalDate ?? DateTime.Parse(item.TripDate), (ExchangeRateSource?)null, null), false, true));
                    outputItem.LocCurrencyCode = item.IsoCode;
                    // A cost already in company currency is kept as is; otherwise, for example, a
                    // cost of 100 at rate 7.45 gives 745.
                    outputItem.CompAmount = ((item.IsoCode == item.CompanyCurrencyCode) ? item.Cost : (item.Cost * outputItem.ExchRate));
                }
                // The car type wins; the rate name is shown only when the type is null.
                outputItem.Vehicle = item.CarType ?? item.RateName;
                outputItem.RegNo = item.CarRegNo;

                // Cost is split into paid and unpaid by voucher prefix, cost sign and remaining
                // amount, and the first matching branch decides. Examples: AP with cost 100 and
                // RemAmt 0 gives paid 100. AP with cost 100 and RemAmt 40 or null gives unpaid
                // 100. A negative AP cost or a positive AR cost sets both to 0.
                var vouchNumber = item.VouchNo ?? string.Empty;
                if (vouchNumber.StartsWith("AP") && item.Cost > 0 && item.RemAmt == 0)
                {
                    outputItem.NonPaidCost = 0;
                    outputItem.PaidCost = item.Cost;
                }
                else if (vouchNumber.StartsWith("AP") && item.Cost > 0 && (item.RemAmt == null || item.RemAmt > 0))
                {
                    outputItem.NonPaidCost = item.Cost;
                    outputItem.PaidCost = 0;
                }
                else if (vouchNumber.StartsWith("AP") && item.Cost < 0)
                {
                    outputItem.NonPaidCost = 0;
                    outputItem.PaidCost = 0;
                }
                else if (vouchNumber.StartsWith("AR") && item.Cost < 0 && item.RemAmt == 0)
                {
                    // A settled AR credit: cost -50 with RemAmt 0 shows as paid -50.
                    outputItem.NonPaidCost = 0;
                    outputItem.PaidCost = item.Cost;

                }
                else if (vouchNumber.StartsWith("AR") && item.Cost < 0 && (item.RemAmt == null || item.RemAmt == 0))
                {
                    // For a negative AR cost this branch is reached only when RemAmt is null,
                    // since RemAmt 0 is taken by the branch above; the whole cost counts as
                    // unpaid.
                    outputItem.NonPaidCost = item.Cost;
                    outputItem.PaidCost = 0;
                } else if(vouchNumber.StartsWith("AR") && item.Cost < 0 && item.RemAmt < 0)
                {
                    // A partly settled AR credit: cost -50 with RemAmt -20 gives unpaid -30 and
                    // paid -20.
                    outputItem.NonPaidCost = item.Cost - item.RemAmt.Value;
                    outputItem.PaidCost = item.Cost - outputItem.NonPaidCost;
                }
                else if (vouchNumber.StartsWith("AR") && item.Cost > 0)
                {
                    outputItem.NonPaidCost = 0;
                    outputItem.PaidCost = 0;
                } else if(vouchNumber.StartsWith("AP") && item.Cost > 0 && item.RemAmt < 0)
                {
                    // Cost 100 with RemAmt -30 gives unpaid 70 and paid 30.
                    outputItem.NonPaidCost = item.Cost - Math.Abs(item.RemAmt.Value);
                    outputItem.PaidCost = item.Cost - outputItem.NonPaidCost;
                } else
                {
                    // Everything else, such as a missing or other voucher prefix or a zero cost,
                    // counts as fully unpaid.
                    outputItem.NonPaidCost = item.Cost;
                    outputItem.PaidCost = 0;
                }
                expenseDTOs.Add(outputItem);
            }
            // OrderBy is stable, so rows with the same status keep the query's order.
            return expenseDTOs.OrderBy(x => x.ApprovalStatus).ToList();
        }

        // Defaults are resource 0, approval status 100 (which disables the status filter), and a
        // fixed far-past to far-future date range.
        private Report395DataService.InputParameters SetReport396Parameters(TemplateReportService.ReportParameterValues parameters) {
            Report395DataService.InputParameters inputParameters = default(Report395DataService.InputParameters);
            inputParameters.SelectedResourceId = parameters.Get<int?>("SelectedResourceId") ?? 0;
            inputParameters.ExpenseApprovalStatus = parameters.Get<int?>("ExpenseApprovalStatus") ?? 100;
            inputParameters.ShowOnlyNonPaidEntries = parameters.Get<bool>("ShowOnlyNonPaidEntries");
            inputParameters.FromDate = parameters.Get<DateTime?>("FromDate") ?? new DateTime(1900, 1, 1);
            inputParameters.ToDate = parameters.Get<DateTime?>("ToDate") ?? new DateTime(2099, 12, 31);
            inputParameters.InclAddressInLocation = parameters.Get<bool>("InclAddressInLocation");
            return inputParameters;
        }

        // Returns "3 - Days" for 3 and "Days"; a zero number gives an empty string.
        private string GetNumberText(int number, string text) {
            string numberText = "";
            if (number != 0)
            {
                numberText = number + " - " + text;
            }
            return numberText;
        }

        // Takes the latest pay date among payment-proposal settlements for the voucher in that
        // company. Max over an empty list yields null, which triggers the fallback.
        private async Task<string> GetVoucherPayDate(int companyId, string vouchNo) {
            var date = await Db.SelectAsync(Db.From<FinancialPartnerPaymentProposalSettlement>()
                .Where(x => x.VoucherNumber == vouchNo && x.CompanyId == companyId));
            DateTime? value = date.Max(x => x.PayDate);
            if (value == null)
            {
                // The fallback is the EqualisedPer of the first fully settled receivable
                // transaction for the voucher, or null when there is none.
                var date1 = await Db.SelectAsync(Db.From<AccountReceivableTransactions>()
                .Where(art => art.VouchNumber == vouchNo && art.CompanyId == companyId && art.RemainingAmount == (decimal?)0));
                value = date1.Select(art => art.EqualisedPer).FirstOrDefault();
            }

            // A null date becomes an empty string; otherwise the date is written with its default
            // ToString.
            return value.ToString();
        }
    }
}
