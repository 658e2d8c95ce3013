// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server, no mail server.
// Guards the IMAP mail import agents as the agent manager finds them (MEF exports of IAgent under their UniqueId):
// the mail import, the public-folder import (which reads parameters 1 to 9) and the inbox auto import; and that the
// IMAP import keys a mail as the OAuth 2.0 import does, so that a mail that either imported is not imported again.
extern alias agents;

using System;
using System.ComponentModel.Composition.Hosting;
using System.Globalization;
using System.Linq;
using System.Threading;
using agents::WorkBook.Agent.Interface;
using agents::WorkBook.Agent.Logic.DefaultAgents;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    [Collection(AgentRegistrationTests.Composition)]
    public class MailImportAgentsTests
    {
        [Fact]
        public void The_imap_mail_import_agents_are_composed_under_their_ids()
        {
            using (var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(MailImportAgent).Assembly)), true))
            {
                var exports = container.GetExports<IAgent, IAgentDescription>().ToDictionary(x => x.Metadata.UniqueId.ToUpperInvariant());

                Assert.IsType<MailImportAgent>(exports["F357B355-8D36-4D00-B0A5-55A98D6A6B7A"].Value);
                Assert.IsType<InboxAutoImportAgent>(exports["0BBF87C6-7483-4D6C-9533-D59BC920169D"].Value);
                var publicAgent = exports["E1392F01-C877-44E4-BF88-C801BC30772B"].Value;
                Assert.IsType<MailImportPublicAgent>(publicAgent);
                Assert.Equal(Enumerable.Range(1, 9), publicAgent.GetParameters().Select(p => p.ParameterNo).OrderBy(n => n));
            }
        }

        [Fact]
        public void The_imap_import_keys_a_mail_as_the_oauth2_import_does()
        {
            var previous = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var date = new DateTime(2020, 1, 2, 3, 4, 5);
                Assert.Equal(MailImportAgentOauth2.HashUniqueMessageId(12, "<a@b>", "Hi", date), MailImportAgent.HashUniqueMessageId(12, "<a@b>", "Hi", date));
                Assert.Equal(MailImportAgentOauth2.HashUniqueMessageId(null, "<a@b>", "Hi", null), MailImportAgent.HashUniqueMessageId(null, "<a@b>", "Hi", DateTime.MinValue));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previous;
            }
        }
    }
}
