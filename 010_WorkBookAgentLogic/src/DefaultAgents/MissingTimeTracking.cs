/*
 * Sends a missing-time-tracking notification request for the company this agent is set to run on.
 * Run fetches the agent's own record through the shared client and aborts with an exception if the
 * record is missing or has no company. It then parses parameter 1 as the look-up start date and
 * posts the company id, the date, and parameters 2 and 3 as header and message text. The nested
 * request and response classes define that call's route and result shape.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Agent.Interface;
using WorkBook.Agent.Logic.DTO;
using WorkBook.Agent.Logic.Request;

namespace WorkBook.Agent.Logic.DefaultAgents;

[AgentDescription(AgentName = "MissingTimeTracking", AgentFamily = "Notification", Version = "1.0", UniqueId = "FBBFA141-E9CB-4C64-BB52-67933C199280")]
internal class MissingTimeTracking : AgentAuthentication, IAgent
{
    #region Public Methods and Operators

    public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
    {
        this.AgentLogger.LogInformation("Running Missing Time Tracking Agent");
        this.AgentLogger.LogInformation("Starting with parameters: {Parameters}", parameters);

        // Fetches this agent's own configuration by id, because the company to notify comes from
        // it and not from the parameters.
        var agent = client.Get<AgentVisualization>(new AgentRequest { Id = agentId });
        if (agent == null)
        {
            const string error = "Agent is invalid or does not exist. Aborting.";
            this.AgentLogger.LogError(error);
            throw new Exception(error);
        }
        // Checked because ApplyToCompany.Value is read below and would throw on null.
        if (agent.ApplyToCompany == null)
        {
            const string warning = "Agent must be set to run on a company. Aborting.";
            this.AgentLogger.LogWarning(warning);
            throw new Exception(warning);
        }

        // Only the exact pattern is accepted: day, month and four-digit year separated by dashes,
        // then 24-hour time with seconds separated by colons. A value without seconds fails and
        // aborts the run.
        var success = DateTime.TryParseExact(parameters[1], "dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var lookUpStartDate);
        if (!success)
        {
            string warning = "Look-up Start Date could not be parsed: " + parameters[1] + " Aborting.";
            this.AgentLogger.LogError("Look-up Start Date could not be parsed: {DateString} Aborting", parameters[1]);
            throw new Exception(warning);
        }

        this.AgentLogger.LogInformation("Running Missing Time Tracking Agent for Company: {CompanyId}", agent.ApplyToCompany);
        try
        {
            client.Post<GenericVoidResponse>(new MissingTimeTrackingNotificationByCompanyIdRequest
            {
                CompanyId = agent.ApplyToCompany.Value,
                LookUpStartDate = lookUpStartDate,
                HeaderText = parameters[2],
                MessageText = parameters[3]
            });
        }
        catch (Exception ex)
        {
            // The failure is logged with its exception and rethrown unchanged, so the agent run
            // still ends in error.
            this.AgentLogger.LogError(ex, "Failed to post missing time tracking notification");
            throw;
        }
    }

    public Parameter[] GetParameters()
    {
        return new[]
        {
            new Parameter
            {
                ParameterNo = 1,
                ParameterDescription = "Look-up start date",
                ParameterDataType = DataType.DateTime,
                DefaultParameterValue = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss")
            },
            new Parameter
            {
                ParameterNo = 2,
                ParameterDescription = "Header text",
                ParameterDataType = DataType.String,
                DefaultParameterValue = "Missing time tracking",
            },
            new Parameter
            {
                ParameterNo = 3,
                ParameterDescription = "Message text",
                ParameterDataType = DataType.String,
                DefaultParameterValue = "Please fill out whereabout to track time according to your time sheet. The following days are missing whereabout entries:",
            }
        };
    }


    #endregion

    #region APIRequests

    /// <summary>
    /// The route attribute sets the path the request is posted to, and IReturn ties the call to
    /// GenericVoidResponse.
    /// </summary>
    [Route("/settings/whereabouts/notification/missingtimetracking")]
    public class MissingTimeTrackingNotificationByCompanyIdRequest : IReturn<GenericVoidResponse>
    {
        public int CompanyId { get; set; }
        public DateTime LookUpStartDate { get; set; }
        public string HeaderText { get; set; }
        public string MessageText { get; set; }
    }

    #endregion

    #region DTOs

    public class GenericVoidResponse
    {
        public bool Success { get; set; }
        public bool? Error { get; set; }
        public string Message { get; set; }
    }

    #endregion
}
