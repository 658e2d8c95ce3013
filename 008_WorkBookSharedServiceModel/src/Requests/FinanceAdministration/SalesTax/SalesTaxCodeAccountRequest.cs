using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a sales tax code account.
    /// </summary>
    [Route("/finance/salestax/account", "GET", Summary = "Get sales tax code account")]
    public class SalesTaxCodeAccountRequest : IReturn<SalesTaxCodeAccount>
    {
        /// <summary>
        /// Id
        /// </summary>
        [ApiMember(Description = "Id of the sales tax code account", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int Id { get; set; }
    }
}
