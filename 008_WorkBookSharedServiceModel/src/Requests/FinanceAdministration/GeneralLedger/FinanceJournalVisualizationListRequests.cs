/*
 * GET request for the journal list in which every property is an optional filter: company, booked
 * and cancelled state, year and month, creating resource, header, favorites and a numeric journal
 * status. With no route placeholders, all values bind from the query string, and each nullable
 * filter left out stays null. The reply is a list of FinanceJournalVisualizationList items.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

// ReSharper disable once CheckNamespace
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger
{
    [Route("/finance/generalledger/journals/visualization/list", "GET", Summary = "Get a list of Journals for a given company and/or status as cancelled and/or booked")]
    public class FinanceJournalVisualizationListRequests : IReturn<List<FinanceJournalVisualizationList>>
    {
        [ApiMember(Name = "CompanyId", Description = "Get a list from a specific Company", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Bound as a nullable bool, so the query value is true or false; Cancelled below works the
        /// same way for cancelled journals.
        /// </summary>
        [ApiMember(Name = "Booked", Description = "Get a list with Booked Journals", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public bool? Booked { get; set; }

        [ApiMember(Name = "Cancelled", Description = "Get a list with Cancelled Journals", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public bool? Cancelled { get; set; }

        /// <summary>
        /// Year and Month are separate values, so Month alone does not name a year.
        /// </summary>
        [ApiMember(Name = "Year", Description = "Filter by the year", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Year { get; set; }

        [ApiMember(Name = "Month", Description = "Filter by the month", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Month { get; set; }
        /// <summary>
        /// Filters on the resource that created the journal, per the description.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Filter by created resource", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "HeaderId", Description = "Filter by header", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? HeaderId { get; set; }

        /// <summary>
        /// True asks for journals marked as favorite.
        /// </summary>
        [ApiMember(Name = "Favorite", Description = "Show journals marked as favorite", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Favorite { get; set; }

        /// <summary>
        /// Codes per the description: 0 for open journals, 1 for booked journals, and 3 for all
        /// journals.
        /// </summary>
        [ApiMember(Name = "JournalStatus", Description = "Get a list with journal status 0,1,2 (0=Open journals, 1 = booked journals, 3 = all journals)", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? JournalStatus { get; set; }
    }
}
