/*
 * Asks the server to send notifications about ProofHQ proofs that have no related job. It follows
 * the same pattern: an empty POST to a fixed route, a synchronous wait, and errors rethrown as a
 * plain exception that carries the innermost message.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "ProofHQ proofs not related to a job",
           AgentFamily = "Notification",
           Version = "0.01",
           UniqueId = "f155465f-ddf4-48c9-b06b-ee929f70c6e7")]
    class ProofHQNoRelatedJobsAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters)
        {
            try
            {
                // GetAwaiter().GetResult() rethrows the task's own exception rather than an
                // AggregateException, so the catch sees the real failure.
                client.PostAsync<bool>(new Notification180ProofHQNoJobRelationsRequest()).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                throw new Exception($"ProofHQExceededRevisions: {ex.GetBaseException().GetBaseException().Message}");
            }
        }

        /// <summary>
        /// An empty array means this agent offers no configuration. Run never reads the parameters
        /// dictionary it is given.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new Parameter[] { };
        }

        [Route("/integration/proofhq/proof/nojobrelationsnotification", "POST",
            Summary = "Get a notification in the inbox about proof hq files exceeding revisions.")]
        public class Notification180ProofHQNoJobRelationsRequest
        {
        }

    }
}
