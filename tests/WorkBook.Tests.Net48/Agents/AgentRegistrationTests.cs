// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/); framework reference System.ComponentModel.Composition. No SQL Server.
// Guards how the agent manager finds its agents: it composes the agents' assembly with MEF and registers every
// export of IAgent under its metadata's UniqueId (AgentSetup.ClassName, the key by which a scheduled agent is found
// again) with its parameters keyed by ParameterNo. So every agent class must be exported, under an id of its own,
// and declare each parameter number once.
extern alias agents;

using System.ComponentModel.Composition.Hosting;
using System.Linq;
using agents::WorkBook.Agent.Interface;
using agents::WorkBook.Agent.Logic;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    [Collection(AgentRegistrationTests.Composition)]
    public class AgentRegistrationTests
    {
        /// <summary>Mono's MEF builds the metadata views with Reflection.Emit, which is not safe on two threads at once:
        /// the tests that compose agents run one after another.</summary>
        public const string Composition = "Agents composed";

        [Fact]
        public void Every_agent_is_exported_under_an_id_of_its_own_with_distinct_parameter_numbers()
        {
            var assembly = typeof(AgentParameterHelper).Assembly;
            using (var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(assembly)), true))
            {
                var exports = container.GetExports<IAgent, IAgentDescription>().ToList();

                var agentClasses = assembly.GetTypes().Where(t => typeof(IAgent).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface).ToList();
                Assert.NotEmpty(agentClasses);
                Assert.Equal(agentClasses.Count, exports.Count);
                Assert.Equal(exports.Count, exports.Select(x => x.Metadata.UniqueId.ToUpperInvariant()).Distinct().Count());
                Assert.All(exports, x => Assert.False(string.IsNullOrEmpty(x.Metadata.AgentName)));

                foreach (var export in exports)
                {
                    var numbers = export.Value.GetParameters().Select(p => p.ParameterNo).ToList();
                    Assert.True(numbers.Count == numbers.Distinct().Count(), export.Metadata.AgentName + " declares a parameter number twice");
                }
            }
        }
    }
}
