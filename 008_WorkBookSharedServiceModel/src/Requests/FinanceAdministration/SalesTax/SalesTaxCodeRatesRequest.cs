using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a list of sales tax code rates based on parameters
    /// </summary>
    [Route("/finance/salestax/rates", "GET", Summary = "Get a list of sales tax code rates")]
    [RetryOnDeadlock]
    public class SalesTaxCodeRatesRequest : IReturn<List<SalesTaxCodeRate>>
    {
        /// <summary>
        /// The id of the sales tax code
        /// </summary>
        [ApiMember(Name = "TaxCodeID", Description = "Show only SalesTaxRate with this SalesTaxCode", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? TaxCodeId { get; set; }
    }
}
