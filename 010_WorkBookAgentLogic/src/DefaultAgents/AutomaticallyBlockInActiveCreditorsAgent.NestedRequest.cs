namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Collections.Generic;
    using ServiceStack;
    using WorkBook.Agent.Interface;

    /// <summary>
    /// This agent automatically blocks all creditors without recent transactions
    /// </summary>
    [AgentDescription(AgentName = "Automatically block inactive creditors (Company variable 48)", AgentFamily = "Finance", Version = "1.0", UniqueId = "ABD86356-558B-4A4A-9064-756A52BD294D")]
    internal class AutomaticallyBlockInActiveCreditorsAgent : AgentAuthentication, IAgent
    {
        /// <summary>
        ///     DTO, that is used to block creditors without recent transactions.
        /// </summary>
        [Route("/finance/creditor/blockinactivecreditors", "POST")]
        public class BlockCreditorsWithoutRecentTransactionsRequest : IReturn<bool>
        {
        }

        /// <inheritdoc />
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // PostAsync's task is waited on, so server errors are caught here and Run
            // finishes only after the server replies.
            try
            {
                var response = client.PostAsync(new BlockCreditorsWithoutRecentTransactionsRequest()).GetAwaiter().GetResult();
            }
            catch (Exception exception)
            {
                // Only the innermost exception's message is kept, with the agent name as a prefix;
                // the original stack trace is lost.
                throw new Exception("AutomaticallyBlockInActiveCreditors: " + exception.GetBaseException().GetBaseException().Message);
            }
        }

        /// <summary>
        /// Returns parameter values to be used.
        /// </summary>
        /// <returns>Empty array of parameters.</returns>
        public Parameter[] GetParameters()
        {
            return new Parameter[] { };
        }
    }
}
