using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a Sales Tax Code Activity based on Id
    /// </summary>
    [Route("/finance/salestax/activity/{Id}", "GET", Summary = "Get a single sales tax code activity")]
    public class SalesTaxCodeActivityRequest : IReturn<SalesTaxCodeActivity>
    {
        /// <summary>
        /// The id of the sales tax code activity
        /// </summary>
        [ApiMember(Name = "Id", Description = "Activity Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
