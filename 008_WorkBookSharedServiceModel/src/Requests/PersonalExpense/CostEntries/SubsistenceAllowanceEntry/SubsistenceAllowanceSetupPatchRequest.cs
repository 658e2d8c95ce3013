/*
 * Declares the PATCH that edits a subsistence allowance setup and replies with the result. It
 * shares its path with the list GET and the create PUT.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Route("/settings/subsistenceallowances", Verbs = "PATCH")]
    public class SubsistenceAllowanceSetupPatchRequest : IReturn<SubsistenceAllowance>
    {
        /// <summary>
        /// Keys name fields; values are strings.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }
}
