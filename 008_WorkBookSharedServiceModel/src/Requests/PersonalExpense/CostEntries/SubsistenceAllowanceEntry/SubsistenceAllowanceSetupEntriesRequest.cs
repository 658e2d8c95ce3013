/*
 * Declares the settings GET that lists subsistence allowance setups. The path
 * /settings/subsistenceallowances also takes the PUT and PATCH messages declared alongside, split
 * by verb.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/settings/subsistenceallowances", Verbs = "GET")]
    public class SubsistenceAllowanceSetupEntriesRequest : IReturn<List<SubsistenceAllowance>>
    {
        /// <summary>
        /// Three-state: when left out it is null, which differs from an explicit false.
        /// </summary>
        [ApiMember(Name = "IncludeInactive", Description = "Flag if the result should include inactive options. Default: false", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? IncludeInactive { get; set; }

        /// <summary>
        /// Null when omitted, so no company filter is sent.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description = "Filter on company id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? CompanyId { get; set; }
    }
}
