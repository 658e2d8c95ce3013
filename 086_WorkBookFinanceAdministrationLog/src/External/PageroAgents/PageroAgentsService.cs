/*
 * Looks up an agent's parameter list through the resolver inside the in-process executor and
 * extracts the integration user name and password from it. It throws a server exception when the
 * list is empty or when either value is missing.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Agent;

namespace WorkBook.FinanceAdministration.Logic.External.PageroAgents;

public class PageroAgentsService : IPageroAgentsService
{
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workBookResolver;

    public PageroAgentsService(IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver)
    {
        _runInProcessExecutor = runInProcessExecutor;
        _workBookResolver = workBookResolver;
    }

    public async Task<(string userName, string password)> GetUserNameAndPassword(int agentId)
    {
        var agentParameters = await _runInProcessExecutor.RunInProcessAsync(async () =>
        {
            return await _workBookResolver.ResolveAsync(new AgentParametersRequest { AgentId = agentId });
        });
        
        if (!agentParameters.Any())
        {
            throw new WorkBookServerException($"Parameters are not configured properly for Agent with Id:{agentId}");
        }

        // Parameter number 1 holds the user name and number 2 the password. The first match wins,
        // and an absent entry yields null. For parameters {1:"u", 3:"x"} the user name is "u" and
        // the password null, so the password check below throws.
        var userName = agentParameters.FirstOrDefault(x => x.ParameterNo == 1)?.ParameterValue;
        var password = agentParameters.FirstOrDefault(x => x.ParameterNo == 2)?.ParameterValue;

        if (string.IsNullOrEmpty(userName))
        {
            throw new WorkBookServerException($"Pagero integration user name missing for Agent with Id:{agentId}");
        }

        if (string.IsNullOrEmpty(password))
        {
            throw new WorkBookServerException($"Pagero integration user password missing for Agent with Id:{agentId}");
        }

        return (userName, password);
    }
}
