/*
 * Turns a list of finance journal entries into display rows, filling each row with names looked up
 * from related records and storing the rows in the service's suggestions list. GetSuggestions
 * first builds every lookup in batches: enum descriptions and activity texts come from resolved
 * requests, account details from GetFinanceAccounts, and currency codes and job names from
 * database queries limited to the ids found in the entries. It then walks the entries once,
 * copying their own fields and filling a looked-up field only when its id is present and has a
 * match. The list field is replaced on each call, so it should be read only after the awaited call
 * completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.BusinessModel.Logic;
using WorkBook.FinanceAdministration.DataAccess.Extensions;
using WorkBook.FinanceAdministration.Logic.AccountType;
using WorkBook.FinanceAdministration.Logic.ProjectPosting;
using WorkBook.FinanceAdministration.Logic.ProjectPosting.Extensions;
using WorkBook.Integration.Pagero.Logic.Logic.Invoice;
using WorkBook.Integration.Skat.Logic.Methods;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Extension;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.WBWOrm;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.HumanResource.Payroll;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpenses;
using WorkBook.Shared.ServiceModel.DTO.Salary;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Analysis;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Entries;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Status;
using WorkBook.Shared.ServiceModel.Requests.HumanResource.Payroll;
using WorkBook.Shared.ServiceModel.Requests.Integration.Skat.Methods;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Rewards;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.EntryTags;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TagTypes;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TagValues;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpenses.PersonalExpenses;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpenses.Time;
using WorkBook.Shared.ServiceModel.Requests.Salary.Payroll;
using WorkBook.Shared.ServiceModel.Requests.Salary.Pay;
using WorkBook.Shared.ServiceModel.Requests.Salary.Picking;
using WorkBook.Shared.ServiceModel.Requests.Salary.QualifyingPeriod;
using WorkBook.Shared.ServiceModel.Requests.Salary.Vacation;
using WorkBook.Shared.ServiceModel.Requests.Salary.VacationTransactions;
using WorkBook.Shared.ServiceModel.Requests.Salary.VacationYear;
using WorkBook.Storage;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Utility;
using System.Data;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [RequiredRole("2")]
    public partial class ProjectPostingTimeService : WorkBook.RestEngine.WorkBookService
    {
        /// <summary>
        /// Reassigned at the start of every GetSuggestions call, so it holds only the rows built
        /// from the most recent input list, one row per entry and in input order.
        /// </summary>
        private List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.SuggestionsVisualization> suggestions;

        /// <summary>
        /// All lookups are awaited one after another before the loop, so the loop itself does no
        /// I/O and only reads the dictionaries built here.
        /// </summary>
        private async System.Threading.Tasks.Task GetSuggestions(
          int id,
          List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry> data)
        {
            this.suggestions = new List<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.SuggestionsVisualization>();
            // Maps each finance account type's numeric value to its description; ToDictionary
            // throws if the returned enum list repeats a value.
            Dictionary<int, string> accountTypes = (await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum>>(new WBEnumRequest()
            {
                Id = WBEnumsEnum.FinanceAccountType
            }, "GET", null)).ToDictionary(x => x.Value, x => x.Description);
            // Only distinct, non-null account ids are passed, so entries without an account add no
            // work to this lookup.
            Dictionary<int, (string AccountNumber, string AccountText, int AccountType, int AccountDimension, int? LineNumber)> financeAccounts = await this.GetFinanceAccounts(data.Where(x => x.AccountId.HasValue).Select(x => x.AccountId.Value).Distinct());
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO> currencyQuery = this.Db.From<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO>();
            // WBIn limits the query to the currency ids that occur in the entries, so unrelated
            // currencies are never loaded.
            currencyQuery.WBIn((Expression<Func<WorkBook.Shared.ServiceModel.DTO.Core.CurrencyDTO, int?>>)(x => x.Id), data.Where(x => x.CurrencyId.HasValue).Select(x => x.CurrencyId.Value), new WBMultiOption());
            // Selecting only Id and IsoCode keeps the fetched rows to the two columns the
            // dictionary needs.
            currencyQuery.Select(x => new
            {
                x.Id,
                x.IsoCode
            });
            Dictionary<int, string> currencies = (await this.Db.WBSelectAsync(currencyQuery)).ToDictionary(x => x.Id, x => x.IsoCode);
            // Activity texts come through a resolved request rather than a direct query, again
            // limited to the distinct activity ids in the entries.
            List<WorkBook.Shared.ServiceModel.DTO.Core.Activities.ActivityVisualization> activityVisualizations = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.Core.Activities.ActivityVisualization>>(new ActivityVisualizationsRequest()
            {
                Ids = data.Where(x => x.ActivityId.HasValue).Select(x => x.ActivityId.Value).Distinct().ToArray()
            }, "GET", null);
            Dictionary<int, string> activities = activityVisualizations.ToDictionary(x => x.Id, x => x.ActivityText);
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job> jobQuery = this.Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>();
            jobQuery.WBIn((Expression<Func<WorkBook.Shared.ServiceModel.DTO.Job.Job, int?>>)(x => x.Id), data.Where(x => x.JobId.HasValue).Select(x => x.JobId.Value).Distinct(), new WBMultiOption());
            jobQuery.Select(x => new
            {
                x.Id,
                x.JobName
            });
            // Job names are keyed by job id; entries whose job is not returned simply get no
            // JobName.
            Dictionary<int, string> jobs = (await this.Db.WBSelectAsync(jobQuery)).ToDictionary(x => x.Id, x => x.JobName);
            foreach (WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry ev in data)
            {
                // Debit and credit are set explicitly to null, while the signed Amount is copied
                // from the entry as it is.
                WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.SuggestionsVisualization fp = new WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.SuggestionsVisualization()
                {
                    Id = ev.Id,
                    Date = ev.PostDate,
                    VoucherNumber = ev.VoucherNumber,
                    VoucherDate = ev.VoucherDate,
                    AccountNumber = ev.AccountNumber,
                    AccountDescription = ev.AccountDescription,
                    CurrencyId = ev.CurrencyId,
                    Amount = ev.Amount,
                    PostText = ev.PostText,
                    JobId = ev.JobId,
                    RegistrationDate = ev.RegistrationDate,
                    ErrorNumber = ev.ErrorNumber,
                    ErrorMessage = ev.ErrorMessage,
                    AmountDebit = new Decimal?(),
                    AmountCredit = new Decimal?()
                };
                // One variable receives the result of each successive TryGetValue, so its value
                // holds only right after the call that just succeeded.
                string str;
                // When the account id is missing or unknown, both LineNumber and AccountType stay
                // unset on the row.
                if (ev.AccountId.HasValue && financeAccounts.TryGetValue(ev.AccountId.Value, out var account))
                {
                    fp.LineNumber = account.Item5;
                    // The type description is looked up with the tuple's fourth item; with no
                    // matching description, AccountType stays unset while LineNumber is still
                    // filled.
                    if (accountTypes.TryGetValue(account.Item4, out str))
                        fp.AccountType = str;
                }
                if (ev.CurrencyId.HasValue && currencies.TryGetValue(ev.CurrencyId.Value, out str))
                    fp.CurrencyCode = str;
                if (ev.JobId.HasValue && jobs.TryGetValue(ev.JobId.Value, out str))
                    fp.JobName = str;
                // Text is built whenever an activity id exists, even without a match: id 12 with
                // text "Design" gives "12 - Design", and an unknown id 12 gives "12 - ".
                if (ev.ActivityId.HasValue)
                {
                    if (!activities.TryGetValue(ev.ActivityId.Value, out str))
                        str = string.Empty;
                    fp.ActivityText = $"{ev.ActivityId} - {str}";
                }
                // Rows are appended in the same order as the input entries, so positions in the
                // list line up with the data argument.
                this.suggestions.Add(fp);
            }
        }
    }
}
