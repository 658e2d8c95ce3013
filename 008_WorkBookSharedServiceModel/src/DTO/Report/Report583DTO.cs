using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 583 - 'Job - invoice details'.
    /// </summary>
    [DatabaseTable(useValidationByDefault: false)]
    public class Report583DTO
    {
        /// <summary>
        /// The headline used on the invoice. Limited to 255 characters.
        /// </summary>
        public string Headline { get; set; }

        /// <summary>
        /// The invoice ID number.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// The date the invoice was created.
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// The invoice status in english language or in the language chosen in the settings under 'Admin | WorkBook Client Setup | 026 Language'. Limited to 255 characters.
        /// </summary>
        public string InvoiceStatus { get; set; }

        /// <summary>
        /// The identifier of the invoice status. Valid Ids -2 to 2.
        /// </summary>
        public int StatusId { get; set; }

        /// <summary>
        /// The total amount excluding VAT.
        /// </summary>
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// The total amount including VAT.
        /// </summary>
        public decimal NetAmount { get; set; }

        /// <summary>
        /// The amount left to pay of the respective invoice.
        /// </summary>
        public decimal Remaining { get; set; }

        /// <summary>
        /// The amount settled for payment of the respective invoice.
        /// </summary>
        public decimal Paid { get; set; }
    }
}
