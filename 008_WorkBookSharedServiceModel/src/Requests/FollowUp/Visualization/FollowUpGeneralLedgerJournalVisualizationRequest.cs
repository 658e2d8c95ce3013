/*
 * Declares a GET request that puts a journal number into the {Id} route segment and returns a list
 * of general ledger grid rows for that journal.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [Route("/FollowUp/generalledger/{Id}/visualization/journal", "GET", Summary = "Used to get data about a specific journal number")]
    public class FollowUpGeneralLedgerJournalVisualizationRequest : IReturn<List<FollowupGeneralLedgerGridVisualization>>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Journal id")]
        public int Id { get; set; }

        /// <summary>
        /// CompanyId is int?, so leaving it out can be told apart from company 0; only the null
        /// case leads to the fallback the description gives.
        /// </summary>
        [ApiMember(Name = "CompanyId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the company the journal is associated with, if none falls back to current company.")]
        public int? CompanyId { get; set; }
    }
}
