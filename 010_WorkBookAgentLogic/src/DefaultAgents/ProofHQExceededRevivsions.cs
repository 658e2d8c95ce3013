/*
 * Asks the server to put inbox notifications about ProofHQ files that exceed their revisions. Run
 * posts an empty body to the notification route and waits for a boolean result. Any error is
 * rethrown with an agent prefix.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "ProofHQ with exceeded revivsions",
          AgentFamily = "Notification",
          Version = "0.01",
          UniqueId = "add7f69a-aed6-44ab-a98d-302b8f9d6cd6")]
    class ProofHQExceededRevivsions : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters)
        {
            try
            {
                // The request type implements no IReturn, so the bool response type is given
                // explicitly here.
                client.PostAsync<bool>(new Notification173ProofHQExceedingRevisionsRequest()).GetAwaiter().GetResult();
            }
            catch (Exception ex)
            {
                throw new Exception($"ProofHQExceededRevisions: {ex.GetBaseException().GetBaseException().Message}");
            }
        }

        public Parameter[] GetParameters()
        {
            return new Parameter[] { };
        }

        /// <summary>
        /// ServiceStack's client takes the URL and verb for this request from its Route attribute.
        /// The class has no properties, so the call itself is the whole message.
        /// </summary>
        [Route("/integration/proofhq/proof/exceedingrevisionsnotification", "POST",
            Summary = "Get a notification in the inbox about proof hq files exceeding revisions.")]
        public class Notification173ProofHQExceedingRevisionsRequest
        {
        }


    }
}
