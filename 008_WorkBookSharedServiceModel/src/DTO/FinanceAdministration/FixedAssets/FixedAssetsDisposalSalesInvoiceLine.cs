using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    /// <summary>
    /// Line of a prefilled disposal invoice; amounts suffixed Currency are in the job's currency,
    /// the others in the company's currency.
    /// </summary>
    [DatabaseTable(false)]
    
        public class FixedAssetsDisposalSalesInvoiceLine
        {
            /// <summary>
            /// ID of the invoice line prefilled for disposal.
            /// </summary>
            [ForeignKeyInformation(typeof(InvoiceLine), "Id")]
            public int Id { get; set; }
            /// <summary>
            /// Invoice line description
            /// </summary>
            public string? Description { get; set; }

            /// <summary>
            /// Hours spent on the project (if relevant)
            /// </summary>
            public decimal? Hours { get; set; }

            /// <summary>
            /// Invoice hours sale in the job's currency
            /// </summary>
            public decimal? HoursSale { get; set; }

            /// <summary>
            /// Invoice material sale in the job's currency
            /// </summary>
            public decimal? MaterialSaleCurrency { get; set; }

            /// <summary>
            /// Invoice line purchases in the job's currency
            /// </summary>
            public decimal? PurchasesCurrency { get; set; }

            /// <summary>
            /// Invoice line extra sale in the job's currency
            /// </summary>
            public decimal? ExtraSaleCurrency { get; set; }

            /// <summary>
            /// Invoice line discount in the job's currency
            /// </summary>
            public decimal? DiscountCurrency { get; set; }

            /// <summary>
            /// Invoice line net amount in the job's currency
            /// </summary>
            public decimal? AmountNetCurrency { get; set; }

            /// <summary>
            /// Invoice line net amount in the company's currency
            /// </summary>
            public decimal? AmountNet { get; set; }

            /// <summary>
            /// Remaining invoice line amount from the points of view of available lines
            /// for subsequent invoices (i.e. AmountNet - amount already invoiced by other invoices)
            /// in the company's currency
            /// </summary>
            public decimal? RemainingAmount { get; set; }
        }
}
