/*
 * Approves time entries, either by explicit entry id or by whole resource-day periods, and runs
 * the automatic approval pass. Day approval first compares logged hours with daily capacity
 * (normal plus holiday hours), where it may demand a comment or refuse a shortfall. It then
 * optionally deletes zero-hour entries, approves what the data context reports as approvable and
 * marks the days complete. The approval paths here all end in ApproveTimeEntries, which adds
 * author approver rows, regenerates generic approvers and runs the shared approve routine inside
 * one transaction. Afterwards approver initials are rewritten, a confirmation log may be written
 * and change messages are pushed to the acting user. The automatic pass filters companies, price
 * lists and filled timesheets, then approves in batches as a configured or fallback admin user.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Text;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.Properties; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions.Approve;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Settings.DataAccess.PriceLists;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.Shared.ServiceModel.ApiResponse.PersonalExpense.TimeEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.ApprovalFlow;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic
{
    public class TimeEntryApprovalLogic : ITimeEntryApprovalLogic
    {

        /// <summary>
        /// Source of the time-entry, capacity, approval-record and employee reads and writes in
        /// this class; only price-list data comes from _dbPriceListContext.
        /// </summary>
        private readonly ITimeEntryApprovalDbContext _dbContext;
        /// <summary>
        /// Read only in GetTimeEntriesWithValidPriceList, to get each job's price-list activities
        /// with their start dates.
        /// </summary>
        private readonly IPriceListDataDbContext _dbPriceListContext;
        /// <summary>
        /// Reads per-company boolean settings such as below-nominal blocking and activity
        /// restriction; the same instance is also handed to the confirmation-log logic.
        /// </summary>
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
        /// <summary>
        /// Created in the constructor rather than injected; it writes confirmation records for
        /// status-10 entries when the caller confirms the policy.
        /// </summary>
        private readonly IConfirmationLogLogic _confirmationLogic;
        private readonly ICostingCodeCostEntryValidator _costingCodeEntryValidator;
        /// <summary>
        /// Turns MessageEnum values into exceptions that the methods here throw; nothing in this
        /// class catches them.
        /// </summary>
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// Supplies system variables, request dispatch through ResolveAsync, push messages to users
        /// and the transaction wrapper used around approvals.
        /// </summary>
        private readonly PelreTiaService _wbService;
        private readonly IUserSessionProviderAsync _wbUserSession;
        /// <summary>
        /// Consulted only when the automatic-approval user system variable is 0.
        /// </summary>
        private readonly IUserRepository _userRepository;
        /// <summary>
        /// Used only to resolve activity visualizations for the price-list check.
        /// </summary>
        private readonly PelreTiaResolver _workBookResolver;
        /// <summary>
        /// Delay used by the automatic pass when the caller passes null; it is turned into a
        /// negative number before use.
        /// </summary>
        private const int TIME_ENTRY_DELAY_MINUTES = 30;
        /// <summary>
        /// Chunk size for both the price-list check and the approval calls of the automatic pass;
        /// each company's entries are split into chunks of at most this many.
        /// </summary>
        private const int TIME_ENTRY_APPROVAL_BATCH_COUNT = 1000;

        public TimeEntryApprovalLogic(ITimeEntryApprovalDbContext dbContext,
            IPriceListDataDbContext priceListDbContext,
            IConfirmationLogDbContext dbContextConfirmationLog,
            ICostingCodeCostEntryValidator costingCodeEntryValidator,
            IMessageProvider messageProvider,
            PelreTiaService wbService,
            IUserSessionProviderAsync wbUserSession,
            IConfigurationFromDbGetter configurationFromDbGetter,
            IUserRepository userRepository,
            PelreTiaResolver workBookResolver)
        {
            _dbContext = dbContext;
            _dbPriceListContext = priceListDbContext;
            _configurationFromDbGetter = configurationFromDbGetter;
            _costingCodeEntryValidator = costingCodeEntryValidator;
            _messageProvider = messageProvider;
            _wbService = wbService;
            _wbUserSession = wbUserSession;
            _userRepository = userRepository;
            _workBookResolver = workBookResolver;


            // The confirmation logic shares this instance's configuration getter and session
            // provider, so it acts as the same user.
            _confirmationLogic = new ConfirmationLogLogic(dbContextConfirmationLog, configurationFromDbGetter, wbUserSession);
        }

        /// <summary>
        /// Returns true or throws. The validator reports each job or task id as a key mapped to a
        /// validity flag, and the failing keys become the text of the error message.
        /// </summary>
        public async Task<bool> ValidateCostingCodesOnTimeEntries(IEnumerable<int> ids)
        {
            // Loads the job and optional task of each requested entry; entries without a task only
            // contribute their job.
            var jobAndTask = await _dbContext.GetTimeEntryIds(ids);
            var validatedCostingCodesOnJobs =
                await _costingCodeEntryValidator.ValidateJobsCostingCode(jobAndTask.Select(x => x.JobId).Distinct().OrderBy(x => x).ToList());
            // Only entries that have a task are checked here, with the manual expense-type access
            // setting.
            var validatedCostingCodesOnTasks =
                await _costingCodeEntryValidator.ValidateTasksCostingCode(jobAndTask.Where(x => x.TaskId.HasValue).Select(x => x.TaskId.Value).Distinct().OrderBy(x => x).ToList(), Shared.Constants.CostingCodeExpenseTypeAccess.Manual);
            // ServiceStack's Join gives e.g. "7, 9" when jobs 7 and 9 map to false, and an empty
            // string when none fail.
            var jobsCostingCodeErrors = validatedCostingCodesOnJobs.Where(x => !x.Value).Select(x => x.Key).Join(", ");
            var tasksCostingCodeErrors = validatedCostingCodesOnTasks.Where(x => !x.Value).Select(x => x.Key).Join(", ");

            // The most specific message comes first: when both jobs and tasks fail, one exception
            // names both lists; otherwise only the failing side is reported.
            if (validatedCostingCodesOnJobs.Any() && validatedCostingCodesOnTasks.Any()
                && validatedCostingCodesOnJobs.ContainsValue(false) && validatedCostingCodesOnTasks.ContainsValue(false))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryCostingCodeErrorForJobAndTasks, jobsCostingCodeErrors, tasksCostingCodeErrors);
            if (validatedCostingCodesOnJobs.Any() && validatedCostingCodesOnJobs.ContainsValue(false))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryCostingCodeErrorForJobs, jobsCostingCodeErrors);
            if (validatedCostingCodesOnTasks.Any() && validatedCostingCodesOnTasks.ContainsValue(false))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryCostingCodeErrorForTask, tasksCostingCodeErrors);

            return true;
        }

        /// <summary>
        /// Splits mixed requests: those without an Id are approved as resource-day periods, the
        /// rest by entry id. Every key in the result maps to true; approved and deleted entries are
        /// both reported, and an id in both sets simply stays true.
        /// </summary>
        public async Task<IDictionary<int, bool>> ApproveTimeEntryDayApprovalApproveCombination(
            IEnumerable<(int? Id, int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate, string Comment)> requests,
            bool? confirmPolicy)
        {
            var authenticatedUserId = (await _wbUserSession.GetUserSessionAsync()).UserId;
            var returnData = new Dictionary<int, bool>();

            var idlessRequests = requests.Where(x => x.Id == null).Select(x => (x.ResourceId, x.RegistrationDate, x.RegistrationEndDate, x.Comment));
            var idRequests = requests.Where(x => x.Id != null).Select(x => x.Id.Value);
            // Day approval runs first, so its comment and below-hours checks can throw before any
            // id-based entry is approved.
            var (approvableTimeEntriesDay, removedTimeEntries) = await ApproveTimeEntryDayApprovalApproveDays(idlessRequests, confirmPolicy);
            var approvableTimeEntries = approvableTimeEntriesDay.Union(await ApproveTimeEntryDayApprovalApproveItems(idRequests, confirmPolicy));
            // Removed entries are passed as null here, so this method sends no "Remove" push for
            // them; they only appear in the returned dictionary.
            await HandleApprovalNotifications(approvableTimeEntries, null);
            foreach (var toApprove in approvableTimeEntries)
                returnData[toApprove.Id] = true;

            foreach (var toRemove in removedTimeEntries)
                returnData[toRemove.Id] = true;

            return returnData;
        }

        /// <summary>
        /// Approves entries by id. Every requested id must still exist: requesting 4, 9 and 12 when
        /// 12 is gone throws a concurrency error before anything is written.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> ApproveTimeEntryDayApprovalApproveItems(IEnumerable<int> toApprove, bool? confirmPolicy)
        {
            var toApproveTimeEntries = await _dbContext.GetTimeEntryIds(toApprove);
            var toApproveIds = toApproveTimeEntries.ToDictionary(x => x.Id, x => x);
            if (toApprove.Any(x => !toApproveIds.ContainsKey(x)))
                throw _messageProvider.MessageException(MessageEnum.ConcurrencyExceptionOnRead);

            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;
            var now = DateTime.UtcNow;
            // Each entry is validated as a single day, with no end date, carrying its own id.
            await ValidateTimeEntryAllowed(toApproveTimeEntries.Select(x => ((int?)x.Id, x.ResourceId, x.RegistrationDate, (DateTime?)null)));
            // The data context decides which loaded entries can be approved; only these are
            // approved, logged and returned.
            var approvableTimeEntries = await _dbContext.LoadApprovableTimeEntries(toApproveTimeEntries);
            var approvableTimeEntryIds = approvableTimeEntries.Select(x => x.Id);
            // GetValueOrDefault turns a null status into 0, so entries without a status are never
            // logged; the query is deferred and evaluated where it is used.
            var status10ApprovedTimeEntries = approvableTimeEntries.Where(x => x.ApprovalStatus.GetValueOrDefault() == 10).Select(x => x.Id);

            if (approvableTimeEntryIds.Any())
                await ApproveTimeEntries(approvableTimeEntries, currentUser, now);

            // Called unconditionally, also when no entry was approvable.
            await UpdateApproverInitials(approvableTimeEntryIds);

            // A null confirmPolicy counts as false, so confirmations are written only on an
            // explicit true.
            if (status10ApprovedTimeEntries.Any() && (confirmPolicy ?? false))
            {
                await _confirmationLogic.LogResourceConfirmation(status10ApprovedTimeEntries);
            }

            return approvableTimeEntries;
        }

        /// <summary>
        /// Approves whole days per resource and returns the approved entries plus any zero-hour
        /// entries that were deleted.
        /// </summary>
        public async Task<(IEnumerable<TimeRegDTO> approvableTimeEntries, IEnumerable<TimeRegDTO> removedTimeEntries)> ApproveTimeEntryDayApprovalApproveDays(
            IEnumerable<(int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate, string Comment)> toApprove, bool? confirmPolicy)
        {
            // A null end date means a single day and passes; a range whose end day is before its
            // start day throws.
            if (toApprove.Any(x => x.RegistrationEndDate.HasValue && x.RegistrationEndDate.Value < x.RegistrationDate))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryDateRangeEndBeforeStart);
            
            // Periods are validated without an entry id and with their end date kept.
            await ValidateTimeEntryAllowed(toApprove.Select(x => ((int?)null, x.ResourceId, x.RegistrationDate, x.RegistrationEndDate)));
            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;
            var now = DateTime.UtcNow;
            // The description record carries the caller's comment; because CheckBelowHours accepts
            // it as a plain period, the same sequence serves both checks.
            var convertedPeriods = toApprove.Select(x => new
                TimeEntryDayApprovalInputDescription(x.ResourceId, x.RegistrationDate, x.RegistrationEndDate, x.Comment));

            var timeEntries = await _dbContext.LoadMultiPeriodTimeEntries(convertedPeriods);
            // Both lookups are grouped by resource, so a capacity check can fetch one employee's
            // days in one step.
            var capacitiesDictionary = (await _dbContext.LoadMultiPeriodCapacity(convertedPeriods))
                .GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<Capacity>);
            var timeEntriesDictionary = timeEntries.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<TimeRegDTO>);

            // Both checks throw on failure and run before any delete, approval or completion mark,
            // so a rejected request is stopped before this method writes anything.
            await CheckCommentRequired(convertedPeriods, capacitiesDictionary, timeEntriesDictionary);
            await CheckBelowHours(convertedPeriods, capacitiesDictionary, timeEntriesDictionary);

            // Deletion happens only when the system variable is set; the deleted DTOs are returned
            // so callers can push removals.
            var removedTimeEntries = await RemoveEmptyTimeEntry(timeEntries);
            var approvableTimeEntries = await _dbContext.LoadApprovableTimeEntries(timeEntries);
            var approvableTimeEntryIds = approvableTimeEntries.Select(x => x.Id);
            var status10ApprovedTimeEntries = approvableTimeEntries.Where(x => x.ApprovalStatus.GetValueOrDefault() == 10).Select(x => x.Id);

            if (approvableTimeEntryIds.Any())
                await ApproveTimeEntries(approvableTimeEntries, currentUser, now);

            // Called for all requested periods, however many of their entries were approvable.
            await _dbContext.MarkTimeEntriesDailyApprovalsComplete(convertedPeriods, currentUser, now);
            await UpdateApproverInitials(approvableTimeEntryIds);
            if (status10ApprovedTimeEntries.Any() && (confirmPolicy ?? false))
            {
                await _confirmationLogic.LogResourceConfirmation(status10ApprovedTimeEntries);
            }

            return (approvableTimeEntries, removedTimeEntries);
        }

        /// <summary>
        /// Rejects reversed ranges, then asks without any comment text whether approving these
        /// periods would need one.
        /// </summary>
        public async Task<bool> TimeEntryPeriodApprovalIsCommentRequired(IEnumerable<(int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate)> periods)
        {
            if (periods.Any(x => x.RegistrationEndDate.HasValue && x.RegistrationEndDate.Value < x.RegistrationDate))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryDateRangeEndBeforeStart);
            
            return await TimeEntryPeriodApprovalIsCommentRequired(periods.Select(x => new TimeEntryDayApprovalInput(x.ResourceId, x.RegistrationDate, x.RegistrationEndDate)));
        }

        private async Task<bool> TimeEntryPeriodApprovalIsCommentRequired(IEnumerable<TimeEntryDayApprovalInput> periods)
        {
            // When the allowed-shortfall system variable is unset, the answer is false and no
            // capacity or entry data is loaded.
            var allowedSlack = _wbService.GetSystemVariable<decimal?>(SystemVariableEnum.TimeEntryAllowedNormalBelowDailyHours);
            if (allowedSlack == null)
                return false;

            var capacities = await _dbContext.LoadMultiPeriodCapacity(periods);
            var timeEntries = await _dbContext.LoadMultiPeriodTimeEntries(periods);
            var capacitiesDictionary = capacities.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<Capacity>);
            var timeEntriesDictionary = timeEntries.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<TimeRegDTO>);

            return TimeEntryPeriodApprovalIsCommentRequiredInternal(periods, allowedSlack, capacitiesDictionary, timeEntriesDictionary);
        }

        /// <summary>
        /// Returns true or throws. The blank-comment test and the shortfall test are independent:
        /// one period without a comment plus a shortfall for any requested employee is enough to
        /// throw, and when every comment is filled the shortfall is never evaluated.
        /// </summary>
        public async Task<bool> CheckCommentRequired(IEnumerable<TimeEntryDayApprovalInputDescription> periods,
            IDictionary<int, ICollection<Capacity>> capacitiesDictionary, IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary)
        {
            // A null value is not short-circuited here; the internal method then returns false.
            var allowedSlack = _wbService.GetSystemVariable<decimal?>(SystemVariableEnum.TimeEntryAllowedNormalBelowDailyHours);

            if (periods.Any(x => string.IsNullOrWhiteSpace(x.Description)) &&
                TimeEntryPeriodApprovalIsCommentRequiredInternal(periods, allowedSlack, capacitiesDictionary, timeEntriesDictionary))
                throw _messageProvider.MessageException(MessageEnum.TimeEntryBelowNormalHoursCommentRequired);

            return true;
        }

        /// <summary>
        /// True when the slack is set and some period's employee has a capacity day where logged
        /// hours plus slack stay below normal plus holiday hours. With slack 0.5 and capacity 7.5:
        /// logged 6.5 gives 7.0 &lt; 7.5, so true; logged 7 gives 7.5, which is not below, so
        /// false. All loaded days of that employee are scanned, not only the period's own days.
        /// </summary>
        private bool TimeEntryPeriodApprovalIsCommentRequiredInternal(IEnumerable<TimeEntryDayApprovalInput> periods, decimal? allowedSlack,
            IDictionary<int, ICollection<Capacity>> capacitiesDictionary, IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary)
        {
            return allowedSlack != null && periods.Any(period =>
                PerformCapacityUsageCheckAnyInvalidPeriodsWithDictionary(period.EmployeeId, capacitiesDictionary, timeEntriesDictionary, allowedSlack.Value)
            );
        }

        /// <summary>
        /// Returns true or throws. Only employees whose company sets BlockBelowNominalHours are
        /// checked, with zero slack, so capacity 8 with 7.75 logged on any loaded day throws.
        /// </summary>
        public async Task<bool> CheckBelowHours(IEnumerable<TimeEntryDayApprovalInput> periods,
            IDictionary<int, ICollection<Capacity>> capacitiesDictionary, IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary)
        {
            // Keyed by employee id; every period's employee must be in it, because the indexer in
            // the loop throws on a missing key.
            var employeeData = (await _dbContext.LoadEmployees(periods.Select(x => x.EmployeeId))).ToDictionary(x => x.Id, x => x);
            var companyBlockedBelowDaily = new HashSet<int>();
            // The company setting is read once per distinct company rather than once per period.
            employeeData.Values.Select(x => x.CompanyId).ToWBHashSet().Where(companyId => _configurationFromDbGetter.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.BlockBelowNominalHours)).Each(companyId => companyBlockedBelowDaily.Add(companyId));
            foreach (var period in periods)
            {
                if (!companyBlockedBelowDaily.Contains(employeeData[period.EmployeeId].CompanyId))
                    continue;
                
                if (PerformCapacityUsageCheckAnyInvalidPeriodsWithDictionary(period.EmployeeId, capacitiesDictionary, timeEntriesDictionary, 0))
                    throw _messageProvider.MessageException(MessageEnum.TimeEntryBelowNominalHoursNotAllowed);
            }
            return true;
        }

        /// <summary>
        /// Deletes zero-hour entries only when the system variable allows it and returns what the
        /// data context deleted; otherwise returns an empty array and deletes nothing.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> RemoveEmptyTimeEntry(IEnumerable<TimeRegDTO> timeEntries)
        {
            if (_wbService.GetSystemVariable<bool>(SystemVariableEnum.TimeEntryDailyApprovalRemoveZeroHourTimeEntries))
                return await _dbContext.DeleteEmptyTimeEntries(timeEntries);

            return Array.Empty<TimeRegDTO>();
        }

        /// <summary>
        /// With no capacity rows at all nothing can be short. An employee missing from a dictionary
        /// gets an empty list: without capacity days that yields false, and without entries every
        /// capacity day whose target exceeds the slack counts as short.
        /// </summary>
        private bool PerformCapacityUsageCheckAnyInvalidPeriodsWithDictionary(int employeeId, IDictionary<int, ICollection<Capacity>> capacitiesDictionary,
            IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary, decimal allowedSlack)
        {
            if (capacitiesDictionary.Count == 0)
                return false;

            var capacities = capacitiesDictionary.TryGetValue(employeeId, out var capacityValue) ? capacityValue : new List<Capacity>();
            var timeEntries = timeEntriesDictionary.TryGetValue(employeeId, out var timeEntryValue) ? timeEntryValue : new List<TimeRegDTO>();
            return PerformCapacityUsageCheckAnyInvalidPeriods(capacities, timeEntries, allowedSlack);
        }

        /// <summary>
        /// Asks for the first short day only, since existence is all that matters here.
        /// </summary>
        private bool PerformCapacityUsageCheckAnyInvalidPeriods(ICollection<Capacity> capacities, ICollection<TimeRegDTO> timeEntries, decimal allowedSlack)
        {
            return PerformCapacityUsageCheckFindInvalidPeriods(capacities, timeEntries, allowedSlack, true).Count > 0;
        }

        /// <summary>
        /// Looks up the employee's capacity and all of its loaded entries, and judges the given
        /// subset against them.
        /// </summary>
        private IReadOnlyCollection<TimeRegDTO> PerformCapacityUsageCheckFindValidTimeEntriesWithDictionary(int employeeId,
            IReadOnlyCollection<TimeRegDTO> timeEntriesToCheck, IDictionary<int, ICollection<Capacity>> capacitiesDictionary,
            IDictionary<int, ICollection<TimeRegDTO>> timeEntriesDictionary, decimal allowedSlack)
        {
            var timeEntries = timeEntriesToCheck;
            var capacities = capacitiesDictionary.TryGetValue(employeeId, out var capacityValue) ? capacityValue : new List<Capacity>();
            var allEmployeeTimeEntries = timeEntriesDictionary.TryGetValue(employeeId, out var timeEntryValue) ? timeEntryValue : new List<TimeRegDTO>();
            return PerformCapacityUsageCheckFindValidTimeEntries(timeEntries, capacities, allEmployeeTimeEntries, allowedSlack);
        }

        /// <summary>
        /// A day's validity comes from all of the employee's loaded entries while only the given
        /// ones are filtered. With capacity 8, a given 3-hour entry and another loaded 5-hour entry
        /// on the same day, the day totals 8 and the given entry is kept. Null entries are dropped.
        /// </summary>
        private IReadOnlyCollection<TimeRegDTO> PerformCapacityUsageCheckFindValidTimeEntries(IReadOnlyCollection<TimeRegDTO> timeEntriesToCheck,
            ICollection<Capacity> capacities, ICollection<TimeRegDTO> timeEntries, decimal allowedSlack)
        {
            var invalidDates = PerformCapacityUsageCheckFindInvalidPeriods(capacities, timeEntries, allowedSlack, false);
            return timeEntriesToCheck.Where(x => x != null && !invalidDates.Contains(x.RegistrationDate)).ToList();
        }

        /// <summary>
        /// Returns the capacity dates on which logged hours plus slack fall below the day's target,
        /// or at most one such date when returnFirst is set.
        /// </summary>
        private HashSet<DateTime> PerformCapacityUsageCheckFindInvalidPeriods(ICollection<Capacity> capacities, ICollection<TimeRegDTO> timeEntries,
            decimal allowedSlack, bool returnFirst)
        {
            var invalidDates = new HashSet<DateTime>();
            // Two capacity rows with the same DayDate make ToDictionary throw, so one row per date
            // per employee is required. Dates match entry RegistrationDate values by exact
            // DateTime equality.
            var capacityByDate = capacities.Where(x => x != null).ToDictionary(x => x.DayDate, x => x);
            // Hours are summed per registration date; null Hours count as 0.
            var timeByDate = timeEntries.Where(x => x != null).GroupBy(x => x.RegistrationDate).ToDictionary(g => g.Key, g => g.Sum(x => x.Hours ?? 0m));
            foreach (var capacity in capacityByDate)
            {
                // Holiday hours count toward the day's target.
                var normalCapacity = capacity.Value.HoursNormal + capacity.Value.HoursHoliday;
                var timeEntearedCapacity = timeByDate.TryGetValue(capacity.Key, out var val) ? val : 0m;
                // Strictly below: meeting the target exactly is valid. With slack 0 and a target
                // of 7.5, logging 7.5 passes and 7.25 marks the day.
                if (timeEntearedCapacity + allowedSlack < normalCapacity)
                {
                    invalidDates.Add(capacity.Key);
                    // Stops at the first short day in dictionary order, so which date is returned
                    // is not specified.
                    if (returnFirst)
                        break;
                }
            }

            return invalidDates;
        }

        /// <summary>
        /// Persists the daily approval records already changed by GetApprovalRecords, then
        /// un-completes and approves the flagged days and pushes the results.
        /// </summary>
        public async Task<IEnumerable<TimeRegistrationDailyApproval>> UpdateApprovals(
            IDictionary<int, TimeRegistrationDailyApproval> approvalRecords, HashSet<int> markedAsComplete, HashSet<int> markedAsNotComplete,
            DateTime now, bool? confirmPolicy)
        {
            // A null or empty dictionary returns an empty list without reading the session.
            if (approvalRecords == null || approvalRecords.Count == 0)
                return new List<TimeRegistrationDailyApproval>();

            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;
            // Each record is validated as a single day with no entry id.
            await ValidateTimeEntryAllowed(approvalRecords.Values.Select(x => ((int?)null, x.EmployeeId, x.Date, (DateTime?)null)));
            await _dbContext.UpdateDailyApprovals(approvalRecords.Values);
            // Entries of records that were un-completed are marked not complete; the call is
            // skipped when that set is empty.
            var timeEntriesNotComplete = markedAsNotComplete.Any() ? await _dbContext.MarkTimeEntriesNotComplete(
                approvalRecords.Values.Where(x => markedAsNotComplete.Contains(x.Id)), currentUser, now) : new List<TimeRegDTO>();
            // Completed records go through full day approval, each as a single day with its stored
            // comment, so the comment and below-hours checks apply to them.
            var (timeEntriesComplete, removedTimeEntries) = markedAsComplete.Any()
                ? await ApproveTimeEntryDayApprovalApproveDays(approvalRecords.Values.Where(x => markedAsComplete.Contains(x.Id))
                    .Select(x => (x.EmployeeId, x.Date, (DateTime?)null, x.Comment)), confirmPolicy)
                : (new List<TimeRegDTO>(), new List<TimeRegDTO>());

            // Approved and un-completed entries are pushed together; deleted zero-hour entries are
            // pushed as removals.
            await HandleApprovalNotifications(timeEntriesComplete.Union(timeEntriesNotComplete), removedTimeEntries);

            // Returns every record, including those whose state did not change.
            return approvalRecords.Values.ToList();
        }

        /// <summary>
        /// Finds each requested item's existing daily approval record, first by id and then by
        /// resource and day for the rest, and applies the requested completion and comment changes
        /// in memory. Nothing is saved here; the changed records and the two id sets feed
        /// UpdateApprovals.
        /// </summary>
        public async Task<(IDictionary<int, TimeRegistrationDailyApproval> ApprovalRecords, HashSet<int> MarkedAsComplete, HashSet<int> MarkedAsNotComplete)> GetApprovalRecords(
            IEnumerable<TimeEntryApprovalDayItem> recordsToLoad, DateTime now)
        {
            var existingRecords = await _dbContext.LoadDailyApprovals(recordsToLoad.Select(x => x.Id));
            var approvalRecords = existingRecords.ToDictionary(x => x.Id, x => x);
            // Only items not found by id that carry both a resource and a date are looked up by
            // day; .Date drops the time of day.
            var approvalsToLoad =
                recordsToLoad.Where(x => !approvalRecords.ContainsKey(x.Id) && x.ResourceId.HasValue && x.Date.HasValue).Select(x => (x.ResourceId.Value, x.Date.Value.Date))
                    .ToList();
            var markedAsComplete = new HashSet<int>();
            var markedAsNotComplete = new HashSet<int>();
            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;

            foreach (var recordToLoad in recordsToLoad.Where(recordToLoad => approvalRecords.ContainsKey(recordToLoad.Id)))
            {
                HandleApprovalItem(recordToLoad, approvalRecords[recordToLoad.Id], now, currentUser, ref markedAsComplete, ref markedAsNotComplete);
            }

            if (approvalsToLoad.Any())
            {
                // The dates are checked with SqlParametersValidator before the lookup by date.
                SqlParametersValidator.ValidateDateTime(approvalsToLoad.Select(x => ((DateTime?)x.Item2, "Date")).ToArray());
                existingRecords = await _dbContext.LoadDailyApprovalsByDate(approvalsToLoad);
                // Keyed by employee and date; the request key uses .Date, so a record matches only
                // when its stored date has no time part.
                var approvalRecordsNonId = existingRecords.ToDictionary(x => (x.EmployeeId, x.Date), x => x);
                foreach (var recordToLoad in recordsToLoad.Where(recordToLoad => recordToLoad.ResourceId.HasValue && recordToLoad.Date.HasValue
                    && approvalRecordsNonId.ContainsKey((recordToLoad.ResourceId.Value, recordToLoad.Date.Value.Date))))
                {
                    HandleApprovalItem(recordToLoad, approvalRecordsNonId[(recordToLoad.ResourceId.Value, recordToLoad.Date.Value.Date)], now, currentUser, ref markedAsComplete, ref markedAsNotComplete);
                }

                // Records found by day are merged under their own id, so the final dictionary
                // covers both ways of finding a record.
                foreach (var newRecord in approvalRecordsNonId.Values)
                    approvalRecords[newRecord.Id] = newRecord;
            }

            // One record per requested item is required. Three items, one found by id, one found
            // by day and one with no record give 2 ≠ 3 and throw; two items pointing at the same
            // record also fail this count.
            if (recordsToLoad.Count() != approvalRecords.Count())
                throw _messageProvider.MessageException(MessageEnum.ConcurrencyExceptionOnRead);

            return (approvalRecords, markedAsComplete, markedAsNotComplete);
        }

        /// <summary>
        /// A null Completed leaves the completion state alone; a request that matches the current
        /// state changes nothing and adds the id to neither set.
        /// </summary>
        private void HandleApprovalItem(TimeEntryApprovalDayItem recordToLoad, TimeRegistrationDailyApproval approvalRecord, DateTime now, int currentUser, ref HashSet<int> markedAsComplete,
            ref HashSet<int> markedAsNotComplete)
        {
            if (recordToLoad.Completed.HasValue)
            {
                // Completing stamps the time and the acting user; un-completing clears both.
                if (recordToLoad.Completed.Value && !approvalRecord.Completed)
                {
                    markedAsComplete.Add(approvalRecord.Id);
                    approvalRecord.Completed = true;
                    approvalRecord.CompletedDate = now;
                    approvalRecord.CompletedResourceId = currentUser;
                }
                else if (!recordToLoad.Completed.Value && approvalRecord.Completed)
                {
                    markedAsNotComplete.Add(approvalRecord.Id);
                    approvalRecord.Completed = false;
                    approvalRecord.CompletedDate = null;
                    approvalRecord.CompletedResourceId = null;
                }
            }

            // A non-blank comment always replaces the stored one; a blank comment clears it only
            // when the record sits in the not-complete set, that is, when it has been
            // un-completed.
            if (!string.IsNullOrWhiteSpace(recordToLoad.Comment))
            {
                approvalRecord.Comment = recordToLoad.Comment;
            }
            else if (recordToLoad.Completed.HasValue && !recordToLoad.Completed.Value && markedAsNotComplete.Contains(approvalRecord.Id))
            {
                approvalRecord.Comment = null;
            }

        }

        #region handlers and helpers

        /// <summary>
        /// Rewrites each entry's approver and author text from resource initials; all resource ids
        /// are gathered first so the initials come from a single query.
        /// </summary>
        public async Task<bool> UpdateApproverInitials(IEnumerable<int> affectedTimeentries)
        {
            var approvalResources = await _dbContext.GetTimeEntryApproverInitials(affectedTimeentries);
            var resourceIds = new HashSet<int>();
            
            // Each row holds an entry id, its approver resource ids and its author resource ids.
            foreach (var (_, approvers, authors) in approvalResources)
            {
                resourceIds.UnionWith(approvers);
                resourceIds.UnionWith(authors);
            }

            var resourceDataCollection = await _dbContext.LoadResourceInitials(resourceIds);
            var resourceData = resourceDataCollection.ToDictionary(x => x.Id, x => x.Initials);
            
            // Item2 and Item3 are the approver and author lists deconstructed above, written as
            // two separate strings.
            return await _dbContext.UpdateTimeEntryApprovedList(approvalResources.Select(x => (x.Id, BuildApprovalData(x.Item2.ToList(), resourceData), BuildApprovalData(x.Item3.ToList(), resourceData))));
        }
        
        /// <summary>
        /// Keeps the input order and skips ids without initials: ids [3, 8, 5] with initials only
        /// for 3 and 5 give "AB, CD" for initials AB and CD.
        /// </summary>
        private string BuildApprovalData(List<int> resourceIds, Dictionary<int, string> resourceData)
        {
            var builder = new StringBuilder();
            var first = true;
            for (int j = 0; j < resourceIds.Count; j++)
            {
                if (!resourceData.ContainsKey(resourceIds[j]))
                    continue;
                
                if (first)
                    first = false;
                else
                    builder.Append(", ");
                builder.Append(resourceData[resourceIds[j]]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Pushes approval results to the acting user and, when entries were approved, may remove
        /// the user's approval conversation and announce that removal too.
        /// </summary>
        public async Task<bool> HandleApprovalNotifications(IEnumerable<TimeRegDTO>? approvableTimeEntries, IEnumerable<TimeRegDTO>? removedTimeEntries)
        {
            // Null approved entries yield no ids, so the conversation removal is not attempted.
            var approvableTimeEntryIds = approvableTimeEntries?.Select(x => x.Id) ?? new List<int>();
            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;
            var jobIds = new HashSet<int>();
            int? conversationId = null;

            if (approvableTimeEntryIds.Any())
            {
                // The call returns an id only when it actually removed a conversation; otherwise
                // no conversation messages follow.
                var removedConversation = await RemoveTimeEntryApprovalConversation();
                conversationId = removedConversation;
            }

            if (approvableTimeEntries != null && approvableTimeEntries.Any())
            {
                // One push message per call carries an item per entry, tagged "Approve" for
                // approved entries and "Remove" for deleted ones below.
                _wbService.SendToUser(currentUser, "TimeEntryUpdated",
                    approvableTimeEntries.Select(x => new
                    {
                        Id = x.Id,
                        SequenceNumber = x.SequenceNumber,
                        RegistrationDate = x.RegistrationDate,
                        JobId = x.JobId,
                        TaskId = x.TaskId,
                        ApprovalStatus = x.ApprovalStatus,
                        CrudOperation = "Approve"
                    }));
            }

            if (removedTimeEntries != null && removedTimeEntries.Any())
            {
                _wbService.SendToUser(currentUser, "TimeEntryUpdated",
                    removedTimeEntries.Select(x => new
                    {
                        Id = x.Id,
                        SequenceNumber = x.SequenceNumber,
                        RegistrationDate = x.RegistrationDate,
                        JobId = x.JobId,
                        TaskId = x.TaskId,
                        ApprovalStatus = x.ApprovalStatus,
                        CrudOperation = "Remove"
                    }));
            }

            // approvableTimeEntries is non-null here, because a conversation id is only set after
            // approved entries were found; 138 is the same reference type that
            // RemoveTimeEntryApprovalConversation looks up.
            if (conversationId.HasValue)
            {
                _wbService.SendToUser(currentUser, "ConversationApprovalNotification",
                    new { Id = conversationId.Value, ConversationId = conversationId.Value, ReferenceType = 138, CrudOperation = "Remove" });
                _wbService.SendToUser(currentUser, "ApprovalsUpdated",
                    approvableTimeEntries.Select(x => new { Id = x.Id, ConversationId = conversationId, ReferenceType = 138, CrudOperation = "Remove" }));
            }

            if (jobIds.Any())
                await _wbService.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Job.Virtualization.JobKeyFiguresNotificationRequest() { JobIds = jobIds });

            return true;
        }

        /// <summary>
        /// Removes the acting user's conversation for reference type 138 and returns its id, or
        /// null when nothing was removed.
        /// </summary>
        public async Task<int?> RemoveTimeEntryApprovalConversation()
        {
            int? conversationId = null;
            var currentUser = (await _wbUserSession.GetUserSessionAsync()).UserId;
            // Removal proceeds only when this request returns true; Scope 4 and the acting user
            // are passed as they stand.
            var existingTimeEntries = await _wbService.ResolveAsync<bool>(
                new TimeRegDaySummaryIncompleteListIsEmptyRequest()
                { Scope = 4, ResourceId = currentUser });
            if (existingTimeEntries)
            {
                // Looked up by reference type alone; a null result leaves the returned id null.
                var conversation = await _wbService.ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceType = 138 });
                if (conversation != null)
                {
                    conversationId = conversation.Id;
                    await _wbService.ResolveAsync(new RemoveConversationRequest()
                    {
                        ConversationId = conversation.Id,
                        ResourceId = currentUser
                    });
                }
            }
            return conversationId;
        }

        /// <summary>
        /// Sends one validation request per period as a single array through ResolveAsync. The
        /// responses are not read; if the call returns, the method returns true.
        /// </summary>
        public async Task<bool> ValidateTimeEntryAllowed(IEnumerable<(int? Id, int ResourceId, DateTime RegistrationDate, DateTime? RegistrationEndDate)> timeEntryPeriods)
        {
            await _wbService.ResolveAsync(timeEntryPeriods.Select(x => new ValidateApproveTimeEntryDayDataRequest()
            {
                ResourceId = x.ResourceId,
                RegistrationDate = x.RegistrationDate,
                RegistrationEndDate = x.RegistrationEndDate,
                Id = x.Id
            }).ToArray());

            return true;
        }

        /// <summary>
        /// Throws on null and returns true on an empty sequence without touching the database;
        /// otherwise it builds author and on-behalf approver lists and approves them in one
        /// transaction.
        /// </summary>
        public async Task<bool> ApproveTimeEntries(IEnumerable<TimeRegDTO> timeEntries, int currentUser, DateTime now)
        {
            if (timeEntries == null)
                throw new ArgumentNullException(nameof(timeEntries));

            if (!timeEntries.Any())
                return true;

            var (newApprovers, onBehalfApprovers) =
                await GetOnBehalfApproverLists(timeEntries, currentUser, now);

            var timeEntryIds = timeEntries.Select(x => x.Id).ToWBHashSet();

            var result = await PerformTimeEntryApproval(newApprovers, timeEntryIds, onBehalfApprovers, currentUser, now);

            return result;
        }

        /// <summary>
        /// Loads what FillApproverCollections needs, using one query per lookup for the whole set
        /// of entries.
        /// </summary>
        public async Task<(List<TimeRegistrationApprover> newApprovers, Dictionary<int, HashSet<int>> approvedOnBehalf)> GetOnBehalfApproverLists(IEnumerable<TimeRegDTO> timeEntries, int currentUser, DateTime now)
        {
            var timeEntryIds = timeEntries.Select(x => x.Id).ToWBHashSet();
            // Ids of entries that already have an author approver row; these get no new row.
            var existingApprovalTimeEntries = (await _dbContext.LoadTimeEntriesWithAuthorApprover(timeEntryIds)).ToWBHashSet();
            // Maps each company to its author-approval settings (priority and job and customer
            // limits); a company absent here has no author check.
            var companiesWithTimeEntryApproval = (await _dbContext.GetCompaniesWithTimeEntryAuthorApproval())
                .ToDictionary(x => x.CompanyId, x => x);
            var timeEntryToCompanyDictionary = (await _dbContext.GetTimeEntriesWithCompanies(timeEntryIds))
                .ToDictionary(x => x.TimeEntryId, x => x.CompanyId);
            var timeEntryData = (await _dbContext.LoadTimeEntryApprovalInformation(timeEntryIds))
                .ToDictionary(x => x.Id, x => (x.JobIsBillable, x.CustomerId));

            return FillApproverCollections(timeEntries, companiesWithTimeEntryApproval, timeEntryToCompanyDictionary, timeEntryData, existingApprovalTimeEntries, currentUser, now);
        }

        /// <summary>
        /// Builds new author approver rows and the on-behalf lists. For an entry with no author
        /// check, an acting user 12 approving an entry of resource 40 gets an author row already
        /// approved by 12, and the entry is also queued to be approved on behalf of resource 40.
        /// </summary>
        private (List<TimeRegistrationApprover> newApprovers, Dictionary<int, HashSet<int>> approvedOnBehalf) FillApproverCollections(IEnumerable<TimeRegDTO> timeEntries,
            Dictionary<int, ApprovalRole> companiesWithTimeEntryApproval, Dictionary<int, int> timeEntryToCompanyDictionary, Dictionary<int, (bool JobIsBillable,int CustomerId)> timeEntryData, HashSet<int> existingApprovalTimeEntries,
            int currentUser, DateTime now)
        {
            const int authorRole = 1;
            var newApprovers = new List<TimeRegistrationApprover>();
            var onBehalfApprovers = new List<(int ResourceId, int TimeEntryId)>();

            timeEntries.Each(timeEntry =>
            {
                var hasApproverCheck = HasAuthorApproverCheck(timeEntry.Id, timeEntryToCompanyDictionary, companiesWithTimeEntryApproval, timeEntryData);
                // An entry is approved right away when its owner approves it or when its company
                // imposes no author check.
                var autoApprove = currentUser == timeEntry.ResourceId || !hasApproverCheck;

                // The author row uses role 1 with the entry's owner as resource; its priority
                // comes from the company settings when a check applies, otherwise 1.
                if (!existingApprovalTimeEntries.Contains(timeEntry.Id))
                {
                    newApprovers.Add(new TimeRegistrationApprover
                    {
                        Deleted = false,
                        TimeRecordId = timeEntry.Id,
                        RoleId = authorRole,
                        ResourceId = timeEntry.ResourceId,
                        Priority = hasApproverCheck ? companiesWithTimeEntryApproval[timeEntryToCompanyDictionary[timeEntry.Id]].Priority : 1,
                        Approved = autoApprove,
                        ApproveDate = autoApprove ? now : (DateTime?)null,
                        ApproveResourceId = autoApprove ? currentUser : (int?)null,
                        UpdateResourceId = currentUser,
                        AddedByResourceId = currentUser,
                        UpdateDate = now
                    });
                }

                // Only entries of other resources without an author check are approved on their
                // owner's behalf; entries subject to the check keep an open author row instead.
                if (!hasApproverCheck && currentUser != timeEntry.ResourceId)
                {
                    // Entry should be approved on behalf
                    onBehalfApprovers.Add((timeEntry.ResourceId, timeEntry.Id));
                }
            });

            var approvedOnBehalf = fillOnBehalfApprovers(onBehalfApprovers);


            return (newApprovers, approvedOnBehalf);
        }

        /// <summary>
        /// Groups entry ids per owner: [(40,1), (40,2), (55,3)] becomes {40: {1, 2}, 55: {3}}.
        /// </summary>
        private Dictionary<int, HashSet<int>> fillOnBehalfApprovers(List<(int ResourceId, int TimeEntryId)> onBehalfApprovers)
        {
            var approvedOnBehalf = new Dictionary<int, HashSet<int>>();
            foreach (var (approverId, timeEntryId) in onBehalfApprovers)
            {
                if (!approvedOnBehalf.ContainsKey(approverId))
                    approvedOnBehalf[approverId] = new HashSet<int>();
                approvedOnBehalf[approverId].Add(timeEntryId);
            }

            return approvedOnBehalf;
        }

        /// <summary>
        /// Inserts the new author rows, refreshes generic approvers and runs the approve routine,
        /// first as the acting user and then per owner on their behalf, all inside one transaction.
        /// </summary>
        private async Task<bool> PerformTimeEntryApproval(List<TimeRegistrationApprover> newApprovers,
            HashSet<int> timeEntryIds, Dictionary<int, HashSet<int>> approvedOnBehalf, int currentUser, DateTime now)
        {
            // Approver limit from the system variable, 0 when unset.
            var sysvar1031 = _wbService.GetSystemVariable<int?>(SystemVariableEnum.ApproverLimitConfiguredApprovers) ?? 0;

            _wbService.ReuseConnection();

            return await _wbService.CreateTransactionAsync(async () =>
            {
                // Author rows are inserted first within the transaction, so the approver refresh
                // and approve calls that follow work with them.
                await _dbContext.BulkInsertApprovers(newApprovers);

                await UpdateApprovers(timeEntryIds, currentUser, now);

                var approveFinished = await _dbContext.PerformApproval(async () =>
                {
                    // The custom condition holds only when the limit is positive and the approver
                    // count is within it: limit 2 with three approver rows gives false, and limit
                    // 0 always gives false.
                    await ApproveStaticMethods<TimeRegistrationApprover, TimeRegDTO>.Approve(_wbService, timeEntryIds,
                        new Approver(currentUser),
                        new ApproveOptions<TimeRegistrationApprover>(false)
                        {
                            CustomApprovalCondition = x => sysvar1031 > 0 && x.Count() <= sysvar1031,
                            TimeEntry = true
                        });

                    // Each owner approves their own entries, recorded as added by the acting user.
                    foreach (var approverTimeEntryLists in approvedOnBehalf)
                    {
                        await ApproveStaticMethods<TimeRegistrationApprover, TimeRegDTO>.Approve(_wbService, approverTimeEntryLists.Value
                            , new Approver(approverTimeEntryLists.Key) { AddedByUserId = currentUser }, new ApproveOptions<TimeRegistrationApprover>(false)
                            { CustomApprovalCondition = x => sysvar1031 > 0 && x.Count() <= sysvar1031, TimeEntry = true });
                    }
                });
                // Entries are marked complete after the approve routine; the method returns true
                // only when both steps report success.
                var result = await _dbContext.MarkTimeEntriesComplete(timeEntryIds, currentUser, now);

                return result && approveFinished;
            });
        }

        /// <summary>
        /// True when the entry's company has author-approval settings and both its billable and
        /// customer limits accept the entry; missing entry data or a missing company mapping gives
        /// false.
        /// </summary>
        private bool HasAuthorApproverCheck(int timeEntryId, Dictionary<int, int> timeEntryToCompanyDictionary, Dictionary<int, ApprovalRole> companiesWithTimeEntryApproval, Dictionary<int, (bool JobIsBillable, int UserId)> timeEntryData)
        {
            if (!timeEntryData.ContainsKey(timeEntryId))
                return false;

            if (!timeEntryToCompanyDictionary.ContainsKey(timeEntryId) || !companiesWithTimeEntryApproval.ContainsKey(timeEntryToCompanyDictionary[timeEntryId]))
                return false;


            var currentApproval = companiesWithTimeEntryApproval[timeEntryToCompanyDictionary[timeEntryId]];
            // The second tuple element holds the customer id from LoadTimeEntryApprovalInformation
            // and is compared with the company's LimitToCustomerId.
            return LimitedToBillableJobsCheck(currentApproval.LimitToBillableJobs, timeEntryData[timeEntryId].JobIsBillable)
                && LimitedToClientCheck(currentApproval.LimitToCustomerId, timeEntryData[timeEntryId].UserId);
        }

        /// <summary>
        /// Code 0 or null accepts every job, 1 only billable jobs and 2 only non-billable jobs; any
        /// other code accepts none. The null case is settled by the first test, so .Value is never
        /// read on null.
        /// </summary>
        private bool LimitedToBillableJobsCheck(int? triggerOnBillable, bool jobBillable)
        {
            //Or if the approval only should happen on billable jobs, and the job is billable
            //or if the approval only should happen on non-billable jobs, and the job is NOT billable
            return (triggerOnBillable.GetValueOrDefault() == 0
                    || (jobBillable && triggerOnBillable.Value == 1)
                    || (!jobBillable && triggerOnBillable.Value == 2));
        }

        /// <summary>
        /// No customer limit accepts every entry; otherwise the ids must be equal.
        /// </summary>
        private bool LimitedToClientCheck(int? triggerOnClientId, int timeEntryClientId)
        {
            //When client limit is used, only let trough when the client is limited to the same as from the time entry
            return (!triggerOnClientId.HasValue || triggerOnClientId.Value == timeEntryClientId);
        }

        /// <summary>
        /// Throws on null, and returns an empty list for no ids before reading the session or the
        /// database; passing currentUser skips the session lookup.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> GetTimeEntryEmployeeAccess(IEnumerable<int> timeEntryIds, bool adminApproval, int? currentUser = null)
        {
            if (timeEntryIds == null)
                throw new ArgumentNullException(nameof(timeEntryIds));

            if (!timeEntryIds.Any())
                return new List<TimeRegDTO>();

            if (!currentUser.HasValue)
            {
                var session = await _wbUserSession.GetUserSessionAsync();
                currentUser = session.UserId;
            }

            return await _dbContext.LoadTimeEntryEmployeeAccess(timeEntryIds, currentUser.Value, adminApproval);
        }

        /// <summary>
        /// Same guards and user fallback as GetTimeEntryEmployeeAccess, but asks whether the user
        /// is an approver of the entries.
        /// </summary>
        public async Task<IEnumerable<TimeRegDTO>> GetTimeEntryCurrentUserIsApprover(HashSet<int> timeEntryIds, int? currentUser = null)
        {
            if (timeEntryIds == null)
                throw new ArgumentNullException(nameof(timeEntryIds));

            if (!timeEntryIds.Any())
                return new List<TimeRegDTO>();

            if (!currentUser.HasValue)
            {
                var session = await _wbUserSession.GetUserSessionAsync();
                currentUser = session.UserId;
            }

            return await _dbContext.LoadTimeEntryCurrentUserIsApprover(timeEntryIds, currentUser.Value);
        }

        public async Task<List<TimeRegistrationApprover>> GetTimeRegistrationApprovers(int timRegId)
        {
            return await _dbContext.GetTimeRegistrationApprovers(timRegId);
        }

        /// <summary>
        /// Returns false when automatic approval is disabled, otherwise runs the whole pass and
        /// returns true or throws.
        /// </summary>
        public async Task<bool> RunAutomaticTimeEntryApproval(int? delayMinutes)
        {
            var toDelay = delayMinutes ?? TIME_ENTRY_DELAY_MINUTES;
            if (!_wbService.GetSystemVariable<bool>(SystemVariableEnum.TimeEntryAutomaticApprovalEnabled))
                return false;

            // Null gives 30, which becomes -30; a negative value is kept as is, and 0 stays 0.
            if (toDelay > 0)
                toDelay *= -1;

            var adminUserId = _wbService.GetSystemVariable<int>(SystemVariableEnum.TimeEntryAutomaticApprovalUserId);
            // A zero user variable falls back to the repository's admin user; if that is also 0
            // the pass throws before opening a transaction.
            adminUserId = adminUserId == 0 ? await _userRepository.GetAdminUserID() : adminUserId;
            if (adminUserId == 0)
                throw new WorkBookServerException("No active admins in system!");

            var now = DateTime.UtcNow;

            // All four steps share one transaction, so a failure in any of them applies to the
            // whole pass.
            await _wbService.CreateTransactionAsync(async () =>
                {
                    //Loop through all companies where TimeEntryNonAuthorApproval = true and TimeEntryAuthorApproval = false
                    var validCompaniesForApproval = await GetValidCompaniesForAutomaticApproval();

                    //Load all time entries with delay and employee companies from the companies
                    var agentApprovableTimeEntries = await GetAgentApprovableTimeEntries(validCompaniesForApproval, toDelay);

                    //Check price lists. (if company params says so)
                    var approvableTimeEntries = await GetApprovableTimeEntriesBatched(agentApprovableTimeEntries);

                    //Approve as the autoapproval user
                    await ApproveTimeEntriesBatched(approvableTimeEntries, adminUserId, now);
                });

            return true;
        }

        /// <summary>
        /// Groups by the job's company because the activity restriction is read per job company;
        /// 2500 entries of one company are checked in chunks of 1000, 1000 and 500.
        /// </summary>
        private async Task<List<TimeEntryWithEmployeeCompany>> GetApprovableTimeEntriesBatched(
            IList<TimeEntryWithEmployeeCompany> timeEntriesToApprove)
        {
            var timeEntriesGroupedByCompany = timeEntriesToApprove.GroupBy(x => x.JobCompanyId);
            var approvableTimeEntries = new List<TimeEntryWithEmployeeCompany>();
            foreach (var companyGrouping in timeEntriesGroupedByCompany)
            {
                var companyId = companyGrouping.Key;
                var companyRestrictsPricelist = _configurationFromDbGetter.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.RestrictActivityTypeForInternalTimeEntries);
                var batchedCollection = companyGrouping.BatchesOf(TIME_ENTRY_APPROVAL_BATCH_COUNT);
                
                foreach (var timeEntryBatch in batchedCollection)
                {
                    if (companyRestrictsPricelist)
                        approvableTimeEntries.AddRange(await GetTimeEntriesWithValidPriceList(timeEntryBatch, companyId));
                    else
                        approvableTimeEntries.AddRange(timeEntryBatch);
                }
            }

            return approvableTimeEntries;
        }

        /// <summary>
        /// Groups by CompanyId, a different key from the price-list grouping; where that company
        /// blocks below-nominal hours, only entries on days that meet capacity are approved.
        /// </summary>
        private async Task<bool> ApproveTimeEntriesBatched(List<TimeEntryWithEmployeeCompany> approvableTimeEntries
            , int adminUserId, DateTime now)
        {
            var timeEntriesGroupedByCompany = approvableTimeEntries.GroupBy(x => x.CompanyId);
            foreach (var companyGrouping in timeEntriesGroupedByCompany)
            {
                var companyId = companyGrouping.Key;
                var companyRestrictsUnfilledTimesheet = _configurationFromDbGetter.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.BlockBelowNominalHours);
                // Converts each item to its time-entry DTO before batching.
                var batchedCollection = companyGrouping.Select(x => x.GetTimeEntry()).BatchesOf(TIME_ENTRY_APPROVAL_BATCH_COUNT);

                foreach (var timeEntryBatch in batchedCollection)
                {
                    if (companyRestrictsUnfilledTimesheet)
                    {
                        var timeSheetFilledTimeEntries = await GetTimeEntriesWithFilledTimeSheets(timeEntryBatch);
                        await ApproveTimeEntries(timeSheetFilledTimeEntries, adminUserId, now);
                    }
                    else
                    {
                        await ApproveTimeEntries(timeEntryBatch, adminUserId, now);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Throws on null and returns an empty list for no companies without querying; the delay is
        /// passed through unchanged.
        /// </summary>
        public async Task<IList<TimeEntryWithEmployeeCompany>> GetAgentApprovableTimeEntries(IReadOnlyCollection<int> companies, int delayMinutes)
        {
            if (companies == null)
                throw new ArgumentNullException(nameof(companies));

            if (!companies.Any())
                return new List<TimeEntryWithEmployeeCompany>();

            return await _dbContext.LoadAgentApprovableTimeEntries(companies, delayMinutes);
        }

        /// <summary>
        /// Keeps every task entry and only those non-task entries whose activity is valid for the
        /// company and listed on one of the job's price lists. Null input or a null element throws.
        /// </summary>
        public async Task<IList<TimeEntryWithEmployeeCompany>> GetTimeEntriesWithValidPriceList(
            ICollection<TimeEntryWithEmployeeCompany> timeEntries, int companyId)
        {
            if (timeEntries == null || timeEntries.Any(x => x == null))
                throw new ArgumentNullException(nameof(timeEntries));

            if (!timeEntries.Any())
                return new List<TimeEntryWithEmployeeCompany>();

            // Only activities of entries without a task are requested, limited to the company, to
            // time-entry use and to active ones.
            var validActivities = await _workBookResolver.ResolveAsync<List<Shared.ServiceModel.DTO.Core.Activities.ActivityVisualization>>(new Shared.ServiceModel.Requests.Core.Activities.ActivityVisualizationsRequest
            {
                Ids = timeEntries.Where(x => !x.TaskId.HasValue).Select(x => x.ActivityId).ToArray(),
                CompanyId = companyId,
                AllowTimeEntry = true,
                Active = true
            });
            // A null result becomes an empty set, so then no non-task entry passes.
            var validActivityIds = validActivities?.Select(x => x.Id).ToWBHashSet() ?? new HashSet<int>();

            //Filter out all time entries that have activities that won't pass the company validation
            var validActivitiesTimeEntries = timeEntries.Where(x => validActivityIds.Contains(x.ActivityId)).ToList();

            var priceListCheck = new HashSet<int>(); //Store the already found valid time entries

            if (validActivitiesTimeEntries.Any())
            {
                //Get job to pricelist items for time entry
                var jobToPriceListDataDictionary = await _dbPriceListContext.LoadJobToPricelistActivityData(validActivitiesTimeEntries.Select(x => x.JobId));

                //Get the latest date in the time tracking sequence.
                var latestDateInSequences = await _dbContext.LoadLatestDateInSequences(validActivitiesTimeEntries.Select(x => x.SequenceNumber));

                // An entry passes when its job has a price-list item for its activity whose
                // StartDate lies strictly before the latest date of the entry's sequence; a
                // missing job or sequence entry excludes it. A StartDate equal to that latest date
                // does not pass.
                foreach (var timeEntry in validActivitiesTimeEntries)
                {
                    //Check that the job of the time entry have pricelists that contain the selected activity
                    //Moreover, check that the item has not yet expired
                    if (jobToPriceListDataDictionary.TryGetValue(timeEntry.JobId, out var priceListsActivityData)
                        && latestDateInSequences.TryGetValue(timeEntry.SequenceNumber, out var latestDateInSequence)
                        && priceListsActivityData.Exists(x => timeEntry.ActivityId == x.ActivityId && latestDateInSequence > x.StartDate))
                    {
                        //Mark as usable time entry
                        priceListCheck.Add(timeEntry.Id);
                    }
                }
            }

            //Return all time entries (including task ones) that have been marked as usable
            return timeEntries.Where(x => x.TaskId.HasValue || priceListCheck.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Keeps only entries whose day meets the owner's capacity with zero slack, in the input
        /// order. Null input or a null element throws.
        /// </summary>
        public async Task<IList<TimeRegDTO>> GetTimeEntriesWithFilledTimeSheets(IList<TimeRegDTO> approvalTimeEntries)
        {
            if (approvalTimeEntries == null || approvalTimeEntries.Any(x => x == null))
                throw new ArgumentNullException(nameof(approvalTimeEntries));

            if (!approvalTimeEntries.Any())
                return new List<TimeRegDTO>();

            // Each entry becomes a single-day period for its resource; several entries on one day
            // give repeated periods.
            var convertedPeriods = approvalTimeEntries.Select(x => new
                TimeEntryDayApprovalInput(x.ResourceId, x.RegistrationDate, null));

            var periodTimeEntries = await _dbContext.LoadMultiPeriodTimeEntries(convertedPeriods);
            var capacities = await _dbContext.LoadMultiPeriodCapacity(convertedPeriods);
            var capacitiesDictionary = capacities.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<Capacity>);
            var timeEntriesDictionary = periodTimeEntries.GroupBy(x => x.ResourceId).ToDictionary(x => x.Key, x => x.ToList() as ICollection<TimeRegDTO>);
            var groupedApprovalTimeEntries = approvalTimeEntries.GroupBy(x => x.ResourceId);
            var validTimeEntries = new List<int>();

            // Resource 7 with capacity 8 on a day and 6 hours logged in total loses all its
            // entries on that day, while its fully logged days keep theirs.
            groupedApprovalTimeEntries.Each(
                data => validTimeEntries.AddRange(PerformCapacityUsageCheckFindValidTimeEntriesWithDictionary(data.Key, data.ToList(), capacitiesDictionary,
                    timeEntriesDictionary, 0).Select(x => x.Id))
            );
            var validTimeEntriesHashSet = validTimeEntries.ToWBHashSet();

            return approvalTimeEntries.Where(x => validTimeEntriesHashSet.Contains(x.Id)).ToList();
        }

        /// <summary>
        /// Returns companies that use non-author approval and are not also set up for author
        /// approval.
        /// </summary>
        public async Task<IReadOnlyCollection<int>> GetValidCompaniesForAutomaticApproval()
        {
            var companies = await _dbContext.GetCompaniesWithTimeEntryNonAuthorApproval();
            var authorApproval = await _dbContext.GetCompaniesWithTimeEntryAuthorApproval();
            var authorApprovalCompanies = authorApproval.Select(x => x.CompanyId).ToWBHashSet();

            return companies.Where(x => !authorApprovalCompanies.Contains(x)).ToList();
        }

        /// <summary>
        /// Refreshes the generic approver rows of the given entries, then recalculates their
        /// approval status and runs the substitute-approver step for updateId.
        /// </summary>
        public async Task<bool> UpdateApprovers(HashSet<int> ids, int updateId, DateTime updateDate)
        {
            var approvers = await _dbContext.GetGenericTimeEntryApprovers(ids);
            // Invalid records are deleted before the filter, so the insert below only adds rows
            // that are still missing.
            await _dbContext.DeleteInvalidApprovalRecords(approvers, ids, updateId, updateDate);
            approvers = await _dbContext.FilterExistingTimeEntryApprovers(approvers);

            // Duplicates collapse to one row per entry, role and resource, keeping the lowest
            // priority number: rows with priorities 3 and 1 for entry 5, role 2 and resource 9
            // become one row with priority 1.
            await _dbContext.BulkInsertApprovers(
                approvers.GroupBy(ga => new { ga.Id, ga.RoleId, ga.ResourceId }).Select(x => new TimeRegistrationApprover
                {
                    TimeRecordId = x.Key.Id,
                    RoleId = x.Key.RoleId,
                    ResourceId = x.Key.ResourceId,
                    Priority = x.Min(ga => ga.Priority),
                    UpdateDate = updateDate,
                    UpdateResourceId = updateId,
                    AddedByResourceId = updateId,
                }).ToList());

            // Status is recalculated after the new approver rows exist.
            await _dbContext.TimeEntryUpdateApprovalStatus(ids);

            await _dbContext.RunSubstituteApproverTimeEntry(updateId);

            return true;
        }

        #endregion
    }
}
