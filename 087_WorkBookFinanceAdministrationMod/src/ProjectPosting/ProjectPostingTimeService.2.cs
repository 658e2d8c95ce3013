/*
 * Posts a company's time registrations, selected up to an end date and optionally for one job, as
 * a finance journal. PostTime validates finance settings and then, inside one transaction, opens a
 * time journal and claims a capped batch of registrations by stamping them with its number.
 * GetPostingData turns each claimed registration into four posting lines, and
 * ConvertToJournalEntries checks their accounts against GetFinanceAccounts and maps them to
 * journal entries. The entries are bulk inserted before the FinPostJournal procedure runs. Preview
 * modes read the entries back and leave the transaction through a marker exception, while
 * recursive mode queues another booking request as long as registrations remain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Database; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting;

[RequiredRole("2")]
public partial class ProjectPostingTimeService : WorkBookService
{
    /// <param name="callback">Callback for result returning the journal number</param>
    private async Task PostTime(int companyId, DateTime endDate, int? jobId, bool outputOnly = false,
        bool outputOnlySummary = false, Func<int, List<FinanceJournalEntry>, Task> callback = null, bool recursive = false)
    {
        // Summary preview needs the raw rows too, so raw output is switched on alongside the
        // summary preview.
        if (outputOnlySummary)
        {
            outputOnly = true; //Need to output the raw data
        }

        // Preview and recursive batching cannot be combined, and the check fails before any
        // connection or transaction is opened.
        if ((outputOnly | outputOnlySummary) & recursive)
        {
            throw new ArgumentException("Cannot run recursive together with outputOnly", nameof(recursive));
        }

        // Both are assigned inside the transaction lambda and read after it, so they live outside
        // it. data stays null unless a preview ran.
        List<FinanceJournalEntry> data = null;
        int journalNumber = 0;
        try
        {
            // Reuses one connection so the settings check below and the transaction run on the
            // same connection.
            _connectionReuser.ReuseConnection();
            // With RaiseError set, broken finance settings are expected to stop the run before a
            // journal or voucher number is created.
            await ResolveAsync<List<ValidatedFinanceErrors>>(new ValidateFinanceSettingsRequest()
                { CompanyId = companyId, RaiseError = true });

            await CreateTransactionAsync(async () =>
            {
                int maxCount = GetSystemVariable<int>(SystemVariableEnum.MaxTimesPostedAtATimeJobAndProjectPosting);
                var comp = await Db.SingleByIdAsync<Company>(companyId);
                bool allowJournalsWithoutPostings = GetSystemVariable<bool>(SystemVariableEnum.AllowJournalsWithoutPostings);
                // Both company settings are checked before a voucher number is drawn or a journal
                // is opened, so a missing setup consumes neither.
                if (!comp.JournalTypeIDTime.HasValue)
                {
                    throw MessageException(MessageEnum.FinanceSetupMissing, "Company setup, time registration journal");
                }

                if (!comp.FinanceSequenceIDJobClosures.HasValue)
                {
                    throw MessageException(MessageEnum.FinanceSequenceJobClosuresMissing);
                }

                // One voucher number is drawn per run, and every entry of this journal gets it in
                // the loop below.
                string voucherNumber = await ResolveAsync<string>(new VoucherSequenceRequest()
                    { CompanyId = companyId, SequenceId = comp.FinanceSequenceIDJobClosures.Value });

                var journal = await RunInProcessAsync<FinanceJournal>(async () => await ResolveAsync<FinanceJournal>(
                    new FinanceJournalPutInternalRequest()
                    {
                        CompanyId = companyId,
                        HeaderId = comp.JournalTypeIDTime.Value,
                        UseHeaderTemplate = false,
                        SourceType = (int)FinanceJournalTypeEnum.JobOrProject,
                        AddNewEntry = false,
                        AllowAutomaticHeader = true
                    }, HttpMethods.Put));
                journalNumber = journal.JournalNumber;

                IEnumerable<int> timeRegIds = await GetTimeRegIds(companyId, endDate, jobId, raiseError: true);

                // A cap of zero or less means no limit. For example, with a cap of 500 and 800
                // eligible ids, only the first 500 are taken, and the recursive branch at the end
                // queues another run for the rest.
                if (maxCount > 0)
                {
                    timeRegIds = timeRegIds.Take(maxCount);
                }

                var timeregQ = Db.From<TimeRegDTO>();
                timeregQ.WBIn(x => x.Id, timeRegIds);
                // Only rows whose JournalNumber is still 0 are stamped with this journal and the
                // job-closure approval status. Clone keeps that extra filter off timeregQ, which
                // is reused below.
                await Db.WBUpdateOnlyAsync(new TimeRegDTO() { JournalNumber = journal.JournalNumber, ApprovalStatus = (int)ApprovalStatusEnum.JobClosure }, x => new { x.JournalNumber, x.ApprovalStatus }, timeregQ.Clone().Where(x => x.JournalNumber == 0), false);

                // Ids are read back by journal number, so a registration already claimed by
                // another journal is dropped. For example, if 20 of 500 ids were claimed
                // elsewhere, 480 are posted.
                timeregQ.Where(x => x.JournalNumber == journal.JournalNumber);
                timeregQ.Select(x => x.Id);
                timeRegIds = await Db.WBSelectAsync<TimeRegDTO, int>(timeregQ);

                List<TimePostingData> postingData = await GetPostingData(timeRegIds);

                // Every entry gets this journal's number and the shared voucher number before
                // insertion.
                List<FinanceJournalEntry> entries = await ConvertToJournalEntries(postingData);
                foreach (var entry in entries)
                {
                    entry.JournalNumber = journal.JournalNumber;
                    entry.VoucherNumber = voucherNumber;
                }

                await Db.BulkInsertAsync(entries);

                // Unless the system variable allows empty journals, a run that inserted no entries
                // fails here, inside the transaction.
                if (!allowJournalsWithoutPostings && !await Db.ExistsAsync<FinanceJournalEntry>(x=>x.CompanyId == companyId && x.JournalNumber == journal.JournalNumber))
                {
                    throw MessageException(MessageEnum.FinancialPostingMissing);
                }

                // The flags are passed straight to the procedure. The preview flags are the only
                // ones that vary per call.
                using var sp = Db.SqlProc("FinPostJournal",
                    new
                    {
                        CurrentUserID = UserSession.UserId,
                        CompanyID = companyId,
                        JournalNumber = journal.JournalNumber,
                        collectPosts = false,
                        BulkMode = false,
                        deletePostings = true,
                        _outputOnly = outputOnly,
                        _outputOnlySummary = outputOnlySummary,
                        _postingType = (int)PostingRunType.JobOrProject
                    });
                await sp.ExecuteNonQueryAsync();
                // In preview, the entries are read back while still inside the transaction.
                if (outputOnly | outputOnlySummary)
                {
                    data = await Db.SelectAsync<FinanceJournalEntry>(x =>
                        x.CompanyId == companyId && x.JournalNumber == journal.JournalNumber);
                    // This marker exception leaves the transaction body once the preview rows are
                    // captured. The catch below matches only this exact message, so any other
                    // failure still propagates and the callback is skipped.
                    throw new WorkBookServerException("TEST");
                }
            });
        }
        catch (WorkBookServerException e) when(e.Message == "TEST")
        {
        }

        // The callback runs after the transaction, so it sees the journal number and, in preview,
        // the captured rows.
        if (callback != null)
        {
            await callback(journalNumber, data);
        }

        // GetTimeRegIds is asked again after the batch. Any remaining registrations, such as those
        // cut off by the cap, are handed to a background booking request for the same company, end
        // date and job.
        if (recursive && (await GetTimeRegIds(companyId, endDate, jobId)).Count > 0)
        {
            CreateBackgroundWork(new()
            {
                Request = new TimeEntriesBookingRequest()
                {
                    CompanyId = companyId,
                    EndDate = endDate,
                    JobId = jobId
                },
                Verb = HttpMethods.Post,
                ErrorType = CreateTaskErrorType.Complete
            });
        }
    }

    /// <summary>
    /// Maps posting lines one to one onto journal entries, in input order. A line whose account is
    /// absent, unknown or owned by another company stops the whole conversion.
    /// </summary>
    private async Task<List<FinanceJournalEntry>> ConvertToJournalEntries(List<TimePostingData> data)
    {
        // Voucher and registration dates are today's UTC date, while the post date comes from the
        // registration.
        var today = DateTime.UtcNow.Date; //Based on legacy function
        // Build and patch numbers come from the highest build row and are stamped on every entry.
        var version = await Db.SingleAsync(Db.From<WorkBookVersion>().OrderByDescending(x => x.BuildNo));
        // The system default LCID wins. The user's interface LCID is used only when that variable
        // is null.
        var lcid = GetSystemVariable<int?>(SystemVariableEnum.DefaultLCID) ?? UserSession.InterfaceLCID;

        var enumText = await ResolveAsync<wbEnum>(new WBEnumSingleRequest()
        {
            Id = WBEnumsEnum.FinanceJournalSourceType, Value = (int)FinanceJournalTypeEnum.JobOrProject, LCID = lcid
        });
        // Falls back to "Time entry" when no localized description is returned.
        string timeEntryText = enumText?.Description ?? "Time entry";
        // Maps each reference sub type value to its localized text. A sub type without text leaves
        // ReferenceSubTypeDescription null.
        var refSubTypeEnum = (await ResolveAsync<List<wbEnum>>(new WBEnumRequest()
        {
            Id = WBEnumsEnum.FinanceJournalReferenceType, LCID = lcid
        })).ToDictionary(x => x.Value, x => x.Description);


        // Account data is fetched once for all distinct accounts rather than once per line.
        var accounts = await GetFinanceAccounts(data.Where(x =>
            x.AccountId.HasValue
        ).Select(x => x.AccountId.Value));
        var entries = new List<FinanceJournalEntry>();
        foreach (var timePostingData in data)
        {
            if (!timePostingData.AccountId.HasValue)
            {
                throw new WorkBookServerException(
                    $"No valid finance account found when trying to post a time entry with id {timePostingData.ReferenceId} for posting ref sub type {timePostingData.ReferenceSubType}. This should have been caught by validate finance settings!");
            }

            if (!accounts.ContainsKey(timePostingData.AccountId.Value))
            {
                throw new WorkBookServerException(
                    $"Could not find finance account with id {timePostingData.AccountId.Value} when trying to post a time entry with id {timePostingData.ReferenceId} for posting ref sub type {timePostingData.ReferenceSubType}");
            }

            // Item3 of the tuple is the account's company id, which must match the job's company.
            if (accounts[timePostingData.AccountId.Value].Item3 != timePostingData.CompanyId)
            {
                throw new WorkBookServerException(
                    $"Got a finance account with id {timePostingData.AccountId.Value} belonging to a different company when trying to post a time entry with id {timePostingData.ReferenceId} for posting ref sub type {timePostingData.ReferenceSubType}");
            }


            // The nullable currency and amount fields are unwrapped with .Value, so a line from a
            // registration with a null cost or sale throws InvalidOperationException here. A post
            // text of 300 characters keeps its first 250.
            entries.Add(new FinanceJournalEntry()
            {
                CompanyId = timePostingData.CompanyId,
                PostDate = timePostingData.PostDate,
                VoucherDate = today,
                RegistrationDate = today,
                RegistrationResourceId = timePostingData.EmployeeId,
                EntryType = 0,
                AccountNumber = accounts[timePostingData.AccountId.Value].Item1,
                CurrencyId = timePostingData.CurrencyId!.Value,
                AmountCurrency = timePostingData.AmountCurrency!.Value,
                Amount = timePostingData.Amount!.Value,
                PostText = timePostingData.PostText?.Substring(0, Math.Min(250, timePostingData.PostText.Length)),
                AccountId = timePostingData.AccountId,
                AccountDescription = accounts[timePostingData.AccountId.Value].Item2,
                ReferenceType = (int)FinanceJournalReferenceTypeEnum.StateMachine,
                PostSpecId = timePostingData.PostSpecId,
                PostMethodTime = timePostingData.PostMethodTime,
                ReferenceTypeDescription = timeEntryText,
                ReferenceSubType = timePostingData.ReferenceSubType,
                ReferenceSubTypeDescription = refSubTypeEnum.TryGetValue(timePostingData.ReferenceSubType, out var enumTxt)
                    ? enumTxt
                    : null,
                ReferenceId = timePostingData.ReferenceId,
                DatabaseBuildNumber = version.BuildNo,
                DatabasePatchNumber = version.BuildPatch,
                JobId = timePostingData.JobId,
                UpdateResourceId = UserSession.UserId,
                UpdateType = (int)FinanceJournalEntryUpdateType.New,
                ActivityId = timePostingData.ActivityId,
                EmployeeId = timePostingData.EmployeeId,
                DepartmentId = timePostingData.DepartmentId,
                EmployeeDepartmentId = timePostingData.EmployeeDepartmentId
            });
        }

        return entries;
    }

    /// <summary>
    /// Returns a map from account id to number, description, company, type and line number, built
    /// from one batch of account requests.
    /// </summary>
    private async Task<Dictionary<int, (string accountNumber, string description, int CompanyId,
        int accountType, int? lineNr)>> GetFinanceAccounts(IEnumerable<int> accountIds)
    {
        // Distinct keeps one request per account, so the same account on many lines is resolved
        // once.
        var requests = accountIds.Distinct().Select(x => new FinanaceAccountRequest()
        {
            Id = x
        }).ToArray();
        // ToDictionary throws if the batch returns the same account id twice.
        return (await ResolveAsync<List<FinanceAccount>>(requests)).ToDictionary(x => x.Id,
            x => (x.AccountNumber, x.AccountDescription, x.CompanyId, x.AccountType, x.LineNumber));
    }

    /// <summary>
    /// Builds a map from post specification id to a map from system account to finance account id.
    /// GetAccount reads it in GetPostingData.
    /// </summary>
    private async Task<Dictionary<int, Dictionary<PostingConfigurationAccount, int?>>> GetPostingConfigurations(
        IEnumerable<int> postSpecIds)
    {
        var postSpecAccountQ = Db.From<PostSpecificationAccount>();
        postSpecAccountQ.WBIn(x => x.PostSpecificationId, postSpecIds);

        // Rows are grouped by specification. The inner ToDictionary throws if one specification
        // has two rows with the same JobAccountNumber.
        return (await Db.WBSelectAsync(postSpecAccountQ)).GroupBy(x => x.PostSpecificationId).Select(x => new
        {
            x.Key,
            ToDictionary = x.ToDictionary(y => (PostingConfigurationAccount)y.JobAccountNumber, y => y.AccountId)
        }).ToDictionary(x => x.Key, x => x.ToDictionary);
    }

    // Declared in no piece of the class; written from its callers (PostTime above, the left-out ProjectPostingTimeService.JobTimeRegistration.cs): the posting lines of
    // the claimed time registrations, each a signed amount on one account of the job's post specification (GetAccount of
    // ProjectPostingTimeExtensions; ConvertToJournalEntries posts every line as entry type 0). A registration posts its cost
    // to the time cost account against the time debt account, and its sale to the time TALRATOR account against the time
    // TALRATOR revenue account; the system account's number is the line's reference sub type.
    private async Task<List<TimePostingData>> GetPostingData(IEnumerable<int> timeRegIds)
    {
        // Registrations are loaded by id, and then their distinct jobs and those jobs' post
        // specifications are loaded in one query each.
        var timeRegs = await Db.WBSelectByIdsAsync<TimeRegDTO>(x => x.Id, timeRegIds);
        var jobs = (await Db.WBSelectByIdsAsync<Job>(x => x.Id, timeRegs.Select(x => x.JobId).Distinct())).ToDictionary(x => x.Id);
        var postSpecs = await GetPostingConfigurations(jobs.Values.Select(x => x.PostSpecId).Distinct());

        var data = new List<TimePostingData>();
        foreach (var timeReg in timeRegs)
        {
            // Every registration's job must be among the loaded jobs, otherwise the dictionary
            // lookup throws.
            var job = jobs[timeReg.JobId];
            // The local function captures the current job and registration, so each call only
            // varies the account, signs and currency. A missing company department on the job
            // becomes 0.
            void Add(PostingConfigurationAccount account, decimal? amount, decimal? amountCurrency, int? currencyId) =>
                data.Add(new TimePostingData(job.CompanyId, job.Id, timeReg.ResourceId, job.CompanyDepartmentId.GetValueOrDefault(),
                    timeReg.ActivityId, postSpecs.GetAccount(job.PostSpecId, account), amount, timeReg.PostDate, timeReg.Description,
                    timeReg.Id, (int)account, job.PostSpecId, job.PostMethodTime, amountCurrency, currencyId, timeReg.EmployeeDepartmentId));

            // Each registration yields two balanced pairs. For example, cost 100 and sale 150 give
            // +100 and -100 for cost and +150 and -150 for sale, so the four lines sum to zero. A
            // null cost or sale stays null when negated.
            Add(PostingConfigurationAccount.TimeCostAccount, timeReg.Cost, timeReg.CostCurrencyAmount, timeReg.CostCurrencyId);
            Add(PostingConfigurationAccount.TimeDebtAccount, -timeReg.Cost, -timeReg.CostCurrencyAmount, timeReg.CostCurrencyId);
            Add(PostingConfigurationAccount.TimeTALRATORAccount, timeReg.Sale, timeReg.SaleCurrencyAmount, timeReg.SaleCurrencyId);
            Add(PostingConfigurationAccount.TimeTALRATORRevenueAccount, -timeReg.Sale, -timeReg.SaleCurrencyAmount, timeReg.SaleCurrencyId);
        }

        return data;
    }

    private partial struct TimePostingData
    {
        /// <summary>
        /// The get-only identity fields are fixed by the constructor.
        /// </summary>
        public int CompanyId { get; }
        public int JobId { get; }
        public int EmployeeId { get; }
        public int DepartmentId { get; }
        public int ActivityId { get; }

        /// <summary>
        /// The arguments are positional and several share a type. Passing referenceId and
        /// referenceSubType, or amount and amountCurrency, in swapped order would still compile but
        /// post wrong values.
        /// </summary>
        public TimePostingData(int companyId, int jobId, int employeeId, int departmentId, int activityId, int? accountId,
            decimal? amount, DateTime postDate, string postText, int referenceId, int referenceSubType,
            int postSpecId, int postMethodTime, decimal? amountCurrency, int? currencyId, int? employeeDepartmentId)
        {
            CompanyId = companyId;
            JobId = jobId;
            EmployeeId = employeeId;
            DepartmentId = departmentId;
            ActivityId = activityId;
            AccountId = accountId;
            PostDate = postDate;
            PostText = postText;
            Amount = amount;
            ReferenceId = referenceId;
            ReferenceSubType = referenceSubType;
            PostSpecId = postSpecId;
            PostMethodTime = postMethodTime;
            AmountCurrency = amountCurrency;
            CurrencyId = currencyId;
            EmployeeDepartmentId = employeeDepartmentId;
        }
    }
}
