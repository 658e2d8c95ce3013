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

    }
}
