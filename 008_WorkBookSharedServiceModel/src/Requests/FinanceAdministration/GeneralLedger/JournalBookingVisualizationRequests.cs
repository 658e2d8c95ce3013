/*
 * GET request listing the bookings of one journal as FinancePostingVisualization items.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/Visualization/journal/bookings", "GET", Summary = "Get a list of Journal bookings")]
    public class JournalBookingVisualizationRequests : IReturn<List<FinancePostingVisualization>>
    {
        /// <summary>
        /// The company is optional, but the journal number is non-nullable, so it binds as 0 when
        /// missing from the query.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Get a list from a specific Company", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "JournalNumber", Description = "Get a list with specific Journal number", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int JournalNumber { get; set; }
    }
}
