/*
 * Contract answering the user name and password pair for one agent id.
 */
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.External.PageroAgents;

public interface IPageroAgentsService
{
    Task<(string userName, string password)> GetUserNameAndPassword(int agentId);
}
