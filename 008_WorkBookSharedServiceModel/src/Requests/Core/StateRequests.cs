/*
 * Declares the state lookups: by numeric id, by state code, all states optionally limited to one
 * country, and the states across several countries. The last of these answers with a list of ints
 * rather than StateDTO entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/state/{Id}", "GET", Summary = "Get a certain state by id.")]
    public class StateRequest : IReturn<StateDTO>
    {
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", Description = "The CountryStateId of the state you wish to see the information of.", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The code is a single path segment, so /core/state/code/NY binds StateCode to "NY".
    /// </summary>
    [Route("/core/state/code/{StateCode}", "GET", Summary = "Get a certain state by state code.")]
    public class StateByCodeRequest : IReturn<StateDTO>
    {
        [ApiMember(Name = "StateCode", IsRequired = true, DataType = "String", Description = "The CountryStateCode of the state you wish to see the information of.", ParameterType = "Path")]
        public string StateCode { get; set; }
    }

    [Route("/core/states", "GET", Summary = "Get all states.")]
    public class StatesRequest : IReturn<List<StateDTO>>
    {
        [ApiMember(Name = "CountryId", IsRequired = false, DataType = "integer", Format = "int32", Description = "Filter by country id.", ParameterType = "Query")]
        public int? CountryId { get; set; }
    }

    [Route("/core/countries/states", "GET", Summary = "Get all states from the countries with the given ids.")]
    public class CountryStatesRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Bound from the query string, where ServiceStack reads a comma-separated value such as
        /// ?CountryIds=1,2 into the list; the list stays null when omitted.
        /// </summary>
        [ApiMember(Name = "CountryIds", IsRequired = false, DataType = "integer", Format = "int32", Description = "Get the states in the countries with the given ids.", ParameterType = "Query")]
        public List<int> CountryIds { get; set; }
    }

}
