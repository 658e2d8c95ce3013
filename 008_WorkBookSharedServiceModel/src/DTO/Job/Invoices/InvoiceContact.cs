/*
 * Maps a GetJobInvoiceContactList row, with the contact name serving as the primary key Id and an
 * IsActive flag.
 */
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseFunctionOutput("GetJobInvoiceContactList")]
    public class InvoiceContact
    {
        [Alias("ContactName")]
        [PrimaryKey]
        public string Id { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
    }
}
