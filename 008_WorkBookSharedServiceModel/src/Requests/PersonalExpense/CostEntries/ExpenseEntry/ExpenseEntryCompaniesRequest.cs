/*
 * Request for the companies a resource may put expense entries on, returned as Company DTOs. Its
 * route names no verb, so it matches any HTTP method.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Provide services to create expense entry
    /// </summary>
    [Api("List of available companies to make expense entries on for a given user. Only shows the companies where the employee has a creditor mapped.")]
    [Route("/personalexpense/expenseentry/companies")]
    public class ExpenseEntryCompaniesRequest : IReturn<List<Company>>
    {
        /// <summary>
        /// ResourceId is a plain int, so a call that leaves it out binds 0 rather than failing to
        /// bind.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "Resource Id", ParameterType = "query", DataType = "integer",
            Format = "int32", IsRequired = true)]
        public int ResourceId { get; set; }
    }
}
