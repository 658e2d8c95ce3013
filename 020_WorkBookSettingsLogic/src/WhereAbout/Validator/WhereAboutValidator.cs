/*
 * Checks a whereabout request against time, interval, access, conflict and timezone rules, each
 * returning a Result that holds either success or an error code. Callers register checks as
 * delegates through AddRule, which returns the validator for chaining. Validate then awaits them
 * in registration order and stops at the first error. The access and conflict checks query through
 * the request bus, and the interval-sequence check reads a company variable.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Settings.Logic.WhereAbout.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Settings.Logic.WhereAbout.Validator
{
    public class WhereAboutValidator : IWhereAboutValidator
    {
        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly ICqrsRequestBus _bus;
        /// <summary>
        /// Rules are kept on the instance and never cleared, so a validator reused for several
        /// Validate calls re-runs every rule added before.
        /// </summary>
        private List<Func<Task<Result<Unit>>>> rules = new List<Func<Task<Result<Unit>>>>();
        public Result<Unit> ValidationResult { get; private set; } = Result.Success(new Unit());

        public WhereAboutValidator(IConfigurationFromDbGetter configurationFromDb, ICqrsRequestBus bus)
        {
            _configurationFromDb = configurationFromDb;
            _bus = bus;
        }

        public IWhereAboutValidator AddRule(Func<Task<Result<Unit>>> rule)
        {
            rules.Add(rule);
            return this;
        }

        /// <summary>
        /// Later rules are never awaited once one fails. With no rules added the result is success.
        /// </summary>
        public async Task<Result<Unit>> Validate()
        {
            foreach (var rule in rules)
            {
                var result = await rule();
                if (result.IsError)
                {
                    return result;
                }
            }

            return Result.Success(new Unit());
        }

        /// <summary>
        /// Both checks apply only when isTimeRequired is true; null or false passes. The span uses
        /// the whole request's UTC From and To, so exactly 24 hours passes and 24 hours 1 minute
        /// fails.
        /// </summary>
        public async Task<Result<Unit>> IsDataValid(bool? isTimeRequired, AddWhereAboutDto addWhereAboutDto, WhereAboutType whereAboutType)
        {
            if (isTimeRequired == true)
            {
                if (addWhereAboutDto.AllDay == true)
                {
                    return Result.Error<Unit>(67466);
                }
            }

            if (isTimeRequired == true && addWhereAboutDto.To - addWhereAboutDto.From > TimeSpan.FromHours(24))
            {
                return Result.Error<Unit>(67467);
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasCorrectTimeStep(AddWhereAboutDto addWhereAboutDto, WhereAboutType whereAboutType)
        {
            // A zero interval skips the modulo, which would otherwise divide by zero.
            if (whereAboutType.TimeInterval != 0)
            {
                // Only the minute components are compared, with hours ignored. With a 15-minute
                // interval, 08:50 to 09:05 gives 5 - 50 = -45, whose remainder is 0, so it passes.
                if (addWhereAboutDto.AllDay != true && (addWhereAboutDto.MinutesTo - addWhereAboutDto.MinutesFrom) % whereAboutType.TimeInterval != 0)
                {
                    return Result.Error<Unit>(67447);
                }
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasCorrectTimestampSequence(int minutesFrom, WhereAboutType whereAboutType, bool? isTimeRequired)
        {
            // The && order keeps the modulo after the zero-interval test. With a 30-minute
            // interval, a start minute of 45 leaves 15 and fails.
            if (_configurationFromDb.GetCompanyVariable<bool>(whereAboutType.CompanyId, CompanyVariableEnum.WhereaboutWithTimeAllowOnlyRegularIntervals)
                && isTimeRequired == true
                && whereAboutType.TimeInterval != 0
                && minutesFrom % whereAboutType.TimeInterval != 0)
            {
                return Result.Error<Unit>(67474);
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasAccess(int sessionUserId, int employeeId)
        {
            // An employee acting on their own record passes without a bus query.
            if (sessionUserId == employeeId)
            {
                return Result.Success(new Unit());
            }

            var queryResult = await _bus.Send(new WhereAboutAddAccessQuery(sessionUserId, employeeId));

            if (!queryResult.HasAccess)
            {
                return Result.Error<Unit>(67443);
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasWhereAboutConflicts(AddWhereAboutDto addWhereAboutDto)
        {
            // Each per-day entry from WhereAbouts is queried separately, and the first conflict
            // returns the message id the query supplies. A null query result counts as no
            // conflict.
            foreach (var dto in addWhereAboutDto.WhereAbouts)
            {
                var queryResult = await _bus.Send(new WhereAboutConflictsQuery(dto.From, dto.To, dto.AllDay, dto.Id, dto.EmployeeId));

                if (queryResult != null && queryResult.HasConflicts)
                {
                    return Result.Error<Unit>(queryResult.MessageId);
                }
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasCorrectWhereaboutType(WhereAboutType whereAboutType, bool? isTimeRequired)
        {
            if (isTimeRequired == true && whereAboutType.TimeTrackingCalculations == false)
            {
                return Result.Error<Unit>(67468);
            }

            return Result.Success(new Unit());
        }

        public async Task<Result<Unit>> HasValidTimezoneOffset(int? tzOffset)
        {
            const int minTimezoneOffsetMinutes = -840;
            const int maxTimezoneOffsetMinutes = 720;

            if (tzOffset != null)
            {
                // Both bounds are inclusive: -840 and 720 pass, -841 fails, and a null offset is
                // not checked.
                if (tzOffset < minTimezoneOffsetMinutes || tzOffset > maxTimezoneOffsetMinutes)
                {
                    return Result.Error<Unit>(67496);
                }
            }

            return Result.Success(new Unit());
        }
    }
}
