/*
 * Declares a POST request that checks the invoicing email of the selected debtors in one company
 * and returns a DebtorsInvoicingEmailValidationResponse.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtors;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [Route("/finance/debtors/validation", "POST", Summary = "Validate debtors invoicing email")]
    public class DebtorsInvoiceEmailValidationRequest: IReturn<DebtorsInvoicingEmailValidationResponse>
    {
        [ApiMember(DataType = "array", Format = "int32", IsRequired = true, Description = "Selected debtors", ParameterType = "query")]
        public List<int> Ids { get; set; }

        /// <summary>
        /// CompanyId is a plain int, so an omitted company binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "Selected CompanyId", ParameterType = "query")]
        public int CompanyId { get; set; }
    }
}
