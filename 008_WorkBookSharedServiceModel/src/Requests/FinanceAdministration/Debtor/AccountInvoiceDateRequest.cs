/*
 * Declares three request messages that act on batches of approved debtor invoices chosen by id.
 * One changes their invoice date, one turns them into mail drafts for the current user, and one
 * merges them into a single downloadable file. Each message carries a list of invoice ids. The
 * date change also carries a scope and the new date, and returns the refreshed management rows.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    /// <summary>
    /// Scope and Invoicedate are value types, so if a caller leaves one out it binds as 0 or
    /// DateTime.MinValue instead of null.
    /// </summary>
    [Route("/finance/debtor/approved/invoicedate", "POST", Summary = "Change the invoce date of entry")]
    public class AccountInvoiceDateRequest : IReturn<List<DebtorInvoiceManagement>>
    {
        [ApiMember(DataType = "array", IsRequired = true, Description = "Ids of invoices to change date for", ParameterType = "path")]
        public List<int> InvoiceIds { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "the selected scope", ParameterType = "path")]
        public int Scope { get; set; }

        [ApiMember(DataType = "string", Format = "date-time", IsRequired = true, Description = "the intered date from dialog)", ParameterType = "path")]
        public DateTime Invoicedate { get; set; }
    }

    /// <summary>
    /// IReturnVoid tells typed clients to expect no response body; the result of the call is the
    /// drafts it creates.
    /// </summary>
    [Route("/finance/debtor/approved/mail", "POST", Summary = "Generate invoice emails for the selected invoices and add them to the current users mail drafts")]
    public class DebtorInvoiceMailRequest : IReturnVoid
    {
        [ApiMember(DataType = "array", IsRequired = true, Description = "Ids of invoices to generate mails for")]
        public List<int> InvoiceIds { get; set; }
    }
    
    /// <summary>
    /// Merges the selected invoices into one PDF for download.
    /// </summary>
    [Route("/finance/debtor/approved/download", "GET", Summary = "Generates and combines the selected invoices and then starts a file download")]
    public class DebtorInvoiceMultiInvoiceRequest : IReturn<HttpResult>
    {
        /// <summary>
        /// This route is a GET, so the ids travel in the query string rather than in a body.
        /// </summary>
        [ApiMember(DataType = "array", IsRequired = true, Description = "Ids of invoices to download", ParameterType = "query")]
        public List<int> InvoiceIds { get; set; }
    }

}
