/*
 * Holds one line of a creditor invoice import: the fields read from the file, identifiers resolved
 * afterwards (supplier, purchase order, job) and the invoice figures. It declares no Alias or
 * Description, so column names equal property names. Its SupplierId points at Supplier.Id, whereas
 * the buy order line points at Resource.Id.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    public class CallaNoCreditorInvoiceImportDetail : CallaNoImportLineBaseClass
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(CallaNoCreditorInvoiceImport), "Id", "", 0)]
        public int CallaNoCreditorInvoiceImportId { get; set; }

        // Import properties
        public string CallaNoOrderNumber { get; set; }
        public string SpotLinkId { get; set; }
        public string SupplierName { get; set; }

        // Generated properties
        [ForeignKeyInformation(typeof(Supplier), "Id", "", 0)]
        public int SupplierId { get; set; }
        /// <summary>
        /// Nullable, so a line can be stored without a purchase order. A plain int would read 0
        /// instead of null when unset.
        /// </summary>
        [ForeignKeyInformation(typeof(PurchaseOrder), "Id", "", 0)]
        public int? PurchaseOrderId { get; set; }

        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDate { get; set; }
        public string CurrencyCode { get; set; }
        public decimal TotalInvoiceAmount { get; set; }
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Nullable like PurchaseOrderId, so a line can be stored without a job.
        /// </summary>
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int? JobId { get; set; }
        public decimal GrossAmount { get; set; }
        public decimal NetAmount { get; set; }
        public string Activity { get; set; }
    }
}
