/*
 * Carries invoice amounts after currency conversion as a list of
 * InvoiceConvertedAmountVisualization items in one response.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoicesConvertAmountResponse
    {
        public List<InvoiceConvertedAmountVisualization> InvoiceConvertedAmounts { get; set; }
    }
}
