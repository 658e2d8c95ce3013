/*
 * Collects the job-level inputs for a gross profit forecast: whether amounts need currency
 * conversion, which employees fill a job's responsible roles and which of them have access, actual
 * amounts booked per job, and price quote and billing plan totals. The flag from
 * getProfitForecastCurrencyConvert is what the actuals and billing plan methods take as
 * currencyConvert, and it switches their SQL between raw amounts and exchange-rate expressions.
 * Access is found by one union query of entitled (item, employee) pairs, which requested pairs are
 * matched against. filterProfitForecastDataEmployees then moves employees without access to a
 * fallback and merges duplicate rows. Billing plan rows are split into a forecast window and later
 * rows, and forecast rows get a share of the price quote total.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.DTO.Job;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;
using System.Collections;
using WorkBook.Shared.DataAccess.SqlExpression;
using WorkBook.Report.DataAccess.Interface;
using WorkBook.Report.DataAccess.Repository;
using WorkBook.Shared.Media;
using WorkBook.Report.DataAccess;
using static WorkBook.FinanceAdministration.Logic.Common.Constants;
using System.Reflection;
using WorkBook.Utility.Abstractions;
using Newtonsoft.Json;
using WorkBook.Settings.DataAccess.Interface;
using WorkBook.Settings.DataAccess.Repository;
using WorkBook.Settings.Logic.Log;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Finance;
using WorkBook.Shared.ServiceModel.Api;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Integration.Pagero.Logic.Interface;
using WorkBook.Integration.Pagero.Logic.Repositry;
using WorkBook.FinanceAdministration.Logic;
using WorkBook.Shared.ServiceModel.Api.Reservation;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.FinanceAdministration.Module.Services.GrossProfitForecast
{
    public partial class ProfitForecastService : WorkBookService
    {
        /// <summary>
        /// Returns false only when the filtered companies share exactly one currency and it equals
        /// the forecast currency. Mixed currencies, a different single currency or an empty company
        /// set (distinct count 0) all return true, so conversion is the default.
        /// </summary>
        public async Task<bool> getProfitForecastCurrencyConvert(ProfitForecast profitForecast)
        {
            if (profitForecast == null)
            {
                throw MessageException(MessageEnum.ERR_LOST_ELEMENT);
            }
            // GetCompanies narrows profitForecast.Companies to the set whose currencies are read
            // below.
            var filteredCompanyIds = GetCompanies(profitForecast.Companies);
            bool currencyConvert = true;
            // Reads distinct currency ids across those companies, e.g. {3} with forecast currency
            // 3 gives no conversion, while {3, 5} gives conversion.
            var currencyIds = await Db.ColumnDistinctAsync<int>(Db.From<Company>().WBIn(c => c.Id, filteredCompanyIds).Select(x => x.CurrencyID));
            if (currencyIds.Count() == 1 && currencyIds.First() == profitForecast.CurrencyId)
            {
                currencyConvert = false;
            }
            return currencyConvert;
        }

        /// <summary>
        /// Builds one responsible-employee row per configured role, taking the employee id from the
        /// job field that matches the role. Every row is stamped with the current UTC time and the
        /// session user. Duplicate roles in the list give duplicate rows. An empty list gives an
        /// empty result. An unknown RoleId throws and discards any rows already built.
        /// </summary>
        public List<ProfitForecastDataResponsibleEmployee> getProfitForecastDataJobResources(JobResponsibleVisualization job, List<ProfitForecastResponsibleRole> responsibleRoles)
        {
            var dbResult = new List<ProfitForecastDataResponsibleEmployee> { };
            foreach (var rp in responsibleRoles)
            {
                switch (rp.RoleId)
                {
                    //Job Account Manager
                    case (int)ProfitForecastJobRoles.JobAccountManager:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.JobAccountManager),
                            EmployeeId = job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Project Manager
                    case (int)ProfitForecastJobRoles.ProjectManager:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.ProjectManager),
                            EmployeeId = job.JobProjectManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Finance Manager
                    case (int)ProfitForecastJobRoles.FinanceManager:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.FinanceManager),
                            EmployeeId = job.FinanceManagerId ?? job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Sales Manager
                    case (int)ProfitForecastJobRoles.SalesManager:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.SalesManager),
                            EmployeeId = job.SalesManagerId ?? job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Production Manager
                    case (int)ProfitForecastJobRoles.ProductionManager:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.ProductionManager),
                            EmployeeId = job.ProductionManagerId ?? job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Customer Responsible
                    case (int)ProfitForecastJobRoles.CustomerResponsible:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.CustomerResponsible),
                            EmployeeId = job.CustomerResponsibleEmployeeId ?? job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Job Responsible
                    case (int)ProfitForecastJobRoles.JobResponsible:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.JobResponsible),
                            EmployeeId = job.CompanyResponsibleId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    //Finance Responsible
                    case (int)ProfitForecastJobRoles.FinanceResponsible:
                        dbResult.Add(new ProfitForecastDataResponsibleEmployee()
                        {
                            EnumValue = (int)(ProfitForecastJobRoles.FinanceResponsible),
                            EmployeeId = job.CompanyFinanceResponsibleId ?? job.JobAccountManagerId,
                            ReviewAccess = rp.ReviewAccess,
                            PublishViewAccess = rp.PublishViewAccess,
                            UpdateDate = DateTime.UtcNow,
                            UpdateEmployeeId = UserSession.UserId
                        });
                        break;
                    default:
                        // A role id outside the switch stops the whole build rather than being
                        // skipped.
                        throw new WorkBookServerException("Unknown RoleId: " + rp.RoleId);
                }
            }
            return dbResult;
        }

        /// <summary>
        /// Checks whether one employee has access to one forecast data item. It looks up the item's
        /// reference type and accepts only JOB or OFFER. It then asks the set-based overload about
        /// the single (item, employee) pair and returns true when that pair comes back.
        /// </summary>
        private async Task<bool> getItemsAndEmployeesWithAccess(int profitForecastDataId, int employeeId)
        {
            var query = Db.From<ProfitForecastData>().Where(x => x.Id == profitForecastDataId).Select(x => new { ReferenceId = x.ReferenceId, ReferenceTypeId = x.ReferenceTypeId });
            var data = await Db.SelectAsync<(int ReferenceId, int ReferenceTypeId)>(query);
            // An unknown id gives zero rows and returns false; requiring exactly one row also
            // keeps Single below from throwing.
            if (data.Count != 1)
            {
                return false;
            }

            var (ReferenceId, ReferenceTypeId) = data.Single();
            var profitForecastTypes = new List<ProfitForecastType>() { ProfitForecastType.JOB, ProfitForecastType.OFFER };
            // Any other reference type is denied without querying roles. An int that is not a
            // defined enum value casts to a value that is not in the list, so it is denied too.
            if (!profitForecastTypes.Contains((ProfitForecastType)ReferenceTypeId))
            {
                return false;
            }

            // The type is passed on so that filterJobTypes can narrow the union query to that kind
            // of item.
            var profitForecastDataWithEmployee = await getItemsAndEmployeesWithAccess((ProfitForecastType)ReferenceTypeId,
                new List<WBMultiValues> { new WBMultiValues() { Id1 = profitForecastDataId, Id2 = employeeId } });
            // A matched pair yields one key whose set holds the employee; an unmatched pair yields
            // an empty dictionary.
            if (profitForecastDataWithEmployee.Count == 0 || profitForecastDataWithEmployee.First().Value.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns, for each requested item, the set of requested employees entitled to it.
        /// Entitlement is the union of three rule branches keyed by ProfitForecastDataId. The union
        /// is narrowed by filterJobTypes for the load type and loaded in full, and each requested
        /// pair is then looked up in memory. Items with no match are absent from the dictionary
        /// rather than present with empty sets.
        /// </summary>
        private async Task<Dictionary<int, HashSet<int>>> getItemsAndEmployeesWithAccess(ProfitForecastType loadType, IEnumerable<WBMultiValues> itemEmployeeCombination)
        {
            // Branch one covers roles with ReviewAccess. It grants access to every employee in the
            // role's EmployeeGroupId who has a SystemUserId.
            var query = Db.From<ProfitForecastResponsibleRole>()
                .Join<Employee>((rr, e) => e.EmployeeGroupId == rr.EmployeeGroupId && e.SystemUserId != null).GroupBy<Employee>(x => x.Id)
                .Where(x => x.ReviewAccess == true)
                .Select<ProfitForecastResponsibleRole, Employee, WBMultiValues>((rr, e) => new WBMultiValues() { Id1 = rr.ProfitForecastDataId, Id2 = e.Id })
                .WBMultiUnion(Db.From<ProfitForecastResponsibleRole>().Where(x => x.ReviewAccess == false && x.EmployeeGroupId != null)
                    .Join<EmployeeGroupMember>((rr, gm) => gm.EmployeeGroupId == rr.EmployeeGroupId).GroupBy<EmployeeGroupMember>(x => x.EmployeeId)
                    .Select<ProfitForecastResponsibleRole, EmployeeGroupMember, WBMultiValues>((rr, gm) => new WBMultiValues() { Id1 = rr.ProfitForecastDataId, Id2 = gm.EmployeeId })
                )
                .WBMultiUnion(
                    Db.From<ProfitForecastResponsibleRole>()
                        .Where(x => x.ReviewAccess == false && x.EmployeeGroupId == null && x.EmployeeRoleId != null)
                        .Join<EmployeeInRole>((r, er) => er.EmployeeRoleId == r.EmployeeRoleId)
                        .GroupBy<EmployeeInRole>(x => x.EmployeeId)
                        .Join<Employee>((r, er, e) => e.Id == er.EmployeeId && e.SystemUserId != null)
                        .GroupBy<Employee>(x => x.Id)
                        .Select<ProfitForecastResponsibleRole, EmployeeInRole, Employee, WBMultiValues>((r, er, e) => new WBMultiValues() { Id1 = r.ProfitForecastDataId, Id2 = er.EmployeeId })
                );

            // ColumnDistinct runs synchronously and brings every entitled pair into memory. The
            // lookup below scans this list once per requested pair, so its cost grows with both
            // sizes.
            var combinationsResult = Db.ColumnDistinct<WBMultiValues>(filterJobTypes(query, loadType));
            var employeeAccessToItem = itemEmployeeCombination.SelectMany(c =>
            {
                // Matching on both ids means the selected Id2 is the requested employee itself.
                // Because the list is distinct, there is at most one match.
                var employeesToItemWithAccess = combinationsResult.Where(cr => cr.Id1 == c.Id1 && cr.Id2 == c.Id2).Select(cr => cr.Id2);
                if (employeesToItemWithAccess.Count() != 0)
                {
                    return new List<WBMultiValues>() { new WBMultiValues() { Id1 = c.Id1, Id2 = employeesToItemWithAccess.First() } };
                }
                else
                {
                    return new List<WBMultiValues>() { };
                }
            }).ToList();
            // Pairs (5,10), (5,11) and (6,10) become {5: {10, 11}, 6: {10}}; the null-forgiving
            // casts rely on both ids being set by the query.
            return employeeAccessToItem.GroupBy(x => (int)x.Id1!).ToDictionary(x => x.Key, x => new HashSet<int>(x.Select(x => (int)x.Id2!)));
        }

        /// <summary>
        /// Changes the entries of pfdre.Value in place. Any employee not in employeesWithAccess is
        /// replaced by fallbackEmployee. The rows are then reduced to one per employee, and that
        /// row's PublishViewAccess is OR-ed across the employee's rows. The returned list holds the
        /// same objects as the input, so the input's entries carry the replaced ids and the merged
        /// flags.
        /// </summary>
        private List<ProfitForecastDataResponsibleEmployee> filterProfitForecastDataEmployees(HashSet<int> employeesWithAccess, KeyValuePair<ProfitForecastDataKey, List<ProfitForecastDataResponsibleEmployee>> pfdre, int fallbackEmployee)
        {
            // Replacement happens before grouping, so two employees without access both become the
            // fallback and end up as one row.
            foreach (var x in pfdre.Value)
            {
                if (!employeesWithAccess.Contains(x.EmployeeId))
                {
                    x.EmployeeId = fallbackEmployee;
                }
            }

            var filtered = new List<ProfitForecastDataResponsibleEmployee> { };
            foreach (var employeeGroup in pfdre.Value.GroupBy(x => x.EmployeeId))
            {
                // Descending order on a bool puts ReviewAccess true first, then the lowest
                // EnumValue wins. For rows (role 3, review false, publish true) and (role 5,
                // review true, publish false), the role 5 row is kept with publish set to true.
                var first = employeeGroup.OrderByDescending(x => x.ReviewAccess).ThenBy(x => x.EnumValue).First();
                filtered.Add(first);
                // Setting the flag after Add is fine because the list holds a reference to the
                // same object.
                first.PublishViewAccess = first.PublishViewAccess || employeeGroup.Any(x => x.PublishViewAccess);
            }
            return filtered;
        }

        /// <summary>
        /// Collects the actual amounts booked per job from three unioned sources: applied invoice
        /// records posted to the given finance accounts, card payments on approved or probable
        /// invoices, and cash transactions on the given accounts. The result maps each job id to
        /// the rows returned for it. Each row carries the job's earliest record date and its signed
        /// total.
        /// </summary>
        public async Task<Dictionary<int, IGrouping<int, (int JobId, DateTime PaymentDate, decimal Amount)>>> getJobActuals(ProfitForecast profitForecast, HashSet<int> jobIds, HashSet<int> financeAccounts, DateTime financeStartDate, bool currencyConvert)
        {
            // The invoice branch skips ORDER and RESERVATION invoices and records dated before
            // financeStartDate. It reaches the job through the record's financial transaction,
            // whose account must be one of financeAccounts.
            var query = Db.From<FakturaFakturaRecordAppliedRel>()
                .Join<Faktura, FakturaFakturaRecordAppliedRel>((f, fr) => f.Id == fr.FakturaId && f.FakturaType != (int)FakturaType.ORDER && f.FakturaType != (int)FakturaType.RESERVATION)
                .Join<FakturaFakturaRecordAppliedRel, FakturaRecord>((fr, r) => r.Id == fr.FakturaRecordId && r.RecordDate >= financeStartDate)
                .Join<FakturaRecord, FinancialTransaction>((r, ft) => ft.Id == r.TransactionId)
                .Join<FinancialTransaction, Job>((ft, j) => j.Id == ft.JobId)
                .WBIn<Job>(j => j.Id, jobIds)
                .WBIn<FinancialTransaction>(ft => ft.AccountId, financeAccounts)
                .GroupBy<Job>(x => x.Id);

            // Card Payment
            var cardPaymentQuery = Db.From<JobCardPaymentId>()
                .Join<Faktura, JobCardPaymentId>((faktura, cardPayment) => faktura.Id == cardPayment.FakturaId)
                .Join<FakturaRecord, Faktura>((record, faktura) => faktura.Id == record.FakturaId && record.RecordDate >= financeStartDate)
                .Join<CardTransaction, Job>((cardTransaction, job) => job.Id == cardTransaction.JobId)
                .WBIn<Job>(j => j.Id, jobIds)
                .WBIn<Faktura>(faktura => faktura.Mode, new List<FakturaMode> { FakturaMode.APPROVED, FakturaMode.PROBABLE });
            // In conversion mode, each card amount is brought into the forecast currency. The
            // voucher's currency decides the case: an amount already in the forecast currency
            // stays as it is, and one particular other id is divided by the exchange rate. Any
            // other currency is divided by the payment currency's RateToMain and multiplied by the
            // rate. For example, amount 100 with RateToMain 4 and rate 2 gives 100 / 4 * 2 = 50.
            // The rate row is the forecast currency's rate dated on or before the voucher date.
            if (currencyConvert)
            {
                cardPaymentQuery = cardPaymentQuery.Join<CardTransaction, Voucher>((cardTransaction, voucher) => cardTransaction.VoucherId == voucher.Id)
                    .WBJoin<Voucher, ExchangeRate>((voucher, exchangeRate) => exchangeRate.CurrencyId == profitForecast.CurrencyId && exchangeRate.CurrencyId != voucher.CurrencyID && exchangeRate.Date <= voucher.VoucherDate, WBMultiOption.LastOperatorType)
                    .WBJoin<JobCardPaymentId, Currency>((cardPayment, currency) => currency.Id == cardPayment.CurrencyId && cardPayment.CurrencyId != profitForecast.CurrencyId)
                    .WBJoin<CardTransaction, Account>((cardTransaction, account) => account.Id == cardTransaction.AccountDebitedId)
                    .Select<Job, Faktura, FakturaRecord, ExchangeRate, Currency, Voucher, CardTransaction>((job, faktura, record, exchangeRate, currency, voucher, cardTransaction) => new
                    {
                        JobId = job.Id,
                        PaymentDate = record.RecordDate,
                        Amount = Sql.Custom<decimal>($"(CASE WHEN {nameof(Voucher)}.{nameof(Voucher.CurrencyID)} = {profitForecast.CurrencyId} THEN {nameof(CardTransaction)}.{nameof(CardTransaction.Amount)}" +
                           $" WHEN {nameof(Voucher)}.{nameof(Voucher.CurrencyID)} = {(profitForecast.CurrencyId == 1 ? 2 : 1)} THEN {nameof(CardTransaction)}.{nameof(CardTransaction.Amount)} / {nameof(ExchangeRate)}.{nameof(ExchangeRate.Value)}" +
                           $" ELSE {nameof(CardTransaction)}.{nameof(CardTransaction.Amount)} / {nameof(Currency)}.{nameof(Currency.RateToMain)} * {nameof(ExchangeRate)}.{nameof(ExchangeRate.Value)} END)")
                    });
            }
            else
            {
                // Without conversion, the card amount is taken as is. Unlike the other two
                // branches, the card branch has no financeAccounts filter on the debited account.
                cardPaymentQuery = cardPaymentQuery.Join<CardTransaction, Account>((cardTransaction, account) => account.Id == cardTransaction.AccountDebitedId)
                    .Select<Job, Faktura, FakturaRecord, CardTransaction>((job, faktura, record, cardTransaction) => new
                    {
                        JobId = job.Id,
                        PaymentDate = record.RecordDate,
                        Amount = cardTransaction.Amount
                    });
            }


            // The cash branch is appended with an explicit WBUnionOption.UNION and, unlike the
            // other branches, has no financeStartDate filter.
            query.WBUnion(cardPaymentQuery).WBUnion(Db.From<CashTransaction>().Join<CashTransaction, Job>((ct, j) => j.Id == ct.JobId).Join<CashTransaction, Account>((ct, a) => a.Id == ct.AccountDebitedId).WBIn<Job>(j => j.Id, jobIds).WBIn<Account>(a => a.Id, financeAccounts).GroupBy<Job>(j => j.Id), WBUnionOption.UNION);

            // Both values are window functions partitioned by job. PaymentDate is the earliest
            // RecordDate for the job. Amount sums rows with Mode 0 as positive and all others as
            // negative, so 500 in Mode 0 and 200 in another mode give 300.
            query.Select<Job>(j => new
            {
                JobId = j.Id,
                PaymentDate = Sql.Custom<DateTime>($"MIN({nameof(FakturaRecord)}.{nameof(FakturaRecord.RecordDate)}) OVER(PARTITION BY {nameof(Job)}.{nameof(Job.Id)}) "),
                Amount = Sql.Custom("SUM(CASE WHEN Mode = 0 THEN Amount ELSE - Amount END) OVER(PARTITION BY Job.Id)")
            });
            // The tuple is filled from the three projected columns JobId, PaymentDate and Amount.
            var jobFinanceActuals = await Db.SelectAsync<(int JobId, DateTime PaymentDate, decimal Amount)>(query);

            // A job with several returned rows keeps all of them in its group.
            return jobFinanceActuals.GroupBy(x => x.JobId).ToDictionary(x => x.Key, x => x);
        }

        /// <summary>
        /// priceQuoteQuery must be non-null and must already join Faktura, since the projection
        /// reads it. There are three cases. Invoices with a quotation return TotalNet and Total
        /// unconverted. Prices whose OriginalMethod is NET return TotalNet and Total, each
        /// multiplied by a conversion factor. All others derive net from the converted Total
        /// divided by (1 + Vat/100), so Total 1250 with Vat 25 and factor 1 gives 1000.
        /// </summary>
        public async Task<List<(int JobId, decimal? JobPriceNetTotal, decimal? JobPriceTotal)>> GetPriceQuoteTotals(ProfitForecast profitForecast, SqlExpression<JobPrice>? priceQuoteQuery)
        {
            // The factor is 1 when the transaction currency equals the forecast currency.
            // Otherwise it comes from dbo.fnGetExchangeRate at PriceDate, with currency id 2
            // handled through separate branches. The same factor expression is repeated for each
            // of the four converted columns.
            return await Db.SelectAsync<(int JobId, decimal? JobPriceNetTotal, decimal? JobPriceTotal)>(priceQuoteQuery.Select<JobPrice, Faktura>((jp, f) => f.HasQuotationId == true ? new { JobId = jp.JobId, JobPriceNetTotal = (decimal?)jp.TotalNet, JobPriceTotal = (decimal?)jp.Total} : (jp.OriginalMethod == (int)ProfitForecastNetOrGross.NET ? new { JobId = jp.JobId, JobPriceNetTotal = (decimal?)Sql.Custom<decimal>($"{nameof(JobPrice)}.{nameof(JobPrice.TotalNet)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $" END ELSE 1 END"), JobPriceTotal = (decimal?)Sql.Custom<decimal>($"{nameof(JobPrice)}.{nameof(JobPrice.Total)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $" END ELSE 1 END")} : new { JobId = jp.JobId, JobPriceNetTotal = (decimal?)Sql.Custom<decimal>($"({nameof(JobPrice)}.{nameof(JobPrice.Total)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $" END ELSE 1 END) / (1 + ({nameof(JobPrice)}.{nameof(JobPrice.Vat)} / 100))"), JobPriceTotal = (decimal?)Sql.Custom<decimal>($"{nameof(JobPrice)}.{nameof(JobPrice.Total)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $" END ELSE 1 END") })));
        }

        /// <summary>
        /// Loads the billing plan rows for the given jobs and groups them per job. Each job's rows
        /// are split into a forecast window from forecastStartDate through lastForecastDate, both
        /// inclusive, and rows after lastForecastDate. Rows before the window appear only in
        /// AllBillingPlans. Forecast rows then get their Proportion of the job's price quote total.
        /// </summary>
        public async Task<RFBillingPlanData> GetBillingPlanDataForPriceQuotes(ProfitForecast profitForecast, HashSet<int> profitForecastDataJobs, DateTime forecastStartDate, DateTime lastForecastDate, bool currencyConvert)
        {
            var billingPlanData = await Db.WBSelectAsync<JobPrice, JobPricePaymentScheduleVisualization>(GetBillingPlansQuery(profitForecast, profitForecastDataJobs, currencyConvert));
            // The grouped dictionary, not the flat list above, is what the rest of the method and
            // the result use.
            var billingplanData = billingPlanData.GroupBy(x => x.JobId).ToDictionary(x => x.Key, y => y.ToList());

            var priceQuoteBillingPlanTotals = await GetPriceQuotePaymentScheduleTotal(profitForecast, profitForecastDataJobs, forecastStartDate, lastForecastDate, currencyConvert);

            var forecastBillingPlanData = new Dictionary<int, List<JobPricePaymentScheduleVisualization>>();
            var futureBillingPlanData = new Dictionary<int, List<JobPricePaymentScheduleVisualization>>();
            // Every job key is added to both split dictionaries, even when one of its lists ends
            // up empty.
            foreach (var d in billingplanData)
            {
                forecastBillingPlanData.Add(d.Key, billingplanData[d.Key].Where(x => x.PaymentMonthDate >= forecastStartDate && x.PaymentMonthDate <= lastForecastDate).ToList());
                futureBillingPlanData.Add(d.Key, billingplanData[d.Key].Where(x => x.PaymentMonthDate > lastForecastDate).ToList());
            }
            // With no totals, Proportion is left as loaded on every row.
            if (priceQuoteBillingPlanTotals.Count != 0)
            {
                PopulateProportionPerMonthForBillingPlan(priceQuoteBillingPlanTotals, forecastBillingPlanData, profitForecast.NetOrGross);
            }
            // The split lists hold the same row objects as AllBillingPlans, so Proportion values
            // set on forecast rows are visible there too.
            return new RFBillingPlanData() { AllBillingPlans = billingplanData, ForecastingBillingPlans = forecastBillingPlanData, FutureBillingPlans = futureBillingPlanData };
        }

        /// <summary>
        /// Sets each forecast row's Proportion to its amount divided by the job's total:
        /// AmountCurrency for GROSS, AmountNetCurrency otherwise. For example, 2500 of a 10000
        /// total gives 0.25. Rows of jobs missing from the totals keep their existing Proportion.
        /// </summary>
        private static void PopulateProportionPerMonthForBillingPlan(Dictionary<int, (int JobId, decimal? JobPriceTotal)> priceQuoteBillingPlanTotals, Dictionary<int, List<JobPricePaymentScheduleVisualization>> result, ProfitForecastNetOrGross method) //To be used with the forecasting billing plans.
        {
            foreach (var x in result.SelectMany(x => x.Value))
            {
                if (priceQuoteBillingPlanTotals.ContainsKey(x.JobId))
                {
                    var price = priceQuoteBillingPlanTotals[x.JobId];
                    // A zero total gives 0 instead of a division error. A null total is not equal
                    // to zero, so it falls through and the nullable division yields null.
                    if (price.JobPriceTotal == decimal.Zero)
                    {
                        x.Proportion = decimal.Zero;
                    }
                    else
                    {
                        x.Proportion = (method == ProfitForecastNetOrGross.GROSS ? x.AmountCurrency : x.AmountNetCurrency) / price.JobPriceTotal;
                    }
                }
            }
        }

        /// <summary>
        /// Reuses the billing plan query and turns it into one converted price total per job. The
        /// price expression depends on each schedule row's PayDayMethod and on the forecast's
        /// NetOrGross setting. The results are keyed by job id.
        /// </summary>
        public async Task<Dictionary<int, (int JobId, decimal? JobPriceTotal)>> GetPriceQuotePaymentScheduleTotal(ProfitForecast profitForecast, HashSet<int> profitForecastDataJobs, DateTime forecastStartDate, DateTime lastForecastDate, bool currencyConvert)
        {
            var subQuery = GetBillingPlansQuery(profitForecast, profitForecastDataJobs, currencyConvert);

            // Net price expression: TotalNet times a factor that is 1 when the transaction
            // currency matches the forecast currency. Otherwise the factor is built from
            // dbo.fnGetExchangeRate, mostly at the schedule's PaymentDate.
            string priceClaulseNetCurrency = $"{nameof(JobPrice)}.{nameof(JobPrice.TotalNet)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $"    END ELSE 1 END";
            // Gross price expression: the same conversion applied to Total.
            string priceClaulseGrossCurrency = $"{nameof(JobPrice)}.{nameof(JobPrice.Total)} * CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} <> {profitForecast.CurrencyId} THEN (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} > 0 AND {profitForecast.CurrencyId} <> 2 THEN dbo.fnGetExchangeRate({nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {profitForecast.CurrencyId}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)})" +
                 $"    ELSE (CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)} = 2  THEN 1 / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)}) ELSE dbo.fnGetExchangeRate(2, {nameof(JobPrice)}.{nameof(JobPrice.TransactionCurrencyId)}, {nameof(JobPaymentSchedule)}.{nameof(JobPaymentSchedule.PaymentDate)}) / dbo.fnGetExchangeRate(2, {profitForecast.CurrencyId}, {nameof(JobPrice)}.{nameof(JobPrice.PriceDate)}) END)" +
                 $"    END ELSE 1 END";
            // Removes the disposition share from the gross price, so Total 1100 with Disposition
            // 10 gives 1000.
            string priceClaulseGrossDisposition = $"{priceClaulseGrossCurrency}" +
                 $"    / (1+({nameof(JobPrice)}.{nameof(JobPrice.Disposition)}/ 100))";
            // Rows whose PayDayMethod is NET use this clause. A GROSS forecast takes the
            // disposition-reduced gross price and a NET forecast takes the net price.
            string netPayDayClause = profitForecast.NetOrGross == ProfitForecastNetOrGross.GROSS ? priceClaulseGrossDisposition : priceClaulseNetCurrency;
            // In a GROSS forecast, the other rows use the unreduced converted Total when the
            // quote's OriginalMethod is NET and the disposition-reduced one otherwise. A NET
            // forecast uses the net price for these rows as well.
            string otherPayDayClause = profitForecast.NetOrGross == ProfitForecastNetOrGross.GROSS
                ? $"CASE WHEN {nameof(JobPrice)}.{nameof(JobPrice.OriginalMethod)} = {(int)ProfitForecastNetOrGross.NET} THEN {priceClaulseGrossCurrency} ELSE {priceClaulseGrossDisposition} END"
                : priceClaulseNetCurrency;
            // Sql.Max with the per-job grouping collapses all schedule rows of a job to a single
            // value.
            subQuery.Select(x => new
            {
                JobId = x.JobId,
                JobPriceTotal = Sql.Max(x.PayDayMethod == JobPaymentScheduleMethod.NET ? Sql.Custom<decimal?>(netPayDayClause) : Sql.Custom<decimal?>(otherPayDayClause))
            }).WBGroupBy(x => x.JobId);
            var data = await Db.SelectAsync<(int JobId, decimal? JobPriceTotal)>(subQuery);
            // ToDictionary would throw on a repeated JobId; grouping by JobId returns one row per
            // job.
            return data.ToDictionary(x => x.JobId, x => x);
        }
    }
}
