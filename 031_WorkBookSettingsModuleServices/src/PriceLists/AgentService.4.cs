/*
 * Provides agent-related operations of a service that only authenticated employees or agents can
 * call. Deleting an agent schedule checks settings access, loads the schedule, checks the caller
 * may modify its agent, then deletes it. A general notification action is validated, then run as a
 * stored procedure for the current user. Another method rejects agents whose setup is marked
 * internal.
 */
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.PriceLists
{
    /// <summary>
    /// Agent generic service.
    /// </summary>
    [Authenticate]
    [RequiresAnyRole(Roles.Employee, Roles.Agent)]
    public partial class AgentService : WorkBookService
    {

        /// <summary>
        /// Deletes the agent schedule.
        /// </summary>
        /// <param name="request">request.</param>
        public async Task<bool> Delete(AgentScheduleDeleteRequest request)
        {
            await CheckAccessToSettings();

            var agentSchedule = await Db.SingleByIdAsync<AgentSchedule>(request.Id);

            // The modify check uses the agent that owns the loaded schedule, so it must come after
            // the load and before the delete.
            await CanModifyAgent(agentSchedule.AgentId);

            await Db.DeleteAsync(agentSchedule);

            return true;
        }

        /// <summary>
        /// Executes a general notification setup action.
        /// </summary>
        /// <param name="action">action type.</param>
        /// <param name="referenceType">reference type.</param>
        public async Task<bool> ExecuteGeneralAction(int action, int? referenceType)
        {
            await CheckAccessToSettings();

            var availableActions = new List<int> { 1, 2, 3, 4, 5 };

            // Only actions 1 to 5 are accepted; for example, 6 throws before any database call.
            if (!availableActions.Contains(action))
            {
                throw new WorkBookServerException("Invalid action");
            }

            // Only action 1 needs a reference type; null or 0 is rejected here, while other
            // actions pass it through as given, including null.
            if (action == 1 && (!referenceType.HasValue || referenceType == 0))
            {
                throw new WorkBookServerException("ReferenceType");
            }

            var spName = "NotifcationSetupGeneralExecute";

            // The anonymous object's property names become the procedure's parameters, and the
            // command is disposed after it runs.
            using (var command = Db.SqlProc(spName,
             new
             {
                 UserId = UserSession.UserId,
                 ActionType = action,
                 ReferenceType = referenceType,
             }))
            {
                await command.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Checks that the agent is not an internal one.
        /// </summary>
        /// <param name="agentId">Id of agent in DB.</param>
        public async Task CheckActiveStatus(int agentId)
        {
            var agent = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Agent.Agent>(agentId);

            var agentSetup = await Db.SingleByIdAsync<AgentSetup>(agent.AgentSetupId);
            // Throws unless Internal is exactly false.
            if (agentSetup.Internal != false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AgentIsInternal), MessageEnum.AgentIsInternal);
            }
        }
    }
}
