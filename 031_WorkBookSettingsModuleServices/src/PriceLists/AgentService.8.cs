using ServiceStack.OrmLite;
using System.Linq.Expressions;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Models.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Agent;
// using WorkBook.Shared.ServiceModel.DTO.Transaction; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Agent;
// using WorkBook.Shared.ServiceModel.Requests.Converter; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Subscription; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Transaction; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Agent; (namespace held by no part)
using ServiceStack.Text;
// using WorkBook.Shared.ServiceModel.DTO.Bench; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Bench; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PriceList; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Subscription; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.TransactionData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Middleware; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)
using ServiceStack;
using WorkBook.RestEngine.Shared;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    public partial class AgentService : WorkBookService
    {
        public async Task<AgentSchedule> Put(AgentScheduleInsertRequest request, string? comment)
        {
            // Both permission checks and the existence check come before anything is built or
            // written.
            await CheckAccessToSettings();

            // Ensure the agent exists
            var agentExists = await Db.ExistsAsync<Agent>(x => x.Id == request.AgentId);
            if (!agentExists)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AgentNotExist), MessageEnum.AgentNotExist);

            // Check if allowed to create/modify price lists for the agent
            await CanModifyAgent(request.AgentId);

            var agentSchedule = new AgentSchedule
            {
                AgentId = request.AgentId,
                Comment = comment ?? GetMessage(MessageEnum.AgentScheduledImport),
                NextRunDate = request.NextRunDate,
                RepeatLevel = request.RepeatLevel,
                RepeatInterval = request.RepeatInterval,
                Active = request.Active,
            };

            // The conflict check runs before the insert so a rejected schedule is never stored and
            // no notification is sent.
            await resolveAgentScheduleConflicts(agentSchedule, MessageEnum.MinimumRepeatMinutesError);

            // Passing true makes InsertAsync return the generated identity, which is then used for
            // the reload.
            var insertedId = await Db.InsertAsync(agentSchedule, true);
            SendToUser(UserSession.UserId, "AgentScheduleInserted", new
            {
                agentId = request.AgentId,
                request = "Insert"
            });
            // The schedule is reloaded by its new id so the caller gets the stored record rather
            // than the request values.
            return await Get(new AgentScheduleRequest { Id = (int)insertedId });
        }

        /// <summary>
        /// Check if this schedule conflicts with any other schedule for the same agent.
        /// Throws an exception if conflicts are found.
        /// </summary>
        /// <exception cref="WorkBookMessageException"></exception>
        private async Task resolveAgentScheduleConflicts(AgentSchedule schedule, MessageEnum errType)
        {
            var agent = await Db.SingleByIdAsync<Agent>(schedule.AgentId);
            var setup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);

            var conflictMessages = await getConflictMessages(schedule);

            if (conflictMessages.Any())
            {
                // All conflict texts are joined by newlines into one exception, together with the
                // configured minimum in minutes.
                throw new WorkBookMessageException(GetMessage(MessageEnum.MinimumRepeatMinutesError, conflictMessages.Select(x => GetMessage(x)).Join("\n"), setup.MinimumRepeatMinutes.ToString()), MessageEnum.MinimumRepeatMinutesError);
            }
        }

        /// <summary>
        /// Get all messages that have to descrive schedule conflicts
        /// </summary>
        private async Task<IEnumerable<MessageEnum>> getConflictMessages(AgentSchedule schedule)
        {
            var errMessages = new List<MessageEnum>();
            // Without a repeat level, or (below) without a configured minimum, there is nothing to
            // compare, so the result is empty and the insert proceeds.
            if (!schedule.RepeatLevel.HasValue)
                return errMessages;

            var agent = await Db.SingleByIdAsync<Agent>(schedule.AgentId);
            var setup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);

            if (!setup.MinimumRepeatMinutes.HasValue)
                return errMessages;

            var minDiff = new TimeSpan(0, setup.MinimumRepeatMinutes.Value, 0);
            var repeatDiff = new TimeSpan();

            // Inactive schedules are kept only if they have already run, so their last end date
            // still counts against the minimum gap.
            var otherSchedules = await Db.SelectAsync<AgentSchedule>(x =>
                x.AgentId == agent.Id &&
                (x.Active || x.LastEnddate.HasValue)
                );

            switch (schedule.RepeatLevel.Value)
            {
                case AgentScheduleRepeatLevel.Once:

                    // Max and Min over nullable dates return null when nothing matches, so an
                    // empty schedule list yields no conflict rather than an exception.
                    var latestSchedule = otherSchedules
                        .Where(x => x.LastEnddate.HasValue)
                        .Max(x => x.LastEnddate);

                    var nextSchedule = otherSchedules
                        .Where(x => x.NextRunDate is not null)
                        .Min(x => x.NextRunDate);

                    // Duration() makes the gap absolute. Example: with a 30-minute minimum, a run
                    // ending at 10:00 conflicts with a new run at 10:20 and also with one at
                    // 09:40.
                    if (latestSchedule.HasValue && (latestSchedule.Value - schedule.NextRunDate!.Value).Duration() < minDiff)
                    {
                        errMessages.Add(MessageEnum.AgentScheduleRunsTooClose);
                    }
                    // Only a next run earlier than the new run is checked. An existing run later
                    // than the new one is never flagged, however close it is.
                    if (nextSchedule.HasValue && ((DateTime)nextSchedule) < schedule.NextRunDate!.Value && (nextSchedule.Value - schedule.NextRunDate.Value).Duration() < minDiff)
                    {
                        errMessages.Add(MessageEnum.AgentScheduleNextRunTooClose);
                    }

                    return errMessages;
                case AgentScheduleRepeatLevel.RepeatInMinutes:
                    // A missing RepeatInterval counts as 1 unit of the level. A repeat level not
                    // listed here leaves repeatDiff at zero, so any positive minimum reports a
                    // conflict.
                    repeatDiff = new TimeSpan(0, schedule.RepeatInterval.GetValueOrDefault(1), 0);
                    break;
                case AgentScheduleRepeatLevel.RepeatInHours:
                    repeatDiff = new TimeSpan(schedule.RepeatInterval.GetValueOrDefault(1), 0, 0);
                    break;
                case AgentScheduleRepeatLevel.RepeatInDays:
                    repeatDiff = new TimeSpan(schedule.RepeatInterval.GetValueOrDefault(1), 0, 0, 0);
                    break;
                case AgentScheduleRepeatLevel.RepeatInWeeks:
                    repeatDiff = new TimeSpan(schedule.RepeatInterval.GetValueOrDefault(1) * 7, 0, 0, 0);
                    break;
                case AgentScheduleRepeatLevel.RepeatInMonths:
                    // A month is counted as 28 days and a year (below) as 364 days. These are the
                    // shortest spans used for the minimum-interval check, not calendar arithmetic.
                    // Example: RepeatInterval 2 gives 56 days.
                    repeatDiff = new TimeSpan(schedule.RepeatInterval.GetValueOrDefault(1) * 28, 0, 0, 0);
                    break;
                case AgentScheduleRepeatLevel.RepeatInYears:
                    repeatDiff = new TimeSpan(schedule.RepeatInterval.GetValueOrDefault(1) * 364, 0, 0, 0);
                    break;
            }

            // This applies only to repeating levels, because Once returns earlier. Example: every
            // 10 minutes with a 15-minute minimum is rejected.
            if (repeatDiff < minDiff)
            {
                errMessages.Add(MessageEnum.AgentScheduleRunConfiglessThanMinimum);
            }

            return errMessages;
        }
    }
}
