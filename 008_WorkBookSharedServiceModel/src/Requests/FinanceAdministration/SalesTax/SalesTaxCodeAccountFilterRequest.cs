using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns an id list as a request.
    /// </summary>
    [Route("/finance/salestax/accounts/filter", "GET", Summary = "Get list of ids dependent on filter.")]
    public class SalesTaxCodeAccountFilterRequest : SalesTaxCodeAccountParams, IReturn<List<int>>
    {
    }
}
