/*
 * Manages employee whereabout records and the checks around time tracking. Reads of types and
 * records, and all writes, go through the request bus. Adding, updating and duplicating a record
 * first look up its whereabout type, because both the validator rules and
 * EmployeeWhereAbout.Create need it. Each check builds a chain on the validator with AddRule and
 * runs it with Validate, and most reads check access for the session user first.
 * NotifyMissingTimeTracking compares time entries with whereabouts for a company and sends each
 * affected employee a conversation message, posting it as that employee through the authentication
 * spoofer.
 */
#region

#nullable enable
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.Queries;
using WorkBook.Settings.DataAccess.WhereAbout.Commands;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Settings.Logic.WhereAbout.DTO;
using WorkBook.Settings.Logic.WhereAbout.Validator;
using WorkBook.RestEngine.Authentication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Utility.Abstractions;
#endregion

namespace WorkBook.Settings.Logic.WhereAbout;

public class WhereAboutLogic
{
    private readonly ICqrsRequestBus _bus;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IAuthenticationSpoofer _authSpoof;
    private readonly PelreTiaResolver _workbookResolver;
    private readonly IConnectionReuser _connectionReuser;
    /// <summary>
    /// Used as a rule chain: each check adds one or more rules with AddRule and then runs them with
    /// Validate, whose Result decides whether the operation goes on.
    /// </summary>
    private readonly IWhereAboutValidator _validator;
    private readonly IUserSessionProvider _userSessionProvider;
    /// <summary>
    /// Works out whether time is required for a company or employee; the answer filters the
    /// whereabout types and steers several validation rules.
    /// </summary>
    private readonly IWhereAboutTimeChecks _checks;
    private readonly ILogger<WhereAboutLogic> _logger;

    /// <summary>
    /// Fallback culture identifier that GetValidLCID returns when the session reports 0.
    /// </summary>
    private const int DefaultLCID = 1033;

    /// <summary>
    /// The From/To pair produced by GenerateDuplicateDates and copied into the new record by
    /// DuplicateEmployeeWhereAboutRecord.
    /// </summary>
    public class DuplicateDate
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
    }

    /// <summary>
    /// Builds the default validator and time checks from the same configuration getter, bus and
    /// session provider; the internal constructor lets both be supplied directly.
    /// </summary>
    public WhereAboutLogic(ICqrsRequestBus bus,
        IConfigurationFromDbGetter configurationFromDb,
        IAuthenticationSpoofer authenticationSpoofer,
        PelreTiaResolver workbookResolver,
        IConnectionReuser connectionReuser,
        IUserSessionProvider userSessionProvider,
        ILogger<WhereAboutLogic> logger)
        : this(bus, configurationFromDb, new WhereAboutValidator(configurationFromDb, bus), authenticationSpoofer,
            workbookResolver, connectionReuser, userSessionProvider, new WhereAboutTimeChecks(configurationFromDb, userSessionProvider, bus), logger)
    {
    }
    internal WhereAboutLogic(ICqrsRequestBus bus,
        IConfigurationFromDbGetter configurationFromDb,
        IWhereAboutValidator whereAboutTimeValidator,
        IAuthenticationSpoofer authenticationSpoofer,
        PelreTiaResolver workbookResolver,
        IConnectionReuser connectionReuser,
        IUserSessionProvider userSessionProvider,
        IWhereAboutTimeChecks checks,
        ILogger<WhereAboutLogic> logger)
    {
        _bus = bus;
        _configurationFromDb = configurationFromDb;
        _validator = whereAboutTimeValidator;
        _authSpoof = authenticationSpoofer;

        _workbookResolver = workbookResolver;
        _connectionReuser = connectionReuser;
        _userSessionProvider = userSessionProvider;
        _checks = checks;
        _logger = logger;
    }

  

    /// <summary>
    /// Resolves whether time is required first, letting disregardIsTimeRequired pass through, then
    /// asks for the types matching that flag and the active filter.
    /// </summary>
    public async Task<IReadOnlyCollection<WhereAboutType>> GetWhereAbouts(int? companyId,
        bool isActive, int? employeeId, bool disregardIsTimeRequired = false)
    {
        var isTimeRequired = await _checks.IsTimeRequired(companyId, employeeId, disregardIsTimeRequired);
        return (await _bus.Send(new GetWhereAboutsQuery(companyId, isActive, isTimeRequired))).WhereAboutTypes;
    }


    /// <summary>
    /// Runs the rules in the order they are added: access to the DTO's EmployeeId, type against the
    /// time-required flag, timestamp order, time step, conflicts, data, and timezone offset.
    /// IsTimeRequired is called without the disregard flag, so that flag is false here.
    /// </summary>
    public async Task<Result<Unit>> ValidateWhereabout(AddWhereAboutDto addWhereAboutDto, WhereAboutType whereAboutType, int companyId, int sessionUserId)
    {
        var isTimeRequired = await _checks.IsTimeRequired(companyId, addWhereAboutDto.EmployeeId);
        return await _validator
            .AddRule(async () => await _validator.HasAccess(sessionUserId, addWhereAboutDto.EmployeeId))
            .AddRule(async () => await _validator.HasCorrectWhereaboutType(whereAboutType, isTimeRequired))
            .AddRule(async () => await _validator.HasCorrectTimestampSequence(addWhereAboutDto.MinutesFrom,
                whereAboutType, isTimeRequired))
            .AddRule(async () => await _validator.HasCorrectTimeStep(addWhereAboutDto, whereAboutType))
            .AddRule(async () => await _validator.HasWhereAboutConflicts(addWhereAboutDto))
            .AddRule(async () => await _validator.IsDataValid(isTimeRequired, addWhereAboutDto, whereAboutType))
            .AddRule(async () => await _validator.HasValidTimezoneOffset(addWhereAboutDto.TzOffset))
            .Validate();
    }

    /// <summary>
    /// Flow: look up the type, validate the top-level DTO, check access for every other employee
    /// named in the items, build one record per item, then persist them all with a single command.
    /// Any failure returns before the command is sent, so nothing is written.
    /// </summary>
    public async Task<Result<IReadOnlyCollection<EmployeeWhereAbout>>> AddWhereAboutRecord(AddWhereAboutDto addWhereAboutDto, int companyId, int sessionUserId)
    {
        var whereaboutType = await _bus.Send(new GetWhereAboutQuery(addWhereAboutDto.Type));

        var result = await ValidateWhereabout(addWhereAboutDto, whereaboutType, companyId, sessionUserId);

        if (result.IsError)
        {
            return result.ParseError<IReadOnlyCollection<EmployeeWhereAbout>>();
        }

        // ValidateWhereabout already checked the DTO's own EmployeeId, so only the other employees
        // are collected, each once. For example, items for employees 5, 7 and 7 with EmployeeId 5
        // leave only 7 to check.
        var itemEmployeeIds = addWhereAboutDto.WhereAbouts
            .Select(w => w.EmployeeId)
            .Where(id => id != addWhereAboutDto.EmployeeId)
            .Distinct()
            .ToList();
        // The first employee without access ends the method with that error.
        foreach (var itemEmployeeId in itemEmployeeIds)
        {
            var accessResult = await _validator
                .AddRule(async () => await _validator.HasAccess(sessionUserId, itemEmployeeId))
                .Validate();
            if (accessResult.IsError)
            {
                return accessResult.ParseError<IReadOnlyCollection<EmployeeWhereAbout>>();
            }
        }

        var employeeWhereAbouts = new List<EmployeeWhereAbout>();
        // IncludeInTimeTrackingCalculations comes from the type looked up with the DTO's Type and
        // is applied to every item, even though each item passes its own Type to Create.
        foreach (var employeeWhereAbout in addWhereAboutDto.WhereAbouts)
        {
            var employeeWhereAboutResult = EmployeeWhereAbout.Create(
                employeeWhereAbout.EmployeeId,
                employeeWhereAbout.Type,
                employeeWhereAbout.Comment,
                employeeWhereAbout.From,
                employeeWhereAbout.To,
                sessionUserId,
                whereaboutType.IncludeInTimeTrackingCalculations,
                employeeWhereAbout.TzOffset,
                employeeWhereAbout.AllDay
                );

            // Any item that Create rejects stops the whole batch before anything is persisted.
            if (employeeWhereAboutResult.IsError)
            {
                return employeeWhereAboutResult.ParseError<IReadOnlyCollection<EmployeeWhereAbout>>();
            }

            employeeWhereAbouts.Add(employeeWhereAboutResult.Value);
        }

        var QueryResult = await _bus.Send(
            new AddNewWhereaboutsCommand(employeeWhereAbouts)
        );

        // The returned collection is whatever the add command reports back, not the list built
        // above.
        return Result.Success(QueryResult.EmployeeWhereabouts);
    }


    /// <summary>
    /// Validates the whole DTO as an add would, then requires exactly one item in WhereAbouts. The
    /// stored record is built from the DTO's top-level fields, including its Id, and not from that
    /// item.
    /// </summary>
    public async Task<Result<EmployeeWhereAbout>> UpdateWhereabout(AddWhereAboutDto current, int companyId, int sessionUserId)
    {
        var whereaboutType = await _bus.Send(new GetWhereAboutQuery(current.Type));

        var result = await ValidateWhereabout(current, whereaboutType, companyId, sessionUserId);

        if (result.IsError)
        {
            return result.ParseError<EmployeeWhereAbout>();
        }

        // Zero items or more than one item are both rejected with the same error code.
        if (current.WhereAbouts.Count != 1)
        {
            return Result.Error<EmployeeWhereAbout>(67561);
        }

        var employeeWhereAboutResult = EmployeeWhereAbout.Create(
            current.Id,
            current.EmployeeId,
            current.Type,
            current.Comment,
            current.From,
            current.To,
            sessionUserId,
            whereaboutType.IncludeInTimeTrackingCalculations,
            current.TzOffset,
            current.AllDay);

        if (employeeWhereAboutResult.IsError)
        {
            return employeeWhereAboutResult.ParseError<EmployeeWhereAbout>();
        }

        var queryResult = await _bus.Send(
            new UpdateWhereaboutCommand(employeeWhereAboutResult.Value)
        );

        return Result.Success(employeeWhereAboutResult.Value);
    }

    /// <summary>
    /// When no record exists, the null record is returned directly as the result value. The access
    /// check runs only when a record is found.
    /// </summary>
    public async Task<Result<EmployeeWhereAbout?>> GetEmployeeWhereAbout(int id)
    {
        var queryResult = await _bus.Send(new GetEmployeeWhereAboutQuery(id));

        if (queryResult.EmployeeWhereAbout == null)
        {
            return queryResult.EmployeeWhereAbout;
        }

        // Access is checked for the current session user against the employee who owns the record.
        var result = await _validator
            .AddRule(async () => await _validator.HasAccess(_userSessionProvider.UserSession.UserId,
                queryResult.EmployeeWhereAbout.EmployeeId))
            .Validate();
        if (result.IsError)
        {
            return result.ParseError<EmployeeWhereAbout?>();
        }

        return queryResult.EmployeeWhereAbout;
    }

    /// <summary>
    /// Reads the source record through GetEmployeeWhereAbout, so the access check applies. It then
    /// moves the record's time of day onto the target date and goes through AddWhereAboutRecord, so
    /// the copy gets the full validation and conflict checks.
    /// </summary>
    public async Task<Result<EmployeeWhereAbout?>> DuplicateEmployeeWhereAboutRecord(int id, DateTime date)
    {
        var original = await GetEmployeeWhereAbout(id);

        if (original.IsError)
        {
            return original.ParseError<EmployeeWhereAbout?>();
        }

        // A success carrying no record means the id was not found, which is reported here as an
        // error.
        if (original.Value is null)
        {
            return Result.Error<EmployeeWhereAbout?>(63918);
        }

        // Keeps the original start time and duration, only changing the day; see
        // GenerateDuplicateDates for how seconds are handled.
        var duplicateDate = GenerateDuplicateDates(date, original.Value.From,
            original.Value.To);

        // Company and user come from the current session rather than from the source record.
        var result = await AddWhereAboutRecord(new AddWhereAboutDto
        {
            EmployeeId = original.Value.EmployeeId,
            Type = original.Value.WhereType,
            From = duplicateDate.From,
            To = duplicateDate.To,
            AllDay = original.Value.AllDay,
            Comment = original.Value.Comment,
            TzOffset = original.Value.TzOffset ?? 0,
        }, _userSessionProvider.UserSession.CompanyId,
            _userSessionProvider.UserSession.UserId
        );

        if (result.IsError)
        {
            return result.ParseError<EmployeeWhereAbout?>();
        }

        // Returns the first record the add reports.
        return result.Value.First();
    }

    public async Task<IReadOnlyCollection<EmployeeWhereAbout>> GetEmployeeWhereAbouts(int employeeId, int? id,
        DateTime? from, DateTime? to)
    {
        return (await _bus.Send(new GetEmployeeWhereAboutsQuery(employeeId, id, from, to))).EmployeeWhereAbouts;
    }

    public async Task<IReadOnlyCollection<int>> GetWhereAboutsEmployeesList(int userId, int companyId, bool? active)
    {
        return await _bus.Send(new GetWhereAboutsEmployeesListQuery(userId, companyId, active));
    }

    /// <summary>
    /// A null lookback becomes 5 minutes; the query returns the ids it finds within that window.
    /// </summary>
    public async Task<IReadOnlyCollection<int>> GetWhereaboutsChangedList(int? lookbackInMinutes)
    {
        return (await _bus.Send(new GetWhereaboutChangesQuery(lookbackInMinutes.GetValueOrDefault(5)))).ids;
    }

    /// <summary>
    /// Asks the bus directly and returns a bare bool, without going through the validator chain.
    /// </summary>
    public async Task<bool> HasAccess(int sessionUserId, int employeeId)
    {
        return (await _bus.Send(new WhereAboutAddAccessQuery(sessionUserId, employeeId))).HasAccess;
    }

    public async Task<IReadOnlyCollection<WhereaboutVisualization>> GetCurrentWhereabout(int? resourceId)
    {
        return await _bus.Send(new GetCurrentWhereaboutQuery(resourceId));
    }

    /// <summary>
    /// Returns the Id reported back by the delete command.
    /// </summary>
    public async Task<int> DeleteWhereabout(int whereaboutId)
    {
        return (await _bus.Send(new DeleteEmployeeWhereAboutCommand(whereaboutId))).Id;
    }

    public async Task<bool?> IsTimeRequired(int? companyId, int? employeeId, bool disregardIsTimeRequired = false)
    {
        return await _checks.IsTimeRequired(companyId, employeeId, disregardIsTimeRequired);
    }

    /// <summary>
    /// A method for notifying employees about missing time tracking in the past.
    /// Will send a message to all employees of specified CompanyId with missing time tracking entries - one message per employee.
    /// Will use the cutoff value from company variable 74 (Employee entry and wheabout entry hours difference - 1.WhereAbout bigger 8 hours higher than time entry and 2.total WhereAbout hours not equal time entry hours)
    /// </summary>
    /// <param name="companyId"></param>
    /// <param name="headerText"></param>
    /// <param name="messageText"></param>
    /// <param name="lookUpStartDate">
    /// Takes the date which employees get info about.
    /// </param>
    /// <returns></returns>
    /// <exception cref="WorkBookServerException">
    /// Not implemented for value: {value}
    /// </exception>
    public async Task<bool> NotifyMissingTimeTracking(int companyId, string headerText, string messageText, DateTime lookUpStartDate)
    {
        // The company variable decides which side the query uses as the reference for comparing
        // hours.
        var cutoffUsed = _configurationFromDb.GetCompanyVariable<int>(companyId, CompanyVariableEnum.EmployeeEntryAndWhereaboutEntryCutoffTime);
        IReadOnlyCollection<TimeEntryAndWhereaboutHours> entries;
        // The no-cutoff value throws a message exception because that setting does not require
        // tracking; any value not listed throws a server exception. In both cases no messages are
        // sent.
        switch (cutoffUsed)
        {
            case (int)CompanyVariable74.NoCutoffiTIsALLOrNothing:
                throw new WorkBookMessageException(
                    $"Company Variable 74 value is set to: {cutoffUsed} for CompanyId: {companyId}, which does not require employees to track time.");
            case (int)CompanyVariable74.HoursRegisteredInTimeTracking:
                entries = await _bus.Send(new GetTimeEntryAndWhereaboutQuery(companyId, lookUpStartDate, CompanyVariable74.HoursRegisteredInTimeTracking));
                break;
            case (int)CompanyVariable74.HoursRegisteredInWhereAbout:
                entries = await _bus.Send(new GetTimeEntryAndWhereaboutQuery(companyId, lookUpStartDate, CompanyVariable74.HoursRegisteredInWhereAbout));
                break;
            default:
                throw new WorkBookServerException($"Not implemented for value: {cutoffUsed}");
        }

        // Each item produced here leads to one message to its EmployeeId.
        var employeeMissingTimeTrackings = MissingTimeTracking.GenerateMissingTimeTrackings(entries);
        foreach (var employeeMissingTimeTracking in employeeMissingTimeTrackings)
        {
            var employeeId = employeeMissingTimeTracking.EmployeeId;
            // Failures are caught per employee and logged, so one failed send does not stop the
            // rest. The method returns true whenever the loop completes.
            try
            {
                // All employees need to be able to accept a message regardless of missing timesheet or where abouts
                _connectionReuser.ReuseConnection();
                // The conversation is inserted inside the spoofed context for the employee, with
                // CreateResourceId set to the same employee. The LCID is read from the session
                // provider when the callback runs.
                await _authSpoof.AuthenticationSpoofAsync(employeeId, async () =>
                {
                    // Send conversation as employee
                    await _workbookResolver.ResolveAsync<FullConversationDTOVisualization>(
                        new InsertConversationRequest()
                        {
                            ReferenceType = 3, //Msg
                            AutomatedComment = true,
                            Comment = GetMissingTimeTrackingMessage(headerText, messageText, employeeMissingTimeTracking,  _userSessionProvider.UserSession.InterfaceLCID),
                            CreateResourceId = employeeId
                        },
                        "PUT",
                        null
                    );
                });
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Missing Time Tracking Agent: Failed for EmployeeId: {employeeId}", employeeId);
            }
        }
        return true;
    }

    /// <summary>
    /// Get the message for user about missing time tracking
    /// </summary>
    /// <param name="headerText"></param>
    /// <param name="messageText"></param>
    /// <param name="employeeMissingTimeTracking"></param>
    /// <param name="lcid"></param>
    public string GetMissingTimeTrackingMessage(string headerText, string messageText,
        MissingTimeTracking employeeMissingTimeTracking, int lcid)
    {
        // A session LCID of 0 is replaced by the default; other values go to GetCultureInfo
        // unchanged, which throws for ids it does not know.
        lcid = GetValidLCID(lcid);
        var culture = CultureInfo.GetCultureInfo(lcid);
        var message = headerText + "\n\n" + messageText + "\n";
        // Sorts the caller's list in place, newest date first, so the object passed in is changed.
        employeeMissingTimeTracking.MissingDateAndHours.Sort((x, y) => y.Date.CompareTo(x.Date));

        foreach (var missingDateAndHour in employeeMissingTimeTracking.MissingDateAndHours)
        {
            // Each line is the long date, then the hours with two decimals, both formatted in the
            // chosen culture. Hours of 7.5 give 7.50, or 7,50 in a culture that uses a comma as
            // its decimal separator.
            message += missingDateAndHour.Date.ToString("D", culture) + " - "
                     + missingDateAndHour.Hours.ToString("0.00", culture) + " hours"
                     + "\n";
        }

        return message;
    }

    private int GetValidLCID(int lcid)
    {
        if (lcid == 0)
        {
            return DefaultLCID;
        }
        return lcid;
    }

    /// <summary>
    /// A method for returning all employees of specified CompanyId with missing time tracking entries.
    /// </summary>
    /// <param name="employeeId">
    /// Optional parameter for singling out specific employee.
    /// If not specified, will use session employee.
    /// </param>
    /// <param name="lookUpStartDate">
    /// Takes the date which employees get info about.
    /// If not specified, will take date to the past from today.
    /// </param>
    /// <returns></returns> 
    public async Task<Result<MissingTimeTracking?>> GetEmployeeTimeEntryVsWhereaboutEntries(int? employeeId,
        DateTime? lookUpStartDate, DateTime? lookUpEndDate)
    {

        // When employeeId is null, the session UserId is used both for the access check and as the
        // employee to query.
        var result = await _validator.AddRule(async () =>
                await _validator.HasAccess(_userSessionProvider.UserSession.UserId,
                    employeeId ?? _userSessionProvider.UserSession.UserId))
            .Validate();
        if (result.IsError)
        {
            return result.ParseError<MissingTimeTracking?>();
        }

        // Defaults to a window from seven days before now until now, both in UTC.
        var entries = await  _bus.Send(new GetEmployeeTimeEntryAndWhereaboutQuery(employeeId ?? _userSessionProvider.UserSession.UserId,
                        lookUpStartDate ?? DateTime.UtcNow.AddDays(-7), lookUpEndDate ?? DateTime.UtcNow));

        var employeeMissingTimeTrackings = MissingTimeTracking.GenerateMissingTimeTrackings(entries.Result);

        // SingleOrDefault yields null when nothing is missing and throws if the generator returns
        // more than one item.
        return Result.Success(employeeMissingTimeTrackings.SingleOrDefault());

    }

    
    /// <summary>
    ///  A method for generating duplicate dates.
    /// </summary>

    public DuplicateDate GenerateDuplicateDates(DateTime targetDate, DateTime fromDate, DateTime toDate)
    {
        // The start takes the target day plus the hour and minute of fromDate, with seconds
        // dropped. The duration uses the full tick difference, and the end is then truncated to
        // the minute. Example: from 09:00:30 to 10:00:00 is 59m30s, giving From D 09:00 and To D
        // 09:59. Times from 22:30 to 01:15 the next day give From D 22:30 and To D+1 01:15. Both
        // new values have DateTimeKind.Unspecified.
        var resultfrom = new DateTime(targetDate.Year, targetDate.Month, targetDate.Day, fromDate.Hour, fromDate.Minute, 0);
        var duplicateTimeSpan = resultfrom.AddTicks(toDate.Ticks - fromDate.Ticks);
        var resultTo = new DateTime(duplicateTimeSpan.Year, duplicateTimeSpan.Month, duplicateTimeSpan.Day,
            duplicateTimeSpan.Hour, duplicateTimeSpan.Minute, 0);
        return new DuplicateDate()
        {
            From = resultfrom,
            To = resultTo
        };
    }

    /// <summary>
    /// A method for returning employee whereabouts changes.
    /// </summary>
    public async Task<Result<IReadOnlyCollection<EmployeeWhereAbout>>> GetWhereaboutLogs(int employeeId, int employeeWhereaboutId, DateTime @from, DateTime to)
    {
        // Access is checked for the employee whose logs are requested, and the session user is
        // passed on to the logs query as well.
        var result = await _validator
            .AddRule(async () => await _validator.HasAccess(_userSessionProvider.UserSession.UserId, employeeId))
            .Validate();
        if (result.IsError)
        {
            return result.ParseError<IReadOnlyCollection<EmployeeWhereAbout>>();
        }

        var queryResult = await _bus.Send(new WhereaboutLogsQuery(employeeId, _userSessionProvider.UserSession.UserId, employeeWhereaboutId, from, to));

        return Result.Success(queryResult.EmployeeWhereAbouts);
    }

   
}
