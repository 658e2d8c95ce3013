/*
 * Maps an invoice note in JobFakturaNote and doubles as the ServiceStack request for note routes:
 * PUT and POST on /invoice/{InvoiceId}/note and DELETE on /invoice/{InvoiceId}/note/{Id}. Path
 * values are bound to the properties of the same names.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [Alias("JobFakturaNote")]
    [Route("/invoice/{InvoiceId}/note", "PUT", Summary = "Creates a new invoice note")]
    [Route("/invoice/{InvoiceId}/note", "POST", Summary = "Updates an invoice note")]
    [Route("/invoice/{InvoiceId}/note/{Id}", "DELETE", Summary = "Deletes an invoice note")]
    public class InvoiceNote
    {
        [AutoIncrement]
        [PrimaryKey]
        [Alias("ID")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        [Alias("FakturaID")]
        public int InvoiceId { get; set; }

        [Alias("Nr")]
        public int Number { get; set; }

        /// <summary>
        /// StringLength sets the Emne column size to 255 characters.
        /// </summary>
        [StringLength(255)]
        [Alias("Emne")]
        public string Headline { get; set; }

        [Alias("Tekst")]
        public string Text { get; set; }

        [Alias("Vis")]
        public bool Show { get; set; }
        public int TextAllignment { get; set; }
    }
}
