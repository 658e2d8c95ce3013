using System;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// This is the model used in the Report of the parameterized web service AdvancedReportsServices.asmx when Report Nr == 577 (Unpaid open invoices).
    /// </summary>
    [DatabaseTable(false)]
    public class Report577DTO
    {
        /// <summary>
        /// Boolean value indicating whether this line should be integrated as a header or not.
        /// </summary>
        public bool Header { get; set; }

        /// <summary>
        /// Boolean value indicating whether this is a payment line or not.
        /// </summary>
        public bool PaymentLine { get; set; }

        /// <summary>
        /// Boolean value indicating whether this is a missing elimination line or not.
        /// </summary>
        public bool MissingElimination { get; set; }

        /// <summary>
        /// Boolean value indicating whether this is a sub-total line or not.
        /// </summary>
        public bool SubTotal { get; set; }

        /// <summary>
        /// Boolean value indicating whether this is a total line or not.
        /// </summary>
        public bool Total { get; set; }

        /// <summary>
        /// Boolean value indicating whether this debtor has an open elimination or not.
        /// </summary>
        public bool HasOpenElimination { get; set; }

        /// <summary>
        /// Account receivable number.
        /// </summary>
        public string AccountReceivableNumber { get; set; }

        /// <summary>
        /// Account receivable name.
        /// </summary>
        public string AccountReceivableName { get; set; }

        /// <summary>
        /// Account receivable city.
        /// </summary>
        public string AccountReceivableCity { get; set; }

        /// <summary>
        /// Account receivable state.
        /// </summary>
        public string AccountReceivableState { get; set; }

        /// <summary>
        /// Account receivable zip-code.
        /// </summary>
        public string AccountReceivableZipCode { get; set; }

        /// <summary>
        /// Debtor delivery city.
        /// </summary>
        public string DebtorDeliveryCity { get; set; }

        /// <summary>
        /// Debtor delivery state.
        /// </summary>
        public string DebtorDeliveryState { get; set; }

        /// <summary>
        /// Debtor delivery zip-code.
        /// </summary>
        public string DebtorDeliveryZipCode { get; set; }

        /// <summary>
        /// Invoice tax code.
        /// </summary>
        public string TaxCode { get; set; }

        /// <summary>
        /// Invoice tax code description.
        /// </summary>
        public string TaxCodeDescription { get; set; }

        /// <summary>
        /// Invoice tax amount.
        /// </summary>
        public decimal TaxAmount { get; set; }

        /// <summary>
        /// Invoice tax rate.
        /// </summary>
        public decimal TaxRate { get; set; }

        /// <summary>
        /// Invoice amount.
        /// </summary>
        public decimal InvoiceAmount { get; set; }

        /// <summary>
        /// Invoice net sales amount.
        /// </summary>
        public decimal NetSalesAmount { get; set; }

        /// <summary>
        /// Invoice date.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Invoice number.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Invoice comment.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Payment booking date.
        /// </summary>
        public DateTime? BookingDate { get; set; }

        /// <summary>
        /// Payment amount.
        /// </summary>
        public decimal? PaymentAmount { get; set; }
    }
}
