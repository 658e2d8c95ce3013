using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a list of sales tax codes as a request. 
    /// </summary>
    [OpenApiExport]
    [Route("/finance/salestaxes", "GET", Summary = "Get sales tax codes")]
    public class SalesTaxCodesRequest : SalesTaxCodesFilterParams, IReturn<List<SalesTaxCodeDTO>>
    {
    }
}
