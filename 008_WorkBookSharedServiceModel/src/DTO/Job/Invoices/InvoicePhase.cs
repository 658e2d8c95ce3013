/*
 * Maps the JobFakturaPhase table, where each row is a numbered, named phase of an invoice with a
 * description, a page-break setting and three visibility flags for price, activity and activity
 * price. The same class is the request body for the create, update and delete routes under
 * /invoice/{InvoiceId}/phase, with InvoiceId bound from the path and the delete route also taking
 * Id.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [AliasAttribute("JobFakturaPhase")]
    [Route("/invoice/{InvoiceId}/phase", "PUT",
    Summary = "Creates a new invoice phase")]
    [Route("/invoice/{InvoiceId}/phase", "POST",
    Summary = "Updates an invoice phase")]
    [Route("/invoice/{InvoiceId}/phase/{Id}", "DELETE",
    Summary = "Deletes an invoice phase")]
    public class InvoicePhase
    {
        [AutoIncrement, PrimaryKey]
        [AliasAttribute("ID")]
        public int Id { get; set; }

        [AliasAttribute("FakturaID")]
        [ForeignKeyInformation(typeof(Invoice), nameof(Invoice.Id))]
        public int InvoiceId { get; set; }

        /// <summary>
        /// PhsNo is a plain int, so a phase always has a number, and it is 0 when none is set.
        /// </summary>
        [AliasAttribute("PhsNo")]
        public int Number { get; set; }
        [AliasAttribute("PhsName")]
        [StringLength(255)]
        public string Name { get; set; }
        [AliasAttribute("PhsDescription")]
        public string Description { get; set; }
        [AliasAttribute("PhasePageBreak"), ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), 470)]
        public int PageBreak { get; set; }
        [AliasAttribute("PhsPriceVis")]
        public bool DisplayPrice { get; set; }
        [AliasAttribute("PhsActVis")]
        public bool DisplayActivity { get; set; }
        [AliasAttribute("PhsActPriceVis")]
        public bool DisplayActivityPrice { get; set; }
    }
}
