/*
 * Carries one invoice's deletion outcome; IsDeleted starts true, so failures must clear it.
 */
namespace WorkBook.Jobs.Logic.Invoices
{
    public class InvoiceDeleteResult
    {
        public int Id { get; set; }

        public bool IsDeleted { get; set; } = true;

        public string ErrorMessage { get; set; }
    }
}
