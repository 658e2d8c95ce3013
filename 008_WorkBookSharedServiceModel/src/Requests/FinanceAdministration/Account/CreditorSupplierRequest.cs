using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account
{
    /// <summary>
    /// Creditor/Vendor and Supplier are linked. So there are several possible request types to achieve basically the same thing.
    /// </summary>
    [ApiAttribute("Find a supplier linked to a creditor.")]
    [Route("/finance/creditor/{Id}/supplier", "GET", Notes="Will only return something if system variable CreditorSupplierSync was enabled when creating the creditor.", Summary = "Gets the creditor with the given id's linked supplier if any.")]
    public class CreditorSupplierRequest : IReturn<ResourceSimpleDTO>
    {
        /// <summary>
        /// Returns nothing when no supplier is linked.
        /// </summary>
        [ApiMember(Name = "Id", Description = "The id of the creditor.",
            DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path")]
        public int Id { get; set; }
    }
}
