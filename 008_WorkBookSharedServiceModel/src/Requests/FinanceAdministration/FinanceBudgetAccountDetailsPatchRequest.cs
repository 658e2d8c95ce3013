/*
 * PATCH request that changes a budget account detail from a field-name-to-value dictionary and
 * returns the updated detail.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Marked RetryOnDeadlock, like the other budget-account writes in this set.
    /// </summary>
    [Route("/finance/budget", Verbs = "PATCH", Summary = "Patches a Finance budget account detail.")]
    [RetryOnDeadlock]
    public class FinanceBudgetAccountDetailsPatchRequest : IReturn<FinanceBudgetAccountDetail>
    {
        /// <summary>
        /// Keys name fields of FinanceBudgetAccountDetail; every value is sent as text, whatever
        /// the field's type.
        /// </summary>
        [ApiMember(IsRequired = true, DataType = "Dictionary<string, string>", Description = "A patch dictionary with the values from the FinanceBudgetAccountDetail-model to update.")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
