/*
 * Defines a POST request whose body carries a NewData and an OldData sales tax line plus a list of
 * Entries. Its typed response is a list of CreditorInvoiceSalesTax items.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    using System.Collections.Generic;
    using ServiceStack;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

    [Route("/finance/salestax/change/calculation", "POST", Summary = "Get sales tax changes")]
    public class SalesTaxChangesRequest : IReturn<List<CreditorInvoiceSalesTax>>
    {
        public CreditorInvoiceSalesTax NewData { get; set; }

        public CreditorInvoiceSalesTax OldData { get; set; }

        public List<CreditorInvoiceSalesTax> Entries { get; set; }
    }
}
