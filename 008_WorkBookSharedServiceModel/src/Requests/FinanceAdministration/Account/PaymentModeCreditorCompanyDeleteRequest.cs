/*
 * Removes one payment mode record from a company, taking both ids from the route, and answers with
 * a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [ApiAttribute("Remove a single creditor company payment.")]
    [Route("/finance/creditor/company/{CompanyId}/paymentmode/{Id}", "DELETE", Summary = "Remove a single record from payment mode creditor company.")]
    public class PaymentModeCreditorCompanyDeleteRequest : IReturn<bool>{
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company that has the record.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Bound from the {Id} route segment by property name; the documented name RecordId only
        /// labels it in the API description.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, 
            Description = "The ID of the payment mode to remove", Name = "RecordId")]
        public int Id { get; set; }
    }
}
