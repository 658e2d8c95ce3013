/*
 * Builds finance journal entries for project time postings and a preview of them.
 * TimeEntriesSuggestionsVisualization checks finance access, then calls the six-argument PostTime
 * overload with a callback that receives the built journal entries and maps each one to a
 * suggestion. The list overload of PostTime loads the newest database version row, localized
 * reference texts and the finance accounts the input rows name, then turns each row into one debit
 * entry after checking its account. GetAccountsPerPostSpec turns post specification account rows
 * into a lookup keyed by specification id and then by account kind.
 */
using WorkBook.Shared.ServiceModel.Exceptions;
using System.Collections.Generic;
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Invoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoices;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.FinanceAdministration.Logic.Managers.General;
using WorkBook.FinanceAdministration.Logic.Functions.ProjectPosting;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Responses.Projects;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Projects.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Invoices;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vouchers;
using WorkBook.Shared.Constants.Helpers;
using WorkBook.Shared.Utility.ExtentionMethods;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Admin.Access;
using WorkBook.Shared.ServiceModel.DTO.Finance.DataSets;
using WorkBook.Shared.Constants.Helpers.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Projects.Sales.SpecialOffers;
using ServiceStack.Text;
using WorkBook.Settings.DataAccess.QueryModels.Tables.PostConfiguration;
using WorkBook.Shared.Constants.Helpers.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.Extentions;
using WorkBook.Shared.ServiceModel.Responses.UserLog;
using System.Transactions;
using WorkBook.Shared.Exceptions;
using Microsoft.Data.SqlClient;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    public partial class ProjectPostingTimeService : WorkBook.RestEngine.WorkBookService
    {
        public async Task<List<SuggestionsVisualization>> TimeEntriesSuggestionsVisualization(TimeEntriesSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            List<SuggestionsVisualization> suggestions = null;
            // The callback runs inside the PostTime call and is the only place suggestions is
            // assigned, so if PostTime returns without invoking it, the null check below turns
            // that into an exception.
            await PostTime(request.CompanyId, request.EndDate, request.JobId, true, false, async (_, journalEntries) =>
            {
                suggestions = journalEntries.Select(x => new SuggestionsVisualization()
                {
                    CompanyId = x.CompanyId,
                    AccountNumber = x.AccountNumber,
                    PostText = x.PostText,
                    Date = x.PostDate,
                    JobId = request.JobId,
                    Employees = new List<int>() { (int)x.EmployeeId },
                    Amount = x.AmountCurrency,
                    Numbers = x.Numbers,
                    AdditionalAccount = x.AdditionalAmount,
                    AdditionalAccountDescription = x.AdditionalAmountText,
                    PostingFields = new List<FinanceJournalEntryPostingField>()
                        {new FinanceJournalEntryPostingField()
                        {
                            // The single posting field mirrors the entry's account and currency
                            // amount, with Id 0.
                            AccountNumber = x.AccountNumber,
                            Amount = x.AmountCurrency,
                            Id = 0,
                            Description = x.AccountDescription
                        } },
                }).ToList();
            }, false);
            if (suggestions == null)
            {
                // Reached only when the callback never ran, because Select and ToList always
                // produce a list, even an empty one, when it does run.
                throw new WorkBookServerException("Failed to get posting suggestions from time entry posting");
            }

            return suggestions;
        }

        public async Task<List<FinanceJournalEntry>> PostTime(List<ProjectPostingTimeService.TimePostingData> data)
        {
            // Taken once per call, so every entry in the batch shares the same UTC voucher and
            // registration date, even if the loop runs past midnight.
            DateTime today = DateTime.UtcNow.Date;
            SqlExpression<WorkBookVersion> versionQuery = Db.From<WorkBookVersion>();
            // Ordering by BuildNo descending makes the single-row read return the highest build,
            // whose build and patch numbers are stamped on every entry.
            versionQuery.OrderByDescending(x => x.BuildNo);
            WorkBookVersion currentDbVersion = await Db.SingleAsync(versionQuery);
            // A configured interface language takes precedence, and the session's language is used
            // only when the system variable is unset.
            int valueOrDefault = (GetSystemVariable<int?>(SystemVariableEnum.InterfaceLCID) ?? UserSession.InterfaceLCID);
            wbEnum sourceEnum = await ResolveAsync<wbEnum>(new WBEnumSingleRequest
            {
                Id = WBEnumsEnum.FinanceJournalSourceType,
                Value = 2,
                LCID = valueOrDefault
            });
            // This falls back to a fixed English text when the FinanceJournalSourceType value 2 has no
            // description.
            string serviceEnumDescription = sourceEnum?.Description ?? "Time entry";
            List<wbEnum> list = await ResolveAsync<List<wbEnum>>(new WBEnumRequest
            {
                Id = WBEnumsEnum.PostingReferenceSubType,
                LCID = valueOrDefault
            });
            // ToDictionary throws if two enum rows share a Value, so the sub-type values must be
            // unique for this language.
            Dictionary<int, string> referenceSubTypeDictionary = list.ToDictionary(x => x.Value, x => x.Description);
            // Rows without an account are left out of the lookup, and the loop then rejects them
            // at the first such row.
            List<int> accountIds = (from x in data
                                    where x.AccountId.HasValue
                                    select x.AccountId.Value).ToList();
            // In the tuple, Item1 is used as the account number, Item2 as its description and
            // Item3 as the owning company id. Item4 and Item5 are not read here.
            Dictionary<int, (string, string, int, int, int?)> dictionary = await GetFinanceAccounts(accountIds);
            List<FinanceJournalEntry> second = new List<FinanceJournalEntry>();
            foreach (ProjectPostingTimeService.TimePostingData item in data)
            {
                // The checks run in a fixed order: missing account, then unknown account, then
                // account of another company. The first failing row stops the whole batch, so no
                // entries are returned for any row.
                if (!item.AccountId.HasValue)
                {
                    throw new WorkBookServerException("No valid finance account found when trying to post a time entry with id {0} for posting ref sub type {1}. This should have been caught by validate finance settings!".Fmt(item.ReferenceId, item.ReferenceSubType));
                }

                if (!dictionary.ContainsKey(item.AccountId.Value))
                {
                    throw new WorkBookServerException("Could not find finance account with id {0} when trying to post a time entry with id {1} for posting ref sub type {2}".Fmt(item.AccountId.Value, item.ReferenceId, item.ReferenceSubType));
                }

                if (dictionary[item.AccountId.Value].Item3 != item.CompanyId)
                {
                    throw new WorkBookServerException("Got a finance account with id {0} belonging to a different company when trying to post a time entry with id {1} for posting ref sub type {2}".Fmt(item.AccountId.Value, item.ReferenceId, item.ReferenceSubType));
                }

                // Each input row becomes exactly one debit entry. CurrencyId, AmountCurrency and
                // Amount are read with .Value and throw if a row lacks them.
                second.Add(new FinanceJournalEntry
                {
                    CompanyId = item.CompanyId,
                    PostDate = item.PostDate,
                    VoucherDate = today,
                    RegistrationDate = today,
                    RegistrationResourceId = item.EmployeeId,
                    EntryType = FinanceJournalEntryTypeEnum.Debit,
                    AccountNumber = dictionary[item.AccountId.Value].Item1,
                    CurrencyId = item.CurrencyId.Value,
                    AmountCurrency = item.AmountCurrency.Value,
                    Amount = item.Amount.Value,
                    PostText = item.PostText?.Substring(0, Math.Min(250, item.PostText.Length)),
                    AccountId = item.AccountId,
                    AccountDescription = dictionary[item.AccountId.Value].Item2,
                    ReferenceType = 2,
                    PostSpecId = item.PostSpecId,
                    PostMethodTime = item.PostMethodTime,
                    ReferenceTypeDescription = serviceEnumDescription,
                    ReferenceSubType = item.ReferenceSubType,
                    ReferenceSubTypeDescription = (referenceSubTypeDictionary.TryGetValue(item.ReferenceSubType, out var value) ? value : null),
                    ReferenceId = item.ReferenceId,
                    DatabaseBuildNumber = currentDbVersion.BuildNo,
                    DatabasePatchNumber = currentDbVersion.BuildPatch,
                    JobId = item.JobId,
                    UpdateResourceId = UserSession.UserId,
                    UpdateType = 1,
                    ActivityId = item.ActivityId,
                    EmployeeId = item.EmployeeId,
                    DepartmentId = item.DepartmentId,
                    EmployeeDepartmentId = item.EmployeeDepartmentId
                });
            }

            // Entries come back in input order and are only built here. Nothing in this method
            // writes them to the database.
            return second;
        }

        /// <summary>
        /// Specifications with no account rows are absent from the outer dictionary rather than
        /// mapped to an empty one, so callers must check for the key.
        /// </summary>
        public async Task<Dictionary<int, Dictionary<PostingConfigurationAccount, int?>>> GetAccountsPerPostSpec(IEnumerable<int> postSpecIds)
        {
            SqlExpression<PostSpecificationAccount> query = Db.From<PostSpecificationAccount>();
            // Restricts the rows to the requested specification ids.
            query.WBIn(x => x.PostSpecificationId, postSpecIds, default(WBMultiOption));
            List<PostSpecificationAccount> accounts = await Db.WBSelectAsync(query);
            // Rows are grouped per specification, and JobAccountNumber is cast to
            // PostingConfigurationAccount as the inner key. The inner ToDictionary throws if one
            // specification has two rows with the same JobAccountNumber, and an inner value can be
            // null when a row has no AccountId.
            return accounts.GroupBy(x => x.PostSpecificationId)
                .Select(x => new
                {
                    x.Key,
                    Value = x.ToDictionary(y => (PostingConfigurationAccount)y.JobAccountNumber, y => y.AccountId)
                })
                .ToDictionary(x => x.Key, x => x.Value);
        }
    }
}
