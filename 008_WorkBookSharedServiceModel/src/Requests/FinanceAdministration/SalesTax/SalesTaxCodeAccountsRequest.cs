using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    /// <summary>
    /// Returns a list of sales tax code accounts as a request.
    /// </summary>
    [Route("/finance/salestax/accounts", "GET", Summary = "Get list of sales tax code accounts")]
    public class SalesTaxCodeAccountsRequest : SalesTaxCodeAccountParams, IReturn<List<SalesTaxCodeAccount>>
    {

    }
}
