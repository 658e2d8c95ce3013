/*
 * Declares the request that finalises approved invoices by giving them invoice numbers, plus an
 * older obsolete request with a related shape. The current request takes ids and optional manual
 * numbers in the body. The obsolete one takes ids and a scope and expects a dictionary of int keys
 * to number strings back.
 */
using ServiceStack;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [OpenApiExport]
    [Route("/finance/debtor/approved/invoicenumber", "POST", Summary = "Finalize the input invoices by adding an invoice number to them.")]
    public class DebtorInvoiceManagementAddInvoiceNumberRequest : IReturn<DebtorInvoiceManagementAddInvoiceNumberResponse>
    {
        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "body", Description = "Ids of invoices to finalize. Invoices must be approved and not finalized.")]
        public List<int> InvoiceIds { get; set; }

        /// <summary>
        /// This field is optional and stays null when the caller sends no manual numbers. It maps
        /// an int key to the wanted invoice-number string, and its description limits it to
        /// companies with variable 30 enabled.
        /// </summary>
        [ApiMember(Name = "InvoiceNumbersDictionary ", DataType = "object", IsRequired = false, ParameterType = "body", Description = @"The manually specified invoice number. Only allowed if company variable 30 is enabled.")]
        public Dictionary<int, string> InvoiceNumbersDictionary { get; set; }
    }

    /// <summary>
    /// The Obsolete attribute makes every use raise a compiler warning that names
    /// DebtorInvoiceManagementAddInvoiceNumberRequest.
    /// </summary>
    [System.Obsolete("Use DebtorInvoiceManagementAddInvoiceNumberRequest instead.")]
    public class AccountInvoiceNumberRequest : IReturn<Dictionary<int, string>>
    {
        [ApiMember(DataType = "array", IsRequired = true, ParameterType = "path", Description = @"Ids of invoices to add number to")]
        public List<int> InvoiceIds { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected scope", ParameterType = "path")]
        public int Scope { get; set; }
    }
}
