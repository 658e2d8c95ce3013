// Project references: 010_WorkBookAgentLogic/WorkBook.Agent.Logic.csproj (net48), with Aliases="agents" as in
// tests/WorkBook.Tests.Net48 (folder Agents/). No SQL Server, no mail server.
// Guards the agent that sends the program's mail queue (dbo.MailsToSend): the agent manager finds it under its
// UniqueId with its web-address parameter, and a queued mail that carries reports fails with the reason (stored as the
// row's ErrorDescription by the run) before anything is sent.
extern alias agents;

using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using agents::WorkBook.Agent.Interface;
using agents::WorkBook.Agent.Logic.DefaultAgents;
using Xunit;

namespace WorkBook.Tests.Net48.Agents
{
    [Collection(AgentRegistrationTests.Composition)]
    public class SendMailAgentTests
    {
        [Fact]
        public void The_send_mail_agent_is_composed_and_refuses_a_queued_mail_with_reports()
        {
            using (var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(MailsToSend).Assembly)), true))
            {
                var agent = container.GetExports<IAgent, IAgentDescription>().Single(x => x.Metadata.UniqueId == "F3F5431F-9279-4E1F-8E1D-E4F063070DF3").Value;
                Assert.Equal(new[] { 1 }, agent.GetParameters().Select(p => p.ParameterNo));

                var sendMail = agent.GetType().GetMethod("SendMail", BindingFlags.Instance | BindingFlags.NonPublic);
                var queued = new MailsToSend { MailTo = "a@example.test", Subject = "Invoice", Body = "See attached", Reports = "12,13" };
                var error = Assert.Throws<TargetInvocationException>(() => sendMail.Invoke(agent, new object[] { queued, "Data Source=db;Initial Catalog=wb", new Dictionary<int, string>() }));
                Assert.IsType<NotSupportedException>(error.InnerException);
                Assert.Contains("12,13", error.InnerException.Message);
            }
        }
    }
}
