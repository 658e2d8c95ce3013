using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a sales tax code
    /// </summary>
    [Route("/finance/salestax/{Id}", "GET", Summary = "Get a single sales tax code")]
    public class SalesTaxCodeRequest : IReturn<SalesTaxCodeDTO>
    {
        /// <summary>
        /// The id of the sales tax code
        /// </summary>
        [ApiMember(Name = "Id", Description = "Sales tax code Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
