using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Creditor and vendor are linked, so there are several possible request types to achieve basically the same thing.
    /// </summary>
    [ApiAttribute("Find a creditor linked with a vendor.")]
    [Route("/finance/vendor/{Id}/creditor", "GET", Summary = "Gets the creditor linked with the vendor, if any.")]
    public class CreditorByVendorIdRequest : IReturn<FinancialPartner>
    {
        /// <summary>
        /// Despite the description, this is the vendor's id from the path.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the creditor.",
            DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }

        /// <summary>
        /// Sent alongside the path id.
        /// </summary>
        [ApiMember(Name = "CompanyId", Description="The company id of the creditor.",
            DataType = "integer", Format = "int32", IsRequired = true)]
        public int CompanyId { get; set; }
    }
}
