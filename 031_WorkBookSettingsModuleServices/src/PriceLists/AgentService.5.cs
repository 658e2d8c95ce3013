/*
 * Serves two POST request types for agents. The first lists agents joined to their setup record,
 * and the second loads one agent parameter by id. Both query through the service's Db connection
 * and return the query result unchanged.
 */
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
        // The request's fields are never read below; the request is only checked for null.
        if (request == null) { throw new ArgumentNullException(nameof(request)); }

        // The inner join leaves out any agent whose AgentSetupId matches no AgentSetup row. The
        // projection takes AgentFamily from the setup table and the other columns from Agent, and
        // the results are sorted by agent Id.
        var result = await Db.WBSelectAsync<Agent, AgentVisualization>(Db.From<Agent>()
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
                             .OrderBy(x => x.Id));

        return result;
    }
    public async Task<AgentParameter> Post(AgentParameterRequest request)
    {
        // OrmLite's SingleByIdAsync gives null when no row has this Id.
        var result = await Db.SingleByIdAsync<AgentParameter>(request.Id);
        return result;
    }
}
