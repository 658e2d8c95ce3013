/*
 * Exposes finance-role endpoints for consolidation: linking operating companies to a concern
 * (consolidation) company, mapping operating accounts to consolidation accounts, and reading,
 * booking and deleting consolidation journals. Each endpoint first runs CheckAccessToFinance on
 * every company involved, and then reads or writes through OrmLite on Db. Creating a link or
 * asking to populate accounts ends in PopulateMissingAccounts, which runs a stored procedure once
 * per affected consolidation company. Journal work is handed to IConsolidationJournalLogic.
 * Journal-scoped endpoints reuse Get(ConsolidationJournalRequest) as the gate that loads the
 * journal and checks access.
 */
#nullable enable

using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.FinanceAdministration.Logic.ConsolidationJournal;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    [Authenticate]
    [RequiredRole(Roles.Finance)]
    public partial class ConsolidationAccountService : WorkBookService
    {
        /// <summary>
        /// Handles saving, booking and visualizing consolidation journals; every journal endpoint
        /// below passes it this service's Db, so it works on the same connection.
        /// </summary>
        private readonly IConsolidationJournalLogic _consolidationJournalLogic;

        public ConsolidationAccountService()
        {
            // Built from the inherited _configurationFromDb, so each service instance gets its own
            // logic object.
            _consolidationJournalLogic = new ConsolidationJournalLogic(_configurationFromDb);
        }

        #region ConsolidationAccount
        [RequiredRole(Roles.Finance)]
        public async Task<List<ConsolidationAccount>> Get(ConsolidationAccountsRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // The inner join keeps only consolidation accounts whose operating account exists in
            // FinanceAccount for the same operating company; unmatched rows are left out of the
            // result.
            var consolidationAccountQuery = Db.From<ConsolidationAccount>()
                .Join<FinanceAccount>((ca, fa) => ca.OperatingCompanyId == fa.CompanyId && ca.OperatingAccountId == fa.Id)
                .Where<ConsolidationAccount>(x => x.CompanyId == request.CompanyId);

            // With no OperatingCompanyId, the result covers accounts from every operating company
            // linked to this consolidation company.
            if (request.OperatingCompanyId != null)
            {
                consolidationAccountQuery.Where<ConsolidationAccount>(x => x.OperatingCompanyId == request.OperatingCompanyId);
            }

            // Sorted by the operating account's LineNumber, so the list follows the operating
            // chart of accounts.
            consolidationAccountQuery.OrderBy<FinanceAccount>(x => x.LineNumber);

            return await Db.SelectAsync(consolidationAccountQuery);
        }

        [RequiredRole(Roles.Finance)]
        public async Task Post(PopulateNewAccountsToConsolidationCompaniesRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // When AllCompanies is set, every link row is read; otherwise only links where the
            // requesting company is the operating side.
            var operatingCompanyIdsQuery = request.AllCompanies
                ? Db.From<ConsolidationOperatingCompany>()
                : Db.From<ConsolidationOperatingCompany>().Where(x => x.OperatingCompanyId == request.CompanyId);
            // Takes the CompanyId column, i.e. the consolidation side of each link. The
            // enumeration is only evaluated in memory by Any and then by ToList inside
            // PopulateMissingAccounts.
            var operatingCompanyIds = (await Db.WBSelectAsync(operatingCompanyIdsQuery)).Select(c => c.CompanyId);
            // With no links found, nothing runs and the request finishes without error.
            if (operatingCompanyIds.Any())
            {
                await PopulateMissingAccounts(operatingCompanyIds);
            }
        }

        /// <summary>
        /// Maps the consolidation company's account (AccountId, the only field that may change) to the operating account.
        /// </summary>
        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationAccount> Patch(ConsolidationAccountPatchRequest request)
        {
            // Loads the stored row as Original and applies the patch to give Current; nothing is
            // written until Execute.
            var accountPatch = await this.PatchObject<ConsolidationAccount>(_userSessionProvider, request.Patch);

            // Rejects the patch if any field other than AccountId was changed, so CompanyId,
            // OperatingCompanyId and OperatingAccountId in Current still equal the stored values.
            accountPatch.CheckForAllowedChanges(x => new { x.AccountId });

            // Needs access to both the consolidation company and the operating company.
            await CheckAccessToFinance(new List<int> { accountPatch.Original.CompanyId, accountPatch.Current.OperatingCompanyId });

            // Refuses a mapping that would duplicate another row with the same four keys; the Id
            // filter stops the row from matching itself.
            if (await Db.ExistsAsync(Db.From<ConsolidationAccount>().Where(x =>
                    x.CompanyId == accountPatch.Current.CompanyId &&
                    x.OperatingCompanyId == accountPatch.Current.OperatingCompanyId &&
                    x.AccountId == accountPatch.Current.AccountId &&
                    x.OperatingAccountId == accountPatch.Current.OperatingAccountId &&
                    x.Id != accountPatch.Original.Id)))
            {
                throw MessageException(MessageEnum._63756);
            }

            // The two companies must still be linked; a row left after its link is gone cannot be
            // edited.
            if (!await Db.ExistsAsync(Db.From<ConsolidationOperatingCompany>().Where(x =>
                    x.CompanyId == accountPatch.Current.CompanyId &&
                    x.OperatingCompanyId == accountPatch.Current.OperatingCompanyId)))
            {
                throw MessageException(MessageEnum._63757);
            }

            FinanceAccount? account = null;
            // A null AccountId is accepted and skips validation, leaving the operating account
            // unmapped.
            if (accountPatch.Current.AccountId is not null)
            {
                // Type 0 selects the "from account" error messages in ValidateAccount and type 1
                // the "to account" ones.
                account = await ValidateAccount(accountPatch.Current.AccountId.Value, accountPatch.Current.CompanyId, 0);
            }

            var operatingAccount = await ValidateAccount(accountPatch.Current.OperatingAccountId, accountPatch.Current.OperatingCompanyId, 1);

            // Expect the account types to be equal on both accounts, to ensure correct calculation
            if (account != null && account.AccountType != operatingAccount.AccountType)
            {
                throw MessageException(MessageEnum._63765);
            }

            // Runs only after every check above has passed, so a rejected patch leaves the row
            // unchanged.
            await accountPatch.Execute();

            return accountPatch.Current;
        }
        #endregion

        #region OperatingCompany
        [RequiredRole(Roles.Finance)]
        public async Task<List<ConsolidationOperatingCompany>> Get(ConsolidationOperatingCompanyRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);
            // The inner join on Company leaves out links whose operating company row does not
            // exist.
            var operatingCompaniesQuery = Db.From<ConsolidationOperatingCompany>()
                .Join<Company>((x, y) => x.OperatingCompanyId == y.Id)
                .Where<ConsolidationOperatingCompany>(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync(operatingCompaniesQuery);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationOperatingCompany> Put(ConsolidationOperatingCompany request)
        {
            await CheckAccessToFinance(new List<int> { request.CompanyId, request.OperatingCompanyId });

            // The request's CompanyId must be an active Concern company; a missing or inactive
            // company gives the generic error.
            var company = await Db.SingleByIdAsync<Company>(request.CompanyId);
            if (company == null || !company.Active)
            {
                throw MessageException(MessageEnum.ErrorGeneric);
            }

            if (company.CompanyType != CompanyCompanyType.Concern)
            {
                throw MessageException(MessageEnum.ErrorConsolConCompa);
            }

            // The operating side must not itself be a Concern company.
            if (await Db.ExistsAsync(Db.From<Company>().Where(x => x.CompanyType == CompanyCompanyType.Concern && x.Id == request.OperatingCompanyId)))
            {
                throw MessageException(MessageEnum.ErrorConsolOpCompa);
            }

            // At most one link per consolidation and operating company pair.
            if (await Db.ExistsAsync(Db.From<ConsolidationOperatingCompany>().Where(x => x.CompanyId == request.CompanyId && x.OperatingCompanyId == request.OperatingCompanyId)))
            {
                throw MessageException(MessageEnum.ErrorConsolOpCompaRelExisting);
            }

            // The insert and the account population run together inside CreateTransactionAsync;
            // the procedure then sees the new link row when it looks for the consolidation
            // company's links.
            var recordId = await CreateTransactionAsync(async () =>
            {
                var recordId = (int)await Db.InsertAsync(request, selectIdentity: true);
                await PopulateMissingAccounts(request.CompanyId);
                return recordId;
            });

            // Read back by the identity from the insert, so values the database fills in are
            // returned.
            return await Db.SingleByIdAsync<ConsolidationOperatingCompany>(recordId);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<GenericBoolResponse> Delete(ConsolidationOperatingCompanyDeleteRequest request)
        {
            var success = new GenericBoolResponse { Success = true };
            var record = await Db.SingleByIdAsync<ConsolidationOperatingCompany>(request.Id);
            // Deleting a link that is already gone still reports success.
            if (record == null)
            {
                return success;
            }

            await CheckAccessToFinance(new List<int> { record.CompanyId, record.OperatingCompanyId });

            // Built with a Serializable hint but only executed inside the transaction, so the
            // checked range stays locked until the deletes finish and no journal for the pair can
            // be added in between.
            var check = Db.WBFrom<ConsolidationJournal>(SqlServerTableHint.Serializable)
                .Where(cj =>
                    cj.CompanyId == record.CompanyId
                    && cj.OperatingCompanyId == record.OperatingCompanyId);

            return await CreateTransactionAsync(async () =>
            {
                if (await Db.ExistsAsync(check))
                {
                    throw MessageException(MessageEnum.ErrorConsolJournExisting);
                }

                // Account mappings for the pair are removed before the link row itself.
                await Db.DeleteAsync(Db.From<ConsolidationAccount>().Where(x => x.CompanyId == record.CompanyId && x.OperatingCompanyId == record.OperatingCompanyId));
                await Db.DeleteByIdAsync<ConsolidationOperatingCompany>(request.Id);

                return success;
            });
        }
        #endregion

        #region Journal

        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationJournal> Put(ConsolidationJournalCreateRequest request)
        {
            // Access checks and validation for the new journal are left to the logic's Save.
            return await _consolidationJournalLogic.Save(request, Db, UserSession.UserId);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<List<ConsolidationJournalAggregationVisualization>> Get(ConsolidationJournalAggregationVisualizationRequest request)
        {
            // Loading through Get checks that the journal exists and that the caller can reach
            // both of its companies before the visualization is built.
            var consolidationJournal = await Get(new ConsolidationJournalRequest { Id = request.ConsolidationJournalId });
            return await _consolidationJournalLogic.GetJournalAggregationVisualizations(consolidationJournal.Id, Db);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationJournalVisualization> Post(BookConsolidationJournalRequest request)
        {
            var consolidationJournal = await Get(new ConsolidationJournalRequest { Id = request.ConsolidationJournalId });
            // Booking problems come back as messages in the response rather than as an exception.
            var errors = await _consolidationJournalLogic.Book(consolidationJournal.CompanyId, consolidationJournal.Id, request.PaymentDate, UserSession.UserId, Db);
            return new()
            {
                Id = consolidationJournal.Id,
                ConsolidationCompanyId = consolidationJournal.CompanyId,
                OperatingCompanyId = consolidationJournal.OperatingCompanyId,
                Messages = errors,
            };
        }

        /// <summary>
        /// This function is only used within the ConsolidationFiscalYearAccountSummary, and
        /// does not control access as that part is controlled from FiscalYearAccountSummaryService
        /// </summary>
        public async Task<List<ConsolidationJournalVisualization>> Get(ConsolidationJournalVisualizationsRequest request)
        {
            return await _consolidationJournalLogic.GetVisualizations(request.CompanyId, request.ConsolidationJournalIds, Db);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<List<ConsolidationJournal>> Get(ConsolidationJournalsRequest request)
        {
            // Both companies must be accessible; the query returns all journals for that one pair.
            await CheckAccessToFinance(new List<int> { request.CompanyId, request.OperatingCompanyId });

            var query = Db.From<ConsolidationJournal>()
                .Where(x => x.CompanyId == request.CompanyId && x.OperatingCompanyId == request.OperatingCompanyId);

            return await Db.SelectAsync(query);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationJournal> Get(ConsolidationJournalRequest request)
        {
            var data = await Db.SingleByIdAsync<ConsolidationJournal>(request.Id);
            // Throws when the journal is missing and also when it has no OperatingCompanyId;
            // otherwise access to both of its companies is checked before returning.
            if (data?.OperatingCompanyId != null)
            {
                await CheckAccessToFinance(new List<int> { data.CompanyId, data.OperatingCompanyId.Value });
            }
            else
            {
                throw MessageException(MessageEnum.ErrorConsolNoJournal);
            }

            return data;
        }

        [RequiredRole(Roles.Finance)]
        public async Task<List<ConsolidationJournalPostingVisualization>> Get(ConsolidationJournalPostingsRequest request)
        {
            var consolidationJournal = await Get(new ConsolidationJournalRequest { Id = request.ConsolidationJournalId });
            // AccountId and PostingDate are passed on to the logic to narrow the postings.
            return await _consolidationJournalLogic.GetPostingVisualizations(consolidationJournal.Id, request.AccountId, request.PostingDate, Db);
        }

        [RequiredRole(Roles.Finance)]
        public async Task<ConsolidationJournalPosting> Get(ConsolidationJournalPostingRequest request)
        {
            var data = await Db.SingleByIdAsync<ConsolidationJournalPosting>(request.Id);
            // The parent journal is loaded only for its access check; a missing posting throws the
            // same "no journal" message.
            if (data != null) await Get(new ConsolidationJournalRequest { Id = data.ConsolidationJournalId });
            else throw MessageException(MessageEnum.ErrorConsolNoJournal);
            return data;
        }

        [RequiredRole(Roles.Finance)]
        public async Task<GenericBoolResponse> Delete(ConsolidationJournalDeleteRequest request)
        {
            var success = new GenericBoolResponse { Success = true };
            // Get already throws when the journal is missing, so a missing id surfaces as an error
            // here.
            var consolidationJournal = await Get(new ConsolidationJournalRequest { Id = request.Id });
            if (consolidationJournal == null) return success;

            var postingCheckQuery = Db.From<FinancePosting>()
                .Where(x => x.ConsolidationJournalId == request.Id);

            await CreateTransactionAsync(async () =>
            {
                // A journal that has a JournalNumber, or that any FinancePosting refers to, cannot
                // be deleted.
                if (consolidationJournal.JournalNumber != null || await Db.ExistsAsync(postingCheckQuery))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ErrorConsolJournPost), MessageEnum.ErrorConsolJournPost);
                }

                // Its postings are removed before the journal row.
                await Db.DeleteAsync(Db.From<ConsolidationJournalPosting>().Where(x => x.ConsolidationJournalId == request.Id));
                await Db.DeleteByIdAsync<ConsolidationJournal>(request.Id);
            });

            return success;
        }

        #endregion

        /// <summary>
        /// Brings the accounts of the operating companies into the consolidation companies that the given companies
        /// belong to (on either side of a link): the procedure ConsolidationAddOperatingAccounts (parameters as 095's
        /// CompanySettingsDataClasses maps them) runs once per consolidation company.
        /// </summary>
        private async Task PopulateMissingAccounts(int companyId)
        {
            await PopulateMissingAccounts(new List<int> { companyId });
        }

        private async Task PopulateMissingAccounts(IEnumerable<int> companiesIds)
        {
            // Materialized once so the list can be sent as the SQL IN parameter for both columns.
            var ids = companiesIds.ToList();
            // A given id matches links where it is either the consolidation or the operating
            // company. For example ids [5] with links (1,5) and (2,5) run the procedure for
            // consolidation companies 1 and 2.
            var links = await Db.SelectAsync(Db.From<ConsolidationOperatingCompany>()
                .Where(x => Sql.In(x.CompanyId, ids) || Sql.In(x.OperatingCompanyId, ids)));

            foreach (var consolidationCompanyId in links.Select(x => x.CompanyId).Distinct())
            {
                // Each call is disposed before the next company is handled; the calls run one
                // after another, not in parallel.
                using (var proc = Db.SqlProc("ConsolidationAddOperatingAccounts", new { UID = UserSession.UserId, ConsolidationCompanyId = consolidationCompanyId }))
                {
                    await proc.ExecuteNonQueryAsync();
                }
            }
        }

        private async Task<FinanceAccount> ValidateAccount(int accountId, int companyId, int type, bool skipBlockedCheck = false)
        {
            // Checks run in order: existence, blocked state (unless skipBlockedCheck), company
            // ownership, then account type, and the first failure decides the message.
            var account = await Db.SingleByIdAsync<FinanceAccount>(accountId);

            if (account == null)
            {
                throw MessageException(MessageEnum.ErrorGlRecExisting);
            }

            if (account.Blocked && skipBlockedCheck == false)
            {
                throw MessageException(MessageEnum.ErrorGlAccBlocked);
            }

            // For example, type 1 with an account owned by a different company raises
            // ErrorConsolToAccNoMatch.
            if (account.CompanyId != companyId)
            {
                throw MessageException(type == 0 ? MessageEnum.ErrorConsolFromAccNoMatch : MessageEnum.ErrorConsolToAccNoMatch);
            }

            // Only Liability and Assets accounts may take part in a consolidation mapping; any
            // other type is refused with the from or to message chosen by type.
            if (!new HashSet<int>
            {
                (int)FinAccountAccountType.Liability,
                (int)FinAccountAccountType.Assets
            }.Contains(account.AccountType))
            {
                throw MessageException(type == 0 ? MessageEnum.ErrorConsolFromAccWrongType : MessageEnum.ErrorConsolToAccWrongType);
            }

            return account;
        }
    }
}
