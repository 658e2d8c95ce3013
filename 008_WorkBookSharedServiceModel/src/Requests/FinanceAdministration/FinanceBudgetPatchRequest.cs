/*
 * PATCH request that updates a budget from a field-name-to-value dictionary and returns the
 * updated FinanceBudget.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/budget", Verbs = "PATCH", Summary = "Update a financial budget via a patch request")]
    public class FinanceBudgetPatchRequest : IReturn<FinanceBudget>
    {
        /// <summary>
        /// Keys name the fields to change; values arrive as strings, whatever the field's type.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "Dictionary<string, string>", Description = "A patch dictionary with the values from the FinanceBudgetPatchRequest-model to update.")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
