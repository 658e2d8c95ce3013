/*
 * Checks that the Pagero login and password parameters are filled in, then sends one PUT request
 * through the inherited client carrying only the agent id, logging before and after.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescriptionAttribute(AgentName = "Check invoice statuses in Pagero", AgentFamily = "Finance", Version = "0.1", UniqueId = "E4AF1982-F181-404A-8BD1-D8F983D2A424")]
    public class CheckInvoiceStatusesInPageroAgent : AgentAuthentication, IAgent
    {

        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Both lookups are guarded with ContainsKey, so a missing key is treated like an empty
            // value and becomes null instead of throwing KeyNotFoundException.
            var login = parameters.ContainsKey(1) && !string.IsNullOrEmpty(parameters[1]) ? parameters[1] : null;
            var password = parameters.ContainsKey(2) && !string.IsNullOrEmpty(parameters[2]) ? parameters[2] : null;

            // Either check fails fast, before any request is made, with an ArgumentNullException
            // naming "parameters".
            if (login.IsNullOrEmpty())
                throw new ArgumentNullException("parameters", "Pagero integration user login is empty");

            if (password.IsNullOrEmpty())
                throw new ArgumentNullException("parameters", "Pagero integration user password is empty");

            AgentLogger.LogInformation("Parameter values found, calling DebtorInvoicePageroUpdateStatusRequest");
            // Only AgentId is set on the request. If Put throws, the completion message is never
            // logged.
            client.Put(new DebtorInvoicePageroUpdateStatusRequest { AgentId = agentId });
            AgentLogger.LogInformation($"Successfully finished Calling DebtorInvoicePageroUpdateStatusRequest");
        }

        /// <summary>
        /// Neither parameter has a default value, so both must be set for Run to get past its
        /// checks.
        /// </summary>
        public Parameter[] GetParameters()
        {
            return new[] {
                new Parameter()
                {
                    ParameterNo = 1,
                    ParameterDescription = "Pagero integration user login",
                    ParameterDataType = DataType.Text
                },
                new Parameter()
                {
                    ParameterNo = 2,
                    ParameterDescription = "Pagero integration user password",
                    ParameterDataType = DataType.Text
                }
            };
        }
    }
}
