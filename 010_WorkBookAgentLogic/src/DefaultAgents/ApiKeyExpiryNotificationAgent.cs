/*
 * Runs an agent that triggers server-side notification emails for personal API keys nearing
 * expiry. Run reads the lead time in days from parameter 1 and rejects a negative value with a
 * logged InvalidParametersException. Otherwise it posts the value in one
 * ApiKeyExpiryNotificationRequest through the inherited client.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "API Key Expiry Notification",
        AgentFamily = "Notification", Version = "1.0", UniqueId = "A8F9E2D1-4B3C-4A5D-9E8F-1C2D3E4F5A6B")]
    public class ApiKeyExpiryNotificationAgent : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            this.AgentLogger.LogInformation("Starting API Key Expiry Notification Agent");
            
            var daysBeforeExpiry = this.AgentParameterHelper.ParseAgentParameter<int>(parameters, 1);
            
            // Zero passes this check, so a lead time of 0 days is sent as it is.
            if (daysBeforeExpiry < 0)
            {
                var exception = new WorkBook.Agent.Logic.Exceptions.InvalidParametersException("API Key expiry notification lead time (days) can not be a negative number");
                this.AgentLogger.LogError(exception, "ApiKeyExpiryNotification failed with one or more errors");
                throw exception;
            }

            // The value read from the parameter always replaces the request's own default of 7.
            var request = new ApiKeyExpiryNotificationRequest
            {
                DaysBeforeExpiry = daysBeforeExpiry
            };

            client.Post(request);
        }


        public Parameter[] GetParameters()
        {
            return new[]
            {
                new Parameter
                {
                    // The default of 7 matches the request property's default.
                    ParameterNo = 1,
                    ParameterDescription = "Days before expiry to send notification",
                    ParameterDataType = DataType.Number,
                    DefaultParameterValue = "7",
                }
            };
        }

        /// <summary>
        /// IReturnVoid means Post returns nothing; failures show up as exceptions thrown by the
        /// client.
        /// </summary>
        [Route("/authentication/personalapikey/expiry-notifications", Verbs = "POST",
            Summary =
                "Trigger email notifications to users with personal API keys that are about to expire. This endpoint is intended to be called by a scheduled job and is not meant for direct use by clients.")]
        public class ApiKeyExpiryNotificationRequest : IReturnVoid
        {
            [ApiMember(Name = "DaysBeforeExpiry", IsRequired = false, DataType = "Int",
                Description = "The number of days before expiry to trigger notifications for")]
            public int DaysBeforeExpiry { get; set; } = 7;
        }
    }
}
