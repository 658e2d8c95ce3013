/*
 * Builds an aged balance list of debtor accounts. Company, currency and debtor lookups load first,
 * and the debtor keys then select the transactions and latest activities. Each transaction's
 * remaining amount goes into one of eight age bands, and the bands are summed per account.
 * Activity is attached, then one row is emitted per debtor from the lookup, including debtors
 * without transactions. Banding must run before summing.
 */
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Core;
using WorkBook.Shared.DataAccess.Finance_and_Administration;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Follow_Up.Module.Logic
{
    public class DebtorBalanceByAgeLogic
    {
        private ICompanyQuerier _companyQuerier;
        private ICurrencyQuerier _currencyQuerier;
        private IFinancialPartnerQuerier _financialPartnerQuerier;
        private IAccountReceivableTransactionsQuerier _transactionsQuerier;
        private IActivityLogQuerier _activityLogQuerier;

        public DebtorBalanceByAgeLogic(ICompanyQuerier companyQuerier, ICurrencyQuerier currencyQuerier, IFinancialPartnerQuerier financialPartnerQuerier, IAccountReceivableTransactionsQuerier transactionsQuerier, IActivityLogQuerier activityLogQuerier) {
            this._companyQuerier = companyQuerier;
            this._currencyQuerier = currencyQuerier;
            this._financialPartnerQuerier = financialPartnerQuerier;
            this._transactionsQuerier = transactionsQuerier;
            this._activityLogQuerier = activityLogQuerier;
        }

        /// <summary>
        /// The queries run one after another. Only debtors returned by the financial partner lookup
        /// are queried or reported. The same today value filters the balance query and is the
        /// reference date for aging.
        /// </summary>
        public async Task<List<InvoiceDueDebtViewDebtorBalanceList>> GetDebtorBalanceByAgeAsync(IEnumerable<int> companyIds, IEnumerable<int> debtorIds, DateTime today){
            // Get Lookups
            var companyLookup = await _companyQuerier.GetCompanyCurrencyLookupAsync(companyIds);
            var currencyLookup = await this._currencyQuerier.GetCurrencyLookupAsync();
            var finPartners = await _financialPartnerQuerier.GetNonInternalDebtorLookupAsync(companyIds, debtorIds);
            var data = await _transactionsQuerier.GetDebtorBalanceAsync(today, finPartners.Keys);
            var activities = await this._activityLogQuerier.GetMostRecentActivityLogDateAndDescriptionAsync(finPartners.Keys);

            // SetBalanceByAge writes the band fields on the transaction objects in place, and
            // CreateSumLookup reads them, so reversing these calls would sum bands never set.
            SetBalanceByAge(data, today);
            var sumLookup = CreateSumLookup(data);
            // Only accounts with transactions get activity here; rows added later for debtors
            // without transactions never receive LastActionDate or LatestComment.
            SetLastActivity(sumLookup, activities);
            return FillGapsAndSetAccountAndCurrencyInformation(sumLookup, finPartners, companyLookup, currencyLookup);
        }

        /// <summary>
        /// Emits one row per finPartners entry, in its enumeration order. The tuple holds account
        /// id, account number, name and company id. Each company id must be in companyLookup and
        /// its currency id in currencyLookup, or the indexer throws KeyNotFoundException.
        /// </summary>
        private List<InvoiceDueDebtViewDebtorBalanceList> FillGapsAndSetAccountAndCurrencyInformation(Dictionary<int, InvoiceDueDebtViewDebtorBalanceList> sumLookup, Dictionary<int, (int, string, string, int)> finPartners, Dictionary<int, int> companyLookup, Dictionary<int, string> currencyLookup){
            var q = new List<InvoiceDueDebtViewDebtorBalanceList>();
            foreach (var p in finPartners.Values) {
                // A debtor with no transactions gets a new row with only Id set, so its sums keep
                // the row type's defaults.
                if(!sumLookup.TryGetValue(p.Item1, out var invoiceDueDebtViewDebtorBalanceList)) {
                    invoiceDueDebtViewDebtorBalanceList = new InvoiceDueDebtViewDebtorBalanceList();
                    invoiceDueDebtViewDebtorBalanceList.Id = p.Item1;
                }
                invoiceDueDebtViewDebtorBalanceList.AccountName = p.Item3;
                invoiceDueDebtViewDebtorBalanceList.AccountNumber = p.Item2;
                invoiceDueDebtViewDebtorBalanceList.CompanyId = p.Item4;
                // Currency comes from the debtor's company, not from the transactions.
                invoiceDueDebtViewDebtorBalanceList.CurrencyId = companyLookup[p.Item4];
                invoiceDueDebtViewDebtorBalanceList.CurrencyCode = currencyLookup[invoiceDueDebtViewDebtorBalanceList.CurrencyId];
                q.Add(invoiceDueDebtViewDebtorBalanceList);
            }

            return q;
        }

        private void SetLastActivity(Dictionary<int, InvoiceDueDebtViewDebtorBalanceList> sumLookup, Dictionary<int, (DateTime?, string)> lastActivityLookup) {
            foreach (var invoiceDueDebtViewDebtorBalanceList in sumLookup.Values) {
                if (lastActivityLookup.TryGetValue(invoiceDueDebtViewDebtorBalanceList.Id, out  var activity)) {
                    invoiceDueDebtViewDebtorBalanceList.LastActionDate = activity.Item1;
                    invoiceDueDebtViewDebtorBalanceList.LatestComment = activity.Item2;
                }
            }
        }

        private Dictionary<int, InvoiceDueDebtViewDebtorBalanceList> CreateSumLookup(List<DebtorBalanceVisualization> data)
        {
            // Grouping is by company and account, but the dictionary key is the account id alone,
            // so one account id under two companies makes ToDictionary throw ArgumentException.
            var dictionary = data.GroupBy(x => (x.CompanyId, x.AccountId)).Select(x => new InvoiceDueDebtViewDebtorBalanceList
            {
                CompanyId = x.Key.CompanyId,
                Id = x.Key.AccountId,
                SUM1 = x.Sum(y => y.BalancePeriod1),
                SUM2 = x.Sum(y => y.BalancePeriod2),
                SUM3 = x.Sum(y => y.BalancePeriod3),
                SUM4 = x.Sum(y => y.BalancePeriod4),
                SUM5 = x.Sum(y => y.BalancePeriod5),
                SUM6 = x.Sum(y => y.BalancePeriod6),
                SUM7 = x.Sum(y => y.BalancePeriod7),
                SUM8 = x.Sum(y => y.BalancePeriod8),
                SumTotal = x.Sum(y => y.BalanceTotal)
            }).ToDictionary(x => x.Id);
            return dictionary;
        }

        private void SetBalanceByAge(List<DebtorBalanceVisualization> data, DateTime today) {
            foreach (var invoice in data) {
                // Days past due, rounded half away from zero: 30.5 becomes 31 and goes to
                // BalancePeriod6, while a due date 2.5 days ahead gives -3.
                var num = (int)Math.Round((today - invoice.DueDate).TotalDays, MidpointRounding.AwayFromZero);
                // Over 180 days goes to BalancePeriod1, then 30-day steps down to 0–30 days in
                // BalancePeriod7; each transaction gets exactly one band field.
                if (num > 180)
                {
                    invoice.BalancePeriod1 = invoice.RemainingAmount;
                }
                else if (num > 150 && num <= 180)
                {
                    invoice.BalancePeriod2 = invoice.RemainingAmount;
                }
                else if (num > 120 && num <= 150)
                {
                    invoice.BalancePeriod3 = invoice.RemainingAmount;
                }
                else if (num > 90 && num <= 120)
                {
                    invoice.BalancePeriod4 = invoice.RemainingAmount;
                }
                else if (num > 60 && num <= 90)
                {
                    invoice.BalancePeriod5 = invoice.RemainingAmount;
                }
                else if (num > 30 && num <= 60)
                {
                    invoice.BalancePeriod6 = invoice.RemainingAmount;
                }
                else if (num >= 0 && num <= 30)
                {
                    invoice.BalancePeriod7 = invoice.RemainingAmount;
                }
                else
                {
                    // Only negative counts reach here, meaning the due date is after today.
                    invoice.BalancePeriod8 = invoice.RemainingAmount;
                }
            }
        }


    }
}
