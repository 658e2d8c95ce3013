/*
 * Triggers a server-side ProofHQ cleanup job. Run posts an empty request to the cleanup route and
 * waits for the reply, and any failure is rethrown with the agent's name in front. The agent takes
 * no parameters.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "ProofHQ cleanup",
                AgentFamily = "Task",
                Version = "1.0",
                UniqueId = "3DDB0C89-C55A-4286-8B6B-770248E692BA")]
    class ProofHQCleanupAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters)
        {
            try
            {
                // Blocking on the task means Run returns only after the server replies. The bool
                // response type comes from the request's IReturn<bool>.
                client.PostAsync(new ProofHQCleanupRequest()).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                // Only the innermost exception's message is kept, prefixed with the agent name.
                // The original exception is not attached.
                throw new Exception($"ProofHQCleanup: {ex.GetBaseException().GetBaseException().Message}");
            }
        }

        public Parameter[] GetParameters()
        {
            return new Parameter[] { };
        }

        [Route("/integration/proofhq/proof/cleanup", "POST",
            Summary = "Removes archived/locked proofs that are older than one year")]
        public class ProofHQCleanupRequest : IReturn<bool>
        {
        }
    }
}
