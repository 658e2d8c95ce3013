namespace WorkBook.Agent.Logic.DefaultAgents
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Extensions.Logging;
    using ServiceStack;
    using WorkBook.Agent.Interface;

    /// <summary>
    /// This agent updates the substitute approvers of all active companies.
    /// </summary>
    [AgentDescription(AgentName = "ApproversMaintenance", AgentFamily = "Approvers maintenance", Version = "1.0", UniqueId = "28B1A8B5-2809-48C2-9B06-AFA3CD410B1F")]
    internal class ApproversMaintenance : AgentAuthentication, IAgent
    {
        /// <summary>
        ///     DTO, that is used to get all companies.
        /// </summary>
        [Route("/core/companies")]
        public class CompaniesRequest : IReturn<IEnumerable<Company>>
        {
            /// <summary>
            /// Sets the parameter to retrieve active/inactive/all companies.
            /// </summary>
            public bool? Active { get; set; }
        }

        /// <summary>
        /// DTO, that is used to update substitute approvers for a specific company.
        /// </summary>
        [Route("/finance/creditorinvoice/substituteapprovers/company/update")]
        public class CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest : IReturn<GenericVoidResponse>
        {
            /// <summary>
            /// The specific company ID.
            /// </summary>
            public int CompanyId { get; set; }
        }

        /// <summary>
        /// DTO for the Company model.
        /// </summary>
        public class Company
        {
            /// <summary>
            /// The ID of the company.
            /// </summary>
            public int Id { get; set; }

            /// <summary>
            /// The Name of the company.
            /// </summary>
            public string Name { get; set; }
        }

        /// <summary>
        /// This DTO encapsulates a response to a void request.
        /// </summary>
        public class GenericVoidResponse
        {
            /// <summary>
            /// Indicates whether an operation was succesful or not.
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// Indicates in a different way whether an operation was successful or not.
            /// </summary>
            public bool? Error { get; set; }

            /// <summary>
            /// A message describing the response.
            /// </summary>
            public string Message { get; set; }
        }

        /// <inheritdoc />
        public void Run(int agentId, Dictionary<int, string> parameters, int maxExecutionTime)
        {
            // Runs for every active company; a failure on one company does not stop the others.
            AgentLogger.LogInformation("Running approvers maintenance");

            IEnumerable<Company> companies = null;
            try
            {
                // Only active companies are requested; if the server call fails, the agent logs
                // and rethrows, since there is nothing to iterate.
                companies = this.client.Get<IEnumerable<Company>>(new CompaniesRequest { Active = true }); ;
            }
            catch (Exception e)
            {
                AgentLogger.LogError(e, "Failed to retrieve companies");
                throw;
            }

            // Collects per-company failures so every company is attempted before the run is
            // reported as failed.
            var errors = new List<Exception>();
            AgentLogger.LogInformation("Started updating approvers per company");
            foreach(var company in companies)
            {
                try
                {
                    // The response body is not checked, so a reply with Success false still counts
                    // as done; only thrown exceptions are recorded.
                    this.client.Post<GenericVoidResponse>(new CreditorInvoiceUpdateSubstituteApproversByCompanyIdRequest { CompanyId = company.Id });
                    // Logged after the post returns, so this line appears only for companies whose
                    // request did not throw.
                    AgentLogger.LogInformation("Updating approvers for company {CompanyId} - {CompanyName}", company.Id, company.Name);
                }
                catch (Exception e)
                {
                    AgentLogger.LogError(e, "Failed to update approvers for company {CompanyId} - {CompanyName}", company.Id, company.Name);
                    errors.Add(e);
                }
            }

            // With one or more failures the whole run ends in an AggregateException holding every
            // collected error, so the scheduler sees the run as failed.
            if (errors.Any())
            {
                var e = new AggregateException("ApproversMaintenance failed:", errors);
                AgentLogger.LogError(e, "ApproversMaintenance failed with one or more errors");
                throw e;
            }
        }

        /// <summary>
        /// Returns parameter values to be used.
        /// </summary>
        /// <returns>Empty array of parameters.</returns>
        public Parameter[] GetParameters()
        {
            // The agent takes no parameters.
            var parms = new List<Parameter>();

            return parms.ToArray();
        }      
    }
}
