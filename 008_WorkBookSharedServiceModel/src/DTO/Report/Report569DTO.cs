using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Marked NoTest in the same way as the other report shapes, through the Description attribute.
    /// </summary>
    [Description("NoTest")]
    public class Report569DTO
    {
        public int JobId { get; set; }
        public string JobName { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }

        public decimal? TotalAccruedRevenue { get; set; }
        public decimal? TALRATORBalanceInvoiceOnAccount { get; set; }

        /// <summary>
        /// Missing parts count as zero, so the result is never null. For example, null plus 250.00
        /// gives 250.00, and 1000 plus -400 gives 600.
        /// </summary>
        public decimal NetJobBalance => TotalAccruedRevenue.GetValueOrDefault() + TALRATORBalanceInvoiceOnAccount.GetValueOrDefault();
    }
}
