using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a list of sales tax ids filetered on given parameters as a request. 
    /// </summary>
    [Route("/finance/salestaxes/filter", "GET", Summary = "Get ids of sales tax codes fitered based on parameters.")]
    public class SalesTaxCodesFilterRequest : SalesTaxCodesFilterParams, IReturn<List<int>>
    {
        
    }
}
