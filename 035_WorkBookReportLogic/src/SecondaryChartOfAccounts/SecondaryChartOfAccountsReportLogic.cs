/*
 * Builds reports against a company's secondary chart of accounts, in which every ledger account
 * must be linked to one secondary account. GetSecondaryChartOfAccountsMap is the shared entry
 * point: it checks that every account has a link and turns the links into a dictionary from ledger
 * account id to secondary account. The transaction report is paged from the repository by
 * GetSecondaryChartOfAccountTransactions and can be passed through
 * PopulateSecondaryChartOfAccountTransactionsWithNames, which adds names batch by batch. The
 * balance report folds trial balance rows into secondary accounts, then can be sorted and
 * filtered. GenerateCsvFileName gives the export file its name.
 */
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SecondaryChartAccount;
using WorkBook.Report.DataAccess;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess.Core;
// using WorkBook.Shared.DataAccess.Exceptions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
// using WorkBook.Shared.ServiceModel.DataLoader; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.Report585; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)

namespace WorkBook.Report.Logic.SecondaryChartOfAccounts
{
    public class SecondaryChartOfAccountsReportLogic : ISecondaryChartOfAccountsReportLogic
    {
        private readonly ISecondaryChartAccountLogic _secondaryChartAccountLogic;
        private readonly ISecondaryChartOfAccountsReportRepository _repository;
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// Resolves the enum requests that supply the transaction type and reference type
        /// descriptions.
        /// </summary>
        private readonly PelreTiaResolver _resolver;
        private readonly ICurrencyQuerier _currencyQuerier;
        private readonly ICompanyQuerier _companyQuerier;

        public SecondaryChartOfAccountsReportLogic(ISecondaryChartOfAccountsReportRepository repository,
            ISecondaryChartAccountLogic secondaryChartAccountLogic, IMessageProvider messageProvider,
            PelreTiaResolver resolver, ICurrencyQuerier currencyQuerier, ICompanyQuerier companyQuerier)
        {
            _repository = repository;
            _secondaryChartAccountLogic = secondaryChartAccountLogic;
            _messageProvider = messageProvider;
            _resolver = resolver;
            _currencyQuerier = currencyQuerier;
            _companyQuerier = companyQuerier;
        }

        /// <summary>
        /// Caps how many unlinked accounts are looked up and reported in the error, not how many
        /// may exist.
        /// </summary>
        private const int MAX_ACCOUNTS_WITHOUT_MAPPING = 10;

        /// <summary>
        /// Throws a message exception listing the numbers of up to ten unlinked accounts, so the
        /// caller gets a complete mapping or none at all.
        /// </summary>
        private async Task<IEnumerable<(int AccountId, int SecondaryChartOfAccountId)>> GetAndCheckLinkToSecondaryChartOfAccounts(int companyId)
        {
            var mapping = await _repository.GetSecondaryChartOfAccountMapping(companyId);

            var accountIdsWithoutMapping = mapping.Where(x => x.SecondaryChartOfAccountId == null).Take(MAX_ACCOUNTS_WITHOUT_MAPPING);

            if (accountIdsWithoutMapping.Any())
            {
                var accountNumbers = await _repository.TranslateAccountIdsToAccountNumbers(accountIdsWithoutMapping.Select(x => x.AccountId));

                throw _messageProvider.MessageException(MessageEnum.DatabaseError, accountNumbers.ToArray());
            }
            else
            {
                // The null-forgiving operator holds because the branch above throws whenever any
                // row has a null link.
                return mapping.Select(x => (x.AccountId, x.SecondaryChartOfAccountId!.Value));
            }
        }

        /// <summary>
        /// Joins each ledger account to its secondary account object. Add throws on a repeated
        /// AccountId, and the indexer throws KeyNotFoundException when a linked secondary id is not
        /// among the loaded secondary accounts.
        /// </summary>
        private Dictionary<int, SecondaryChartAccountDTO> BuildMappingDictionary(IEnumerable<(int AccountId, int SecondaryChartOfAccountId)> mapping, Dictionary<int, SecondaryChartAccountDTO> secondaryChartOfAccountLookup)
        {
            var result = new Dictionary<int, SecondaryChartAccountDTO>();

            foreach (var item in mapping)
            {
                result.Add(item.AccountId, secondaryChartOfAccountLookup[item.SecondaryChartOfAccountId]);
            }

            return result;
        }

        /// <summary>
        /// Fails loudly rather than returning a partial map: unlinked accounts throw in the check,
        /// and a failed load throws WorkBookServerException carrying the plain error details.
        /// </summary>
        public async Task<Dictionary<int, SecondaryChartAccountDTO>> GetSecondaryChartOfAccountsMap(int companyId)
        {
            var mapping = await GetAndCheckLinkToSecondaryChartOfAccounts(companyId);

            var accountsResult = await _secondaryChartAccountLogic.GetAllByCompany(companyId);

            if (accountsResult.IsError)
            {
                throw new WorkBookServerException($"Error when loading secondary chart of accounts by company:{Environment.NewLine}{accountsResult.ErrorDetailsPlain}");
            }

            return BuildMappingDictionary(mapping, accountsResult.Value.ToDictionary(x => x.Id));
        }

        /// <summary>
        /// Maps each voucher category enum value to its description. ToDictionary throws if two
        /// entries share a value.
        /// </summary>
        private async Task<Dictionary<int, string>> GetTransactionTypeLookup()
        {
            var lookup = await _resolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.VoucherCategory });

            return lookup.ToDictionary(x => x.Value, x => x.Description);
        }

        private async Task<Dictionary<int, string>> GetReferenceTypeLookup()
        {
            var lookup = await _resolver.ResolveAsync<List<wbEnum>>(new WBEnumRequest { Id = WBEnumsEnum.ArpReferenceType });

            return lookup.ToDictionary(x => x.Value, x => x.Description);
        }

        private async Task<LookupDictionaries> ExtractLookupIdsAndCreateLookups(
            List<SecondaryChartOfAccountTransactionDTO> batch)
        {
            var ids = ExtractLookupIds(batch);

            var lookups = await CreateLookups(ids);
            return lookups;
        }

        /// <summary>
        /// Company-wide lookups are loaded once, when enumeration starts, because an async iterator
        /// runs no code before its first MoveNext. Only the per-batch lookups are fetched again for
        /// every batch.
        /// </summary>
        [SuppressMessage("Maintainability", "CA1502:Avoid excessive complexity", Justification = "<Pending>")]
        [SuppressMessage("Maintainability", "CA1507:Use nameof to express symbol names", Justification = "<Pending>")]
        public async IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>> PopulateSecondaryChartOfAccountTransactionsWithNames(int companyId, IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>> input)
        {
            var mapping = await GetSecondaryChartOfAccountsMap(companyId);
            var transactionTypeLookup = await GetTransactionTypeLookup();
            var referenceTypeLookup = await GetReferenceTypeLookup();
            var currencyLookup = await _currencyQuerier.GetCurrencyLookupAsync();

            await foreach (var batch in input)
            {
                // Queries only the ids present in this batch, so lookup size follows batch size
                // and not the size of the whole report.
                var lookups = await ExtractLookupIdsAndCreateLookups(batch);


                yield return SecondaryChartOfAccountTransactionsPopulator.Create(batch)
                    .WithSecondaryChartOfAccountsMap(mapping)
                    .WithTransactionTypeDescriptionLookup(transactionTypeLookup)
                    .WithReferenceTypeDescriptionLookup(referenceTypeLookup)
                    .WithCurrencyLookup(currencyLookup)
                    .WithLookupDictionaries(lookups)
                    .Populate()
                    .ToList();
            }
        }

        /// <summary>
        /// Skips null ids so the repository is never asked to look them up.
        /// </summary>
        private void AddIfNotNull(int? value, HashSet<int> set)
        {
            if (value != null)
            {
                set.Add(value.Value);
            }
        }

        /// <summary>
        /// Collects the distinct ids a batch refers to so that each lookup table needs only one
        /// repository query per batch.
        /// </summary>
        private LookupIds ExtractLookupIds(List<SecondaryChartOfAccountTransactionDTO> batch)
        {
            var result = new LookupIds()
            {
                journalCompanyIdAndNumbers = new(),
                journalEntryIds = new(),
                customerIds = new(),
                employeeIds = new(),
                departmentIds = new(),
                projectIds = new(),
                jobTypeIds = new(),
                arpAccountIds = new(),
            };

            foreach (var item in batch)
            {
                // The check before Add keeps each company and journal pair in the collection once.
                if (!result.journalCompanyIdAndNumbers.Contains((item.CompanyId, item.JournalNumber)))
                {
                    result.journalCompanyIdAndNumbers.Add((item.CompanyId, item.JournalNumber));
                }

                AddIfNotNull(item.JournalEntryId, result.journalEntryIds);

                AddIfNotNull(item.CustomerId, result.customerIds);
                AddIfNotNull(item.EmployeeId, result.employeeIds);
                AddIfNotNull(item.DepartmentId, result.departmentIds);
                // Department and employee department ids share one set, so one department query
                // covers both columns.
                AddIfNotNull(item.EmployeeDepartmentId, result.departmentIds);
                AddIfNotNull(item.ProjectId, result.projectIds);
                AddIfNotNull(item.JobTypeId, result.jobTypeIds);

                // Debtor and creditor ids both refer to ARP accounts and share one set.
                AddIfNotNull(item.DebtorId, result.arpAccountIds);
                AddIfNotNull(item.CreditorId, result.arpAccountIds);
            }

            return result;
        }

        /// <summary>
        /// Works in two steps: first the posting employee id for each journal, then the names for
        /// all those ids in one query. A journal with no employee, or whose employee is missing
        /// from the name lookup, gets a null name.
        /// </summary>
        private async Task<Dictionary<(int CompanyId, int JournalNumber), (int? EmployeeId, string EmployeeName)>> CreatePostedByEmployeeDictionary(IEnumerable<(int CompanyId, int JournalNumber)> journalCompanyIdAndNumbers)
        {
            var postedByEmployeeIdLookup = await _repository.GetPostedByEmployeeLookup(journalCompanyIdAndNumbers);

            var employeeIds = postedByEmployeeIdLookup.Values.Where(id => id != null).Select(id => id!.Value);
            var employeeLookup = await _repository.GetEmployeeLookup(employeeIds);

            var result = new Dictionary<(int CompanyId, int JournalNumber), (int? EmployeeId, string EmployeeName)>();

            foreach (var row in postedByEmployeeIdLookup)
            {
                var employeeId = row.Value;
                string? employeeName = null;

                if (employeeId != null)
                {
                    employeeLookup.TryGetValue(employeeId.Value, out employeeName);
                }

                result.Add(row.Key, (employeeId, employeeName));
            }

            return result;
        }

        /// <summary>
        /// Each repository query is awaited before the next starts, so the queries run one after
        /// another, never at the same time.
        /// </summary>
        private async Task<LookupDictionaries> CreateLookups(LookupIds ids)
        {
            var lookups = new LookupDictionaries
            {
                PostedByEmployeeLookup = await CreatePostedByEmployeeDictionary(ids.journalCompanyIdAndNumbers),
                TransactionTypeLookup = await _repository.GetTransactionTypeLookup(ids.journalEntryIds),
                CustomerLookup = await _repository.GetCustomerLookup(ids.customerIds),
                EmployeeLookup = await _repository.GetEmployeeLookup(ids.employeeIds),
                DepartmentLookup = await _repository.GetDepartmentLookup(ids.departmentIds),
                ProjectLookup = await _repository.GetProjectLookup(ids.projectIds),
                JobTypeLookup = await _repository.GetJobTypeLookup(ids.jobTypeIds),
                ArpAccountLookup = await _repository.GetArpAccountLookup(ids.arpAccountIds)
            };
            return lookups;
        }
        /// <summary>
        /// Page size for the transaction report. A page that comes back with this many rows means
        /// more may follow.
        /// </summary>
        private const int MAX_SCA_TRANSACTION_REPORT_RESULT_SET = 50000;

        [SuppressMessage("Style", "VSTHRD200:Use \"Async\" suffix for async methods", Justification = "<Pending>")]
        [SuppressMessage("Performance", "CA1849:Call async methods when in an async method", Justification = "<Pending>")]

        public async IAsyncEnumerable<List<SecondaryChartOfAccountTransactionDTO>> GetSecondaryChartOfAccountTransactions(int companyId,
            DateTime fromDate, DateTime toDate, [EnumeratorCancellation] CancellationToken token = default)
        {
            // Checks both dates before any query runs.
            SqlParametersValidator.ValidateDateTime((fromDate, "FromDate"), (toDate, "ToDate"));

            int? previousJournalEntryId = null;
            // Starting the count at the page size makes the loop run at least once.
            var count = MAX_SCA_TRANSACTION_REPORT_RESULT_SET;

            // Paging stops at the first page shorter than the page size. For 120000 rows the pages
            // hold 50000, 50000 and 20000 rows. For exactly 100000 rows a third, empty page is
            // fetched and yielded as well. Cancellation is checked only between pages and ends the
            // sequence without throwing.
            while (!token.IsCancellationRequested && count == MAX_SCA_TRANSACTION_REPORT_RESULT_SET)
            {
                var batch = await _repository.GetSecondaryChartOfAccountTransactionsBatch(companyId, fromDate, toDate,
                    previousJournalEntryId, MAX_SCA_TRANSACTION_REPORT_RESULT_SET);

                if (batch.Count > 0)
                {
                    // The last row's Id is passed to the next call as the point to continue from.
                    // An empty page leaves it unchanged, but the loop then ends anyway.
                    previousJournalEntryId = batch.Last().Id;
                }

                count = batch.Count;

                yield return batch;
            }
        }

        public async Task<string> GenerateCsvFileName(int companyId, DateTime fromDate, DateTime toDate)
        {
            // Single throws unless exactly one name comes back for the company.
            var company = (await _companyQuerier.GetCompanyNames(new[] { companyId })).Single();

            // Splitting on invalid file name characters and joining the pieces removes those
            // characters, so "A/B" becomes "AB".
            company = string.Concat(company.Split(Path.GetInvalidFileNameChars()));

            // Both dates appear as yyyyMMdd, and the extension is set with Path.ChangeExtension.
            return Path.ChangeExtension($"SecondaryChartOfAccountsTransactions - {company} - {fromDate:yyyyMMdd} - {toDate:yyyyMMdd}", "csv");
        }
        /// <summary>
        /// Adds up trial balance rows per secondary account. If ledger accounts with balances 100
        /// and -30 both map to secondary account 5, the result holds one entry for 5 with balance
        /// 70. The currency code comes from the first row seen for that account.
        /// </summary>
        public async Task<List<Report585DTO>> TransformToSecondaryChartOfAccounts(int companyId, List<TrialBalanceAccounts> input)
        {
            var ledger = await GetSecondaryChartOfAccountsMap(companyId);

            var result = new Dictionary<int, Report585DTO>();

            foreach (var item in input)
            {
                // Every input account must be in the map, otherwise the whole transform throws.
                if (!ledger.TryGetValue(item.AccountId, out var sca))
                {
                    throw new WorkBookServerException($"Account with id {item.AccountId} was not present in the Secondary Chart of Accounts map");
                }

                if (!result.TryGetValue(sca.Id, out var account))
                {
                    result[sca.Id] = new Report585DTO
                    {
                        AccountId = sca.Id,
                        AccountNumber = sca.AccountCode,
                        AccountDescription = sca.AccountName,
                        AccountType = sca.AccountType,
                        Balance = item.Balance,
                        CurrencyCode = item.CurrencyCode
                    };
                }
                else
                {
                    account.Balance += item.Balance;
                }
            }

            return result.Values.ToList();
        }

        public List<Report585DTO> OrderByAccountNumber(List<Report585DTO> data, int lcid)
        {
            // An LCID that cannot be turned into a culture falls back to the current culture
            // instead of failing the report.
            CultureInfo culture;
            try
            {
                culture = new CultureInfo(lcid);
            }
            catch
            {
                culture = CultureInfo.CurrentCulture;
            }

            // The comparison follows the culture and is case-sensitive. It compares text, not
            // numbers, so "10" sorts before "9".
            StringComparer comparer = StringComparer.Create(culture, false);

            var result = data.OrderBy(x => x.AccountNumber, comparer);

            return result.ToList();
        }

        /// <summary>
        /// Removes rows from the list it is given and returns that same list, so the caller's list
        /// changes as well.
        /// </summary>
        public List<Report585DTO> RemoveAccountsWithNoBalance(List<Report585DTO> data)
        {
            data.RemoveAll(x => x.Balance == 0.00m);
            return data;
        }
    }
}
