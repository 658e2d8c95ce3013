/*
 * Reports the outcome of deleting one invoice: its id, whether it was deleted, and an error
 * message.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [DatabaseTable(false)]
    public class InvoiceDeleteResponse
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string ErrorMessage { get; set; }
    }
}
