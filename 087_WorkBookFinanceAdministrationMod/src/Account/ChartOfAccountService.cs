/*
 * Serves a company's chart of accounts over ServiceStack. It reads accounts with their balances,
 * builds account statements, reads change logs and name translations, creates and deletes
 * accounts, and manages the dimensions tied to each account. Reads use OrmLite queries joined to
 * the GetFinAccountBalance table function, and creation, deletion and the balance sheet list are
 * done by stored procedures. Most handlers check the caller's access to the company first, often
 * after loading the account to learn which company it belongs to. Batch and dimension handlers
 * call the single-item handlers of this class, either directly or through ResolveAsync.
 */
using ServiceStack;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Log; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using System.Data;
using ServiceStack.OrmLite;
using System.Linq;
using WorkBook.Utility.Abstractions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Ledger; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DimensionCheck;
// using WorkBook.RestEngine.Shared.Authorization.Attributes; (namespace held by no part)
// using dtp = WorkBook.Shared.ServiceModel.DTO.Core.ReportPreview; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using MessageConstants = WorkBook.Shared.Constants.MessageEnum;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    /// <summary>
    /// Handlers of the service require an authenticated session and role "2" at class level. Some
    /// handlers repeat the role attribute, and several add their own account-type or company-access
    /// checks on top of it.
    /// </summary>
    [Authenticate, RequiredRole("2")]
    public class ChartOfAccountService : RestEngine.WorkBookService
    {
        #region ChartOfAccountLineGet

        /// <summary>
        /// User requests the chart of accounts
        /// </summary>
        /// <param name="request">Request for the chart of accounts</param>
        /// <returns>A list of the Finance Balance Sheets for the selected user</returns>
        [RequiredRole("2")]
        public async Task<List<FinanceBalanceSheet>> Get(ChartOfAccountsRequest request)
        {
            // The finance access check for the requested company runs before the stored procedure
            // is called.
            await CheckAccessToFinance(request.CompanyId, true);

            List<FinanceBalanceSheet>? ledgerReport;

            // The user id passed to FinanceBalanceSheet is taken from the session, not from the
            // request, so the procedure always works for the caller. The date range and the
            // HideNullAccounts flag go through unchanged.
            using (var proc = Db.SqlProc("FinanceBalanceSheet", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,
                request.FromDate,
                request.EndDate,
                request.HideNullAccounts
            }))
            {
                // The procedure's rows are mapped to FinanceBalanceSheet objects. The using block
                // disposes the command after the list has been read.
                ledgerReport = await proc.ConvertToListAsync<FinanceBalanceSheet>();
            }
            //The model for loading Finance balance sheets 
            return ledgerReport;
        }

        #endregion

        #region ChartOfAccountLineByIdGet

        /// <summary>
        /// Get a single account by id
        /// </summary>
        /// <param name="request">Request for a single account by id</param>
        /// <returns>A chart of an account selected by ID</returns>
        [RequiredRole("2")]
        public async Task<ChartOfAccountsVisualization> Get(ChartOfAccountRequest request)
        {
            // A missing or zero CompanyId is rejected before any access check or query runs.
            if (request.CompanyId <= 0)
            {
                throw new WorkBookMessageException("Company is required");
            }

            await CheckAccessToFinance(request.CompanyId, true);

            var q = Db.From<FinanceAccount>();

            var hideNullBalanceAccounts = request.HideNullAccounts != false ? 1 : 0;
            // HideNullAccounts is mapped to 1 when it is true or null and to 0 only when it is
            // explicitly false, so a request that leaves the flag out hides accounts with no
            // balance. The dates are placed inside quotes as text in an invariant ISO 8601 format,
            // so the table function reads them the same way under any culture.
            q.CustomJoin(FormattableString.Invariant($"LEFT JOIN [GetFinAccountBalance]({UserSession.UserId}, {request.CompanyId}, '{request.FromDate:yyyy-MM-dd'T'HH:mm:ss}', '{request.EndDate:yyyy-MM-dd'T'HH:mm:ss}', {hideNullBalanceAccounts}) as GetFinAccountBalance on GetFinAccountBalance.AccId = FinAccount.AccId"));

            // The translation join is limited to LCID 1033, the Windows locale id for US English,
            // so each account joins to at most that one name row.
            q.LeftJoin<FinanceAccountLanguage>((x, y) => x.Id == y.AccountId && y.LCID == 1033);

            // Both CompanyId and Id must match, so an id that belongs to another company finds no
            // row.
            q.Where<FinanceAccount>(x =>
                x.CompanyId == request.CompanyId &&
                x.Id == request.Id
                );

            q.OrderBy(x => x.LineNumber);
            q.ThenBy(x => x.AccountNumber);

            // SingleAsync takes the first row of the ordered query. When no account matches, the
            // result is null.
            var coa = await Db.SingleAsync<ChartOfAccountsVisualization>(q);

            return coa;

        }

        /// <summary>
        /// Get multiple account by company id
        /// </summary>
        /// <param name="request">Request for a single account by company id</param>
        /// <returns>A chart of an account selected by company id</returns>
        [RequiredRole("2")]
        public async Task<List<ChartOfAccountsVisualization>> Get(ChartOfAccountSettingsRequest request)
        {
            if (request.CompanyId <= 0)
            {
                throw new WorkBookMessageException("Company is required");
            }

            await CheckAccessToFinance(request.CompanyId, true);

            var q = Db.From<FinanceAccount>();

            // This uses the same null-or-true-means-hide mapping and the same balance join as the
            // single-account lookup, but it returns every account of the company.
            var hideNullBalanceAccounts = request.HideNullAccounts != false ? 1 : 0;
            q.CustomJoin(FormattableString.Invariant($"LEFT JOIN [GetFinAccountBalance]({UserSession.UserId}, {request.CompanyId}, '{request.FromDate:yyyy-MM-dd'T'HH:mm:ss}', '{request.EndDate:yyyy-MM-dd'T'HH:mm:ss}', {hideNullBalanceAccounts}) as GetFinAccountBalance on GetFinAccountBalance.AccId = FinAccount.AccId"));

            q.LeftJoin<FinanceAccountLanguage>((x, y) => x.Id == y.AccountId && y.LCID == 1033);

            q.Where<FinanceAccount>(x =>
                x.CompanyId == request.CompanyId
            );

            // Rows are sorted by LineNumber, and AccountNumber breaks ties between accounts on the
            // same line.
            q.OrderBy(x => x.LineNumber);
            q.ThenBy(x => x.AccountNumber);

            var coa = await Db.SelectAsync<ChartOfAccountsVisualization>(q);

            return coa;

        }

        #endregion

        #region Account Statement

        /// <summary>
        /// Gets a voucher statement for an account
        /// </summary>
        /// <param name="request">The request for the journal notes</param>
        /// <returns>The last known finance Journal Events for a specified account</returns>
        [RequiredRole("2")]
        public async Task<List<AccountStatementVisualization>> Get(AccountStatementsVisualizationRequest request)
        {
            // The access check runs before the account is loaded, so a caller without finance
            // access to the company fails before any statement data is read.
            await CheckAccessToFinance(Convert.ToInt32(request.CompanyId), true);

            var financeAccount = await Db.SingleAsync<FinanceAccount>(x => x.CompanyId == request.CompanyId && x.Id == request.Id);

            // The query finds the start of the latest finance year that begins on or before
            // FromDate for this company. A FromDate in the middle of a finance year therefore
            // resolves to that year's start.
            DateTime? financeYearStartDate = await Db.ScalarAsync<DateTime?>(@"SELECT StartDate FROM FinanceYear
WHERE CompanyId = @CompanyId AND StartDate = (SELECT MAX(StartDate) FROM FinanceYear WHERE StartDate <= @FromDate and CompanyId = @CompanyId)"
, new { request.CompanyId, request.FromDate });

            // FromDate is moved back to the finance year start when one is found. With no finance
            // year on or before FromDate it stays as given, and the moved value is used by both
            // queries below.
            request.FromDate = financeYearStartDate ?? request.FromDate;

            // Entries are filtered by posting date between the adjusted FromDate and EndDate,
            // inclusive at both ends.
            var statements = Db.Select<AccountStatementVisualization>(x => x.CompanyId == request.CompanyId && x.AccountId == financeAccount.Id && x.PostDate >= request.FromDate && x.PostDate <= request.EndDate);

            // The opening balance is total debit minus total credit over all entries posted before
            // FromDate on this account. SUM yields null when no rows match, and the ?? 0 turns
            // that into zero, so Value below is always set.
            decimal? startBalance = await Db.ScalarAsync<decimal?>(@"
SELECT SUM(b.Debit) - SUM(b.Credit) FROM FinJournalEntry a
INNER JOIN FinBalance b ON a.CompanyId = b.CompanyId AND a.Id = b.JournalEntryId
WHERE a.CompanyId = @CompanyId AND a.PostDate < @FromDate AND  b.AccId = @AccId"
, new { request.CompanyId, request.FromDate, AccId = request.Id }) ?? 0;

            // A synthetic opening row is put first, dated FromDate, with a zero row amount and the
            // opening balance. IsFirstRecord marks it apart from the real entries.
            statements.Insert(0, new AccountStatementVisualization()
            {
                PostDate = request.FromDate,
                BalanceDate = request.FromDate,
                VoucherTypeName = "",
                VoucherNumber = "",
                RowAmount = 0,
                RowBalance = startBalance.Value,
                IsFirstRecord = true,
            });

            return statements;
        }

        #endregion

        #region AccountChangeLogGet

        /// <summary>
        /// A request for the change log of an account
        /// </summary>
        /// <param name="request">Request for the changel log of an account</param>
        /// <returns>Account change log from list</returns>
        [RequiredRole("2")]
        public async Task<List<ChangeLog>> Get(ChangeLogsRequest request)
        {
            // Only the logs of the companies the user has finance access to are read; beyond that
            // it filters only on the fields given in the request.
            var q = Db.From<ChangeLog>().WBIn(x => x.CompanyId, await CheckAccessToFinance(false, true));

            // A single Id is folded into the Ids list so that both forms are filtered by one IN
            // clause. The request object itself is changed here.
            if (request.Id.HasValue)
            {
                request.Ids ??= new();
                request.Ids.Add(request.Id.Value);
            }

            // With no ids given, logs of all primary keys within the allowed companies are
            // returned.
            if (request.Ids != null && request.Ids.Any())
            {
                q.WBIn(x => x.PrimaryKeyId, request.Ids);
            }

            if (request.LogType.HasValue)
            {
                q.Where(x => x.LogType == request.LogType);
            }

            if (request.FromDate.HasValue)
            {
                // The start date is cut to midnight, so all logs from that whole day are kept.
                request.FromDate = request.FromDate.Value.Date;
                q.Where(x => x.LogDate >= request.FromDate);
            }

            if (request.EndDate.HasValue)
            {
                // The end date becomes the last millisecond of its day. For example, an end date
                // at 14:00 turns into 23:59:59.999 on the same day, which makes the filter
                // inclusive of the full end day.
                request.EndDate = request.EndDate.Value.Date.AddDays(1).AddMilliseconds(-1);
                q.Where(x => x.LogDate <= request.EndDate);
            }

            if (request.ResourceId.HasValue)
            {
                q.Where(x => x.ResourceId == request.ResourceId);
            }

            // The newest logs come first.
            q.OrderByDescending(x => x.LogDate);

            return await Db.WBSelectAsync(q);
        }


        #endregion

        #region AccountChangeLogVisualizationGet

        /// <summary>
        /// Gets the change logs of accounts with the names of their log types
        /// </summary>
        /// <param name="request">Request for the changel log of an account</param>
        /// <returns>Account change log from list</returns>
        [RequiredRole("2")]
        public async Task<List<ChangeRequestChangeLogVisualization>> Get(ChangeRequestLogsVisualizationRequest request)
        {
            // PeriodFilterType must be a value of the ShortPeriodFilterType enum, or the request
            // fails before any log is read.
            if (!EnumValueCheck(WBEnumsEnum.ShortPeriodFilterType, request.PeriodFilterType))
            {
                throw new WorkBookServerException($"Invalid period filter type");
            }

            // The request is mapped field by field onto ChangeLogsRequest. The two period flags
            // are then set from the chosen filter type, and at most one of them is true.
            var changeLogRequest = request.ConvertTo<ChangeLogsRequest>();
            changeLogRequest.OnlyReturnLastPerPeriod = request.PeriodFilterType ==
                                                               (int)ReportPeriodFilterTypesEnum.LastInPeriod;
            changeLogRequest.PerPeriod = request.PeriodFilterType ==
                                      (int)ReportPeriodFilterTypesEnum.EveryPeriod;

            // This calls the change-log handler above directly, so its finance-access company
            // filter and date widening apply here too.
            var batchChangeLogs = await Get(changeLogRequest);

            var changeLogVisualizations = new List<ChangeRequestChangeLogVisualization>();

            foreach (var changeLog in batchChangeLogs)
            {
                var vis = changeLog.ConvertTo<ChangeRequestChangeLogVisualization>();
                // The log type name is looked up with one enum request per log row, and a null
                // LogType is looked up as 0.
                vis.LogTypeName = (await base.ResolveAsync<wbEnum>(new WBEnumSingleRequest
                {
                    Id = WBEnumsEnum.ChangeLogType,
                    Value = vis.LogType ?? 0,
                })).Description;

                changeLogVisualizations.Add(vis);
            }

            return changeLogVisualizations;
        }


        #endregion

        #region NewChartOfAccountLinePut

        /// <summary>
        /// Create a new account
        /// </summary>
        /// <param name="request">Request for a new account</param>
        /// <returns>Returns a newly created account</returns>
        public async Task<FinanceAccount> Put(CreateNewChartOfAccountRequest request)
        {
            // Callers whose ResourceTypeId is above 3 are refused before any company lookup.
            if (UserSession.ResourceTypeId > 3)
            {
                throw MessageException(MessageConstants.INSUFFICIENT_ACCESS);
            }

            // The caller needs at least FINCONSULTANT access to the company, and the company must
            // also exist and be active.
            await CheckAccess(request.CompanyId, CompanyEmployeeAccess.FINCONSULTANT);

            if (!await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.CompanyId && x.Active == true)))
            {
                throw new WorkBookMessageException(GetMessage(MessageConstants.INVALID_COMPANY));
            }

            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_NAME),
                    MessageConstants.INVALID_NAME
                );
            }

            // Creating in all companies is refused for any account Type above 1, so only types 0
            // and 1 can be spread to all companies.
            if (request.Type > 1 && request.CreateInAllCompanies)
            {
                throw MessageException(MessageConstants.INTERNAL_CREATION_INTERCOMPANY);
            }

            // FinCreateAcc does the insert. SummarizeFromAccountId and LineNumber are passed
            // straight through without being checked here.
            using var sp = Db.SqlProc("FinCreateAcc", new
            {
                UserId = UserSession.UserId,
                CompanyId = request.CompanyId,

                Number = request.Number,
                Name = request.Name,

                Type = request.Type,
                SummarizeFromAccountId = request.SummarizeFromAccountId,
                LineNumber = request.LineNumber,

                CreateInAllCompanies = request.CreateInAllCompanies
            });

            // The output parameter must be added before execution. The new account id is read from
            // it after ExecuteNonQueryAsync returns.
            var Id = sp.AddParam("AccId", direction: ParameterDirection.Output, dbType: DbType.Int32);

            await sp.ExecuteNonQueryAsync();

            // After the insert, a POST is sent to copy new accounts into consolidation companies,
            // using the same company and all-companies flag.
            await ResolveAsync(new PopulateNewAccountsToConsolidationCompaniesRequest()
            {
                CompanyId = request.CompanyId,
                AllCompanies = request.CreateInAllCompanies
            }, "POST");

            // The created account is read back by the id from the output parameter, so the caller
            // gets the stored row.
            return await Db.SingleByIdAsync<FinanceAccount>(Convert.ToInt32(Id.Value));
        }

        #endregion


        #region AccountDelete

        /// <summary>
        /// Deletes an account
        /// </summary>
        /// <param name="request">Delete request for a account</param>
        /// <returns>Always true</returns>
        public async Task<bool> Delete(ChartOfAccountDeleteRequest request)
        {
            // The account is loaded first, because the company to check access against comes from
            // the stored row and not from the request.
            var data = await Db.SingleByIdAsync<FinanceAccount>(request.Id);

            // An unknown id skips the access check, the procedure and the notification, yet the
            // handler still returns true.
            if (data != null)
            {
                await CheckAccess(data.CompanyId, CompanyEmployeeAccess.FINCONSULTANT);

                using var sp = Db.SqlProc("FinAccountDelete", new
                {
                    UserId = UserSession.UserId,
                    CompanyId = data.CompanyId,
                    Id = request.Id
                });

                await sp.ExecuteNonQueryAsync();

                //Notifies the user that the account was deleted
                SendToUser(UserSession.UserId, "ChartOfAccountUpdated", new { Id = request.Id, Command = "Delete" });
            }

            return true;

        }

        #endregion

        #region AccountsDelete

        /// <summary>
        /// Deletes an account
        /// </summary>
        /// <param name="request">Delete request for a account</param>
        /// <returns>Always true</returns>
        public async Task<bool> Delete(ChartOfAccountDeleteRequest[] requests)
        {
            // Each delete goes through ResolveAsync to the single-account handler, so the access
            // check and notification run per item. Only the Id is copied, and an exception stops
            // the loop with the earlier deletes already done.
            foreach (var request in requests)
            {
                await ResolveAsync<bool>(new ChartOfAccountDeleteRequest
                {
                    Id = request.Id
                }, "DELETE");
            }

            return true;
        }

        #endregion

        #region ChartOfAccountNameTranslationsGet

        /// <summary>
        /// Inner joins to LanguageDTO and ActivatedLanguage keep only translations in languages
        /// that are activated. Rows for all requested account ids come back in one list sorted by
        /// language name.
        /// </summary>
        public async Task<List<FinanceAccountLanguage>> Get(ChartOfAccountNameTranslationsRequest[] requests)
        {
            var sq = Db.From<FinanceAccountLanguage>();

            sq.Join<LanguageDTO>((x, y) => x.LCID == y.Id);
            sq.Join<LanguageDTO, ActivatedLanguage>((x, y) => x.Id == y.Id);

            sq.WBIn(x => x.AccountId, requests.Select(r => r.Id));

            sq.OrderBy<LanguageDTO>(x => x.Name);

            return await Db.SelectAsync(sq);
        }

        /// <summary>
        /// A single request is wrapped in an array so it shares the batch query.
        /// </summary>
        public async Task<List<FinanceAccountLanguage>> Get(ChartOfAccountNameTranslationsRequest request)
        {
            return await Get(new[] { request });
        }

        #endregion

        #region ChartOfAccountNameTranslationGet

        /// <summary>
        /// The translation row is read by its own id.
        /// </summary>
        public async Task<FinanceAccountLanguage> Get(ChartOfAccountNameTranslationRequest request)
        {
            return await Db.SingleByIdAsync<FinanceAccountLanguage>(request.Id);
        }


        #endregion

        #region ChartOfAccountNameTranslationPatch

        [RequiredRole("2")]
        public async Task<FinanceAccountLanguage> Patch(ChartOfAccountNameTranslationPatchRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Callers whose UserAccountType is above 3 are refused before the patch is loaded.
            if (UserSession.UserAccountType > 3)
            {
                throw new WorkBookMessageException("You do not have access to update this");
            }

            // PatchObject loads the stored translation and applies the patch to it in memory.
            // Nothing is written until Execute is called.
            var po = await this.PatchObject<FinanceAccountLanguage>(_userSessionProvider, request.Patch);

            // The company is found through the account that the original translation belongs to,
            // not through any value in the patch.
            var q = Db.From<FinanceAccount>();
            q.Where(x => x.Id == po.Original.AccountId);
            q.Select(x => x.CompanyId);

            var companyId = await Db.ScalarAsync<int>(q);

            // The settings access check runs before Execute, so a caller without access leaves the
            // row unchanged.
            await CheckAccessToSettings(companyId, true);

            return await po.Execute(true);
        }

        /// <summary>
        /// The translations are patched one at a time in order. An exception from one ends the
        /// loop, and the ones already patched stay as they are.
        /// </summary>
        public async Task<List<FinanceAccountLanguage>> Patch(ChartOfAccountNameTranslationPatchRequest[] requests)
        {
            var items = new List<FinanceAccountLanguage>();

            foreach (var r in requests)
            {
                items.Add(await Patch(r));
            }

            return items;
        }

        #endregion

        #region BalanceSheetGet

        /// <summary>
        /// Currently used for Annual reports
        /// </summary>
        /// <param name="request">Request for the balance sheet ledger</param>
        /// <returns>A list of accounts for the balance sheet</returns>
        public async Task<List<FinanceAccountWithBalanceFlagDTO>> Get(ChartOfAccountsBalanceSheetAccountsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            var q = Db.From<FinanceAccount>();

            // The hide flag is fixed at 0 here, so accounts with no balance are kept in the annual
            // report list. No ordering is applied to the rows.
            q.CustomJoin(FormattableString.Invariant($"LEFT JOIN [GetFinAccountBalance]({UserSession.UserId}, {request.CompanyId}, '{request.FromDate:yyyy-MM-dd'T'HH:mm:ss}', '{request.EndDate:yyyy-MM-dd'T'HH:mm:ss}', 0) as GetFinAccountBalance on GetFinAccountBalance.AccId = FinAccount.AccId"));
            q.LeftJoin<FinanceAccountLanguage>((x, y) => x.Id == y.AccountId && y.LCID == 1033);
            q.Where(x => x.CompanyId == request.CompanyId);

            return await Db.SelectAsync<FinanceAccountWithBalanceFlagDTO>(q);
        }

        #endregion
        #region AccountDimension

        /// <summary>
        /// Get a single dimension by account id and dimension id
        /// </summary>
        /// <param name="request">Request for a chart of account dimension</param>
        /// <returns>A chart of an account dimension by account id and dimension id</returns>
        [RequiredRole("2")]
        public async Task<FinanceAccountDimension?> Get(ChartOfAccountDimensionRequest request)
        {
            // The account is loaded through the account request handler. A null result is reported
            // as an invalid finance account before any access check runs.
            var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.FinanceAccountId
            });

            if (fa == null)
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_FINANCE_ACCOUNT),
                    MessageConstants.INVALID_FINANCE_ACCOUNT
                );
            }

            await CheckAccessToFinance(fa.CompanyId, true);

            // A dimension is matched by account id and DimensionNumber, with DimensionId from the
            // request compared to DimensionNumber. Null is returned when there is no such pair,
            // and the Put handler relies on that to check uniqueness.
            return await Db.SingleAsync<FinanceAccountDimension>(fad =>
                fad.FinanceAccountId == request.FinanceAccountId
                && fad.DimensionNumber == request.DimensionId);
        }

        /// <summary>
        /// Get a list of dimensions by account id
        /// </summary>
        /// <param name="request">Request for chart of account dimensions by account id</param>
        /// <returns>A list chart of an account dimensions by account id</returns>
        [RequiredRole("2")]
        public async Task<List<FinanceAccountDimension>> Get(ChartOfAccountDimensionsRequest request)
        {
            var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.FinanceAccountId
            });

            if (fa == null)
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_FINANCE_ACCOUNT),
                    MessageConstants.INVALID_FINANCE_ACCOUNT
                );
            }

            await CheckAccessToFinance(fa.CompanyId, true);

            var q = Db.From<FinanceAccountDimension>()
                .Where(fad => fad.FinanceAccountId == request.FinanceAccountId);

            // The method filter applies only when at least one id is given. A null or empty array
            // returns all dimensions of the account.
            if (request.MethodIds != null && request.MethodIds.Length > 0)
            {
                q.WBIn(x => x.Method, request.MethodIds);
            }

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Get list of unique dimensions based on cost codes
        /// </summary>
        /// <param name="request">Request for list chart of account dimensions</param>
        /// <returns>A list chart of an account dimensions unique based on cost codes</returns>
        [RequiredRole("2")]
        public async Task<List<FinanceAccountDimension>> Get(ChartOfAccountDimensionsBasedOnCostCodesRequest request)
        {
            // Dimensions of the account are joined to cost codes through their cost code dimension
            // number, and then to cost code dimensions. The result is limited to the given job
            // ids, and SelectDistinct removes duplicate join rows.
            var dimensions = await Db.SelectMultiFluentAsync<
                FinanceAccountDimension
                , Shared.ServiceModel.DTO.CostCode.JobCCDimension
                >(q =>

                {
                    q.SelectDistinct();
                    q.Where<FinanceAccountDimension>(fad => fad.FinanceAccountId == request.FinanceAccountId);

                    q.Join<FinanceAccountDimension, Shared.ServiceModel.DTO.CostCode.JobCC>((fad, jcc) => fad.CostCodeDimensionNumber == jcc.DimensionNumber);

                    q.Join<Shared.ServiceModel.DTO.CostCode.JobCC, Shared.ServiceModel.DTO.CostCode.JobCCDimension>((jcc, jccd) => jcc.CostCodeId == jccd.CostCodeId);

                    q.WBIn<FinanceAccountDimension, Shared.ServiceModel.DTO.CostCode.JobCC>(jccd => jccd.JobId, request.JobIds);
                }
            );

            //return dimension only grouped by dimension number
            var dimensionGroups = dimensions.GroupBy(d => d.DimensionNumber);

            //Find the distinct default detail ids (a single one is kept),
            //Find the max method
            var result = dimensionGroups.Select(x =>
            {
                // Within one dimension number, a default detail id is kept only if exactly one
                // distinct non-null id exists. For example, ids 5, null and 5 give 5, while ids 5
                // and 7 give null.
                var defaultDimensionDetailIds = x.Select(y => y.DefaultDimensionDetailId).Where(y => y.HasValue).Distinct().ToArray();
                // Distinct methods collapse to one value, with the highest winning when they
                // differ. For example, methods 1 and 2 give 2.
                var methodIds = x.Select(y => y.Method).Distinct().ToArray();
                return new FinanceAccountDimension
                {
                    DimensionNumber = x.Key,
                    DefaultDimensionDetailId = defaultDimensionDetailIds.Length == 1 ? defaultDimensionDetailIds[0] : null,
                    Method = methodIds.Length == 1 ? methodIds[0] : methodIds.Max()
                };
            }).ToList();

            return result;
        }

        #endregion

        #region PutDimension

        [RequiredRole("2")]
        public async Task<FinanceAccountDimension> Put(FinanceAccountDimension request)
        {
            var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.FinanceAccountId
            });

            if (fa == null)
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_FINANCE_ACCOUNT),
                    MessageConstants.INVALID_FINANCE_ACCOUNT
                );
            }

            // Writing a dimension needs FINCONSULTANT access to the company the account belongs
            // to.
            await CheckAccess(fa.CompanyId, CompanyEmployeeAccess.FINCONSULTANT);



            var dimension = await ResolveAsync<Dimension>(new DimensionRequest()
            {
                Id = request.DimensionNumber
            });

            // The dimension must exist, be active and be enabled for the ledger before it can be
            // attached.
            if (dimension == null || dimension.Active == false || dimension.LedgerEnable == false)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageConstants.INVALID_DIMENSION),
                    MessageConstants.INVALID_DIMENSION);
            }

            //check the uniqeness of dimension id and finance account id
            var existingRecord = await Get(new ChartOfAccountDimensionRequest()
            {
                FinanceAccountId = request.FinanceAccountId,
                DimensionId = request.DimensionNumber
            });
            if (existingRecord != null)
            {
                throw new WorkBookMessageException(
                    GetMessage(MessageConstants.DIMENSION_ACCOUNT_ALREADY_EXISTS),
                    MessageConstants.DIMENSION_ACCOUNT_ALREADY_EXISTS
                );
            }

            // When a default detail is given, the caller's access to that dimension option is
            // checked through the DimensionOptionAccessRequest handler.
            if (request.DefaultDimensionDetailId.HasValue)
            {
                await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Dimension.DimensionOptionAccessRequest()
                {
                    CompanyId = fa.CompanyId,
                    DimensionId = request.DimensionNumber,
                    DimensionDetailId = request.DefaultDimensionDetailId.Value
                });
            }

            // Method must be a value of the FinanceAccountDimensionCostCodeDefaultMethod enum.
            if (!EnumValueCheck(WBEnumsEnum.FinanceAccountDimensionCostCodeDefaultMethod, request.Method))
            {
                throw new WorkBookServerException($"Invalid method {request.Method}! Valid values listed in enum 165.");
            }

            // Audit fields are stamped with the session user, UTC time and the Added change type
            // before the insert.
            request.UpdateResourceId = UserSession.UserId;
            request.UpdateDate = DateTime.UtcNow;
            request.UpdateType = (int)ChangeLogType.Added;

            // selectIdentity makes the insert return the new identity, which is cast to int and
            // stored on the returned object.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);

            return request;
        }

        #endregion

        #region PostDimension

        [RequiredRole("2")]
        public async Task<FinanceAccountDimension> Post(FinanceAccountDimension request)
        {
            // POST turns the whole object into a patch dictionary and runs it through the patch
            // handler, so it gets the same checks and can only update an existing row.
            return await Patch(new ChartOfAccountDimensionPatchRequest() { Patch = CreatePatchDictionary(request) });
        }

        #endregion

        #region PatchDimension

        [RequiredRole("2")]
        public async Task<FinanceAccountDimension> Patch(ChartOfAccountDimensionPatchRequest request)
        {
            var po = await this.PatchObject<FinanceAccountDimension>(_userSessionProvider, request.Patch);

            // DimensionNumber and FinanceAccountId cannot change in a patch, because they identify
            // the row and are used below to read it back.
            po.CheckForDisallowedChanges(x => new
            {
                x.DimensionNumber,
                x.FinanceAccountId
            });

            // Access is checked against the account taken from the patched object, which equals
            // the stored account since changing it was refused above.
            var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = po.Current.FinanceAccountId
            });

            if (fa == null)
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_FINANCE_ACCOUNT),
                    MessageConstants.INVALID_FINANCE_ACCOUNT
                );
            }

            await CheckAccess(fa.CompanyId, CompanyEmployeeAccess.FINCONSULTANT);

            // The default detail access check and the method check run on the merged values, so a
            // patch that leaves these fields alone still has them checked again.
            if (po.Current.DefaultDimensionDetailId.HasValue)
            {
                await ResolveAsync<bool>(new Shared.ServiceModel.Requests.Dimension.DimensionOptionAccessRequest()
                {
                    CompanyId = fa.CompanyId,
                    DimensionId = po.Current.DimensionNumber,
                    DimensionDetailId = po.Current.DefaultDimensionDetailId.Value
                });
            }

            if (!EnumValueCheck(WBEnumsEnum.FinanceAccountDimensionCostCodeDefaultMethod, po.Current.Method))
            {
                throw new WorkBookServerException($"Invalid method {po.Current.Method}! Valid values listed in enum 165.");
            }

            // Audit fields are stamped with the Updated change type before the patch is written.
            po.Current.UpdateResourceId = UserSession.UserId;
            po.Current.UpdateDate = DateTime.UtcNow;
            po.Current.UpdateType = (int)ChangeLogType.Updated;

            await po.Execute(false);

            // The saved row is re-read through the single-dimension lookup, so the caller gets the
            // stored state.
            return await Get(new ChartOfAccountDimensionRequest()
            {
                FinanceAccountId = po.Current.FinanceAccountId,
                DimensionId = po.Current.DimensionNumber
            });
        }

        #endregion

        #region DeleteDimension

        [RequiredRole("2")]
        public async Task Delete(FinanceAccountDimension request)
        {
            var fa = await ResolveAsync<FinanceAccount>(new FinanaceAccountRequest
            {
                Id = request.FinanceAccountId
            });

            if (fa == null)
            {
                throw new WorkBookMessageException(GetMessage(
                        MessageConstants.INVALID_FINANCE_ACCOUNT),
                    MessageConstants.INVALID_FINANCE_ACCOUNT
                );
            }

            await CheckAccess(fa.CompanyId, CompanyEmployeeAccess.FINCONSULTANT);

            // The row to delete is found through the single-dimension lookup, which also checks
            // finance access. A missing pair raises an error instead of deleting nothing.
            var fad = await Get(new ChartOfAccountDimensionRequest()
            {
                FinanceAccountId = request.FinanceAccountId,
                DimensionId = request.DimensionNumber
            });

            if (fad == null)
            {
                throw new WorkBookMessageException("The dimension for the finance accont was not found");
            }

            await Db.DeleteAsync(fad);
        }

        #endregion

        #region DimensionValidtionGet


        /// <summary>
        /// Get dimension information for finance account
        /// for use in ValidationPipelineAllow
        /// </summary>
        /// <param name="request">Request for a chart of account dimesion</param>
        /// <returns>A chart of an account dimension by account id and dimension id</returns>
        /// <exception cref="HttpError"></exception>
        /// <exception cref="WorkBookServerException"></exception>
        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckFinanceAccountDefaultRequest request)
        {
            // A null UserAccountType counts as 3, so only account types up to 2 get past this
            // check.
            if ((UserSession.UserAccountType ?? 3) > 2)
            {
                throw HttpError.MethodNotAllowed("Insufficient access"); //"Adgang ikke tilladt"
            }

            var account = await Db.SingleByIdAsync<FinanceAccount>(request.Id);

            // The finance access check runs only for an existing account, and a missing account
            // then raises an invalid-id error below.
            if (account != null)
            {
                await CheckAccessToFinance(account.CompanyId, true);
            }

            if (account == null)
            {
                throw new WorkBookServerException("Invalid finance account id");
            }

            return new DimensionEditCheckResponse()
            {
                CompanyId = account.CompanyId
            };
        }


        #endregion

        #region DimensionValidtionGet

        /// <summary>
        /// Used for ValidationPipelineEdit
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckFinanceAccountDefaultRequest[] requests)
        {
            // The dimensions are loaded for the account of the first request only, so every
            // request in the batch is checked against that account. An empty array makes First
            // throw.
            var dimensions = await Get(new ChartOfAccountDimensionsRequest()
            {
                FinanceAccountId = requests.First().Id
            });

            foreach (var request in requests)
            {
                // Each request's dimension number must be among that account's dimensions, or
                // First throws. The dimensionId value is converted to int and checked as a
                // dimension detail for the request's company.
                await ResolveAsync<bool>(new DimensionOptionAccessRequest()
                {
                    CompanyId = request.CompanyId,
                    DimensionId = dimensions.First(x => x.DimensionNumber == request.DimensionNumber).DimensionNumber,
                    DimensionDetailId = Convert.ToInt32(request.dimensionId)
                });
            }

            return true;
        }


        #endregion
    }
}
