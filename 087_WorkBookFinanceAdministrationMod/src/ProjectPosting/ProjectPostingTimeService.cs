/*
 * Previews and books time entries for project posting in finance, and counts the entries that can
 * be booked. Every endpoint first checks finance access for the company. The preview and booking
 * endpoints all call the shared PostTime routine with the company, end date, job, two flags and an
 * async callback that receives a journal number and the resulting entry list. Each endpoint copies
 * what it needs from the callback into a local that starts as null, and throws
 * WorkBookServerException if that local is still null afterwards. The count endpoint uses
 * GetTimeRegIds instead and posts nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [RequiredRole("2")]
    public partial class ProjectPostingTimeService : WorkBookService
    {
        /// <summary>
        /// Returns one summary row per company, account and entry type, sorted by account line
        /// number and then by account number.
        /// </summary>
        public async Task<List<SummaryVisualization>> Get(TimeEntriesSummaryVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // Stays null unless PostTime runs the callback, so the check after the call can tell
            // "no callback" apart from "no data".
            List<SummaryVisualization> summary = null;

            // The callback ignores the journal number and uses only the entry list.
            await PostTime(request.CompanyId, request.EndDate, request.JobId, false, true, async (_, data) =>
            {
                // Created at the start of the callback, so an empty entry list gives an empty
                // result and not an exception.
                summary = new List<SummaryVisualization>();

                // Get enum dict
                var enum101 = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.OrderType_101 }))
                    .ToDictionary(x => x.Value, x => x.Description);

                // Get posted dimension dicitonaries
                var accountDict = await GetFinanceAccounts(data.Where(x => x.AccountId != null).Select(x => x.AccountId.Value).Distinct());

                // Get summary visualization
                foreach (var group in data.GroupBy(x => new { x.CompanyId, x.AccountId, x.EntryType }))
                {
                    // One row per company, account and entry type, so an account can appear more
                    // than once. Groups whose entries have no account are skipped. Example:
                    // amounts 100, -30, 50 give Amount 120, AmountDebit 150, AmountCredit 30.
                    if (group.Key.AccountId == null)
                    {
                        continue;
                    }

                    var temp = new SummaryVisualization()
                    {
                        Id = group.Key.AccountId.Value,
                        Amount = group.Sum(y => y.Amount.GetValueOrDefault()),
                        AmountDebit = Math.Abs(group.Sum(y => (y.Amount > 0) ? y.Amount : 0).GetValueOrDefault()),
                        AmountCredit = Math.Abs(group.Sum(y => (y.Amount < 0) ? y.Amount : 0).GetValueOrDefault())
                    };

                    // An account missing from the lookup still gets a row, but its number,
                    // description and line number keep their defaults, which decides where it
                    // falls in the final sort.
                    if (accountDict.TryGetValue(group.Key.AccountId.Value, out var accountInfo))
                    {
                        temp.AccountNumber = accountInfo.accountNumber;
                        temp.AccountDescription = accountInfo.description;
                        temp.LineNumber = accountInfo.lineNr;

                        // The account type code is turned into text through the OrderType_101
                        // enum; a code with no enum entry leaves AccountType unset.
                        if (enum101.TryGetValue(accountInfo.accountType, out var accountTypeString))
                        {
                            temp.AccountType = accountTypeString;
                        }
                    }

                    summary.Add(temp);
                }
            });

            if (summary == null)
            {
                throw new WorkBookServerException("Failed to get posting suggestions summary from time entry posting");
            }

            // Rows with equal line numbers are ordered by account number, so unknown accounts with
            // default values group together.
            return summary.OrderBy(x => x.LineNumber).ThenBy(x => x.AccountNumber).ToList();
        }

        /// <summary>
        /// Returns one row per posting entry, without grouping, in the order PostTime supplies
        /// them, with account, currency, job and activity details filled in from lookups.
        /// </summary>
        public async Task<List<SuggestionsVisualization>> Get(TimeEntriesSuggestionsVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            List<SuggestionsVisualization> suggestions = null;

            // The two flags are passed as true, false here, the reverse of the summary request.
            await PostTime(request.CompanyId, request.EndDate, request.JobId, true, false, async (_, data) =>
            {
                suggestions = new List<SuggestionsVisualization>();

                // Get enum dict
                var enum101 = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest() { Id = WBEnumsEnum.OrderType_101 }))
                    .ToDictionary(x => x.Value, x => x.Description);

                // Get posted dimension dicitonaries
                var accountDict = await GetFinanceAccounts(data.Where(x => x.AccountId != null).Select(x => x.AccountId.Value).Distinct());

                // Loads only Id and IsoCode for the currencies the entries refer to, so each
                // currency id can be turned into its ISO code.
                var query = Db.From<CurrencyDTO>()
                    .WBIn(x => x.Id, data.Where(x => x.CurrencyId != null).Select(x => x.CurrencyId.Value));
                query.Select(x => new { x.Id, x.IsoCode });

                var currencyDB = await Db.WBSelectAsync(query);
                // Keyed by currency id; an entry whose currency is not found gets no CurrencyCode.
                var currencyDict = currencyDB.ToDictionary(x => x.Id, x => x.IsoCode);

                // Get activity text
                var activityDict = (await ResolveAsync<List<ActivityVisualization>>(new ActivityVisualizationsRequest()
                {
                    Ids = data.Where(x => x.ActivityId != null).Select(x => x.ActivityId.Value).Distinct().ToArray()
                }))
                .ToDictionary(x => x.Id, x => x.ActivityText);

                // Job names are loaded in one query for the distinct job ids, so the loop below
                // does not query once per entry.
                var jobQuery = Db.From<Job>()
                    .WBIn(x => x.Id, data.Where(x => x.JobId != null).Select(x => x.JobId.Value).Distinct());
                jobQuery.Select(x => new { x.Id, x.JobName });

                var jobDB = await Db.WBSelectAsync(jobQuery);
                var jobDict = jobDB.ToDictionary(x => x.Id, x => x.JobName);

                // Get suggestions visualization
                foreach (var item in data)
                {
                    var temp = new SuggestionsVisualization()
                    {
                        Id = item.Id,
                        Date = item.PostDate,
                        VoucherNumber = item.VoucherNumber,
                        VoucherDate = item.VoucherDate,
                        AccountNumber = item.AccountNumber,
                        AccountDescription = item.AccountDescription,
                        CurrencyId = item.CurrencyId,
                        Amount = item.Amount,
                        PostText = item.PostText,
                        JobId = item.JobId,
                        RegistrationDate = item.RegistrationDate,
                        ErrorNumber = item.ErrorNumber,
                        ErrorMessage = item.ErrorMessage
                    };

                    // Each lookup below runs only when the entry has the id and the id is found;
                    // otherwise the field keeps its default and the row is still added.
                    if (item.AccountId != null)
                    {
                        if (accountDict.TryGetValue(item.AccountId.Value, out var accountInfo))
                        {
                            temp.LineNumber = accountInfo.lineNr;

                            if (enum101.TryGetValue(accountInfo.accountType, out var accountTypeString))
                            {
                                temp.AccountType = accountTypeString;
                            }
                        }
                    }

                    if (item.CurrencyId != null)
                    {
                        if (currencyDict.TryGetValue(item.CurrencyId.Value, out var currencyCode))
                        {
                            temp.CurrencyCode = currencyCode;
                        }
                    }

                    if (item.JobId != null)
                    {
                        if (jobDict.TryGetValue(item.JobId.Value, out var jobName))
                        {
                            temp.JobName = jobName;
                        }
                    }

                    // The activity text is built even when the activity is unknown. For example,
                    // activity 12 named "Design" gives "12 - Design", and an unknown activity 12
                    // gives "12 - ".
                    if (item.ActivityId != null)
                    {
                        if (!activityDict.TryGetValue(item.ActivityId.Value, out var activityName))
                        {
                            activityName = string.Empty;
                        }
                        temp.ActivityText = $"{item.ActivityId} - {activityName}";
                    }

                    suggestions.Add(temp);
                }
            });

            if (suggestions == null)
            {
                throw new WorkBookServerException("Failed to get posting suggestions from time entry posting");
            }

            return suggestions;
        }

        /// <summary>
        /// Kept for callers that still use GET; it runs exactly the same path as the POST below.
        /// </summary>
        [Obsolete("GET requests for project posting deprecated as of 13.6. Please use POST request instead.")]
        public async Task<int> Get(TimeEntriesBookingRequest request)
        {
            return await Post(request);
        }

        /// <summary>
        /// Books the time entries and returns the journal number that PostTime passes to the
        /// callback.
        /// </summary>
        public async Task<int> Post(TimeEntriesBookingRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            int? rtn = null;

            // Unlike the previews, this call passes a trailing true argument. The callback only
            // records the journal number and ignores the entry list.
            await PostTime(request.CompanyId, request.EndDate, request.JobId, false, false, (journalNumber, _) =>
            {
                rtn = journalNumber;

                // The callback does no async work, so it returns a completed task.
                return Task.CompletedTask;
            }, true);

            // A null journal number means the callback never ran, so no journal number can be
            // returned.
            if (rtn == null)
            {
                throw new WorkBookServerException("Failed to get journal number from time entry posting");
            }

            return rtn.Value;
        }

        /// <summary>
        /// Counts the time registrations that can be booked without running the posting routine.
        /// </summary>
        public async Task<int> Get(TimeEntriesForBookingCountRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // The last argument is false; the result is the number of ids returned, and an empty
            // list gives 0.
            var ids = await GetTimeRegIds(request.CompanyId, request.EndDate, request.JobId, false);

            return ids.Count;
        }
    }
}
