// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server, no mail server.
// Guards the voucher hot-folder agents (creditor-invoice vouchers from a mailbox) as the agent manager finds them: both
// are exported under their UniqueId, and the OAuth 2.0 agent declares every parameter its run reads (1 to 7), since the
// manager hands an agent only the parameters stored from its declaration.
extern alias agents;

using System.ComponentModel.Composition.Hosting;
using System.Linq;
using agents::WorkBook.Agent.Interface;
using agents::WorkBook.Agent.Logic.DefaultAgents;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    [Collection(AgentRegistrationTests.Composition)]
    public class VoucherHotFolderAgentsTests
    {
        [Fact]
        public void The_voucher_hot_folder_agents_are_composed_with_the_parameters_they_read()
        {
            using (var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(VoucherHotIMAPAgent).Assembly)), true))
            {
                var exports = container.GetExports<IAgent, IAgentDescription>().ToDictionary(x => x.Metadata.UniqueId.ToUpperInvariant());

                Assert.IsType<VoucherHotIMAPAgent>(exports["C1606F9E-06CB-4715-8048-A924AAD30219"].Value);
                var oauth2Agent = exports["97DEF714-FFFD-4450-8E1C-A1F1D595D7E0"].Value;
                Assert.IsType<VoucherHotIMAPAgentOauth2>(oauth2Agent);
                Assert.Equal(Enumerable.Range(1, 7), oauth2Agent.GetParameters().Select(p => p.ParameterNo).OrderBy(n => n));
            }
        }
    }
}
