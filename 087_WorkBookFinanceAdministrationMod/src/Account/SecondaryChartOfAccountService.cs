/*
 * Exposes a company's secondary chart of accounts to controllers: listing, reading, creating,
 * updating and deleting accounts, validating the mapping, and downloading the account transactions
 * as CSV. The CRUD endpoints check finance access and then unwrap the result of the secondary
 * chart account logic with the message provider. The report logic serves the mapping validation
 * and the CSV export. The export streams its rows in chunks straight into the HTTP response and
 * reports failures both in the file and as a user notification.
 */
using CsvHelper;
using CsvHelper.Configuration;
using ServiceStack;
using System.Globalization;
using System.Runtime;
using WorkBook.FinanceAdministration.DataAccess.Models;
// using WorkBook.FinanceAdministration.DataAccess.Repositories.Account; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SecondaryChartAccount;
using WorkBook.FinanceAdministration.Module.Extensions;
// using WorkBook.FinanceAdministration.BusinessModel.Requests; (namespace held by no part)
using WorkBook.Report.DataAccess;
using WorkBook.Report.Logic.SecondaryChartOfAccounts;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.Core;
// using WorkBook.Shared.ServiceModel.DTO.Account; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    /// <summary>
    /// The class-level attributes also cover the validation endpoint, which has no RequiredRole of
    /// its own.
    /// </summary>
    [Authenticate, RequiredRole(RoleEnum.Controller)]
    public class SecondaryChartOfAccountService : WorkBookService
    {
        private readonly ISecondaryChartAccountLogic _secondaryChartAccountLogic;
        private readonly ISecondaryChartOfAccountsReportLogic _secondaryChartAccountReportLogic;

        /// <summary>
        /// The report logic is given the same account logic instance that the CRUD endpoints use,
        /// along with queriers built on the shared database connector.
        /// </summary>
        public SecondaryChartOfAccountService()
        {
            _secondaryChartAccountLogic = new SecondaryChartAccountLogic(_dbConnector, _settingsAccessChecker, null);

            var secondryChartAccountsRepository =
                new SecondaryChartOfAccountsReportRepository(_dbConnector);
            var currencyQuerier = new CurrencyQuerier(_dbConnector);
            var companyQuerier = new CompanyQuerier(_dbConnector);
            _secondaryChartAccountReportLogic = new SecondaryChartOfAccountsReportLogic(secondryChartAccountsRepository,
                _secondaryChartAccountLogic, _messageProvider, _workbookResolver, currencyQuerier, companyQuerier);
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<IReadOnlyCollection<SecondaryChartAccountDTO>> Get(GetAllSecondaryChartAccountsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, hasRoleController: true);

            return (await _secondaryChartAccountLogic.GetAllByCompany(request.CompanyId)).GetValue(_messageProvider);
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<SecondaryChartAccountDTO> Get(GetSingleSecondaryChartAccountRequest request)
        {
            // The company is only known after the lookup, so access is checked afterwards. A
            // failed lookup skips the check, and its failure is unwrapped by GetValue.
            var result = await _secondaryChartAccountLogic.GetById(request.Id);
            if (result.IsSuccess)
                await CheckAccessToFinance(result.Value.CompanyId, hasRoleController: true);
            return result.GetValue(_messageProvider); ;
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<SecondaryChartAccountDTO> Put(CreateNewSecondaryChartAccountRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, hasRoleController: true);

            return (await _secondaryChartAccountLogic.AddNewAccount(request.CompanyId, request.AccountCode, request.AccountName, request.AccountType))
                .GetValue(_messageProvider);
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<SecondaryChartAccountDTO> Patch(SecondaryChartAccountPatchRequest request)
        {
            // The record is fetched first to learn its company for the access check. If the fetch
            // fails, the check is skipped but UpdateAccount is still called with the id.
            var existing = await _secondaryChartAccountLogic.GetById(request.Id);
            if (existing.IsSuccess)
                await CheckAccessToFinance(existing.Value.CompanyId, hasRoleController: true);

            return (await _secondaryChartAccountLogic.UpdateAccount(request.Id, request.AccountCode, request.AccountName, request.AccountType))
                .GetValue(_messageProvider);
        }

        [RequiredRole(RoleEnum.Controller)]
        public async Task<bool> Delete(SecondaryChartAccountDeleteRequest request)
        {
            var existing = await _secondaryChartAccountLogic.GetById(request.Id);
            if (existing.IsSuccess)
                await CheckAccessToFinance(existing.Value.CompanyId, hasRoleController: true);

            return (await _secondaryChartAccountLogic.Delete(request.Id)).GetValue(_messageProvider);
        }

        
        /// <summary>
        /// Nothing is returned: the mapping is built and then discarded, so the caller only sees
        /// whatever that call throws.
        /// </summary>
        public async Task Post(ValidateSecondaryChartOfAccountMappingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, hasRoleController: true);
            await _secondaryChartAccountReportLogic.GetSecondaryChartOfAccountsMap(request.CompanyId);
        }
        
        [RequiredRole(RoleEnum.Controller)]
        public async Task<Stream> Get(SecondaryChartOfAccountTransactionsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, hasRoleController: true);
            // The user id and the error text are prepared before the try, so the catch block can
            // still use them after a failure.
            var userId = (await _userSessionProvider.GetUserSessionAsync()).UserId;
            var fileName = await _secondaryChartAccountReportLogic.GenerateCsvFileName(request.CompanyId, request.FromDate, request.ToDate);
            var errorMessage = _messageProvider.GetMessage(MessageEnum.Report_file_failure, fileName);

            // The headers are set before any bytes are written, because once the header row is
            // flushed they can no longer change.
            Response.ContentType = "text/csv";
            Response.AddHeader("Content-Disposition", "attachment; filename=" + fileName);
            Response.UseBufferedStream = true;

            // The CsvWriter is created with leaveOpen false, so disposing it also disposes the
            // StreamWriter that wraps the response stream.
            using var streamWrite = new StreamWriter(Response.OutputStream);
            using var csv = new CsvWriter(streamWrite, CultureInfo.InvariantCulture, false);

            try
            {
                // DateTime columns use the round-trip "o" format, for example
                // 2021-03-04T05:06:07.0000000, independent of culture.
                csv.Context.TypeConverterOptionsCache.GetOptions<DateTime>().Formats = new[] { "o" };
                csv.WriteHeader<SecondaryChartOfAccountTransactionDTO>();
                csv.NextRecord();
                // The header row is flushed on its own so the download begins before any
                // transaction data is fetched.
                await csv.FlushAsync();

                // The transactions feed the name-population step, which yields chunks consumed
                // asynchronously below.
                var transactions =
                    _secondaryChartAccountReportLogic.GetSecondaryChartOfAccountTransactions(request.CompanyId,
                        request.FromDate, request.ToDate);

                var transactionsWithNames =
                    _secondaryChartAccountReportLogic.PopulateSecondaryChartOfAccountTransactionsWithNames(
                        request.CompanyId, transactions);

                // Each chunk is flushed through both the CSV writer and the response, so memory
                // holds roughly one chunk at a time.
                await foreach (var chunk in transactionsWithNames)
                {
                    await csv.WriteRecordsAsync(chunk);
                    await csv.FlushAsync();
                    await Response.FlushAsync();
                }

                await Response.FlushAsync();
                await Response.EndRequestAsync();
                return Response.OutputStream;
            }
            catch (Exception e)
            {
                // By this point the CSV may already be partly sent, so the error cannot become a
                // normal error response. It is appended to the file and also pushed to the user on
                // the Payout channel.
                try
                {
                    errorMessage = errorMessage + Environment.NewLine + e.Message;
                    SendToUser(userId, NotificationChannel.Payout, errorMessage);
                    // Two blank lines separate the error text from any rows already written.
                    await Response.OutputStream.WriteAsync(Environment.NewLine + Environment.NewLine + errorMessage);
                    await Response.FlushAsync();
                    await Response.CloseAsync();
                }
                catch
                {
                    //ignored
                }

                // Any failure while reporting the error is swallowed, so the original exception is
                // the one rethrown.
                throw;
            }
        }
    }
}
