using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Agent;
using WorkBook.Shared.ServiceModel.Requests.Agent;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants;
using System;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;

namespace WorkBook.Settings.Module.Services.PriceLists;

public partial class AgentService : WorkBookService
{
    public async Task<List<AgentVisualization>> Post(AgentsRequest request)
    {
        if (request == null) { throw new ArgumentNullException(nameof(request)); }

        var result = await Db.From<Agent>()
                             .Join<Agent, AgentSetup>((x, y) => x.AgentSetupId == y.Id)
                             .Select<Agent, AgentSetup>((agent, agentSetup) => new
                             {
                                 agent.Id,
                                 agent.AgentName,
                                 agent.EmailNoticeType,
                                 agent.EmailNoticeTo,
                                 agent.ExpiryDate,
                                 agent.TestMode,
                                 agent.TestEmail,
                                 agent.AgentSetupId,
                                 agent.ApplyToCompany,
                                 agent.CheckValue,
                                 agentSetup.AgentFamily
                             })
                             .OrderBy(x => x.Id)
                             .WBSelectAsync<Agent, AgentVisualization>(Db);

        return result;
    }
    public async Task<AgentVisualization> Get(AgentRequest request)
    {
        if (request == null) { throw new ArgumentNullException(nameof(request)); }

        var canViewAgent = await Db.ExistsAsync<Agent>(x => x.Id == request.Id);
        
        if (!canViewAgent)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CodePermissionError66312), MessageEnum.CodePermissionError66312);
        }

        var result = await Db.From<Agent>()
                             .Join<Agent, AgentSetup>((x, y) => x.AgentSetupId == y.Id)
                             .Where(x => x.Id == request.Id)
                             .Select<Agent, AgentSetup>((agent, agentSetup) => new
                             {
                                 agent.Id,
                                 agent.AgentName,
                                 agent.EmailNoticeType,
                                 agent.EmailNoticeTo,
                                 agent.ExpiryDate,
                                 agent.TestMode,
                                 agent.TestEmail,
                                 agent.AgentSetupId,
                                 agent.ApplyToCompany,
                                 agent.CheckValue,
                                 agentSetup.AgentFamily
                             })
                             .WBSelectAsync<Agent, AgentVisualization>(Db);
        return result.SingleOrDefault();
    }
    public async Task<bool> Delete(AgentDeleteRequest request)
    {
        var checkAllowed = await CheckAccessToSettings();

        if (!checkAllowed)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CodePermissionError66312), MessageEnum.CodePermissionError66312);
        }

        if ((await Db.CountAsync<Agent>()) == 1)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CodeAgentCannotDeleteAll20000100), MessageEnum.CodeAgentCannotDeleteAll20000100);
        }

        var agent = await Get(new AgentRequest() { Id = request.Id });

        await CanModifyAgent(agent.Id);

        var q = Db.From<Agent>()
                  .Where(x => x.AgentSetupId == agent.AgentSetupId);

        if (await Db.ExistsAsync<AgentSetup>(x => x.Id == agent.AgentSetupId && x.AutoInstall)
            && (await Db.CountAsync<Agent>(q)) == 1)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CodeAgentAutoInstallLastAgent64515), MessageEnum.CodeAgentAutoInstallLastAgent64515);
        }

        await CreateTransactionAsync(() => Task.CompletedTask);
        return true;
    }
    public async Task<AgentParameter> Post(AgentParameterRequest request)
    {
        var result = await Db.SingleByIdAsync<AgentParameter>(request.Id);
        return result;
    }
}
