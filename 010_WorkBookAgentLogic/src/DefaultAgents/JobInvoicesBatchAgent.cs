/*
 * Agent with no parameters whose Run posts one empty InvoicesBatchAgentRequest through the
 * inherited client and ignores its own arguments.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Batch invoice creation", AgentFamily = "Finance", Version = "1.0", UniqueId = "FE6CA420-1195-4A4A-9BB3-60D5C8C32519")]
    public  class JobInvoicesBatchAgent : AgentAuthentication, IAgent
    {
        public Parameter[] GetParameters()
        {
            return new Parameter[0]; //no parameters
        }

        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // No response is read here; any exception thrown by Post propagates out of Run.
            client.Post(new InvoicesBatchAgentRequest());
        }
    }
}
