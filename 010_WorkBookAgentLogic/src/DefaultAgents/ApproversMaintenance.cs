/*
 * Runs an agent that refreshes substitute creditor-invoice approvers for every active company. Run
 * fetches the active companies once and fails the run at once if that call throws. It then posts
 * one update request per company. A failure for one company is logged and collected so the rest
 * still run, and the collected failures are thrown together as one AggregateException at the end.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Agent.Interface;

namespace WorkBook.Agent.Logic.DefaultAgents
{
    [AgentDescription(AgentName = "ApproversMaintenance",
        AgentFamily = "Approvers maintenance", Version = "1.0", UniqueId = "28B1A8B5-2809-48C2-9B06-AFA3CD410B1F")]
    internal class ApproversMaintenance : AgentAuthentication, IAgent
    {
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            AgentLogger.LogInformation("Running approvers maintenance");

            IEnumerable<Company> companies = null;
            try
            {
                // Active = true asks only for active companies. An exception here is logged and
                // rethrown with a bare throw, which keeps its stack trace.
                companies = client.Get(new CompaniesRequest { Active = true });
            }
            catch (Exception ex)
            {
                AgentLogger.LogError(ex, "Failed to retrieve companies");
                throw;
            }

            // Collects per-company failures. For example, if two of ten companies fail, the other
            // eight are still updated and the aggregate holds two exceptions.
            var exceptions = new List<Exception>();

            AgentLogger.LogInformation("Started updating approvers per company");
            foreach (var company in companies)
            {
                try
                {
                    client.Post(new CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest
                    {
                        CompanyId = company.Id
                    });

                    AgentLogger.LogInformation("Updating approvers for company {CompanyId} - {CompanyName}", company.Id,
                        company.Name);
                }
                catch (Exception ex)
                {
                    AgentLogger.LogError(ex, "Failed to update approvers for company {CompanyId} - {CompanyName}",
                        company.Id,
                        company.Name);
                    exceptions.Add(ex);
                }
            }

            // Thrown only after the loop, so one failing company never stops the others.
            if (exceptions.Any())
            {
                var exception = new AggregateException("ApproversMaintenance failed:", exceptions);
                AgentLogger.LogError(exception, "ApproversMaintenance failed with one or more errors");
                throw exception;
            }
        }

        /// <summary>
        /// The agent takes no parameters, so this returns an empty array.
        /// </summary>
        public Parameter[] GetParameters()
        {
            var parameters = new List<Parameter>();
            return parameters.ToArray();
        }

        [Route("/core/companies")]
        public class CompaniesRequest : IReturn<IEnumerable<Company>>
        {
            public bool? Active { get; set; }
        }

        [Route("/finance/creditorinvoice/substituteapprovers/company/update")]
        public class CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest : IReturn<GenericVoidResponse>
        {
            public int CompanyId { get; set; }
        }

        /// <summary>
        /// Response shape of the update call; Run doesn't read it.
        /// </summary>
        public class GenericVoidResponse
        {
            public bool Success { get; set; }
            public bool? Error { get; set; }
            public string Message { get; set; }
        }

        public class Company
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
