/*
 * Agent schedule, agent setup and notification-setup endpoints for the settings module. Patching a
 * schedule converts its NextRunDate from UTC to server-local time, applies the patch only to
 * allowed fields, and rejects internal agents, schedule conflicts and restarts of running agents
 * before saving. The saved schedule is converted back to UTC. Conflict checks compare the
 * schedule's repeat interval, or the timing of the agent's other schedules, against the agent
 * setup's MinimumRepeatMinutes.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System.Linq.Expressions;
using System.Data;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.BusinessModel;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Settings.DataAccess;
using WorkBook.Settings.Logic;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Agent;
// using WorkBook.Shared.ServiceModel.DTO.PriceLists; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Interfaces.DTO; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Agent;
// using WorkBook.Shared.ServiceModel.Requests.Agents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PriceLists; (namespace held by no part)
using WorkBook.Utility.Abstractions;
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.DTO.EntityFilterView; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.Utility.Patching; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Responses.Agents; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.SystemData; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.PriceLists
{
    [Authenticate]
    [RequiresAnyRole("Employee", "Agent")]
    public partial class AgentService : WorkBookService
    {
        /// <summary>
        /// Returns localized-message keys describing why the schedule breaks the setup's minimum
        /// repeat spacing. The list is empty when the schedule has no RepeatLevel or the setup has
        /// no MinimumRepeatMinutes.
        /// </summary>
        private async Task<IEnumerable<MessageEnum>> getConflictMessages(AgentSchedule schedule)
        {
            List<MessageEnum> result = new List<MessageEnum> { };

            if (!schedule.RepeatLevel.HasValue)
            {
                return result;
            }

            var agent = await Db.SingleByIdAsync<Agent>(schedule.AgentId);
            var agentSetup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);
            if (!agentSetup.MinimumRepeatMinutes.HasValue) return result;

            TimeSpan minSpan = new TimeSpan(0, agentSetup.MinimumRepeatMinutes ?? 0, 0);
            TimeSpan intervalSpan = new TimeSpan();
            // Takes every schedule of the same agent that is active or has finished at least once.
            var otherActiveSchedules = await Db.SelectAsync<AgentSchedule>(x => x.AgentId == agent.Id && (x.Active || x.LastEnddate != null));
            DateTime? maxLastEnddate;
            DateTime? minNextRunDate;
            // This repeat level checks timing against the other schedules and returns early. All
            // other levels build a nominal interval and compare it to the minimum.
            switch ((AgentScheduleRepeatLevel)schedule.RepeatLevel.Value)
            {
                case AgentScheduleRepeatLevel.RegularIntervalAfterFinished:
                    maxLastEnddate = otherActiveSchedules.Where(x => x.LastEnddate != null).Max(x => x.LastEnddate);
                    minNextRunDate = otherActiveSchedules.Where(x => x.NextRunDate != null && x.NextRunDate >= schedule.NextRunDate).Min(x => x.NextRunDate);

                    if (maxLastEnddate != null)
                    {
                        // Flags a conflict when the latest end time of those schedules lies within
                        // the minimum span of this NextRunDate, in either direction. For example,
                        // with a 30 minute minimum, an end at 10:00 and a next run at 10:20 differ
                        // by 20 minutes, which is less than 30. The cast requires NextRunDate to
                        // be set.
                        if ((((DateTime)maxLastEnddate) - (DateTime)schedule.NextRunDate).Duration() < minSpan)
                        {
                            result.Add(MessageEnum.AgentSchedule_ConflictedWithRigthRepeat);
                        }
                    }

                    if (minNextRunDate != null && (minNextRunDate < schedule.NextRunDate))
                    {
                        if ((((DateTime)minNextRunDate) - (DateTime)schedule.NextRunDate).Duration() < minSpan)
                        {
                            result.Add(MessageEnum.AgentSchedule_ConflictedWithRigthSchedule);
                        }
                    }

                    return result;

                // A missing RepeatInterval counts as 1 unit.
                case AgentScheduleRepeatLevel.EveryMinutes:
                    intervalSpan = new TimeSpan(0, schedule.RepeatInterval ?? 1, 0);
                    break;
                case AgentScheduleRepeatLevel.EveryHours:
                    intervalSpan = new TimeSpan((schedule.RepeatInterval ?? 1), 0, 0);
                    break;
                case AgentScheduleRepeatLevel.EveryDays:
                    intervalSpan = new TimeSpan((schedule.RepeatInterval ?? 1), 0, 0, 0);
                    break;
                case AgentScheduleRepeatLevel.EveryWeeks:
                    intervalSpan = new TimeSpan((schedule.RepeatInterval ?? 1) * 7, 0, 0, 0);
                    break;
                // Months count as 28 days and years as 364 days. For example, EveryMonth with
                // interval 2 gives 56 days.
                case AgentScheduleRepeatLevel.EveryMonth:
                    intervalSpan = new TimeSpan((schedule.RepeatInterval ?? 1) * 28, 0, 0, 0);
                    break;
                case AgentScheduleRepeatLevel.EveryYear:
                    intervalSpan = new TimeSpan((schedule.RepeatInterval ?? 1) * 364, 0, 0, 0);
                    break;
                // Unknown levels leave intervalSpan at zero, so any positive minimum produces the
                // conflict message below.
                default:
                    break;
            }

            // For example, EveryMinutes with interval 15 against a 30 minute minimum gives 15 <
            // 30, which is a conflict.
            if (intervalSpan < minSpan)
            {
                result.Add(MessageEnum.Agent_ConflictIntervalMinutesAndRepeat);
            }

            return result;
        }

        /// <summary>
        /// Throws a single message exception that lists every conflict, one per line, together with
        /// the setup's minimum minutes. It returns normally when there is no conflict.
        /// </summary>
        private async Task resolveAgentScheduleConflicts(AgentSchedule schedule, MessageEnum message = MessageEnum.AgentSchedule_AgentScheduleViceConflictsHTMLFormat)
        {
            var agent = await Db.SingleByIdAsync<Agent>(schedule.AgentId);
            var agentSetup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);
            var conflictMessages = await getConflictMessages(schedule);
            if (conflictMessages.Any())
            {
                throw new WorkBookMessageException(
                    GetMessage(
                        MessageEnum.AgentSchedule_AgentScheduleViceConflictsHTMLFormat,
                        conflictMessages.Select(x => GetMessage(x)).Join("\n"),
                        agentSetup.MinimumRepeatMinutes.ToString()
                        ),
                        MessageEnum.AgentSchedule_AgentScheduleViceConflictsHTMLFormat);
            }
        }

        /// <summary>
        /// Converts each non-null date on the schedule from server-local time to UTC. It changes
        /// the passed object in place and returns that same instance.
        /// </summary>
        private AgentSchedule convertAgentScheduleFromServerTimeToUtc(AgentSchedule agentSchedule)
        {
            if (agentSchedule.NextRunDate != null)
            {
                agentSchedule.NextRunDate = TimeZoneInfo.ConvertTimeToUtc((DateTime)agentSchedule.NextRunDate, TimeZoneInfo.Local);
            }

            if (agentSchedule.ErrorDate != null)
            {
                agentSchedule.ErrorDate = TimeZoneInfo.ConvertTimeToUtc((DateTime)agentSchedule.ErrorDate, TimeZoneInfo.Local);
            }

            if (agentSchedule.LastStartDate != null)
            {
                agentSchedule.LastStartDate = TimeZoneInfo.ConvertTimeToUtc((DateTime)agentSchedule.LastStartDate, TimeZoneInfo.Local);
            }

            if (agentSchedule.LastEnddate != null)
            {
                agentSchedule.LastEnddate = TimeZoneInfo.ConvertTimeToUtc((DateTime)agentSchedule.LastEnddate, TimeZoneInfo.Local);
            }

            return agentSchedule;
        }

        /// <summary>
        /// The order of checks matters. The agent's existence is verified before CanModifyAgent
        /// loads it, and all rejections happen before patchObject.Execute saves anything.
        /// </summary>
        public async Task<AgentSchedule> Patch(AgentScheduleUpdateRequest request)
        {
            await CheckAccessToSettings(); // only users with a setting module rights

            // The client sends NextRunDate in UTC. It is rewritten as server-local JSON so the
            // stored value is local time, matching the reverse conversion at the end.
            if (request.Patch.ContainsKey("NextRunDate") && (!request.Patch["NextRunDate"].IsNullOrEmpty()))
            {
                var tempDate = (DateTime)request.Patch["NextRunDate"].FromJson<DateTime>();
                var newDate = TimeZoneInfo.ConvertTimeFromUtc(tempDate, TimeZoneInfo.Local);
                request.Patch["NextRunDate"] = newDate.ToJson();
            }

            var patchObject = await this.PatchObject<AgentSchedule>(_userSessionProvider, request.Patch);
            if (!await this.Db.ExistsAsync<Agent>(x => x.Id == patchObject.Current.AgentId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AgentSchedule_InvalidAgentId), MessageEnum.AgentSchedule_InvalidAgentId);
            }
            await CanModifyAgent(patchObject.Current.AgentId);

            var changedFields = patchObject.GetChangedFields();
            // Any changed field outside this whitelist aborts the whole patch.
            if (changedFields.Except(GetFieldNames<AgentSchedule>(x => new { x.NextRunDate, x.RepeatLevel, x.RepeatInterval, x.Active, x.Comment, x.Running, x.MaxExecutionTime })).Any())
            {
                throw new WorkBookServerException("Fields cannot be changed");
            }

            await resolveAgentScheduleConflicts(patchObject.Current);

            // Rejects the patch when the Running field is part of it and Current reports Running
            // as true.
            if (patchObject.Current.Running && changedFields.Contains("Running"))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ServerAgent_AgentAlreadyStarted), MessageEnum.ServerAgent_AgentAlreadyStarted);
            }

            var result = await patchObject.Execute(true);
            // Returns the saved schedule with its dates in UTC for the caller.
            result = convertAgentScheduleFromServerTimeToUtc(result);

            return result;
        }

        /// <summary>
        /// Throws when the agent's setup is marked Internal. Otherwise it returns without effect.
        /// </summary>
        private async Task CanModifyAgent(int agentId)
        {
            var agent = await Db.SingleByIdAsync<Agent>(agentId);
            var agentSetup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);
            if (agentSetup.Internal)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Agent_CanNotEditInternalAgent), MessageEnum.Agent_CanNotEditInternalAgent);
            }
        }

        public async Task<AgentParameter> Get(AgentParameterRequest request)
        {
            var result = await Db.SingleByIdAsync<AgentParameter>(request.Id);
            return result;
        }

        public async Task<AgentSetup> Get(AgentSetupRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            AgentSetup result = await Db.SingleByIdAsync<AgentSetup>(request.Id);

            return result;
        }

        [RequiredRole("2")]
        public async Task<List<ConversationsAndNotificationsSetup>> Get(ConversationsAndNotificationsSetupRequest request)
        {
            // Keeps only the first row for each ReferenceType, in the order the select returns
            // them.
            var  data = await Db.SelectAsync<ConversationsAndNotificationsSetup>();
            List<ConversationsAndNotificationsSetup> result = new List<ConversationsAndNotificationsSetup>();

            foreach (var d in data)
            {
                if (!result.Any(x => x.ReferenceType == d.ReferenceType))
                {
                    result.Add(d);
                }
            }

            return result;
        }
        /// <summary>
        /// Runs the notification-setup stored procedure for the current user. Only actions 1 to 5
        /// are accepted, and action 1 also needs a non-zero referenceType. It returns true whenever
        /// no exception is thrown.
        /// </summary>
        private async Task<bool> ConversationsAndNotificationsSetupGeneralExecuteAsync(int action, int? referenceType = null)
        {
            await base.CheckAccessToSettings();
            List<int> actions = new List<int>() { 1, 2, 3, 4, 5 };
            if (!actions.Contains(action))
            {
                throw new WorkBookServerException("Invalid action");
            }

            if ((action == 1) && (!referenceType.HasValue || referenceType == 0))
            {
                throw new WorkBookServerException("ReferenceType");
            }

            using (var dbCmd = Db.SqlProc("NotifcationSetupGeneralExecute", new { UserId = base.UserSession.UserId, Action = action, ReferenceType = referenceType }))
            {
                await dbCmd.ExecuteNonQueryAsync();
            }

            return true;
        }
    }
}
