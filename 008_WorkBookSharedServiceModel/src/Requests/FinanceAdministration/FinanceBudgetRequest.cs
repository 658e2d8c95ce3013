/*
 * GET request that loads a budget by the id in the path. Optional company, active and approved
 * values come from the query string.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Route("/finance/budget/{Id}", Verbs = "GET", Summary = "Get a financial budget")]
    public class FinanceBudgetRequest : IReturn<FinanceBudget>
    {
        [ApiMember(IsRequired = true, DataType = "integer", Format = "int32", Name = "Id", Description = "The id of the record you wish to load.")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so leaving it out skips the company check rather than checking against company
        /// 0.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32", Name = "CompanyId", Description = "Used to check if the finance budget account is on a specific company.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Three states: null applies no filter, true asks for active budgets and false for
        /// inactive ones.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Active", Description = "Used to filter for active or inactive budgets.")]
        public bool? Active { get; set; }

        /// <summary>
        /// Three states like Active: null applies no filter, and true or false picks approved or
        /// non-approved budgets.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean", Name = "Approved", Description = "Used to filter for approved or non-approved budgets.")]
        public bool? Approved { get; set; }
    }
}
