/*
 * Runs an agent that asks the server to block creditors with no recent transactions. It posts one
 * request with no fields and takes no parameters.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "Automatically block inactive creditors (Company variable 48)",
       AgentFamily = "Finance", Version = "1.0", UniqueId = "ABD86356-558B-4A4A-9064-756A52BD294D")]
    class AutomaticallyBlockInActiveCreditorsAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            try
            {
                // Wait blocks until the call ends and wraps any failure in an AggregateException.
                // That is why the base exception's message is unwrapped below.
                client.PostAsync(new BlockCreditorsWithoutRecentTransactionsRequest()).Wait();
            }
            catch (Exception ex)
            {
                throw new Exception("AutomaticallyBlockInActiveCreditors: " + ex.GetBaseException().GetBaseException().Message);
            }
        }

        public Parameter[] GetParameters()
        {
            return Array.Empty<Parameter>();
        }

        [Route("/finance/creditor/blockinactivecreditors", Verbs = "POST")]
        public class BlockCreditorsWithoutRecentTransactionsRequest : IReturn<bool>
        {
        }
    }
}
