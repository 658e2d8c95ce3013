using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a list of Sales Tax Code Activities based on parameters
    /// </summary>
    [Route("/finance/salestax/activities", "GET", Summary = "Get a list of sales tax code activities")]
    public class SalesTaxCodeActivitiesRequest : IReturn<List<SalesTaxCodeActivity>>
    {
        /// <summary>
        /// The id of the sales tax code
        /// </summary>
        [ApiMember(Name = "TaxCodeId", Description = "Show only Activities with this tax code Id", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? TaxCodeId { get; set; }
    }
}
