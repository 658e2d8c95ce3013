using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    /// <summary>
    /// Prefilled sales invoice used to post an asset disposal; only exchanged, not stored as its
    /// own table.
    /// </summary>
    [DatabaseTable(false)]
    
        public class FixedAssetsDisposalSalesInvoice
        {
            /// <summary>
            /// ID of the invoice prefilled for disposal.
            /// </summary>
            [ForeignKeyInformation(typeof(Invoice), "Id")]
            public int InvoiceId { get; set; }

            /// <summary>
            /// Job this invoice belongs to
            /// </summary>
            public string JobName { get; set; }

            /// <summary>
            /// Job this invoice belongs to
            /// </summary>
            [ForeignKeyInformation(typeof(Job.Job), "Id")]
            public string JobId { get; set; }

            /// <summary>
            /// Project this invoice belongs to
            /// </summary>
            [ForeignKeyInformation(typeof(CustomerProject), "Id")]
            public int ProjectId { get; set; }

            /// <summary>
            /// Journal number denoting the journal used for the disposal operations
            /// </summary>
            public int JournalNumber { get; set; }

            /// <summary>
            /// Optional sales invoice lines.
            /// </summary>
            public List<FixedAssetsDisposalSalesInvoiceLine> Lines { get; set; }

            /// <summary>
            /// ID of the currency used by the prefilled sales invoice.
            /// </summary>
            [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
            public int CurrencyId { get; set; }
        }
}
