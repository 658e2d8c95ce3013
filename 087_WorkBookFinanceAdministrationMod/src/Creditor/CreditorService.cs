/*
 * Serves creditor lookups, lists, balances, transactions, account deletion, payment identification
 * numbers and a social security number format check for authenticated callers. Most queries start
 * from FinancialPartner joined to EmployeeCompany, so that only companies where the current user
 * has AllowFinance set are returned. GetFinancialPartner builds that base query, and several list
 * endpoints extend it with left joins. Single-item and array handlers pass their work to the list
 * handlers and take SingleOrDefault of the result. Delete and payment-number generation load the
 * account, check finance access for its company and then call stored procedures; delete broadcasts
 * notifications after its procedure has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.CreditorInv.CreditorInvoiceDefinition.CreditorPayment; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.CreditorInv.CreditorInvoiceDefinition.IncomingInvoiceData; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.CreditorInv.CreditorInvoiceDefinition.PaymentType; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Posting; (namespace held by no part)
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
// using WorkBook.FinanceAdministration.DataAccess.Repositories.Posting; (namespace held by no part)
using WorkBook.FinanceAdministration.Logic.CreditorInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;
// using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice; (namespace only in files left out of the build)
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.FinanceAdministration.Logic.External.ConversationService;
using WorkBook.FinanceAdministration.Logic.External.PageroAgents;
// using WorkBook.FinanceAdministration.Logic.Mappers; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Posting; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Shared; (namespace only in files left out of the build)
// using WorkBook.Integration.Pagero.Logic.Client; (namespace held by no part)
// using WorkBook.Integration.Pagero.Logic.Client.PageroClient; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Extensions.Finance; (namespace held by no part)
// using WorkBook.RestEngine.Filters; (namespace held by no part)
// using WorkBook.RestEngine.Middleware; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.Media.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PostingRule; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.AccountsReceivablePayable; (namespace held by no part)
using WorkBook.Utility.Oauth2Connection.Impl;
using BasicUserRoles = WorkBook.Shared.Constants.Roles;

namespace WorkBook.FinanceAdministration.Module.Services.Creditor
{
    [Authenticate]
    public partial class CreditorService : WorkBookService
    {
        private readonly IDateTimeProvider _dateTimeProvider;

        /// <summary>
        /// CreditorService.11.cs's constructor without its Pagero inbound invoice logic (that piece stays out).
        /// </summary>
        public CreditorService(IDateTimeProvider dateTimeProvider) : base()
        {
            _dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Builds, but does not run, a query over financial partners whose company is linked to the
        /// given resource through an EmployeeCompany row with AllowFinance set. It does not filter
        /// by account type, so each caller adds its own filters, joins or selects.
        /// </summary>
        private SqlExpression<FinancialPartner> GetFinancialPartner(int? resourceId = null)
        {
            if (resourceId is null) resourceId = UserSession.UserId;
            SqlExpression<FinancialPartner> query = Db.From<FinancialPartner>();
            query.Join<EmployeeCompany>((fp, ec) => fp.CompanyId == ec.CompanyId);
            query.Where<EmployeeCompany>(ec => ec.EmployeeId == resourceId && ec.AllowFinance == true);
            return query;
        }

        /// <summary>
        /// Returns creditor-type partners. The Ids filter applies only when the list has at least
        /// one entry, so a null or empty list returns every creditor the caller may see.
        /// </summary>
        public async Task<List<FinancialPartner>> Get(CreditorsRequest request)
        {
            var sql = Db.From<FinancialPartner>();
            sql.Join<EmployeeCompany>((fp, ec) => fp.CompanyId == ec.CompanyId);
            sql.Where(fp => fp.AccountType == (int)AccountType.Creditor);

            if (request.Ids != null && request.Ids.Count > 0)
                sql.WBIn(x => x.Id, request.Ids);

            // The per-user company filter is skipped only when BypassCompanyCheck is true and the
            // request runs in-process; an external request that sets the flag is still filtered.
            if (!request.BypassCompanyCheck || !Request.IsInProcessRequest())
                sql.Where<EmployeeCompany>(ec => ec.EmployeeId == UserSession.UserId && ec.AllowFinance == true);

            // The inner join yields one row per matching EmployeeCompany row. For example, with
            // the filter bypassed and three employees linked to a company, each partner comes back
            // three times, and DistinctBy on Id reduces that to one.
            return (await Db.WBSelectAsync(sql)).DistinctBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Returns a reduced view of creditors filtered only by the optional CompanyId and Blocked
        /// values; unlike the other list handlers, it applies no per-employee company check.
        /// </summary>
        public async Task<List<FinancialPartnerLimitedVisualization>> Get(CreditorsLimitedRequest request)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            var query = Db.From<FinancialPartner>();
            // Qualifies each column with its table name, which keeps column references unambiguous
            // when the balance table is joined below.
            query.PrefixFieldWithTableName = true;
            query.Where(fp => fp.AccountType == (int)AccountType.Creditor);

            if (request.CompanyId.HasValue)
                query.Where(fp => fp.CompanyId == request.CompanyId);

            if (request.Blocked.HasValue)
                query.Where(x => x.Blocked == request.Blocked);

            // This is an inner join, so when CreditorBalance is true, creditors without a row in
            // FinancialPartnerBalanceSum are left out of the result.
            if (request.CreditorBalance)
                query.Join<FinancialPartnerBalanceSum>((fp, fpbs) => fp.Id == fpbs.FinancialPartnerAccountId);
            // Sorting happens in memory after the query, by Blocked and then by Name.
            return (await Db.WBSelectAsync<FinancialPartner, FinancialPartnerLimitedVisualization>(query)).OrderBy(fp => fp.Blocked).ThenBy(fp => fp.Name).ToList();
        }

        public async Task<FinancialPartnerLimitedVisualization> Get(CreditorLimitedRequest request)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            // Wraps the single request in an array and returns null when no creditor has that Id.
            return (await Get(new[] { request })).SingleOrDefault();
        }

        public async Task<List<FinancialPartnerLimitedVisualization>> Get(CreditorLimitedRequest[] requests)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            SqlExpression<FinancialPartner> query = Db.From<FinancialPartner>();
            query.Where(fp => fp.AccountType == (int)AccountType.Creditor);
            query.WBIn(x => x.Id, requests.Select(x => x.Id));
            // Only these six columns are read, so any other property of the visualization keeps
            // its default value.
            query.Select(x => new { x.Id, x.AccountNumber, x.CompanyId, x.AccountType, x.Name, x.Blocked });
            return await Db.WBSelectAsync<FinancialPartner, FinancialPartnerLimitedVisualization>(query);
        }

        public async Task<FinancialPartner> Get(CreditorRequest request)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            // Passes through Get(CreditorsRequest) with BypassCompanyCheck left at false, so the
            // user's company access filter applies, and a creditor in a company without finance
            // access comes back as null.
            return (await Get(new CreditorsRequest { Ids = new List<int> { request.Id } })).SingleOrDefault();
        }

        public async Task<List<FinancialPartner>> Get(CreditorRequest[] requests)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            // Returning early here matters: an empty Ids list passed on to Get(CreditorsRequest)
            // would skip the Ids filter and return every visible creditor instead of none.
            if (requests.Length == 0)
                return new List<FinancialPartner>();

            return await Get(new CreditorsRequest { Ids = requests.Map(x => x.Id) });
        }

        [RequiredRole(nameof(BasicUserRoles.Employee))]
        public async Task<List<CreditorListVisualization>> Get(CreditorListsRequest request)
        {
            if (UserSession.PortalUser)
                throw new UnauthorizedAccessException("Portal users are not allowed to utilize this API.");

            // Starts from the session user's finance companies and then narrows to the session's
            // current company and to creditor accounts.
            var query = GetFinancialPartner();
            // Left joins keep creditors that have no payment mode or balance row. The payment mode
            // is matched on the method id, on the definition id as its reference type and on the
            // company.
            query.LeftJoin<PaymentModeVisualization>((x, y) => x.CreditorPaymentMethodId == y.ReferenceId && x.CreditorPaymentDefinitionId == y.ReferenceType && x.CompanyId == y.CompanyId)
            .LeftJoin<AccountReceivablePayableBalanceVisualization>((x, y) => x.Id == y.Id);
            query.Where<FinancialPartner>(x => x.CompanyId == UserSession.CompanyId && x.AccountType == (int)AccountType.Creditor);
            return await Db.SelectAsync<CreditorListVisualization>(query);
        }

        [RequiredRole(nameof(BasicUserRoles.Employee))]
        public async Task<CreditorListVisualization> Get(CreditorListRequest request)
        {
            // Uses the same query shape as the list version, narrowed to one Id; this handler has
            // no portal-user check.
            var query = GetFinancialPartner();
            query.LeftJoin<PaymentModeVisualization>((x, y) => x.CreditorPaymentMethodId == y.ReferenceId && x.CreditorPaymentDefinitionId == y.ReferenceType && x.CompanyId == y.CompanyId)
            .LeftJoin<AccountReceivablePayableBalanceVisualization>((x, y) => x.Id == y.Id);
            query.Where<FinancialPartner>(x => x.CompanyId == UserSession.CompanyId && x.AccountType == (int)AccountType.Creditor && x.Id == request.Id);
            return await Db.SingleAsync<CreditorListVisualization>(query);
        }

        [RequiredRole("2")] //use arp role
        public async Task<List<AccountReceivablePayableBalanceVisualization>> Get(CreditorsBalanceVisualizationRequest request)
        {
            // Passes the creditor account type to the shared balance helper, so only creditor
            // balances for the given company and blocked state are returned.
            return await this.getAccountsReceivablePayableBalanceVisualizationAsync(request.CompanyId, request.Blocked, (int)AccountType.Creditor);
        }

        [RequiredRole("2")] //use arp role
        public async Task<AccountReceivablePayableBalanceVisualization?> Get(CreditorBalanceVisualizationRequest request)
        {
            // Looks up the balance by account id alone; a missing row gives null, and a debtor
            // account is rejected with an exception rather than returned.
            var result = await this.getAccountReceivablePayableBalanceVisualizationAsync(request.Id);
            if (result == null) return null;
            if (result.ArpAccountType == (int)AccountType.Debtor) throw new WorkBookServerException("Account is a debtor. Validate input or use DebtorBalenceRequest instead.");
            return result;
        }

        [RequiredRole("2")] //use arp role
        public async Task<List<Transactions>> Get(CreditorTransactionRequest request)
        {
            var query = Db.From<Transactions>();
            // The join condition itself requires the session user to have finance access to the
            // transaction's company, so transactions from other companies produce no rows.
            query.Join<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId && y.AllowFinance == true);
            // For example, rows with SubInvoice 1 or 2 are excluded, while rows with -1 or 0 are
            // kept.
            query.Where(x => x.CompanyId == request.CompanyId && x.AccountId == request.Id && x.SubInvoice <= 0); //CPSINGLETON - SubInvoice <= 0 to only get posted transactions -1 is posted, 0 is singleton, 1 and up is ADV invoices 
            return await Db.SelectAsync<Transactions>(query);
        }

        public async Task<List<CreditorSupplierVisualization>> Get(CreditorSupplierVisualizationRequest request)
        {
            // Restricted to the session user's finance companies; no account type filter is added,
            // so every linked account type for the supplier resource is returned.
            var query = GetFinancialPartner();
            query.PrefixFieldWithTableName = true;
            // A raw column list whose aliases must match the CreditorSupplierVisualization
            // property names, because the result is mapped by those names.
            query.UnsafeSelect(@"
                ArpAccount.ArpAccId AS Id,
                ArpAccount.ArpAccNo AS AccountNumber,
                ArpAccount.ArpAccName AS CreditorName,
                Comp.CompName AS CompanyName,
                Comp.CompInitial AS Initials,
                Country.CountryName AS CountryName");
            // Company is inner-joined, so a partner without a matching company row is dropped,
            // while the country join is a left join and only leaves CountryName empty.
            query.Join<Company>((x, y) => x.CompanyId == y.Id);
            query.LeftJoin<CountryDTO>((x, y) => x.CountryId == y.Id);

            query.Where<FinancialPartner>(x => x.SupplierResourceID == request.Id);
            query.OrderBy<FinancialPartner>(x => x.SupplierResourceID);
            return await Db.SelectAsync<CreditorSupplierVisualization>(query);
        }

        /// <summary>
        /// this request checks if the account is allowed to edit the PostingGroupId and BalanceAccountId on
        /// </summary>
        /// <param name="request"></param>
        /// <returns>true if it is allowed, else false</returns>
        public async Task<bool> Get(CreditorPostingGroupChangeAllowedRequest request)
        {
            var account = await Db.SingleAsync<FinancialPartner>(x => x.Id == request.Id);
            // Loads the account by Id and hands it to the zero-balance check.
            return await CheckPostingGroupChange(account);
        }

        /// <summary>
        /// Checks the balancetotal, if 0, then it is allowed to change the PostingGroupId and BalanceAccountId
        /// </summary>
        /// <param name="creditor"></param>
        /// <returns></returns>
        private async Task<bool> CheckPostingGroupChange(FinancialPartner creditor)
        {
            // Reads RemainingAmountTotal from the balance view for this account as a single
            // decimal value.
            var balance = await Db.ScalarAsync<decimal>(Db.From<AccountReceivablePayableBalanceVisualization>()
                .Where(x => x.Id == creditor.Id).Select(x => x.RemainingAmountTotal));

            //check if the balance is not different from 0 then we can change the value
            if (balance == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes a financial partner account
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="WorkBookMessageException"></exception>
        public async Task<bool> Delete(AccountDeleteRequest request)
        {
            // When no account has this Id, nothing is deleted, no notification is sent and the
            // method still returns true.
            var data = await Db.SingleByIdAsync<FinancialPartner>(request.Id);

            if (data is not null)
            {
                // Accounts linked to a bank are treated as internal and cannot be deleted.
                if ((data.BankId is not null))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.DeletionNotAllowedForInternalAccounts), MessageEnum.DeletionNotAllowedForInternalAccounts);
                }

                // Finance access for the account's company is checked before the stored procedure
                // runs.
                await CheckAccessToFinance(data.CompanyId);

                // The stored procedure does the deletion; the notifications that follow are sent
                // only after it has run.
                using (var c = Db.SqlProc("ArpAccountDelete", new { Userid = UserSession.UserId, CompanyID = data.CompanyId, AccountID = request.Id }))
                {
                    await c.ExecuteNonQueryAsync();

                    //Notify other sessions that the accountll needs to be reloaded
                    if (data.AccountType == (int)AccountType.Debtor)
                        SendToChannel(new FinanceDebtorUpdatedNotification(data, NotificationType.Delete));
                    else
                        SendToChannel(new CreditorUpdatedNotification(data, NotificationType.Delete));

                    //Notify all other users that a account has been updated
                    SendToChannel("AccountUpdated", new { request.Id, data.CompanyId, data.AccountType, State = "Delete" });
                }
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<string> Get(CreditorInvoiceGeneratePaymentIdentificationNumberRequest request)
        {
            // Loads the account by Id without checking its account type; a missing account raises
            // a message exception.
            var creditor = await Db.SingleByIdAsync<FinancialPartner>(request.Id);
            if (creditor == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CreditorIsNotAValidCreditor), MessageEnum.CreditorIsNotAValidCreditor);

            await CheckAccessToFinance(creditor.CompanyId);

            // The stored procedure works out the identification number from the creditor, the
            // payment method and the invoice number given as the reference.
            using var cmd = Db.SqlProc("VendInvCheckCreditorPayIdentifyingNum", new
            {
                UserId = this.UserSession.UserId,
                CompanyId = creditor.CompanyId,
                CreditorId = creditor.Id,
                PaymentMethodId = request.PaymentMethodId,
                CreditorRefId = request.InvoiceNumber
            });

            // The output parameter must be added before execution so that the procedure can write
            // into it; it is read after ExecuteNonQueryAsync finishes.
            var identificationNumber = cmd.AddParam("PayIdentifyingNum", direction: ParameterDirection.Output);

            await cmd.ExecuteNonQueryAsync();

            // Converts the output parameter's value into the string returned to the caller.
            return SqlParametersValidator.ParseDbParameter<string>(identificationNumber);
        }

        public async Task<bool> Post(ValidateSocialSecurityNumberRequest request)
        {
            // The pattern has no start or end anchors, so it matches anywhere in the input:
            // "x123-45-6789y" passes, while "123456789" fails for lack of dashes.
            var regex = new Regex(@"\d{3}-\d{2}-\d{4}");
            if (!regex.IsMatch(request.SocialSecurityNumber))
            {
                // A failing format is reported as a message exception rather than a false result,
                // so this method only ever returns true.
                throw new WorkBookMessageException(GetMessage(MessageEnum.TheSocialSecurityNumberIsInvalid),
                    MessageEnum.TheSocialSecurityNumberIsInvalid);
            }

            return true;
        }
    }
}
