/*
 * GET request for expenditures whose deadline has passed on jobs that are not posted, for one
 * company and from an optional date.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/followup/openexpenditureclosedjobs", Verbs = "GET", Summary = "List expenditures with expired deadline on non posted jobs")]
    public class OpenExpenditureOnClosedJobsVisualizationRequest : IReturn<List<OpenExpenditureOnClosedJobsVisualization>>
    {
        /// <summary>
        /// This Id is a company id, not a record id.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "Company id to get data from", IsRequired = true, ParameterType = "query")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so leaving it out sends null; per its description, the current date is then
        /// used.
        /// </summary>
        [ApiMember(Name = "Date", DataType = "string", Format = "date", Description = "Date when the data should be included from, if null currect date will be used", IsRequired = false, ParameterType = "query")]
        public DateTime? Date { get; set; }
    }
}
